// Stand-in for the Syncfusion WinForms control library: the Office-style form, visual-style enums and the
// popup-closed event shared by the grid and tools controls.
using System;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public enum VisualStyle { Default, Office2003, Office2007, Office2010, VS2005, VS2010, Metro, Office2016White }
    public enum GridVisualStyles { SystemTheme, Office2003, Office2007Blue, Office2010Silver, Metro, Office2016White }
    public enum OfficeScrollBars { None, Office2007, Office2010, Metro }
    public enum Office2007ColorScheme { Blue, Silver, Black, Managed }
    public enum Office2010ColorScheme { Blue, Silver, Black, Managed }
    public enum PopupCloseType { None, Done, Canceled, Deactivated }

    /// <summary>The main window base: a plain WinForms form.</summary>
    public class Office2007Form : Form
    {
    }

    public class PopupClosedEventArgs : EventArgs
    {
        public PopupClosedEventArgs(PopupCloseType popupCloseType) { PopupCloseType = popupCloseType; }
        public PopupCloseType PopupCloseType { get; }
    }

    public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);
}
