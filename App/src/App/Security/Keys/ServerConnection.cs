using System;
using System.Net.Sockets;

namespace App.Security.Keys
{
	// **********************************************************************************
	//  Connection
	// **********************************************************************************
	
	// internal class used for incoming connections.

	internal sealed class ServerConnection : SecureTcpClient, System.ICloneable
	{
		private ConnectionServer server = null;

		private int handshakeFilter = 0;

		protected internal bool isReceiving = false;

		protected internal string connectionId = null;

		/// <summary>
		/// Each accepted socket carries the id it is reported under; every event is forwarded to
		/// the owning server with that id.
		/// </summary>
		internal ServerConnection(ConnectionServer o, Socket @as, object by, string ch)
            : base(null, @as, by)
		{
			server = o;
			// When IsEventSink is set, only the first data chunk is checked against the 20,0,0,12
			// prefix below; any chunk clears the check.
			handshakeFilter = (IsEventSink) ? 16 : 0;
			connectionId = ch;
		}

		public override void SetReuse(bool o)
		{
			isReceiving = o;
		}

		public override bool GetReuse()
		{
			return isReceiving;
		}

		public void ProcessRequest(DataHandler o)
		{
			ReadStream(o);
		}

		public override void OnError(int o, string @as)
		{
			server.DropConnection(connectionId, o, @as);
		}

		/// <summary>
		/// OnConnected reports to the server through NotifyClosed; this is the mapping as it
		/// stands.
		/// </summary>
		public override void OnConnected()
		{
			server.NotifyClosed(connectionId);
		}
	
		public override void OnDataReceived(byte[] o, bool @as)
		{
			// A first chunk starting 20,0,0,12 is dropped and not forwarded. The chunk must hold
			// at least four bytes, or the index throws.
			if ((handshakeFilter > 0) && (o[0] == 20 && o[1] == 0 && o[2] == 0 && o[3] == 12))
			{
				handshakeFilter = 0;
				return;
			}
			handshakeFilter = 0;
			server.Transmit(connectionId, o, @as);
		}

		public override void OnDisconnected(int o, string @as)
		{
			server.DropConnectionLocked(connectionId, o, @as);
		}

		public override void OnFirewallError(int o, string @as)
		{
			server.LogEvent(connectionId, o, @as);
		}

		public override void FireSSLServerAuthentication(byte[] o, string @as, string by, string ch, bool[]ci)
		{
			server.RaiseSslClientAuthentication(connectionId, o, @as, by, ch, ci);
		}

		public override void FireSSLStatus(string o)
		{
			server.RaiseSslStatus(connectionId, o);
		}

		#region ICloneable Members

		/// <summary>
		/// Cloning is refused by throwing error 702 instead of returning a copy.
		/// </summary>
		public Object Clone()
		{
			throw new CertificateException(702, "Clone is not supported by Connection.");
		}

		#endregion
	
	}
}
