namespace App.Security.Keys {
	using System;
	using System.Net.Sockets;
	using System.Threading;

	/// <summary>
	/// Listens for connections, copies its settings onto each accepted one, and keeps them by id in
	/// Connections.
	/// </summary>
	internal class ConnectionServer : ListenerBase
	{
		// max number of connections allowed by server
		protected internal int MaxConnections = 100000;
		// checks for recursion
		private bool closing = false;
		protected internal bool Listening2 = false;
		protected internal ISslEvents SslEvents = null;
		protected ChannelOptions Policy = new ChannelOptions();
		// the collection of themselves to be refered to in the future
		public System.Collections.Hashtable Connections = new System.Collections.Hashtable();
		// the list of connections being removed
		public NameValueList Removed = new NameValueList();
		// the delimiter
		private byte[] delimiter = App.Security.Keys.CertificateComponentBase.fx;
		// should the delimeter be omitted
		private bool omitDelimiter = false;
		// the delimeter position
		private int delimiterPosition = 0;
		// the maximum line length property
		private int maxLineLength = 2048;
		private IServerEvents serverEvents = null;

		public ConnectionServer(object owner, object state) : base(owner, state)
		{
			if (owner is IServerEvents)
			{
				serverEvents = (IServerEvents)owner;
			}
			SetCounter(0);
			// On OS major versions from 6 up, both socket buffers start at 16384 bytes.
			if (OsVersion.I() >= 6)
			{
				SetInBufferSize(1 << 14);
				SetOutBufferSize(1 << 14);
			}
			UseDefaultLocalHost = false;
			base.UseFallbackAddress = true;
			if (owner is ISslEvents)
			{
				this.SslEvents = (ISslEvents)owner;
				SetSslClientMode(false); // no support on client yet
				IsEventSink = true;
			}
		}

		public override void OnGuiChanged(bool restart)
		{
			if (restart && !((CertificateComponentBase)this).M)
			{
				GetCounter(); // shuts down port
			}
			base.OnGuiChanged(restart);
		}

		public void SendData(object connectionId, byte[] data)
		{
			GetConnection(connectionId).SendBuffer(data);
		}

		public void Disconnect(string connectionId)
		{
			GetConnection(connectionId).RaiseInterruptedError();
		}

		// closes down all connections as if the port was closed
		public void GetExclusiveBind()
		{
			GetCounter();
		}

		// called when the port is closed
		public virtual void GetCounter()
		{
			object lockSync = ((CertificateComponentBase)this).n;
			Monitor.Enter(lockSync);
			try
			{
				// Guards against a nested shutdown, such as one started from a disconnect handler;
				// a second call returns at once.
				if (closing)
				{
					return;
				}
				closing = true;
// ReSharper disable EmptyGeneralCatchClause
				try
				{
// ReSharper restore EmptyGeneralCatchClause
					this.SetUseMasterThread(false);
				}
				catch (CertificateException)
				{
				}
			}
			finally
			{
				Monitor.Exit(lockSync);
			}
			try
			{
				// stop any new connections
				while (Removed.S() > 0 && ConnectionRegistry.Y(Connections) > 0)
				{
					WaitForRemaining();
				}
				System.Collections.Hashtable temp = (System.Collections.Hashtable) Connections.Clone();
				System.Collections.IEnumerator keys = ConnectionRegistry.d(temp);
				while (keys.MoveNext())
				{
					object key = keys.Current;
					// only disconnect if it was not removed
					if (Connections.ContainsKey(key))
					{
						GetConnection(key).OpenConnection(false, false);
					}
				}
				// wait until all of the connections are removed
				while (ConnectionRegistry.Y(Connections) > 0)
				{
					WaitForRemaining();
				}
// remove all pending removals
				Removed.Clear();
			} finally
			{
				// Cleared even when a wait throws, so a later close can still run.
				closing = false;
			}

		}

		public override void SetReuse(bool value)
		{
			Listening2 = value;
		}

		public override bool GetReuse()
		{
			return Listening2;
		}

