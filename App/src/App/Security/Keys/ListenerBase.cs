using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Security;

using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;

namespace App.Security.Keys
{
	// **********************************************************************************
	//  ListenerBase
	
	//  Abstract socket base class.

	internal abstract class ListenerBase : SecureTcpClient
	{
		protected internal abstract bool HasFreeSlot();
		protected internal abstract bool TryAcceptSocket(Socket pS);
	
		public System.Threading.Thread ListenerThread = null;
		private Socket serverSocket = null;
		
		protected internal bool ExclusiveBind = true;
		protected internal int Backlog = 0;
		protected internal bool Listening = false;
		protected internal bool UseDefaultLocalHost = false;
		protected internal bool UseFallbackAddress = false;
		private string portRange = "";
		private int currentPort = -1;

		internal ListenerBase(object @as, object by)
			: base(@as, by)
		{
		}

		protected internal override string ApplyOption(ConfigOptions @as)
		{
			if (@as.f("BindExclusively"))
			{
				if (@as.A())
					return "" + GetExclusiveBind();
				// This setter sets ExclusiveBind; the name SetBlocking is kept as it stands.
				this.SetBlocking(@as.U());
			}
			else if (@as.f("ServerSocketHandle") && @as.A())		// Getter
			{
				// An empty string means there is no socket or no valid handle yet.
				return (serverSocket != null && serverSocket.Handle != System.IntPtr.Zero) ? serverSocket.Handle.ToString() : "";
			}
			else return base.ApplyOption(@as);
			return "";
		}
				
		public override void SetLocalPort2(int @as)
		{
			// Port and host changes are refused while listening, under the same lock the accept
			// loop takes.
			Monitor.Enter((System.Object)this.n);
			try
			{
				if (Listening)
					throw new CertificateException(106, "Cannot change LocalPort when Listening is true.");

				base.SetLocalPort2(@as);
			}
			finally
			{
				Monitor.Exit((System.Object)this.n);
			}
		}

		public override void SetLocalHost(string @as)
		{
			Monitor.Enter((System.Object)this.n);
			try
			{
				if (Listening)
					throw new CertificateException(107, "Cannot change LocalHost when Listening is true.");
				
				LocalHost = @as;
				engine.DM(BufferConverter.T(@as));
			}
			finally
			{
				Monitor.Exit((System.Object)this.n);
			}
		}

		public override int GetLocalPort()
		{
			Monitor.Enter((System.Object)this.n);
			try
			{
				// While listening, the port comes from the bound socket, which reflects the real
				// port when zero or a range was used.
				return (Listening) ? ConnectionRegistry.w(serverSocket) : base.GetLocalPort();
			}
			finally
			{
				Monitor.Exit((System.Object)this.n);
			}
		}

		public override string GetLocalHost()
		{
			Monitor.Enter((System.Object)this.n);
			try
			{
				if (Listening)
					return ConnectionRegistry.U(serverSocket);

				if (LocalHost != null && LocalHost.Length > 0)
					return LocalHost;

				return (UseDefaultLocalHost) ? RestorePreviousThread() : "";
			}
			finally
			{
				Monitor.Exit((System.Object)this.n);
			}
		}

		protected internal virtual string RestorePreviousThread()
		{
			return ConnectionRegistry.j();
		}
		
		public void SetBacklog(int @as)
		{
			// Negative values are stored as 0, and 0 later means a backlog of 50.
			Backlog = @as > 0 ? @as : 0;
		}

		public int RaiseInterruptedError()
		{
			return Backlog;
		}

		public void SetBlocking(bool @as)
		{
			ExclusiveBind = @as;
		}

		public bool GetExclusiveBind()
		{
			return ExclusiveBind;
		}

		public bool IsListening()
		{
			return Listening;
		}
                                
