using System.ComponentModel;

namespace BasePanel.Utils
{
    /// <summary>
    /// Property-grid converter of item type T: shows the item expanded into its properties.
    /// </summary>
    public class CustomTypeConverter<T> : ExpandableObjectConverter
    {
    }
}