		/// <summary>
		/// Each named option is read back when A() is true and written otherwise. The names and the
		/// accessors they use do not line up one for one, so check both before changing a case.
		/// </summary>
		protected internal override string ApplyOption(ConfigOptions option)
		{
			if (option.f("MaxConnections"))
			{
				if (option.A())
				{
					return "" + IsAbsoluteTimeout();
				}
				SetBacklog(option.X());
			}
			else if (option.f("MaxLineLength") || option.f("DefaultMaxLineLength"))
			{
				if (option.A())
				{
					return "" + UseMasterThread();
				}
				SetBufferSize(option.X());
			}
			else if (option.f("SSLProvider"))
			{
				if (option.A())
				{
					return "" + GetRemoteAddress();
				}
				SetLocalAddress(option.c());
			}
			else if (option.f("SSLCipherStrength"))
			{
				if (option.A())
				{
					return "" + GetRemotePort();
				}
				SetLocalPort(option.X());
			}
			else if (option.f("SSLEnabledProtocols"))
			{
				if (option.A())
				{
					return "" + GetTtl();
				}
				SetRemotePort(option.X());
			}
			else if (option.f("SSLSecurityFlags"))
			{
				if (option.A())
				{
					return "" + GetFlags();
				}
				SetTtl(option.X());
			}
			else if (option.f("SSLClientMode"))
			{
				if (option.A())
				{
					return "" + IsIPv6();
				}
				SetSslClientMode(option.U());
			}
			else if (option.f("KeepAlive"))
			{
				if (option.A())
				{
					return "" + GetTcpKeepAlive();
				}
				SetTcpKeepAlive(option.U());
			}
			else if (option.f("Linger"))
			{
				if (option.A())
				{
					return "" + GetLinger();
				}
				SetLinger(option.U());
			}
			else return base.ApplyOption(option);
			// An empty string means the option was set rather than read.
			return "";
		}

		// the below routines are friends in TCPPort

		public byte[] ThreadCulture()
		{
			return delimiter;
		}

		// omit the delimiter for End
		public bool CompleteClose()
		{
			return omitDelimiter;
		}

		// the delimiter position
		public int GetReuseSslSession()
		{
			return delimiterPosition;
		}

		public virtual void SetThreadLimit(int position)
		{
			delimiterPosition = position;
			DebugSwitch.Du(position > 0);
		}

		// the maximum length of inbound data when in LineMode
		public int UseMasterThread()
		{
			return maxLineLength;
		}

		// the maximum length of inbound data when in LineMode
		public void SetBufferSize(int length)
		{
			maxLineLength = length;
		}

		// how many connections we can accept
		protected internal override bool HasFreeSlot()
		{
			return Connections.Count < MaxConnections;
		}

		// pass a connection request back
		protected internal override bool TryAcceptSocket(Socket socket)
		{
			// The capacity check goes in as the default answer, and the accept handler can change
			// it in either direction.
			bool[] accept = new[] {Connections.Count < MaxConnections};
			OnAccepting(ConnectionRegistry.E(socket), ConnectionRegistry.G(socket), accept);
			// approve the connection request
			if (accept[0])
			{
				// The id comes from the socket's hash code, so it is not guaranteed to be unique.
				string id = "" + socket.GetHashCode();
				SecureTcpClient connection = CreateConnection(socket, id);
				connection.SetAbsoluteTimeout(false);
				connection.SetCounter(GetReuseSslSession());
				connection.SetByteFilter(ThreadCulture());
				connection.SetSingleLineMode(CompleteClose());
				connection.SetMaxLineLength(UseMasterThread());
				connection.SetLinger(GetLinger());
				connection.SetTcpNoDelay(GetTcpNoDelay());
				connection.SetKeepAliveInterval(GetKeepAliveInterval());
				connection.SetKeepAliveTime(GetKeepAliveTime());
				connection.SetTcpKeepAlive(GetTcpKeepAlive());
				connection.SetOutBufferSize(GetOutBufferSize());
				connection.SetInBufferSize(GetInBufferSize());
				connection.SetCloseStreamAfterTransfer(GetCloseStreamAfterTransfer());
				connection.SetMaxTransferRate(GetMaxTransferRate());
				connection.w(((CertificateComponentBase)this).h());
				connection.k(((CertificateComponentBase)this).j());
				// Culture names are copied onto the connection so that its worker thread can apply
				// them.
				connection.SetThreadCulture(base.ThreadCulture());
				((RecordingSession)connection).SetThreadUICulture(((RecordingSession)this).ThreadUICulture());
				connection.SetBlocking(base.GetCounter());
				connection.SetLocalAddress(GetRemoteAddress());
				connection.SetLocalPort(GetRemotePort());
				connection.SetSslAlgorithmList(GetSslAlgorithmList());
				connection.SetRemotePort(GetTtl());
				connection.SetTtl(GetFlags());
				connection.SetReuseSslSession(((SecureTcpClient)this).GetReuseSslSession());
				connection.SetSslMode(GetSslMode());
				connection.SetLocalAddress(GetRemoteAddress());
				connection.SetSslClientMode(false);
				connection.SetProxyAddress(GetProxyAddress());
				connection.SetReuse(GetReuse());
				connection.SetSslIncludeCertChain(Reset2());
				connection.SetSslRenegotiation(GetSslRenegotiation());
				// Stored before the worker starts, so events from the connection find it in the
				// table.
				ConnectionRegistry.h(Connections, id, connection);
				// instantiate a threaded method for the connection for local server connections
				ThreadPool.QueueUserWorkItem(RunAcceptedConnection, connection);
			}
			return accept[0];
		}

