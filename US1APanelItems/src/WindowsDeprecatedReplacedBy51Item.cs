/*
 * Holds no settings: XPathGetter always returns string.Empty and XPathSetter ignores its input, so
 * every read of this section is empty and every write has no effect.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<WindowsDeprecatedReplacedBy51Item>))]
    public class WindowsDeprecatedReplacedBy51Item : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public WindowsDeprecatedReplacedBy51Item()
        {
        }
        

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            return value;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
        }
    }
}
