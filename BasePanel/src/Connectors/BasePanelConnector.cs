/*
 * Defines the shared shape of a panel connector. Concrete transports supply connect, disconnect,
 * request/response writes and the handshake. The base holds the connection flags, the passcode and
 * the validation callback that those transports read and set. Status text reaches subscribers only
 * through RaiseStatusChangeEvent, which derived connectors call as each step happens.
 */
using System;
using System.Threading.Tasks;
using BasePanel.Utils;
using static BasePanel.Utils.Utilities;
using NLog;

namespace BasePanel.Connectors
{
    public abstract class BasePanelConnector : IPanelConnector, IDisposable
    {
        public readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public event PanelStatusEvent StatusChanged;

        public string PanelTypesName { get; set; } = "UNKNOWN";

        public string Passcode { get; set; }

        public bool Connected { get; set; } = false;

        public bool PanelTypesMatch { get; set; }

        public bool KeepAlive { get; set; }

        /// <summary>
        /// Callback that derived connectors await during the handshake to decide whether the
        /// connection may proceed. It stays null until SetValidHandler or a direct assignment sets
        /// it.
        /// </summary>
        public ValidConnection OnConnectionValid;

        public abstract Task<bool> ConnectAsync();

        public abstract bool Disconnect();

        public abstract Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName);

        public abstract Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply);

        public abstract Task<bool> PerformHandShakeAsync(string panelTypeStr);

        /// <summary>
        /// Tags the message as PanelStatusType.STATUS_MSG. With no subscribers the message is
        /// dropped.
        /// </summary>
        internal void RaiseStatusChangeEvent(string message)
        {
            if (StatusChanged != null)
            {
                StatusChanged(new PanelEventArgs(message, PanelStatusType.STATUS_MSG));
            }
        }

        internal void RaiseStatusChangeEvent(string message, PanelStatusType status)
        {
            if (StatusChanged != null)
            {
                StatusChanged(new PanelEventArgs(message, status));
            }
        }

        public virtual void SetValidHandler(ValidConnection func)
        {
            this.OnConnectionValid = func;
        }

        private bool disposed = false;

        ~BasePanelConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only marks the object as disposed, because the base holds nothing to release. Derived
        /// overrides keep their own flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }

        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
