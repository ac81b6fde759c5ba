/*
 * Narrows the user class item's area levels to the count each panel model uses, chosen from
 * PanelType on every read. Writes still go to the base setter and its range check. The property is
 * hidden with new, so base-typed references see the full stored array.
 */
using System;
using BasePanel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using BasePanel.Utils;
using System.Xml.Schema;
namespace GV3Step2Panel.Items.Overrides
{
    public class UserClassItem : _UserClassItem
    {

        public new int[] AreaLevels
        {
            get
            {
                int ArraySize = 0;
                // An unmatched PanelType leaves the size at 0 and yields an empty array;
                // Array.Copy throws if the stored array is shorter than the chosen size.
                switch (PanelType)
                {
                    case (int)GV3Step2Panel.Items.DBPanelTypes.GV3Step2_7212:
                        ArraySize = 4;
                        break;
                    case (int)GV3Step2Panel.Items.DBPanelTypes.GV3Step2_7412:
                        ArraySize = 8;
                        break;
                    case (int)GV3Step2Panel.Items.DBPanelTypes.GV3Step2_9412:
                        ArraySize = 32;
                        break;
                }
                int[] arealevel = new int[ArraySize];
                System.Array.Copy(base.AreaLevels, arealevel, ArraySize);
                return arealevel;
            }
            set
            {
                base.AreaLevels = value;
            }

        }
        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
