/*
 * Event argument types that carry panel status details and raw connection bytes to event handlers.
 */
using System;

namespace BasePanel.Utils
{
	#region Panel Event Arguments

	public class PanelEventArgs : EventArgs
	{
        public string PanelGUID;
        public string OperatorID;
		public string PanelName;
		public string PanelType;
        public string AccountID;
		public Type CallingClassType;
		public string Message;
		public int RangeBegin;
		public int RangeEnd;
		public int RangeCount;
		public int Item { get; set; }
		public int Packet { get; set; }
		public PanelStatusType StatusType;
		
		/// <summary>
		/// Sets only the message and status; the other fields keep their defaults (null or 0).
		/// </summary>
		public PanelEventArgs(string message, PanelStatusType status)
		{
			Message = message;
			StatusType = status;
		}
	}

    public class PanelConnectionEventArgs : EventArgs
    {
        public ValidRequireType Require;
        public byte[] RawData;
    }
	#endregion
}