		// asynchronously waits before firing the onaccept event
		protected internal virtual void RunAcceptedConnection(object state)
		{
			ServerConnection connection = (ServerConnection)state;
			try
			{
				// UICulture sets the localization of resource strings
				if (!BufferConverter.JK(((RecordingSession)this).ThreadUICulture()))
				{
					Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(((RecordingSession)this).ThreadUICulture());
				}
				// Culture sets object/data representation.  Might affect Date Time conversions in some versions.
				if (!BufferConverter.JK(base.ThreadCulture()))
				{
					Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(base.ThreadCulture());
				}
			}
			catch
			{
			}
			object lockSync = ((CertificateComponentBase)connection).N();
			Monitor.Enter(lockSync);
			try
			{
				// Opens under the connection's own lock so that its own calls cannot interleave
				// with the open.
				connection.OpenConnection(true, false);
			} finally
			{
				Monitor.Exit(lockSync);
			}
		}

		// get a new instance of the connection setting all the appropriate properties
		protected internal virtual SecureTcpClient CreateConnection(Socket socket, string id)
		{
			ServerConnection connection = new ServerConnection(this, socket, ((CertificateComponentBase)this).n, id);
			connection.SetCertificateSelector(Policy);
			return connection;
		}

		//  the maximum connections allowed to the server
		public void SetBacklog(int value)
		{
			object lockSync = ((CertificateComponentBase)this).n;
			Monitor.Enter(lockSync);
			try
			{
				MaxConnections = value;
			}
			finally
			{
				Monitor.Exit(lockSync);
			}
		}

		// the maximum connections allowed to the server
		public int IsAbsoluteTimeout()
		{
			object lockSync = ((CertificateComponentBase)this).n;
			Monitor.Enter(lockSync);
			try
			{
				return MaxConnections;
			}
			finally
			{
				Monitor.Exit(lockSync);
			}
		}

		// the collection of active connections
		public System.Collections.Hashtable IsListening()
		{
			return Connections;
		}

		// used to get any connection from the collection (note: this routine will accept locks)
		protected internal SecureTcpClient GetConnection(object connectionId)
		{
			object connection = null;
			object lockSync = ((CertificateComponentBase)this).n;
			Monitor.Enter(lockSync);
			try
			{
				connection = ConnectionRegistry.A(Connections, connectionId);
			}
			finally
			{
				Monitor.Exit(lockSync);
			}
			// A missing id always throws instead of returning null.
			if (connection == null)
			{
				throw new CertificateException(126, "Invalid connectionID.");
			}
			return (SecureTcpClient)connection;
		}

		protected internal virtual void OnAccepting(string address, int port, bool[] accept)
		{
			if (serverEvents != null)
			{
				serverEvents.OnClientConnectionRequest(address, port, accept);
			}
		}

