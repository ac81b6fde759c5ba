/*
 * Panel-type codes, each stored as the integer value of a character literal.
 */
using System.Xml.Serialization;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
    public enum DBPanelTypes
    {
        US1AV4_RD4000 = (int)'O',
    }
}
