/*
 * Narrows the inherited area level array to the number of levels the panel model supports. The
 * getter picks a count from PanelType (1, 2, 4 or 6 for the four DBPanelTypes values) and returns
 * a new copy of that many leading entries. The setter passes the whole array to the base setter,
 * which validates it and sets ChangedAreaLevels.
 */
using System;
using BasePanel;

namespace US1BV3Panel.Items.Overrides
{
    public class UserClassItem : _UserClassItem
    {
        #region "Class attributes / properties / methods / indexers"

        public new int[] AreaLevels
        {
            get
            {
                // Any other PanelType leaves the count at 0 and gives an empty array. Array.Copy
                // throws if the base array is null or shorter than the count.
                int areaLevelsCount = 0;
                switch (PanelType)
                {
                    case (int)DBPanelTypes.US1BV3_3512:
                        areaLevelsCount = 1;
                        break;
                    case (int)DBPanelTypes.US1BV3_4512:
                        areaLevelsCount = 2;
                        break;
                    case (int)DBPanelTypes.US1BV3_5512:
                        areaLevelsCount = 4;
                        break;
                    case (int)DBPanelTypes.US1BV3_6512:
                        areaLevelsCount = 6;
                        break;
                }

                // This is a copy, so writing an element of the result leaves the stored levels
                // unchanged.
                int[] ret = new int[areaLevelsCount];
                Array.Copy(base.AreaLevels, ret, areaLevelsCount);
                return ret;
            }
            set
            {
                base.AreaLevels = value;
            }
        }

        /// <summary>
        /// Special Dispose method
        /// </summary>
        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public UserClassItem() : base()
        {
        }
        #endregion
    }
}
