/*
 * A delegate reports connection validity through an out bool; CHECK_DATA_LOCK is the only
 * requirement kind.
 */
using BasePanel.Commands.Reply;

namespace BasePanel.Utils {
    public enum ValidRequireType {
        CHECK_DATA_LOCK
    }

    public delegate void ValidConnection(PanelConnectionEventArgs e, out bool result);
}
