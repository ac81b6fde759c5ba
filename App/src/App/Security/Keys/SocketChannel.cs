namespace App.Security.Keys {
	using System;
	using System.Net.Sockets;
	using System.Threading;

	/// <summary>
	/// Base for one socket connection: received bytes go into a circular buffer and are handed out
	/// as lines, delimited chunks or raw blocks, and a transfer sink can take the stream over.
	/// </summary>
	internal abstract class SocketChannel : CertificateComponentBase, IInputStream
	{
		/// <summary>
		/// 1 means the connect call returns without waiting; FinishClose and FailWith both read it.
		/// </summary>
		private int waitMode; // 0 waits until the connection is established
		private bool traceEnabled;
		protected RecordingSession Session = null; // the parent that owns this connection
		protected Socket Socket = null; // the active socket
		protected Socket ActiveSocket = null;
		protected bool bypassBlocking = false;
		protected bool blockingMode = true;
		protected int lastId = 0;
		protected bool readEnabled = true; // background receive flag
		protected byte[] receiveBuffer = null; // receive buffer
		protected int readStart = 0;		// receive buffer read pointer
		protected int readPosition = 0;		// receive buffer mark pointer
		protected int writePosition = 0; // receive buffer end
		protected int connectionState = 0;		// 0=closed 1=connected 2=closing
		protected bool hasData = false;
		protected bool waitForWrite = false;
		protected System.Threading.Thread workerThread = null; // background thread handle
		protected CertificateException lastError = null; // any error that occurred
		protected bool halted = false;
		protected bool pendingDisconnect = false;
		protected bool localClose = false;
		protected bool canRead = true;
		private bool exclusiveUse = false;
		private bool reuseAddress = false;
		private bool lineMode = false;
		private int maxLineLength = 2048; // max length of inbound data when in LineMode
		private int maxChunkSize = 0;
		private int lastLineEnd = -1;	// for testing how to handle 0x0A and 0x0D chars
		protected long bytesSinceCheck = 0; // for calculating throughput
		private long rateLimit = 0; // the maximum number of bytes per second
		private long rateWindowStart = 0; // for calculating throughput
		protected long lastCheckTime = 0; // for calculating throughput
		private bool processing = false; // protecting yourself against reentrancy
		/// <summary>
		/// An empty delimiter makes ReadAvailable pass on whatever is buffered instead of holding
		/// it back.
		/// </summary>
		private byte[] delimiter = CertificateComponentBase.fx; // the delimiter for End
		private bool autoClose = false;
		private bool abortTransfer = false;
		protected bool useDirectBuffer = false;
		protected bool skipOutput = false;
		protected IConnectionSink operation = null; // Transferer for data transfer
		protected byte[] outputBuffer = null; // create overflow buffer

		public SocketChannel(RecordingSession session, Socket socket, object state) : base(state)
		{
			Session = session;
			ActiveSocket = socket;
			// The ring keeps one slot free so that readStart == writePosition can only mean empty,
			// which leaves 65536 usable bytes.
			receiveBuffer = new byte[65537];
		}

		/*
		 * sets a new socket underlying this class.
		 */
		public void SetUserData(object socket)
		{
			// A disconnect runs before the swap, so the old socket's close handling is finished by
			// the time the new one is stored.
			ConfigureFlags(false, false);
			Socket = null;
			ActiveSocket = (System.Net.Sockets.Socket)socket;
		}

		public object GetUserData()
		{
			return Socket;
		}

		// set the background reception
		public void SetAbortOnClose(bool enabled)
		{
			Monitor.Enter(n);
			try
			{
				readEnabled = enabled;
				if (enabled)
				{
					// Flushes data already buffered under the new setting at once rather than
					// waiting for the next receive.
					Close();
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		public bool GetKeepAlive()
		{
			return exclusiveUse;
		}

		public void SetKeepAlive(bool value)
		{
			exclusiveUse = value;
		}

		public bool GetFollowLinks()
		{
			return reuseAddress;
		}

		public void SetFollowLinks(bool value)
		{
			reuseAddress = value;
		}

		// should we use LineMode
		public bool GetAutoRetry()
		{
			return lineMode;
		}

		// set to true to activate LineMode, else stream mode for receiving
		public void SetAutoRetry(bool value)
		{
			Monitor.Enter(n);
			try
			{
				lineMode = value;
				if (readEnabled)
				{
					Close();
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		// the delimiter for receive operations
		public byte[] GetSalt()
		{
			Monitor.Enter(n);
			try
			{
				return delimiter;
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		// the delimiter for receive operations
		public void SetSalt(byte[] value)
		{
			Monitor.Enter(n);
			try
			{
				delimiter = value;
				if (readEnabled)
				{
					Close();
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		// the maximum length of inbound data when in LineMode
		public int GetRetryCount()
		{
			Monitor.Enter(n);
			try
			{
				return maxLineLength;
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		// the maximum length of inbound data when in LineMode
		public void SetRetryCount(int value)
		{
			Monitor.Enter(n);
			try
			{
				// Clamped below the buffer size because a line that long could never be buffered
				// whole; with 65537 slots the largest value is 65536.
				if (value >= receiveBuffer.Length)
				{
					value = receiveBuffer.Length - 1;
				}
				maxLineLength = value;
				if (readEnabled)
				{
					Close();
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		public int GetMode()
		{
			Monitor.Enter(n);
			try
			{
				return maxChunkSize;
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		public void SetMode(int value)
		{
			Monitor.Enter(n);
			try
			{
				maxChunkSize = value;
				if (readEnabled)
				{
					Close();
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		public bool GetAllowWrite()
		{
			return halted;
		}

		public void SetAllowWrite(bool value)
		{
			pendingDisconnect = false;
			halted = value;
		}

		public void SetPreferred(bool value)
		{
			localClose = value;
		}

		public int GetChecksum()
		{
			return lastId;
		}

		public bool GetTrace()
		{
			return traceEnabled;
		}

		public void SetTrace(bool value)
		{
			traceEnabled = value;
		}

		public long GetMaxSize()
		{
			return rateLimit;
		}

		public void SetMaxSize(long value)
		{
			rateLimit = value;
		}

		// should we receive data
		public bool GetVerbose()
		{
			return canRead;
		}

		// should we receive data
		public void SetVerbose(bool value)
		{
			canRead = value;
		}

		// called when we can try and process the data
		public void Close()
		{
			// Close only runs the receive pass; the socket is not shut here.
			ProcessReceived(true);
		}

		/*
		 * Used when standard connection is to be initiated
		 * @param connect: whether a connection is to be established
		 * @param waitForConnection: whether or not to wait until the connection is established
		 */
		public void ConfigureFlags(bool connect, bool waitForConnection)
		{
			if (connect)
			{
				// Whatever the flag says, waiting is skipped only when the flag is false; any
				// other use of waitMode checks for 0.
				waitMode = waitForConnection ? 0 : 1;
				bypassBlocking = false;
				try
				{
					Connect();
					if (waitMode == 0)
					{
						// Polls through the session until connected; a socket that goes null while
						// we wait means the peer dropped us.
						while (!GetConnectionState())
						{
							if (Socket == null)
							{
								throw new CertificateException(1120, "Connection dropped by remote host.");
							}
							Session.WaitForRemaining();
						}
					}
				}
				catch (CertificateException ex)
				{
					// Clears any transfer before the error goes back to the caller, so a failed
					// connect leaves no sink attached.
					ResetOperation();
					// tell the user the exception
					throw ex;
				}
			}
			else
			{
				if (Socket == null)
				{
					return;
				}
				ResetOperation();
				AttachSink(lastError);
			}
		}

		public void ApplyBytes(byte[] data)
		{
			WriteBytes(data, 0, data.Length);
		}

		public void WriteBytes(byte[] data, int offset, int length)
		{
			Monitor.Enter(n);
			try
			{
				if (Socket == null)
				{
					throw new CertificateException(1117, "Action impossible while not connected.");
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
			SendInternal(data, offset, length, 1, blockingMode);
		}

		public void WriteRange(byte[] data, int offset, int length, int flags)
		{
			SendInternal(data, offset, length, flags, true);
		}

		public void SendInternal(byte[] data, int offset, int length, int flags, bool force)
		{
			Monitor.Enter(n);
			try
			{
				// A non-forced send passes only once per bypassBlocking grant; the flag is cleared
				// straight after, so the next one must be granted again.
				if (!(bypassBlocking || force))
				{
					throw new CertificateException(135, "Operation would block.");
				}
				bypassBlocking = false;
			}
			finally
			{
				Monitor.Exit(n);
			}
			// The send is recorded before it goes to the sink or the socket, so the record shows
			// it even when the send throws.
			Session.WriteRecord(0, data, offset, length);
			if (operation != null)
			{
				operation.WriteChunk(data, offset, length, flags);
			}
			else DoSend(data, offset, length, flags, force);
		}

		/// <summary>
		/// Copies count bytes from readStart and wraps at the end of the ring when it has to.
		/// Example: length 10, readStart 8, count 4 copies slots 8 and 9, then slots 0 and 1.
		/// </summary>
		protected void CopyFromBuffer(byte[] target, int count)
		{
			int remaining;
			// If the data does not wrap, it is contiguous from readStart.
			if (writePosition > readStart)
			{
				Array.Copy(receiveBuffer, readStart, target, 0, count);
			}
			else if (readStart + count <= receiveBuffer.Length)
			{
				Array.Copy(receiveBuffer, readStart, target, 0, count);
			}
			else
			{
				Array.Copy(receiveBuffer, readStart, target, 0, receiveBuffer.Length - readStart);
				remaining = count - (receiveBuffer.Length - readStart);
				Array.Copy(receiveBuffer, 0, target, receiveBuffer.Length - readStart, remaining);
			}
		}

		/// <summary>
		/// Scans forward from readPosition for the pattern. It gives back the bytes before the
		/// pattern with found set, or exactly limit bytes with found still false once that many are
		/// buffered without a match, or null when the data runs out first.
		/// </summary>
		protected byte[] FindDelimiter(byte[] pattern, ref bool found)
		{
			int position = readPosition;
			int step = 0;
			int patternLength = pattern.Length;
			byte[] result = null;
			// setup
			int limit = GetRetryCount();
			// A positive chunk size caps the line limit, so the smaller of the two always wins.
			if (GetMode() > 0)
			{
				limit = Math.Min(GetMode(), limit);
			}
			// main loop
			while ((position = ValidateOffset(readPosition, step, patternLength)) != -1)
			{
				// recover from search
				readPosition = position;
				// the maximum length has been reached
				if ((limit > 0) && (WrapIndex(readPosition, -readStart) == limit))
				{
					result = new byte[limit];
					CopyFromBuffer(result, limit);
					break;
				}
				int index = readPosition;
				int matched;
				// The match wraps round the ring; only slots ValidateOffset has vouched for are
				// compared, because it checked patternLength bytes were available.
				for (matched = 0; (matched < patternLength) && (receiveBuffer[index] == pattern[matched]); index = WrapIndex(index, 1), matched++)
				{
				}
				// definitely found the delimiter
				if (matched == patternLength)
				{
					// Gives the chunk length without the delimiter. Example: readStart 0, "ab\r\n"
					// with pattern "\r\n" leaves index at 4, so the length is 4 - 2 = 2.
					int length = WrapIndex(index, -readStart) - patternLength;
					result = new byte[length];
					CopyFromBuffer(result, length);
					// readPosition moves past the delimiter, so the caller's readStart =
					// readPosition consumes the delimiter as well.
					readPosition = index;
					found = true;
					break;
				}
				// move out to 1 and try again
				step = 1;
			}
			return result;
		}

		/// <summary>
		/// Gives position+step wrapped, but only when at least length bytes lie between it and
		/// writePosition; otherwise -1. With length 0 it always succeeds.
		/// </summary>
		protected int ValidateOffset(int position, int step, int length)
		{
			int result = WrapIndex(position, step);
			return WrapIndex(writePosition, -result) >= length ? result : -1;
		}

		/// <summary>
		/// Assumes |step| is at most one buffer length; a single add or subtract is enough to wrap.
		/// </summary>
		protected int WrapIndex(int position, int step)
		{
			int result = position + step;
			if (result < 0)
			{
				result += receiveBuffer.Length;
			}
			else if (result >= receiveBuffer.Length)
			{
				result -= receiveBuffer.Length;
			}
			return result;
		}

		protected byte[] ReadLine()
		{
			// try to find an 0x0A
			int position = readPosition;
			int step = 0;
			byte[] result = null;
			// Stops at the first CR or LF. The other half of a CRLF pair is dropped later in
			// ProcessReceived through lastLineEnd.
			while ((position = ValidateOffset(readPosition, step, 1)) != -1)
			{
				// recover from search and get char
				readPosition = position;
				int value = receiveBuffer[readPosition];
				// found it
				if (value == 10 || value == 13)
				{
					readPosition = WrapIndex(readPosition, 1);
					// Subtracting 1 leaves the terminator out of the line. An empty line produces
					// a zero-length array, not null.
					int length = WrapIndex(readPosition, -readStart) - 1;
					result = new byte[length];
					CopyFromBuffer(result, length);
					// store char
					lastLineEnd = value;
					break;
				}
				// move out and make another search
				step = 1;
			}
			return result;
		}

		protected byte[] ReadAvailable()
		{
			byte[] result;
			int limit = GetRetryCount();
			if (GetMode() > 0)
			{
				limit = Math.Min(GetMode(), limit);
			}
			// buffer is full enough to prompt the event
			if ((limit > 0) && (WrapIndex(writePosition, -readStart) >= limit))
			{
				result = new byte[limit];
				CopyFromBuffer(result, limit);
				// move bytes remaining over
				readPosition = WrapIndex(readStart, limit);
				return result;
			}
			else
			{
				// With no delimiter nothing is held back, so every buffered byte is passed on at
				// once, and an empty buffer gives a zero-length array.
				if (delimiter.Length == 0)
				{
					int length = WrapIndex(writePosition, -readStart);
					result = new byte[length];
					CopyFromBuffer(result, length);
					readPosition = writePosition;
					return result;
				}
				else return null;
			}
		}

		/// <summary>
		/// Free slots that can be written without wrapping, less the one slot kept empty when the
		/// write would reach readStart.
		/// </summary>
		protected int GetFreeSpace()
		{
			int result;
			if (writePosition >= readStart)
			{
				result = receiveBuffer.Length - writePosition;
				if (readStart == 0)
				{
					result--;
				}
			}
			else
			{
				result = readStart - writePosition - 1;
			}
			return result;
		}

		protected bool HasPendingData()
		{
			return readStart != writePosition;
		}

		protected bool GetConnectionState()
		{
			bool result;
			Monitor.Enter(n);
			try
			{
				result = connectionState == 1;
			}
			finally
			{
				Monitor.Exit(n);
			}
			return result;
		}

		protected void ResetOperation()
		{
			Monitor.Enter(n);
			try
			{
				// stop any transfers
				if (operation != null)
				{
					// A sink is reset only while the connection is open; on a closed or closing
					// link the sink is simply dropped.
					if (connectionState != 0 && connectionState != 2)
					{
						operation.Reset();
					}
					operation = null;
					outputBuffer = null;
					skipOutput = useDirectBuffer = false;
				}
				OnReset();
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		protected void FinishClose()
		{
			if (waitMode == 0)
			{
				ConnectionRegistry.P(n);
			}
			Session.RefreshTimeout(0);
			SetBuffer(null);
			if (Socket != null)
			{
				Abort();
			}
		}

		protected void FailWith(CertificateException error)
		{
			// Only the first error is kept on the session, and only in waiting mode, so the
			// waiting connect sees what went wrong.
			if ((waitMode == 0) && (Session.gf == null))
			{
				Session.gf = error;
			}
			SetBuffer(error);
			ConnectionRegistry.P(n);
		}

		protected void ThrottleRate()
		{
			// local copy of the rate
			long rate = CurrentRate();
			// not throttling
			if (rate < 0)
			{
				return;
			}
			// spin on bandwidth
			while (rate > rateLimit)
			{
				Session.WaitForRemaining();
				rate = CurrentRate();
			}
		}

		/*
		 * DataAvailable Processing:
		 * - When there is no buffering, the received bytes are added to the receive buffer
		 * - When a transfer is active the bytes are passed on to it
		 */
		protected void ProcessWrite(int count)
		{
			try
			{
				if (count > 0)
				{
					// When a transfer is active, the received bytes go to it rather than into the
					// ring, so nothing reaches the line or chunk events.
					if (operation != null)
					{
						if (useDirectBuffer)
						{
							operation.WriteFrom(receiveBuffer, readStart, count);
							useDirectBuffer = false;
						}
						else
						{
							operation.WriteFrom(outputBuffer, 0, count);
						}
						count = 0;
					}
					if (skipOutput)
					{
						// got data, but we want to redirect
						if (outputBuffer != null)
						{
							// Bytes already read into the sink's buffer are put back into the ring
							// once the transfer is released. The copy does not wrap, so it depends
							// on count fitting before the end of the buffer.
							Array.Copy(outputBuffer, 0, receiveBuffer, writePosition, count);
						}
						else
						{
							count = 0;
						}
						skipOutput = false;
						operation = null;
						outputBuffer = null;
					}
					// data is inside buffer
					if (operation == null)
					{
						Session.WriteRecord(1, receiveBuffer, writePosition, count);
					}
					writePosition = WrapIndex(writePosition, count);
					hasData = true;
				}
				else
				{
					// close it down
					if (connectionState != 0)
						connectionState = 2;
				}
				Close();
			}
			catch (Exception ex)
			{
				FailWith(new CertificateException(ex));
			}
		}

		private void ProcessReceived(bool fireEvents)
		{
			object current;
			byte[] bytes;
			bool found;
			if (fireEvents && (connectionState == 0))
			{
				//  event is not enabled
				return;
			}
			if (!(localClose && waitForWrite))
			{
				// One pass at a time, and only on the session's owner thread; other callers
				// request a later pass instead.
				if (processing || ((Session.OwnerThread != null) && (Thread.CurrentThread != Session.OwnerThread)))
				{
					//  prevent reentrancy
					ConnectionRegistry.P(n);
					return;
				}
				processing = true;
				try
				{
					current = Socket;
					do
					{
						if (lastLineEnd != -1)
						{
							// nothing to process
							if (!HasPendingData())
							{
								break;
							}
							// received CR as last char, need to strip off 0xA
							if ((lastLineEnd == 13) && (receiveBuffer[readPosition] == 10))
							{
								readStart = readPosition = ValidateOffset(readPosition, 1, 0);
							}
							lastLineEnd = -1;
						}
						if (!readEnabled)
						{
							break;
						}
						if (HasPendingData())
						{
							// LineMode (process for end-line)
							if (GetAutoRetry())
							{
								bytes = ReadLine(); // look for an EOL
								if (bytes != null)
								{
									readStart = readPosition;
									Session.RefreshTimeout(bytes.Length);
									SendBytesFlagged(bytes, true);
									continue;
								}
							}
							// try for the end of a custom pattern
							if (delimiter.Length > 0)
							{
								found = false;
								bytes = FindDelimiter(delimiter, ref found);
								// found it
								if (bytes != null)
								{
									readStart = readPosition;
									Session.RefreshTimeout(bytes.Length);
									SendBytesFlagged(bytes, found);
									continue;
								}
							}
							bytes = ReadAvailable();
							// have we received enough to send the event
							if (bytes != null)
							{
								readStart = readPosition;
								Session.RefreshTimeout(bytes.Length);
								SendBytesFlagged(bytes, false);
								continue;
							}
						}
						// closing with no end found in previous data (discard data remaining)
						if (fireEvents && connectionState == 2)
						{
							readStart = readPosition = writePosition;
						}
						break;
					} while (current == Socket);
				}
				finally
				{
					processing = false;
					if (halted && pendingDisconnect && !HasPendingData())
					{
						// A disconnect deferred by the halt flag runs only once the buffer has
						// been drained.
						pendingDisconnect = false;
						ConfigureFlags(false, false);
					}
				}
			}
			if (fireEvents && connectionState == 2)
			{
				// The close is reported only after every buffered byte has been handed out.
				if (!HasPendingData())
				{
					this.ResetOperation();
					AttachSink(lastError);
					lastError = null;
				}
			}
			if (fireEvents && connectionState == 1)
			{
				Reset();
			}
		}

		private long CurrentRate()
		{
			long now;
			Monitor.Enter(n);
			try
			{
				now = RandomSource.d();
				// check every minute to see if a reset is needed
				if ((now - lastCheckTime) > 60000) // 1 minute
				{
					lastCheckTime = rateWindowStart = now;
					bytesSinceCheck = 0;
				}
				if (rateLimit <= 0)
				{
					return -1;
				}
				else if ((now - rateWindowStart) <= 0)
				{
					// A window that has not yet started counts as zero rate, so the first call
					// never blocks.
					return 0;
				}
				else
				{
					if (bytesSinceCheck < 0)
					{
						bytesSinceCheck = 0;
					}
					return (long)(bytesSinceCheck / ((now - rateWindowStart) / 1000.0));
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
		}

		protected virtual bool CheckReady()
		{
			throw new System.NotSupportedException();
		}

		protected virtual void Connect()
		{
			throw new System.NotSupportedException();
		}

		protected virtual void OnReset()
		{
			throw new System.NotSupportedException();
		}

		public virtual void Reset()
		{
			throw new System.NotSupportedException();
		}

		public virtual void DoSend(byte[] data, int offset, int length, int flags, bool force)
		{
			throw new System.NotSupportedException();
		}

		public virtual void SetBuffer(CertificateException error)
		{
		}

		public virtual void AttachSink(CertificateException error)
		{
		}

		public virtual void SendBytesFlagged(byte[] data, bool complete)
		{
		}

		public virtual void SetOutput(CertificateException error)
		{
		}

		public virtual void Abort()
		{
		}

		public virtual void SetBlock(int id, byte[] data)
		{
		}

		public int ReadBlock(byte[] data, int offset, int length)
		{
			// Accepts only as much as fits without wrapping and returns the count taken; the
			// caller resends the rest.
			int count = Math.Min(length, GetFreeSpace());
			Array.Copy(data, offset, receiveBuffer, writePosition, count);
			Session.WriteRecord(1, data, offset, count);
			writePosition = WrapIndex(writePosition, count);
			Close();
			return count;
		}

		public void ProcessBlock(byte[] data, int offset, int length, int flags, int id)
		{
			DoSend(data, offset, length, flags, true);
			lastId = id;
		}

		public void AppendBytes(byte[] data)
		{
			SetBlock(lastId, data);
		}

		public void AttachBuffer(CertificateException error)
		{
		}

		public void Detach()
		{
		}

		public void SetEnabled(bool close)
		{
			Monitor.Enter(n);
			try
			{
				skipOutput = true;
				useDirectBuffer = false;
				operation = null;
				// Signals that another receive pass is wanted, because the bytes from the released
				// transfer may now form lines.
				ConnectionRegistry.P(n);
			}
			finally
			{
				Monitor.Exit(n);
			}
			if (close && autoClose)
			{
				connectionState = 2;
			}
		}

		public void Restart()
		{
			Session.WaitForRemaining();
		}

		public IConnectionSink GetConnection()
		{
			return operation;
		}

		public void SetDebug(bool value)
		{
			autoClose = value;
		}

		public bool GetDebug()
		{
			return autoClose;
		}

		public void SetQuiet(bool value)
		{
			abortTransfer = value;
		}

		public bool GetPreferred()
		{
			return abortTransfer;
		}

		/*
		 * Called from outside routine to start a transfer
		 */
		public void AttachConnection(IConnectionSink sink)
		{
			Socket.Blocking = true;
			outputBuffer = new byte[20480];
			// If nothing was buffered yet, the sink can read straight from the ring; otherwise the
			// buffered bytes first go out through the receive event.
			useDirectBuffer = !hasData;
			skipOutput = false;
			operation = sink;
			operation.SetInput(this);
			// if we need to fire the event
			if (hasData)
			{
				processing = false;
				Reset();
			}
		}

		public void ClearCache()
		{
			Monitor.Enter(n);
			try
			{
				if (operation != null)
				{
					if (abortTransfer)
					{
						operation.Reset();
					}
					else
					{
						operation = null;
						skipOutput = true;
						useDirectBuffer = false;
					}
				}
				// Spins until the sink detaches itself, which happens on another thread when
				// operation.Reset is used.
				while (operation != null)
				{
					Session.WaitForRemaining();
				}
			}
			finally
			{
				Monitor.Exit(n);
			}
			Socket.Blocking = blockingMode;
		}

		/*
		 * Returns true if we have received any data
		 */
		public bool GetPinned()
		{
			return hasData;
		}

		public void SetPinned(bool value)
		{
			hasData = value;
		}
	}
}
