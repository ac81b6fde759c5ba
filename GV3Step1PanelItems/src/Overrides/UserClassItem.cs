/*
 * Reads of the area levels return a new array trimmed to what the panel model supports: 4 entries
 * for 7212, 8 for 7412 and 9412, and an empty array for any other panel type. Writes pass the
 * whole array to the base setter, which range-checks each entry.
 */
using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items.Overrides
{
    public class UserClassItem : Items._UserClassItem
    {
        public new int[] AreaLevels
        {
            get
            {
                int subArrayLength = 0;
                switch (this.PanelType)
                {
                    case (byte)DBPanelTypes.GV3Step1_7212:
                        subArrayLength = 4;
                        break;
                    case (byte)DBPanelTypes.GV3Step1_7412:
                        subArrayLength = 8;
                        break;
                    case (byte)DBPanelTypes.GV3Step1_9412:
                        subArrayLength = 8;
                        break;
                }

                // The first subArrayLength entries are copied, so a 7212 gets indices 0-3 of the
                // base array, and changes to the returned array never reach the stored levels.
                int[] subArray = new int[subArrayLength];
                Array.Copy(base.AreaLevels, subArray, subArrayLength);
                return subArray;
            }
            set
            {
                base.AreaLevels = value;
            }
        }

        #region "Destructor"

        /// <summary>
        /// Dispose method for this object
        /// </summary>
        /// <param name="disposing">returns the current state of the object</param>
        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing); // Call base class version 
        }

        #endregion
    }
}