		public void DropConnection(object connectionId, int code, string description)
		{
			bool found = Connections.ContainsKey(connectionId);
			if (found)
			{
				// A clean close (code 0) defers removal through Removed; an error code removes the
				// entry at once, unless the close handler has already done so.
				found = code == 0;
				// needs to be removed when it gets a chance to shut down
				if (found)
				{
					Removed.Add(connectionId);
				}
				this.OnClientClosed((string)connectionId, code, description);
				found = (code == 0) || !Connections.ContainsKey(connectionId);
				if (!found)
				{
					object lockSync = ((CertificateComponentBase)this).n;
					Monitor.Enter(lockSync);
					try
					{
						Connections.Remove(connectionId);
					}
					finally
					{
						Monitor.Exit(lockSync);
					}
				}
			}
		}

		protected internal virtual void OnClientClosed(string connectionId, int code, string description)
		{
			if (serverEvents != null)
			{
				serverEvents.OnClientConnected(connectionId, code, description);
			}
		}

		public void Transmit(object connectionId, byte[] data, bool complete)
		{
			OnTransmit((string)connectionId, data, complete);
		}

		protected internal virtual void OnTransmit(string connectionId, byte[] data, bool complete)
		{
			if (serverEvents != null)
			{
				serverEvents.OnClientDataIn(connectionId, data, complete);
			}
		}

		public void DropConnectionLocked(object connectionId, int code, string description)
		{
			bool found = Connections.ContainsKey(connectionId);
			// should fire closed event
			if (found)
			{
				// The event fires before the lock is taken, so a handler can call back into the
				// server without deadlock.
				OnRemoved((string)connectionId, code, description);
				object lockSync = ((CertificateComponentBase)this).n;
				Monitor.Enter(lockSync);
				try
				{
					found = Removed.Contains(connectionId);
					// was it queued up for removal
					if (found)
					{
						Removed.l(connectionId);
					}
					Connections.Remove(connectionId);
				}
				finally
				{
					Monitor.Exit(lockSync);
				}
			}
		}

		protected internal virtual void OnRemoved(string connectionId, int code, string description)
		{
			if (serverEvents != null)
			{
				serverEvents.OnClientDisconnected(connectionId, code, description);
			}
		}

		public void NotifyClosed(object connectionId)
		{
			OnClosed((string)connectionId);
		}

		public virtual void OnClosed(string connectionId)
		{
			if (serverEvents != null)
			{
				serverEvents.OnClientReady(connectionId);
			}
		}

		/// <summary>
		/// Fires the Error event. When a network or internal error occurs, the component invokes this callback function with corresponding parameters. 
		/// </summary>
		/// <param name="connectionId">The individual socket ConnectionId where the error occurs.</param>
		public void LogEvent(object connectionId, int code, string description)
		{
			OnEvent((string)connectionId, code, description);
		}

		protected internal virtual void OnEvent(string connectionId, int code, string description)
		{
			if (serverEvents != null)
			{
				serverEvents.OnClientError(connectionId, code, connectionId + ": " + description);
			}
		}

		// error event is only for stuff not associated with a connection - has no connection identifier
		public override void OnFirewallError(int code, string description)
		{
			// Server-wide errors use "0" as their connection id.
			OnEvent("0", code, description);
		}

		/// <summary>
		/// Fires the SSLStatus event. Secure communications status feedback is provided with this callback function. 
		/// </summary>
		/// <param name="connectionId">The individual socket ConnectionID where the event occurs. </param>
		public virtual void RaiseSslStatus(object connectionId, string message)
		{
			if (SslEvents != null)
			{
				SslEvents.FireSSLStatus((string)connectionId, message);
			}
		}

		/// <summary>
		/// Fires the SSLClientAuthentication event When an SSL client certificate is requested. 
		/// The application can specify a client certificate here.
		/// </summary>
		public virtual void RaiseSslClientAuthentication(object connectionId, byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept)
		{
			if (SslEvents != null)
			{
				SslEvents.FireSSLClientAuthentication((string)connectionId, certEncoded, certSubject, certIssuer, status, accept);
			}
		}
	}
}
