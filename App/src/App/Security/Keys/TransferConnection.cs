/*
 * Carries data over a secured TCP connection built on SecureTcpClient. It either sends bytes out
 * through the base class or writes incoming data to a local stream or a file. Incoming bytes
 * gather in ReceiveBuffer until the byte filter from GetByteFilter turns up. ParseBuffer then
 * decodes the text before the filter into ReceivedText and removes both from the buffer.
 * RecordFile and ThreadUICulture wait for that text while switching receiving on and off. Received
 * data goes to LocalStream when one is set, otherwise to the fileWriter that OpenForWrite creates,
 * and UseMasterThread closes both.
 */
using System;
using System.IO;
using System.Net.Sockets;

#pragma warning disable 1591

namespace App.Security.Keys
{
	internal class TransferConnection : SecureTcpClient
	{

		/// <summary>
		/// Set by SetLimit; nothing in this class reads it.
		/// </summary>
		protected internal int Limit;

		/// <summary>
		/// Passes a null socket to the main constructor.
		/// </summary>
		internal TransferConnection(Object owner, Object settings)
            : this(owner, null, settings)
        {
		}

		protected internal ByteAccumulator
		ReceiveBuffer = new ByteAccumulator();

		protected internal System.String
		ReceivedText = null;

		protected internal DataHandler
		ReadSource = null;

		protected internal System.String
		SourcePath = "";

		protected internal System.String
		FileName = "";

		protected internal int
		ErrorMode = 0;

		protected internal DataHandler
		LocalStream = null;

		private FileWriter
		fileWriter = null;

		internal long
		BytesReceived = 0L;

		protected internal static byte[]
		SpaceSeparator = BufferConverter.ToBytes(" ");

		protected internal static byte[]
		DashSeparator = BufferConverter.ToBytes("-");

		protected internal ProgressTracker[]
		Segments =
		{
			new ProgressTracker(), new ProgressTracker()
		}
		;

		/// <summary>
		/// Remote port value that ResolveSslMode maps to SSL mode 2.
		/// </summary>
		internal int
		Sentinel = 0;

		internal TransferConnection(Object owner, Socket socket, Object settings)
            : base(owner, socket, settings)
        {
            SetCounter(60);
            SetSynchronizeEvents(true);
        }

		internal override void ResolveSslMode()
		{
			ResolvedSslMode = GetSslMode();
			// Mode 0 means not yet resolved: it becomes 2 when the remote port equals Sentinel and
			// 1 otherwise, so with Sentinel left at 0 any nonzero port gives 1.
			if (ResolvedSslMode == 0)
			{
				ResolvedSslMode = (GetRemotePort2() == Sentinel) ? 2 : 1;
			}
		}

		public virtual void SetLimit(int limit)
		{
			this.Limit = limit;
		}

		public System.String GetFileName()
		{
			return FileName;
		}

		public void SetRecordFile(System.String fileName)
		{
			// A non-empty name clears LocalStream, because WriteData prefers LocalStream and would
			// otherwise bypass the file; an empty name keeps the stream.
			FileName = BufferConverter.Normalize(fileName);
			if (FileName.Length != 0)
			{
				this.LocalStream = null;
			}
		}

		internal void GetReuseSslSession()
		{
			ResetSslState();
			SslState = 1;
		}

		internal void SendText(System.String text, int mode)
		{
			SendBytes(TextEncoding.GetBytes(text), mode);
		}

		private void SendBytes(byte[] data, int mode)
		{
			WriteChunk(data, 0, data.Length, mode, null);
		}

		/// <summary>
		/// With a handler, the data is written to it and progress is reported unless mode is 1,
		/// with IOException wrapped as error 304. Without a handler, the bytes go out through
		/// SendSized.
		/// </summary>
		internal void WriteChunk(byte[] data, int offset, int count, int mode, DataHandler handler)
		{
			bool skip;
			skip = handler == null;
			if (!skip)
			{
				try
				{
					handler.Write(data, offset, count);
					skip = mode == 1;
					if (!skip)
					{
						OnReceiveProgress(count, data);
					}
				}
				catch (IOException ex)
				{
					throw new CertificateException(304,
					ex.Message);
				}
			}
			else
			{
                SendSized(data, offset, count, mode);
			}
		}

		internal void AttachCurrentThread()
		{
			lock(SyncRoot)
			{
				// Already connected means nothing to do; otherwise receiving is paused and
				// leftover bytes are dropped so they are not parsed as part of the new connection.
				if (IsConnected())
				{
					return;
				}
				SetReceiveEnabled(false);
				ReceiveBuffer.Clear();
				OpenConnection(true, true);
			}
		}

