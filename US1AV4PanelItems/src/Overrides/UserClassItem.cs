/*
 * Narrows the inherited area-level array by panel type. For the RD4000 code the getter returns a
 * fresh copy of the first 32 levels, and for any other type an empty array. The setter passes the
 * whole array to the validating base setter.
 */
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using BasePanel;

namespace US1AV4Panel.Items.Overrides
{
    public class UserClassItem : _UserClassItem
    {
        new public System.Int32[] AreaLevels
        {
            get 
            {
                int size = 0;
                switch (PanelType)
                {
                    case (int)DBPanelTypes.US1AV4_RD4000:
                        size = 32;
                        break;
                    default:
                        break;
                }
                Int32[] retVal = new Int32[size];
                Array.Copy(base.AreaLevels, retVal, size);
                return retVal; 
            }

            set { base.AreaLevels = value; }
        }
    }
}
