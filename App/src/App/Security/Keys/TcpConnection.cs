/*
 * Manages one TCP connection for a recording session. Host and port settings stay in fields until
 * a socket exists, and host names are resolved on thread-pool workers while the setter waits.
 * Connect queues ConnectWorker to bind and connect, and OnConnectCompleted then applies the stored
 * socket options. Receives go through BeginReceive, with OnReceiveCompleted passing the byte count
 * to ProcessWrite. DoSend loops until all bytes are written and hands off to WaitForWritable when
 * a send would block. Shared state is guarded by the SyncRoot lock, and callbacks compare their
 * captured socket or token with the current one so stale work is dropped.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace App.Security.Keys
{
    /// <summary>
    /// Option setters store their value in a field and push it to the socket at once when
    /// connected; ApplySocketOptions pushes the stored values later, after a connect. Endpoint
    /// setters refuse any change while a Socket object exists.
    /// </summary>
    internal class TcpConnection : SocketChannel, IPropertyBag
    {
        /// <summary>
        /// Identity of the current remote DNS lookup. ResolveRemoteHost exits unless it receives
        /// this same object, and SetPath clears it afterwards so a late worker does nothing.
        /// </summary>
        private object remoteResolveToken = null;
        /// <summary>
        /// Resolved remote address; Connect throws code 102 while it is null.
        /// </summary>
        private IPAddress remoteAddress = null;
        /// <summary>
        /// Identity of the current local DNS lookup, checked by ResolveLocalHost the same way.
        /// </summary>
        private object localResolveToken = null;
        /// <summary>
        /// Local bind address. If it is still null at Connect, it becomes Any or IPv6Any to match
        /// the remote address family.
        /// </summary>
        private IPAddress localAddress = null;
        /// <summary>
        /// Host text as given to SetPath; GetPath returns it until the socket has a remote
        /// endpoint.
        /// </summary>
        private string remoteHost = "";
        private int remotePort = 0;
        private bool useIPv6 = false;
        private string localHost = "";
        private int localPort = 0;
        /// <summary>
        /// Defaults to 65536 when OsVersion.GetMajor() is below 6 and to 0 otherwise. Values of
        /// 2048 or less are never pushed to the socket, so 0 leaves the system buffer size in
        /// place.
        /// </summary>
        private int receiveBufferSize = OsVersion.GetMajor() < 6 ? 65536 : 0;
        private int sendBufferSize = OsVersion.GetMajor() < 6 ? 65536 : 0;
        /// <summary>
        /// Together with lingerTime, selects the LingerOption built in SetNoCache and
        /// ApplySocketOptions.
        /// </summary>
        private bool lingerEnabled = true;
        private int lingerTime = 0;
        private bool debugEnabled = false;
        private bool keepAliveEnabled = false;
        /// <summary>
        /// Keep-alive idle time and probe interval. When one of them is zero, the IOControl path
        /// substitutes 7200000 or 1000; when both are zero, only the plain KeepAlive option is set.
        /// </summary>
        private int keepAliveTime = 0;
        private int keepAliveInterval = 0;
        /// <summary>
        /// Set when ConnectWorker claims the socket and cleared in OnConnectCompleted. While it is
        /// set and the socket is not yet connected, OnReset skips both Shutdown calls.
        /// </summary>
        private bool connecting = false;
        private AsyncCallback receiveCallback = null;
        private WaitCallback resolveRemoteCallback = null;
        private WaitCallback resolveLocalCallback = null;
        private WaitCallback waitWritableCallback = null;
        private WaitCallback connectCallback = null;

        internal TcpConnection(RecordingSession session, System.Net.Sockets.Socket socket, object owner) : base(session, socket, owner)
        {
            // Each delegate is created once here, and the same instance is reused for every
            // BeginReceive and thread-pool queue call.
            receiveCallback = new AsyncCallback(OnReceiveCompleted);
            resolveLocalCallback = new WaitCallback(ResolveLocalHost);
            resolveRemoteCallback = new WaitCallback(ResolveRemoteHost);
            waitWritableCallback = new WaitCallback(WaitForWritable);
            connectCallback = new WaitCallback(ConnectWorker);
        }

        /// <summary>
        /// Reports the remote IP of the live socket once it has an endpoint, else the remoteHost
        /// text as stored. Errors reading the endpoint are wrapped in CertificateException.
        /// </summary>
        public string GetPath()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (!(this.Socket == null || this.Socket.RemoteEndPoint == null))
                {
                    try
                    {
                        return ((IPEndPoint)this.Socket.RemoteEndPoint).Address.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new CertificateException(ex);
                    }
                }
                return remoteHost;
            }
        }

        public void SetPath(string value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                // Changes are refused whenever a Socket object exists, even one that is not yet
                // connected.
                if (this.Socket != null)
                    throw new CertificateException(101, "Cannot change the RemoteHost at this time. A connection is in progress.");
                // Null is stored as empty, and any earlier address is discarded first. An empty
                // host therefore leaves remoteAddress null, so a later Connect fails with code
                // 102.
                remoteHost = (value != null ? value : "");
                remoteAddress = null;
                if (remoteHost.Length == 0)
                    return;
                if (IPAddress.TryParse(remoteHost, out remoteAddress))
                    return;
                remoteAddress = null;
                // A fresh token marks this lookup; a worker queued by an earlier call compares its
                // token against it and exits.
                remoteResolveToken = new object();
                try
                {
                    Session.Reset2();
                    Session.ResolveError = null;
                    ThreadPool.QueueUserWorkItem(resolveRemoteCallback, remoteResolveToken);
                    // Waits until the worker stores an address or records Session.ResolveError;
                    // the worker pulses SyncRoot after either. A recorded error is left in
                    // Session, not thrown here.
                    while (remoteAddress == null && Session.ResolveError == null)
                        Session.WaitForRemaining();
                }
                finally
                {
                    remoteResolveToken = null;
                }
            }
        }

        /// <summary>
        /// Returns the remote port: the live endpoint's port once connected, else the stored
        /// remotePort.
        /// </summary>
        public int GetTimeout()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (!(this.Socket == null || this.Socket.RemoteEndPoint == null))
                {
                    try
                    {
                        return ((IPEndPoint)this.Socket.RemoteEndPoint).Port;
                    }
                    catch (Exception ex)
                    {
                        throw new CertificateException(ex);
                    }
                }
                return this.remotePort;
            }
        }

        /// <summary>
        /// Returns the local IP of the live socket, else localHost if set, else the machine name
        /// from Dns.GetHostName.
        /// </summary>
        public string GetHostName()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (!(this.Socket == null || this.Socket.LocalEndPoint == null))
                {
                    try
                    {
                        return ((IPEndPoint)this.Socket.LocalEndPoint).Address.ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new CertificateException(ex);
                    }
                }
                if (this.localHost.Length > 0)
                    return this.localHost;
                return Dns.GetHostName();
            }
        }

        /// <summary>
        /// Local counterpart of SetPath: it refuses changes while a Socket exists, resolves
        /// non-literal names on a worker and waits for the address or an error.
        /// </summary>
        public void SetHostName(string value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null)
                {
                    string message = "Cannot change the LocalHost at this time. A connection is in progress.";
                    throw new CertificateException(1119, message);
                }
                if (value == null)
                {
                    value = "";
                }
                this.localHost = value;
                this.localAddress = null;
                if (this.localHost.Length == 0)
                    return;
                // IPAddress.TryParse writes null to localAddress on failure, so a name that is not
                // a literal reaches the lookup below with localAddress null.
                if (IPAddress.TryParse(this.localHost, out this.localAddress))
                    return;
                localResolveToken = new object();
                try
                {
                    Session.Reset2();
                    Session.ResolveError = null;
                    ThreadPool.QueueUserWorkItem(resolveLocalCallback, localResolveToken);
                    // ResolveLocalHost clears localResolveToken itself before pulsing, and the
                    // finally clears it again.
                    while (this.localAddress == null && Session.ResolveError == null)
                        Session.WaitForRemaining();
                }
                finally
                {
                    localResolveToken = null;
                }
            }
        }

        /// <summary>
        /// Returns the local port of the live socket, else the stored localPort.
        /// </summary>
        public int GetPort()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (!(this.Socket == null || this.Socket.LocalEndPoint == null))
                {
                    try
                    {
                        return ((IPEndPoint)this.Socket.LocalEndPoint).Port;
                    }
                    catch (Exception ex)
                    {
                        throw new CertificateException(ex);
                    }
                }
                return localPort;
            }
        }

        /// <summary>
        /// Stores the remote port used by ConnectWorker. Once a Socket exists the call throws code
        /// 100 and the value is not stored.
        /// </summary>
        public void SetTimeout(int value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket == null)
                    this.remotePort = value;
                else
                {
                    string message = "Cannot change the RemotePort at this time. A connection is in progress.";
                    throw new CertificateException(100, message);
                }
            }
        }

        /// <summary>
        /// Stores the local port. With 0, ConnectWorker either tries ports from 512 upward (when
        /// GetKeepAlive() is true) or binds port 0 and lets the system choose.
        /// </summary>
        public void SetPort(int value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null)
                {
                    string message = "Cannot change the LocalPort at this time. A connection is in progress.";
                    throw new CertificateException(106, message);
                }
                localPort = value;
            }
        }

        /// <summary>
        /// When true, DNS results prefer IPv6 addresses.
        /// </summary>
        public void SetStrict(bool value)
        {
            // Takes effect only for lookups started after the call, since both resolve workers
            // read it while choosing among the AddressList entries.
            useIPv6 = value;
        }

        public bool GetStrict()
        {
            return useIPv6;
        }

        /// <summary>
        /// Receive buffer size. It is stored in every case but pushed to a connected socket only
        /// when above 2048; errors from the socket are ignored.
        /// </summary>
        public void SetRate(int value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null && this.Socket.Connected)
                {
                    try
                    {
                        if (value > 2048)
                        {
                            this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, value);
                        }
                    }
                    catch { }
                }
                receiveBufferSize = value;
            }
        }

        public int GetRate()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return receiveBufferSize;
            }
        }

        /// <summary>
        /// Send buffer size, handled the same way as SetRate: always stored, pushed to a connected
        /// socket only when above 2048.
        /// </summary>
        public void SetWindow(int value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null && this.Socket.Connected)
                {
                    try
                    {
                        if (value > 2048)
                        {
                            this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, value);
                        }
                    }
                    catch { }
                }
                sendBufferSize = value;
            }
        }

        public int GetWindow()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return sendBufferSize;
            }
        }

        /// <summary>
        /// Sets OutOfBandInline on the socket only while GetConnectionState() is true. Nothing is
        /// stored, so the value is lost when unconnected, and a socket error is thrown as code 202.
        /// </summary>
        public void SetKeepOpen(bool value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (GetConnectionState())
                {
                    try
                    {
                        this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.OutOfBandInline, value ? 1 : 0);
                    }
                    catch (Exception ex)
                    {
                        string message = "Could not set OutOfBand: " + ex.Message;
                        throw new CertificateException(202, message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads OutOfBandInline from the live socket; it reports false when not connected.
        /// </summary>
        public bool GetKeepOpen()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (GetConnectionState())
                    return (int)this.Socket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.OutOfBandInline) != 0;
                return false;
            }
        }

        /// <summary>
        /// Stores the linger flag and, if the socket is connected, applies the matching
        /// LingerOption; socket errors are ignored.
        /// </summary>
        public void SetNoCache(bool value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null && this.Socket.Connected)
                {
                    try
                    {
                        LingerOption linger = null;
                        // true with lingerTime 0 gives LingerOption(false, 0), which turns
                        // lingering off. true with lingerTime 5 gives LingerOption(true, 5). false
                        // gives LingerOption(true, 0), which makes Close reset the connection at
                        // once.
                        if (value)
                        {
                            if (this.lingerTime == 0)
                                linger = new LingerOption(false, 0);
                            else
                                linger = new LingerOption(true, this.lingerTime);
                        }
                        else
                            linger = new LingerOption(true, 0);
                        this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Linger, linger);
                    }
                    catch { }
                }
                lingerEnabled = value;
            }
        }

        public bool GetNoCache()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return lingerEnabled;
            }
        }

        /// <summary>
        /// Stores the linger timeout and reapplies the current lingerEnabled value through
        /// SetNoCache, so a connected socket picks up the new timeout at once.
        /// </summary>
        public void SetBufferSize(int value)
        {
            this.lingerTime = value;
            SetNoCache(lingerEnabled);
        }

        public int GetBufferSize()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return this.lingerTime;
            }
        }

        /// <summary>
        /// Turns keep-alive on or off, on the live socket if connected, and always stores the flag.
        /// </summary>
        public void SetLogged(bool value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null && this.Socket.Connected)
                {
                    try
                    {
                        // When either timing field is set, the timings are sent with IOControl;
                        // otherwise only the KeepAlive socket option is toggled.
                        if (value && (keepAliveTime > 0 || keepAliveInterval > 0))
                        {
                            // Three little-endian uints: the on flag at 0, the idle time at 4 and
                            // the interval at 8.
                            byte[] values = new byte[12];
                            BitConverter.GetBytes((uint)(value ? 1 : 0)).CopyTo(values, 0);
                            BitConverter.GetBytes((uint)(keepAliveTime > 0 ? keepAliveTime : 7200000)).CopyTo(values, 4);
                            BitConverter.GetBytes((uint)(keepAliveInterval > 0 ? keepAliveInterval : 1000)).CopyTo(values, 8);
                            this.Socket.IOControl(IOControlCode.KeepAliveValues, values, null);
                        }
                        else
                            this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, value ? 1 : 0);
                    }
                    catch { }
                }
                keepAliveEnabled = value;
            }
        }

        public bool GetLogged()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return keepAliveEnabled;
            }
        }

        /// <summary>
        /// With keep-alive off and interval 0, SetLimit(30000) turns it on and pushes time 30000
        /// with interval 1000. A following SetLimit(0) still leaves keep-alive on, because
        /// keepAliveEnabled is now true.
        /// </summary>
        public void SetLimit(int value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                keepAliveTime = value;
                SetLogged(value > 0 || keepAliveInterval > 0 || keepAliveEnabled);
            }
        }

        public int GetLimit()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return keepAliveTime;
            }
        }

        /// <summary>
        /// Stores the interval and reapplies keep-alive in the same way as SetLimit.
        /// </summary>
        public void SetDelay(int value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                keepAliveInterval = value;
                SetLogged(keepAliveTime > 0 || value > 0 || keepAliveEnabled);
            }
        }

        public int GetDelay()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return keepAliveInterval;
            }
        }

        /// <summary>
        /// Sets the TCP-level Debug option on a connected socket, ignoring errors, and always
        /// stores the flag.
        /// </summary>
        public void SetSecure(bool value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null && this.Socket.Connected)
                {
                    try
                    {
                        this.Socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, value);
                    }
                    catch { }
                }
                debugEnabled = value;
            }
        }

        public bool GetSecure()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                return debugEnabled;
            }
        }

        /// <summary>
        /// Sets the socket's Blocking flag only when GetConnectionState() is true; blockingMode is
        /// stored for ApplySocketOptions in every case.
        /// </summary>
        public void SetCompression(bool value)
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (GetConnectionState())
                    this.Socket.Blocking = value;
                blockingMode = value;
            }
        }

        /// <summary>
        /// Reads Blocking from any existing socket, connected or not, and falls back to
        /// blockingMode when there is none.
        /// </summary>
        public bool GetCompression()
        {
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (this.Socket != null)
                    return this.Socket.Blocking;
                return blockingMode;
            }
        }

        public bool GetUseSsl()
        {
            return this.HasPendingData();
        }

        /// <summary>
        /// Starts the next asynchronous receive, but only when hasData is set and GetFreeSpace
        /// reports room. hasData is cleared until a receive path sets it again.
        /// </summary>
        public override void Reset()
        {
            if (!hasData)
                return;
            int count = GetFreeSpace();
            if (count > 0)
            {
                hasData = false;
                byte[] buffer = receiveBuffer;
                int offset = writePosition;
                if (operation != null)
                {
                    // Data already buffered in operation is consumed synchronously. It is copied
                    // into the receive buffer at writePosition and handed to Session.WriteRecord
                    // with 1. writePosition is then advanced through WrapIndex and Close is
                    // called, all without touching the socket.
                    if (operation.HasData())
                    {
                        int read = operation.Read(buffer, offset, count);
                        Session.WriteRecord(1, buffer, offset, read);
                        writePosition = WrapIndex(writePosition, read);
                        hasData = true;
                        Close();
                        return;
                    }
                    else
                    {
                        // When an operation is attached but empty, the receive lands at the start
                        // of outputBuffer and uses its full length instead of the receive buffer's
                        // free space.
                        buffer = outputBuffer;
                        offset = 0;
                        count = outputBuffer.Length;
                    }
                }
                try
                {
                    // The socket itself is passed as the async state, so OnReceiveCompleted can
                    // drop a completion from a socket that has since been replaced.
                    this.Socket.BeginReceive(buffer, offset, count, SocketFlags.None, receiveCallback, this.Socket);
                }
                catch (Exception ex)
                {
                    SetOutput(new CertificateException(ex));
                    try
                    {
                        // While halted with pending data, the disconnect is deferred through
                        // pendingDisconnect; otherwise ConfigureFlags(false, false) runs at once.
                        // Errors from either branch are ignored.
                        if (halted && GetUseSsl())
                            pendingDisconnect = true;
                        else
                            ConfigureFlags(false, false);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Sends the bytes as TCP urgent (out-of-band) data. Null, empty or unconnected calls do
        /// nothing, and send errors are thrown as code 0.
        /// </summary>
        public void SetRawBytes(byte[] data)
        {
            if (!(data == null || data.Length <= 0 || !GetConnectionState()))
            {
                try
                {
                    this.Socket.Send(data, 0, data.Length, SocketFlags.OutOfBand);
                }
                catch (Exception ex)
                {
                    string message = "Error sending TCP urgent data: " + ex.Message;
                    throw new CertificateException(0, message);
                }
            }
        }

        public override void DoSend(byte[] data, int offset, int count, int mode, bool blocking)
        {
            // Counts the bytes written by this call, across partial sends.
            lastId = 0;
            try
            {
                // waitForWrite lets OnReset wait for this sender to finish. workerThread lets
                // OnReset skip that wait when it runs on the sending thread itself.
                waitForWrite = true;
                workerThread = ConnectionRegistry.CurrentThread();
                // Captured once, so a reconnect during the send is detected when Socket no longer
                // matches.
                System.Net.Sockets.Socket current = this.Socket;
                while (count > 0)
                {
                    int sent;
                    byte[] chunk;
                    CertificateException error;
                    SendState state;
                    lock (((CertificateComponentBase)this).SyncRoot)
                    {
                        // A blocking call polls for writability in 1000-microsecond steps. It
                        // stops when an error is recorded or the socket is cleared or replaced.
                        while (lastError == null && blocking && this.Socket != null
                               && ((object)current == (object)this.Socket)
                               && !this.Socket.Poll(1000, SelectMode.SelectWrite))
                            Session.WaitForRemaining();
                        if (lastError != null)
                            throw lastError;
                        // Any rate limiting runs under the lock, before the socket is checked and
                        // data is sent.
                        ThrottleRate();
                        if (((object)current != (object)this.Socket) || this.Socket == null)
                            throw new CertificateException(1117, "Action impossible while not connected.");
                    }
                    try
                    {
                        // A send may be partial: with count 1000 and 400 sent, offset moves by
                        // 400, count drops to 600, and a blocking call loops for the rest.
                        sent = this.Socket.Send(data, offset, count, SocketFlags.None);
                        Session.RefreshTimeout(sent);
                        // Unless mode is 1, each sent portion is reported through SetBlock. A copy
                        // is made whenever sent is below data.Length, so with a 1000-byte array,
                        // offset 0 and 400 sent, SetBlock gets a 400-byte copy.
                        if (mode != 1)
                        {
                            if (sent < data.Length)
                                chunk = BufferConverter.Copy(data, offset, sent);
                            else
                                chunk = data;
                            SetBlock(sent, chunk);
                        }
                        lastId += sent;
                        offset += sent;
                        count -= sent;
                        lock (((CertificateComponentBase)this).SyncRoot)
                        {
                            // The timestamp and byte tally are updated under the lock after every
                            // successful send.
                            lastCheckTime = RandomSource.Ticks();
                            bytesSinceCheck += sent;
                        }
                        // A non-blocking call makes only one send attempt and may return with
                        // bytes unsent.
                        if (!blocking)
                            break;
                    }
                    catch (Exception ex)
                    {
                        // Any error other than socket code 10035 ends the send. If the socket is
                        // still connected, it is torn down through OnReset and reported through
                        // AttachSink before the error is rethrown.
                        if (!(ex is SocketException && ((SocketException)ex).ErrorCode == 10035))
                        {
                            error = new CertificateException(ex);
                            lock (((CertificateComponentBase)this).SyncRoot)
                            {
                                waitForWrite = false;
                                if (this.Socket != null && this.Socket.Connected)
                                {
                                    OnReset();
                                    AttachSink(error);
                                }
                            }
                            throw error;
                        }
                        // For code 10035, WaitForWritable is queued. A non-blocking caller gets
                        // code 135 at once while that worker keeps running. A blocking caller
                        // waits until bypassBlocking is set, clears it, and retries the send.
                        lock (((CertificateComponentBase)this).SyncRoot)
                        {
                            state = new SendState(this.Socket, blocking);
                            ThreadPool.QueueUserWorkItem(waitWritableCallback, state);
                            if (!blocking)
                                throw new CertificateException(135, "Operation would block.");
                            while (!bypassBlocking)
                            {
                                try
                                {
                                    Session.WaitForRemaining();
                                }
                                catch
                                {
                                    // If the wait is interrupted, the worker is told the caller is
                                    // gone, so it later calls Abort rather than just pulsing.
                                    state.Blocking = false;
                                    throw;
                                }
                            }
                            bypassBlocking = false;
                        }
                    }
                }
                // Set on normal completion so any WaitForWritable loop still running stops.
                bypassBlocking = true;
            }
            finally
            {
                waitForWrite = false;
                workerThread = null;
            }
        }

        protected override void Connect()
        {
            Session.ResolveError = null;
            // Buffer positions and connectionState start from zero for each connection attempt.
            writePosition = readPosition = readStart = 0;
            connectionState = 0;
            if (remoteAddress == null)
                throw new CertificateException(102, "The RemoteHost address is invalid.");
            if (this.localAddress == null)
            {
                this.localAddress = remoteAddress.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any;
            }
            // A socket already placed in ActiveSocket is adopted and consumed; otherwise a new
            // stream socket is made in the remote address family.
            if (ActiveSocket != null)
            {
                this.Socket = ActiveSocket;
                ActiveSocket = null;
            }
            else
                this.Socket = new System.Net.Sockets.Socket(remoteAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            // An already connected socket completes at once on this thread; otherwise binding and
            // connecting run on a pool worker.
            if (!this.Socket.Connected)
                ThreadPool.QueueUserWorkItem(connectCallback, this.Socket);
            else
                OnConnectCompleted(this.Socket);
        }

        /// <summary>
        /// Binds and connects the socket on a pool thread, records failures in lastError, and
        /// always finishes through OnConnectCompleted. Exceptions escaping that path are swallowed.
        /// </summary>
        private void ConnectWorker(object socket)
        {
            bool bound;
            int port;
            Exception failure;
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                // The worker returns without acting if the socket it was queued with is no longer
                // current.
                if (socket != (object)this.Socket)
                    return;
                connecting = true;
            }
            try
            {
                if (!this.Socket.Connected)
                {
                    // With no local port set and GetKeepAlive() true, ports are tried upward from
                    // a start between 512 and 811.
                    if (localPort == 0 && GetKeepAlive())
                    {
                        bound = false;
                        // RandomSource.Ticks() % 300 gives 0 to 299, so the start is 512 to 811.
                        // For example, a start of 700 tries ports 700 to 999, 300 in all, before
                        // giving up with code 5001.
                        port = 512 + ((int)(RandomSource.Ticks() % 300L));
                        while (!bound && port < 1000)
                        {
                            try
                            {
                                this.Socket.Bind(new IPEndPoint(this.localAddress, port));
                                bound = true;
                            }
                            catch (SocketException)
                            {
                                // Each failed bind attempt calls Session.RefreshTimeout with 0.
                                Session.RefreshTimeout(0);
                            }
                            port++;
                        }
                        if (!bound)
                            lastError = new CertificateException(5001, "All addresses are in use at this moment.");
                    }
                    else
                    {
                        try
                        {
                            // Binds to the configured localPort, where 0 lets the system pick a
                            // port; a failure becomes code 5001.
                            this.Socket.Bind(new IPEndPoint(this.localAddress, localPort));
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                            lastError = new CertificateException(failure, 5001, "Could not bind to LocalPort.");
                        }
                    }
                    // Connect is attempted only if binding succeeded; a failure becomes code 700
                    // with the socket's message.
                    if (lastError == null)
                    {
                        try
                        {
                            this.Socket.Connect(new IPEndPoint(remoteAddress, this.remotePort));
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                            lastError = new CertificateException(failure, 700, "Connection failed: " + failure.Message);
                        }
                    }
                }
                // Called for success and failure alike; it branches on Socket.Connected, so a
                // failure reaches FailWith carrying the lastError set above.
                OnConnectCompleted(this.Socket);
            }
            catch { }
        }

        /// <summary>
        /// Pushes every stored option to a newly connected socket. When an option cannot be set,
        /// the socket's actual value is read back into the field where possible, so the getters
        /// report what the socket uses.
        /// </summary>
        private void ApplySocketOptions()
        {
            this.Socket.Blocking = blockingMode;
            try
            {
                this.Socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, debugEnabled ? 1 : 0);
            }
            catch
            {
                try
                {
                    debugEnabled = (int)this.Socket.GetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug) == 1;
                }
                catch { }
            }
            try
            {
                // Keep-alive is reapplied through SetLogged, so it follows the same IOControl or
                // plain-option choice.
                SetLogged(keepAliveEnabled);
            }
            catch
            {
                try
                {
                    keepAliveEnabled = (int)this.Socket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive) == 1;
                }
                catch { }
            }
            LingerOption linger = null;
            try
            {
                // Sizes of 2048 or less, including the default 0, are left to the system.
                if (receiveBufferSize > 2048)
                    this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, receiveBufferSize);
            }
            catch
            {
                try
                {
                    receiveBufferSize = (int)this.Socket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer);
                }
                catch { }
            }
            try
            {
                if (sendBufferSize > 2048)
                    this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, sendBufferSize);
            }
            catch
            {
                try
                {
                    sendBufferSize = (int)this.Socket.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer);
                }
                catch { }
            }
            linger = null;
            try
            {
                // Same mapping as SetNoCache: an enabled flag with zero time turns lingering off,
                // and a disabled flag gives an immediate reset on close.
                if (lingerEnabled)
                {
                    if (this.lingerTime == 0)
                        linger = new LingerOption(false, 0);
                    else
                        linger = new LingerOption(true, this.lingerTime);
                }
                else
                    linger = new LingerOption(true, 0);
                this.Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Linger, linger);
            }
            catch { }
        }

        /// <summary>
        /// Tears down the connection: it shuts down receiving, waits for a sender, shuts down
        /// sending, closes and forgets the socket. Each failure is reported through SetOutput
        /// without stopping the teardown.
        /// </summary>
        protected override void OnReset()
        {
            // Receiving is disabled first, so Reset starts no new BeginReceive.
            hasData = readEnabled = false;
            if (this.Socket != null)
            {
                // A socket still in the middle of ConnectWorker's connect is closed without
                // Shutdown.
                if (!(connecting && !this.Socket.Connected))
                {
                    try
                    {
                        this.Socket.Shutdown(SocketShutdown.Receive);
                    }
                    catch (Exception ex)
                    {
                        SetOutput(new CertificateException(ex));
                    }
                    // Waits for an active DoSend to finish while connectionState is neither 0 nor
                    // 2. The wait is skipped on the sending thread itself, where it could never
                    // end.
                    while (waitForWrite && connectionState != 0 && connectionState != 2
                           && !((object)workerThread == (object)ConnectionRegistry.CurrentThread()))
                        Session.WaitForRemaining();
                    try
                    {
                        this.Socket.Shutdown(SocketShutdown.Send);
                    }
                    catch (Exception ex)
                    {
                        SetOutput(new CertificateException(ex));
                    }
                }
                try
                {
                    this.Socket.Close();
                }
                catch (Exception ex)
                {
                    SetOutput(new CertificateException(ex));
                }
                // Clearing Socket makes pending callbacks, waits and sends that compare against it
                // treat their work as stale.
                this.Socket = null;
            }
            writePosition = readPosition = readStart = 0;
            connectionState = 0;
        }

        /// <summary>
        /// Resolves localHost under the lock. It takes the first address, then prefers the first
        /// entry of the family chosen by useIPv6; with no match, the first address stays.
        /// </summary>
        private void ResolveLocalHost(object token)
        {
            IPHostEntry entry;
            int index;
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (token != localResolveToken)
                    return;
                try
                {
                    entry = Dns.GetHostEntry(this.localHost);
                    // An empty AddressList throws here and is recorded as Session.ResolveError,
                    // which also ends the wait in SetHostName.
                    this.localAddress = entry.AddressList[0];
                    index = 0;
                    while (index < entry.AddressList.Length)
                    {
                        if (entry.AddressList[index].AddressFamily == (useIPv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork))
                        {
                            this.localAddress = entry.AddressList[index];
                            break;
                        }
                        index++;
                    }
                }
                catch (Exception ex)
                {
                    Session.ResolveError = new CertificateException(ex);
                }
                // The token is cleared, so a duplicate work item with the same token would exit at
                // once.
                localResolveToken = null;
                ConnectionRegistry.Pulse(((CertificateComponentBase)this).SyncRoot);
            }
        }

        /// <summary>
        /// Same lookup as ResolveLocalHost, for remoteHost. With entries [IPv6, IPv4] and useIPv6
        /// false, the IPv4 entry is chosen.
        /// </summary>
        private void ResolveRemoteHost(object token)
        {
            IPHostEntry entry;
            int index;
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                if (token != remoteResolveToken)
                    return;
                try
                {
                    entry = Dns.GetHostEntry(remoteHost);
                    remoteAddress = entry.AddressList[0];
                    index = 0;
                    while (index < entry.AddressList.Length)
                    {
                        if (entry.AddressList[index].AddressFamily == (useIPv6 ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork))
                        {
                            remoteAddress = entry.AddressList[index];
                            break;
                        }
                        index++;
                    }
                }
                catch (Exception ex)
                {
                    Session.ResolveError = new CertificateException(ex);
                }
                ConnectionRegistry.Pulse(((CertificateComponentBase)this).SyncRoot);
            }
        }

        /// <summary>
        /// Completion of Reset's BeginReceive. It applies the session's thread cultures, collects
        /// the byte count and hands it to ProcessWrite under the lock.
        /// </summary>
        private void OnReceiveCompleted(IAsyncResult result)
        {
            int received;
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                try
                {
                    // Culture setup failures are ignored, so a bad culture name does not stop the
                    // receive from being processed.
                    if (!BufferConverter.IsNullOrEmpty(Session.ThreadUICulture()))
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(Session.ThreadUICulture());
                    }
                    if (!BufferConverter.IsNullOrEmpty(Session.ThreadCulture()))
                    {
                        Thread.CurrentThread.CurrentCulture = new CultureInfo(Session.ThreadCulture());
                    }
                }
                catch { }
                // A completion from a replaced or cleared socket is dropped.
                if (result.AsyncState != (object)this.Socket)
                    return;
                received = 0;
                try
                {
                    received = this.Socket.EndReceive(result);
                }
                catch (Exception ex)
                {
                    // When GetVerbose() is true, socket codes 995, 10052, 10053 and 10054 are not
                    // recorded as errors unless a send is in progress.
                    if (GetVerbose())
                    {
                        if (ex is SocketException)
                        {
                            switch (((SocketException)ex).ErrorCode)
                            {
                                case 995:
                                case 10052:
                                case 10053:
                                case 10054:
                                    if (!waitForWrite)
                                        ex = null;
                                    break;
                            }
                        }
                    }
                    if (ex != null)
                        lastError = new CertificateException(ex);
                }
                // On failure, received stays 0, so ProcessWrite still runs, with a count of 0.
                ProcessWrite(received);
            }
        }

        /// <summary>
        /// Pool worker queued by DoSend after a would-block error. It polls until the socket is
        /// writable, then releases the waiting sender by setting bypassBlocking and pulsing
        /// SyncRoot.
        /// </summary>
        private void WaitForWritable(object stateObject)
        {
            SendState state = (SendState)stateObject;
            object socket = state.SocketRef;
            lock (((CertificateComponentBase)this).SyncRoot)
            {
                while (!bypassBlocking)
                {
                    // The loop ends quietly once the socket it was queued for is cleared or
                    // replaced.
                    if (this.Socket != null && socket == (object)this.Socket)
                    {
                        try
                        {
                            bypassBlocking = this.Socket.Poll(1000, SelectMode.SelectWrite);
                            // Waits up to 10 ms on SyncRoot between polls, which lets a sender
                            // inside the lock make progress; poll errors are ignored and the loop
                            // retries.
                            ConnectionRegistry.Wait(((CertificateComponentBase)this).SyncRoot, 10);
                            // A caller that is no longer waiting gets an extra 1 ms pause per
                            // round.
                            if (!state.Blocking)
                                Session.WaitForMilliseconds(1);
                        }
                        catch (Exception) { }
                    }
                    else
                        return;
                }
                if (socket != (object)this.Socket)
                    return;
                bypassBlocking = true;
                // For a non-blocking or abandoned send, Abort is called once the socket is
                // writable; in ConnectionEventRelay this calls TryCompleteSsl.
                if (!state.Blocking)
                {
                    Abort();
                }
                ConnectionRegistry.Pulse(((CertificateComponentBase)this).SyncRoot);
            }
        }

        /// <summary>
        /// Final step of every connect attempt. It takes either the success or the failure path
        /// under the lock, pulses waiters on SyncRoot, and swallows exceptions.
        /// </summary>
        private void OnConnectCompleted(object socket)
        {
            try
            {
                lock (((CertificateComponentBase)this).SyncRoot)
                {
                    connecting = false;
                    // Only a socket that is both present and connected counts as success.
                    if (this.Socket != null && this.Socket.Connected)
                    {
                        ApplySocketOptions();
                        connectionState = 1;
                        // connectionState 1 marks the connection as established. bypassBlocking
                        // and hasData are set so sends proceed and Reset may start receiving.
                        bypassBlocking = hasData = true;
                        FinishClose();
                        // If the socket changed during FinishClose, Close and the Pulse below are
                        // skipped for this stale attempt.
                        if (socket != (object)this.Socket)
                            return;
                        Close();
                    }
                    else
                    {
                        // On failure, the pending operation is reset and lastError is reported
                        // through FailWith, then cleared so the next attempt starts with no error.
                        ResetOperation();
                        FailWith(lastError);
                        lastError = null;
                    }
                    ConnectionRegistry.Pulse(((CertificateComponentBase)this).SyncRoot);
                }
            }
            catch { }
        }

        /// <summary>
        /// Carries the socket a would-block send was made on, plus whether its caller is still
        /// waiting; DoSend clears Blocking when its wait is interrupted.
        /// </summary>
        private sealed class SendState
        {
            public object SocketRef = null;
            public bool Blocking = false;

            public SendState(object socket, bool blocking)
            {
                this.SocketRef = socket;
                Blocking = blocking;
            }
        }
    }

    /// <summary>
    /// Connection whose notification hooks each forward straight to one SecureTcpClient method,
    /// with no logic of their own.
    /// </summary>
    internal sealed class ConnectionEventRelay : TcpConnection
    {
        /// <summary>
        /// Also passed to the base constructor as the session.
        /// </summary>
        private SecureTcpClient client;

        public ConnectionEventRelay(SecureTcpClient client, System.Net.Sockets.Socket socket, object owner) : base(client, socket, owner)
        {
            this.client = client;
        }

        public override void SetBuffer(CertificateException error)
        {
            client.OnFirewallConnected(error);
        }

        public override void AttachSink(CertificateException error)
        {
            client.HandleConnectFailure(error);
        }

        public override void SendBytesFlagged(byte[] data, bool flag)
        {
            client.ProcessIncomingData(data, flag);
        }

        public override void SetOutput(CertificateException error)
        {
            client.HandleDisconnect(error);
        }

        public override void Abort()
        {
            client.TryCompleteSsl();
        }

        public override void SetBlock(int count, byte[] data)
        {
            client.OnReceiveProgress(count, data);
        }
    }
}
