/*
 * Maps each supported panel model to the integer code that UserClassItem compares against
 * PanelType.
 */
using System.ComponentModel;
using System.Resources;
using TypeConverter = System.ComponentModel.TypeConverter;

namespace US1BV3Panel.Items
{
    public enum DBPanelTypes : int
    {
        US1BV3_3512 = 81,
        US1BV3_4512 = 80,
        US1BV3_5512 = 79,
        US1BV3_6512 = 82
    }
}
