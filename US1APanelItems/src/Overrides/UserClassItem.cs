/*
 * Narrows the user's area level list to the number of areas that fits the panel type, while
 * keeping all other behaviour of _UserClassItem.
 */
namespace US1APanel.Items.Overrides
{
    using System;

    public class UserClassItem : _UserClassItem
    {
        #region Constructors
        public UserClassItem()
            : base()
        {
          
        }
        #endregion
  
        #region Public Properties
        /// <summary>
        /// Because this hides rather than overrides, base XPathGetter and XPathSetter still index
        /// the full base array.
        /// </summary>
        public new Int32[] AreaLevels
        {
            get
            {
                Int32 firstArraySize = 0;
                // Any other panel type leaves the size at 0 and returns an empty array.
                switch (this.PanelType)
                {
                    case (byte)DBPanelTypes.US1A_B8512: //8512
                        { firstArraySize = 8; }
                        break;
                    case (byte)DBPanelTypes.US1A_B9512: //9512
                        { firstArraySize = 32; }
                        break;
                }
                int[] areaLevels= new int[firstArraySize];
                // Returns a new, shorter copy, so writing into the returned array does not change
                // the stored levels.
                Array.Copy(base.AreaLevels, areaLevels, firstArraySize);
                return areaLevels; 
            }
            set
            {
                base.AreaLevels = value;
            }
        }
        #endregion
    }
}
