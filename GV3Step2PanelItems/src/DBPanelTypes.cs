
/*
 * Panel models as character codes; UserClassItem compares PanelType against them.
 */
namespace GV3Step2Panel.Items
{
    public enum DBPanelTypes
    {
        GV3Step2_9412 = 'B',
        GV3Step2_7412 = 'C',
        GV3Step2_7212 = 'D',

    }
}