		/// <summary>
		/// A true argument restarts the listener: any running one is stopped, the socket is
		/// created, configured and bound, then the call waits for the accept thread. A false
		/// argument only stops it.
		/// </summary>
		public virtual void SetUseMasterThread(bool @as)
		{
			string by = "";
			IPAddress bz = null;
			string ch;
			int ci;
			Exception cp = null;
			IPHostEntry cw;
			int cy;
			
			if (@as)
			{
				if (Listening)
					IsBlockingMode();
				
				ResolveSslMode();
				
				if (IsEventSink && GetSslMode() == 1 && GetProxyAddress() == null)
				{
					by = "A valid certificate is required before the server can be activated.";
					throw new CertificateException(282, by);
				}
				
				bz = null;
				ch = GetLocalHost();
				ci = GetLocalPort();
								
				try
				{
					bz = (GetUseIPv6()) ? IPAddress.IPv6Any : IPAddress.Any;
					// For a named host, the first address matching the wanted family is used; with
					// no match the last address listed is kept.
					if (ch.Length > 0 && !BufferConverter.W(ch, "localhost"))
					{
						cw = System.Net.Dns.GetHostByName(ch);
						if (cw.AddressList.Length > 0)
						{
							for (cy = 0; cy < cw.AddressList.Length; cy++)
							{
								bz = cw.AddressList[cy];
								if (cw.AddressList[cy].AddressFamily == ((GetUseIPv6() ? System.Net.Sockets.AddressFamily.InterNetworkV6 : System.Net.Sockets.AddressFamily.InterNetwork)))
									break;
							}
						}
					}
					serverSocket = new Socket(bz.AddressFamily, SocketType.Stream, ProtocolType.Tcp);					
				}
				catch (Exception e)
				{
					serverSocket = null;
					cp = e;
				}

				try
				{
					// The fallback address is tried only when no local host was given and socket
					// creation failed.
					if (serverSocket == null && (ch == null || ch.Length == 0) && UseFallbackAddress)
					{
						bz = DefaultAddressProvider.o();
						serverSocket = new Socket(bz.AddressFamily, SocketType.Stream, ProtocolType.Tcp);					
					}
				}
				catch (Exception e)
				{
					serverSocket = null;
					cp = e;
				}

				if (serverSocket == null)
				{
					by = "Could not create server socket";
					if (cp != null)
						by = by + ": " + CertificateException.R(cp);
					else
						by += ".";

					throw new CertificateException((cp is SocketException) ? ((SocketException)cp).ErrorCode : 0, by);
				}
				
				try
				{
					// ExclusiveAddressUse is skipped when running on Mono.
					if (System.Type.GetType("Mono.Runtime", false) == null) // not mono
						serverSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ExclusiveAddressUse, (ExclusiveBind) ? 1 : 0);
					
					// ReuseAddress is turned on only for non-exclusive binding, and only written
					// when it differs from the current value.
					bool cA = (int)serverSocket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress) != 1;
					if (cA != ExclusiveBind)
						serverSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, (ExclusiveBind) ? 0 : 1);
				}
				catch(Exception e)
				{
					serverSocket = null;
					by = "Could not configure server socket: " + CertificateException.R(e);
					throw new CertificateException((e is SocketException) ? ((SocketException)e).ErrorCode : 0, by);
				}
				
				if (portRange != null && portRange.Length > 0)
				{
					// The range cursor is kept between activations, so a restart resumes from the
					// last bound port instead of the first one.
					if (currentPort == -1)
						currentPort = NextPortInRange(portRange, currentPort);
					
					ci = currentPort;
				}

				while (true) // server socket
				{
					try
					{
						serverSocket.Bind(new IPEndPoint(bz, ci));
						serverSocket.Listen((Backlog == 0) ? 50 : Backlog);
						currentPort = ci;
					}
					catch (Exception e)
					{
						int cC = CertificateException.B(e);
						by = "Could not bind server socket: " + CertificateException.R(e);
						// On a bind failure with a port range, the next port is tried and the
						// failure is reported through OnFirewallError; without a range, or when
						// the range is exhausted, the error is thrown.
						if (portRange == null || portRange.Length == 0 || (currentPort = NextPortInRange(portRange, currentPort)) == -1)
						{
							serverSocket = null;
							throw new CertificateException(cC, by);
						}
						
						ci = currentPort;
						OnFirewallError(cC, by);
						continue;
					}
					break;
				}