		protected internal static System.String ExtractHeader(System.String text)
		{
			if (((Object) text == null) ? false : !(text.Length == 0))
			{
				// The added terminator ensures IndexOf finds a blank line. For "A\r\nB" the search
				// hits at 4 and "A\r\nB\r\n" is returned; for "A\r" the result is "A\r\n".
				System.String terminated = text.EndsWith("\r") ? text + "\n\r\n" :
				text + "\r\n\r\n";
				int end = terminated.IndexOf("\r\n\r\n");
				return BufferConverter.Substring(terminated, 0, end + 2);
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// True when received data has a destination, either a stream or a file.
		/// </summary>
		protected internal bool GetCounter()
		{
			return (LocalStream != null || FileName.Length != 0);
		}

		protected internal long GetCloseStreamAfterTransfer()
		{
			Stream stream;
			FileHandle file;
			bool skip;
			skip = ReadSource == null;
			if (!skip)
			{
				try
				{
					try
					{
						// Bytes still to read from the current position; the stream may not
						// support Length, in which case Available is tried, and any other failure
						// yields 0.
						stream = ReadSource.BaseStream;
						return stream.Length - stream.Position;
					}
					catch (IOException)
					{
					}
					catch (NotSupportedException)
					{
					}
					return ReadSource.Available();
				}
				catch (System.Exception)
				{
					return 0;
				}
			}
			else
			{
				// With no reader, the size is the length of the file at SourcePath; a missing file
				// raises 303, and no path gives 0.
				skip = (Object) SourcePath == null || !(SourcePath.Length > 0);
				if (!skip)
				{
					file = new FileHandle(SourcePath);
					skip = file.Exists();
					if (!skip)
					{
						throw new CertificateException(303,
						"Specified file does not exist.");
					}
					return file.GetLength();
				}
				else
				{
					return 0L;
				}
			}
		}

		protected internal virtual void OpenForWrite(long position)
		{
			FileHandle file;
			CertificateException error;
			try
			{
				bool skip;
				// Position 0 starts fresh by deleting any old file; a positive position keeps the
				// file, cuts it there and seeks to that point to resume.
				skip = !(position == 0L);
				if (!skip)
				{
					file = new FileHandle(FileName);
					skip = !file.Exists();
					if (!skip)
						file.Delete();
				}
				fileWriter = new FileWriter(FileName, "w");
				fileWriter.Truncate(position);
				skip = position <= 0L;
				if (!skip)
					fileWriter.Seek(position);
			}
			catch (IOException)
			{
				error = new CertificateException(304, "Cannot open/write file \"" + FileName +
				"\".");
				// ErrorMode 0 throws, 1 reports the error, and any other value ignores the
				// failure.
				switch (ErrorMode)
				{
					case 0:
						throw error;
					case 1:
						ReportError(error);
						break;
				}
			}
		}

		protected internal void WriteData(byte[] data, int offset, int count, byte[] trailer)
		{
			IOException failure;
			bool skip;
			skip = LocalStream == null;
			if (!skip)
			{
				try
				{
					LocalStream.Write(data, offset, count);
					// The trailer must be non-null; it is written only when it holds bytes.
					skip = trailer.Length <= 0;
					if (!skip)
					{
						LocalStream.WriteTrailer(trailer);
					}
				}
				catch (IOException ex)
				{
					failure = ex;
					// Outputs are closed before the error is raised so no handle stays open.
					UseMasterThread();
					throw new CertificateException(304,
					"Cannot write to local stream.");
				}
			}
			else
			{
				skip = fileWriter == null;
				if (!skip)
				{
					try
					{
						fileWriter.Write(data, offset, count);
						skip = trailer.Length <= 0;
						if (!skip)
						{
							fileWriter.WriteTrailer(trailer);
						}
					}
					catch (IOException ex)
					{
						failure = ex;
						UseMasterThread();
						throw new CertificateException(304, "Cannot write file \"" +
						FileName + "\".");
					}
				}
			}
		}

		protected internal void UseMasterThread()
		{
			IOException ignored;
			bool skip;
			// LocalStream is closed only when the base class asks for the stream to be closed
			// after the transfer. Close errors are ignored and the fields are nulled, so a
			// repeated call does nothing.
			skip = LocalStream == null || !base.GetCloseStreamAfterTransfer();
			if (!skip)
			{
				try
				{
					LocalStream.Close();
				}
				catch (IOException ex)
				{
					ignored = ex;
				}
				finally
				{
					LocalStream = null;
				}
			}
			skip = fileWriter == null;
			if (!skip)
			{
				try
				{
					fileWriter.Close();
				}
				catch (IOException ex)
				{
					ignored = ex;
				}
				finally
				{
					fileWriter = null;
				}
			}
		}

		internal bool IsBlockingMode()
		{
			return ParseBuffer(true);
		}

		/// <summary>
		/// Example: for a buffer "OK\r\nrest" and filter "\r\n", index is 2, ReceivedText becomes
		/// "OK" and "rest" stays in the buffer. An empty filter never matches, and with extract
		/// false the method only tests for a match.
		/// </summary>
		internal bool ParseBuffer(bool extract)
		{
			int index;
			int length;
			byte[] filter;
			byte[] buffered;
			index = -1;
			length = 0;
			filter = GetByteFilter();
			bool skip;
			skip = filter.Length <= 0;
			if (!skip)
			{
				index = ReceiveBuffer.IndexOf(filter);
				length = filter.Length;
			}
			skip = index == -1 || !extract;
			if (!skip)
			{
				buffered = ReceiveBuffer.ToArray();
				ReceivedText = DecodeText(buffered, 0, index);
				ReceiveBuffer.Remove(0, index + length);
			}
			return !(index == -1);
		}

		internal virtual void RecordFile()
		{
			ResetState();
			ReceivedText = null;
			bool wait;
			// A complete message already in the buffer is taken at once without waiting.
			wait = ReceiveBuffer.Count() <= 0 || !IsBlockingMode();
			if (!wait)
			{
				return;
			}
			SetReceiveEnabled(true);
			WaitForMilliseconds(0);
			// ReceivedText is filled by OnDataReceived or ParseBuffer; if the connection drops
			// first, LastError or error 32000 is thrown.
			while ((Object) ReceivedText == null)
			{
				if (!IsConnected())
				{
					throw (LastError == null) ? new CertificateException(32000,
					"Connection closed.") : LastError;
				}
				WaitForRemaining();
			}
		}

		internal virtual void ThreadUICulture()
		{
			lock(SyncRoot)
			{
                ResetState();
                ReceivedText = null;
				bool wait;
				// Same check as RecordFile, but done under the lock with a single wait, so it can
				// return with ReceivedText still null.
				wait = ReceiveBuffer.Count() <= 0;
				if (!wait)
				{
					wait = !IsBlockingMode();
					if (!wait)
					{
						return;
					}
				}
                SetReceiveEnabled(true);
                WaitForRemaining();
                SetReceiveEnabled(false);
			}
		}

		protected internal virtual System.String DecodeText(byte[] data, int offset, int
		count)
		{
			return BufferConverter.ToText(data, offset, count);
		}

        public override void OnDataReceived(byte[] data, bool complete) {
			bool buffered;
			// Fast path: a complete chunk arriving at an empty buffer is decoded directly.
			buffered = ReceiveBuffer.Count() != 0 || !complete;
            if (!buffered) {
                ReceivedText = DecodeText(data, 0, data.Length);
            } else {
				ReceiveBuffer.Append(data);
				buffered = !complete;
				// A complete chunk gets the filter appended so ParseBuffer finds the end of the
				// message; if no message is complete yet, receiving stays on.
				if (!buffered) {
	                ReceiveBuffer.AppendTerminator(BufferConverter.CloneBytes(GetByteFilter()));
				}
				buffered = IsBlockingMode();
				if (!buffered) {
					return;
				}
			}
            SetReceiveEnabled(false);
        }

		public override void OnReceiveProgress(int count, byte[] data)
		{
			// Nothing is counted once an error is recorded; the running total is passed as the
			// position with code 0.
			if (LastError == null)
			{
				BytesReceived += count;
				OnPayload(0, BytesReceived, data);
			}
		}

		public override void OnFirewallError(int code, System.String description)
		{ }

		public virtual void OnLine(int code, System.String line)
		{ }

		public virtual void OnProgress(int percent)
		{ }

		public virtual void OnBlock(int code, long position, byte[] data, int offset, int count)
		{
			// Copies the slice so hooks receive only the counted bytes.
			OnPayload(code, position, BufferConverter.Slice(data, offset, count));
		}

		/// <summary>
		/// Empty hooks for subclasses to override.
		/// </summary>
		public virtual void OnPayload(int code, long position, byte[] data)
		{ }

		public virtual void OnComplete(int code)
		{ }
	}
}
