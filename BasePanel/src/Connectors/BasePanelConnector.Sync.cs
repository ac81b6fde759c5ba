using BasePanel.Utils;
using BasePanel.Log;


namespace BasePanel.Connectors
{
	/// <summary>
	/// Shared base for the connectors. It holds the passcode, the connection flag, status reporting
	/// and the datalock callback.
	/// </summary>
	public abstract class BasePanelConnector : IPanelConnector
	{
		public event PanelStatusEvent StatusChanged;
		/// <summary>
		/// A plain field rather than an event, so it holds one handler at a time.
		/// </summary>
		public ValidConnection OnConnectionValid;
		public string Passcode { get; set; }
		/// <summary>
		/// the flag indicating if the method is connected to panel
		/// </summary>
		public bool Connected { get; set; }
		
		/// <summary>
		/// Let uploadService call back
		/// so that, each method call has to have ONLY 
		///     one parameters which is enum type StatusType defined in BasePanelConnector.cs
		/// </summary>
		/// <param name="message"></param>
		internal void RaiseStatusChangeEvent(string message)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot leave a null delegate.
			var handle = StatusChanged;
			if (handle != null)
			{
				PanelEventArgs arg = new PanelEventArgs();
				arg.Message = message;
				arg.StatusType = PanelStatusType.STATUS_MSG;
				handle(arg);
			}
		}

		internal void RaiseStatusChangeEvent(string message, PanelStatusType status)
		{
			var handle = StatusChanged;
			if (handle != null)
			{
				PanelEventArgs arg = new PanelEventArgs();
				arg.Message = message;
				arg.StatusType = status;
				handle(arg);
			}
		}
		#region Interface Function

		public abstract bool Connect();
		
		public abstract bool Disconnect();

		public abstract byte[] WriteAndGetResponse(byte[] command, string commandName);

        public abstract byte[] WriteAndGetResponse(byte[] command, string commandName, bool waitReply);

		/// <summary>
		/// To verify that a connection is established to a panel
		/// </summary>
		/// <returns></returns>
		public abstract bool PerformHandShake();		

		public virtual void SetValidHandler(ValidConnection func)
		{
			// Replaces any handler set before.
			this.OnConnectionValid = func;
		}

		#endregion
	}
}