				try
				{
					ListenerThread = new Thread(new ThreadStart(GetReuseSslSession));
					ListenerThread.Start();
			
					while (!Listening) { WaitForRemaining(); } ;
				}
				catch (CertificateException e)
				{
					IsBlockingMode();
					throw e;
				}
			}
			else
			{
				if (Listening)
					IsBlockingMode();
			}
		}

		/// <summary>
		/// Returns the first port after the given one, in range order, or -1. Example: for
		/// "80,90-92" and 90, the result is 91; for 92, the result is -1. Items that fail to parse
		/// are skipped.
		/// </summary>
		private static int NextPortInRange(string @as, int by)
		{
			string[] ch = BufferConverter.q(@as, ",", true);
			
			for (int ci = 0; ci < ch.Length; ci++)
			{
				if (ch[ci].Length == 0) continue;

				string[] cj = BufferConverter.q(ch[ci], "-", true);
				int cm = 0;
				int cp = 0;
				
				try
				{
					if (cj.Length > 0)
					{
						cm = System.Int32.Parse(cj[0]);
						if (cm > by)
							return cm;
					}

					if (cj.Length > 1)
					{
						cp = System.Int32.Parse(cj[1]);
						if (by >= cp)
							return by + 1;
					}
					else
					{
						if (cm == by)
							continue;
					}
				}
				catch (System.Exception)
				{
				}
			}

			return -1;
		}
						
		protected internal void IsBlockingMode()
		{
			ShutdownListener(true);
		}
		
		protected internal virtual void ShutdownListener(bool @as)
		{
			Monitor.Enter((System.Object)this.n);
			try
			{
				// Repeated shutdowns return early once neither the flag nor the thread remains.
				if (!Listening && ListenerThread == null)
					return;

				Listening = false;

				if (serverSocket != null)
				{
					try
					{
						// Closing the socket makes the blocked Accept throw, which ends the loop.
						serverSocket.Shutdown(SocketShutdown.Receive);
					}
					catch(Exception) 
					{
					}
					
					try
					{
						serverSocket.Close();
					}
					catch (System.IO.IOException)
					{
					}
				}

				ConnectionRegistry.P(n);

				if (@as)
				{
					// The loop waits for the accept thread to clear ListenerThread while this
					// thread still holds the lock; the thread's final block takes the same lock
					// before it clears the field.
					while (ListenerThread != null) { WaitForRemaining(); }
				}
			}
			finally
			{
				Monitor.Exit((System.Object)this.n);
			}
		}
		
		protected internal virtual void GetReuseSslSession()
		{
			Listening = true;

			while (Listening) 
			{
				Monitor.Enter((System.Object)this.n);
				try
				{
					// Listening is checked again under the lock, so a shutdown in progress is seen
					// before the next Accept.
					if (!Listening) break;
				}
				finally
				{
					Monitor.Exit((System.Object)this.n);
				}

				try
				{
					Socket @as = serverSocket.Accept();

					Monitor.Enter((System.Object)this.n);
					try
					{
						// With no free slot, the socket is closed straight away and the event is
						// reported; the client is simply disconnected.
						if (!HasFreeSlot())
						{
							OnFirewallError(0, "Out of connection slots.");
							
							try
							{
								@as.Shutdown(SocketShutdown.Both);
							}
							catch (System.Exception)
							{
							}
							try
							{
								@as.Close();
							}
							catch (System.Exception)
							{
							}
						}
						else
						{
							try
							{
								if (!TryAcceptSocket(@as))
								{
									try
									{
										@as.Shutdown(SocketShutdown.Both);
									}
									catch (System.Exception)
									{
									}
									try
									{
										@as.Close();
									}
									catch (System.Exception)
									{
									}
								}
							}
							catch (System.Exception e)
							{
								try
								{
									@as.Shutdown(SocketShutdown.Both);
								}
								catch (System.Exception)
								{
								}
								try
								{
									@as.Close();
								}
								catch (System.Exception)
								{
								}

								string ch = "Listening error: " + CertificateException.R(e);
								OnFirewallError(0, ch);
								h(e);
							}
						}
					}
					finally
					{
						Monitor.Exit((System.Object)this.n);
					}
				}
				catch (SocketException) 
				{ 
				}
				catch (System.IO.IOException) 
				{ 
				}
				catch (System.Exception e) 
				{
					OnFirewallError(0, CertificateException.R(e));
				}
			}
					
			Monitor.Enter((System.Object)this.n);
			try
			{
				serverSocket = null;
				ConnectionRegistry.P(n);
			}
			finally
			{
				Monitor.Exit((System.Object)this.n);
			}
			
			ListenerThread = null;
		}
	}
}
