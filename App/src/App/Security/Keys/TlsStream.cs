/*
 * Runs one side, client or server, of an SSL 3.0 or TLS 1.0–1.2 connection over a byte-oriented
 * sink. Network bytes arrive through WriteFrom and are split into records by NextRecord and
 * ProcessRecords. Once keys are active, each record is decrypted and MAC-checked, then dispatched
 * by content type to the alert, change-cipher-spec, handshake or application-data handlers, and
 * decrypted data is handed to the attached IInputStream. Outgoing data enters through WriteChunk,
 * which waits for the handshake to finish and then frames, MACs, pads and encrypts 16384-byte
 * records before passing them to ProcessBlock. The handshake builds pendingParams, records the
 * transcript in handshakeMessages and promotes the new keys to currentParams at each
 * ChangeCipherSpec. Callers configure the object first and then call SetInput, which starts the
 * handshake.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;


namespace App.Security.Keys
{
	/// <summary>
	/// The numeric state field drives every message check. The values are 0 for a client awaiting
	/// ServerHello, 1 after ServerHello, 2 for a server awaiting ClientHello, 3 after
	/// CertificateRequest is sent, 4 after the client certificate arrives, 8 once keys are
	/// exchanged and Finished is awaited, 10 when established, and 20 when closed.
	/// </summary>
	internal sealed class TlsStream : IConnectionSink
	{
		private bool isClient;
		/// <summary>
		/// Serialises WriteChunk callers so that application records from different threads are not
		/// interleaved.
		/// </summary>
		private object writeLock;
		/// <summary>
		/// Guards only the step in WriteFrom that merges leftover bytes with new ones; record
		/// processing itself runs outside the lock.
		/// </summary>
		private object readLock;
		/// <summary>
		/// Holds the bytes left over from the last WriteFrom that did not yet form a whole record;
		/// the next WriteFrom prepends them.
		/// </summary>
		private byte[] pendingInput;
		/// <summary>
		/// Holds the parameters in force for the connection; the read and write halves are switched
		/// separately by ProcessChangeCipherSpec and SendChangeCipherSpec.
		/// </summary>
		private ConnectionParameters currentParams;
		/// <summary>
		/// Holds the parameters being negotiated by the current handshake; CreateParameters
		/// replaces it at each ClientHello sent or received.
		/// </summary>
		private ConnectionParameters pendingParams;
		private int state;
		/// <summary>
		/// Collects the raw handshake messages for the Finished and CertificateVerify computations;
		/// it is reset at each hello and cleared on completion.
		/// </summary>
		private TlsBuffer handshakeMessages;
		private bool authenticateClients;
		private CertificateHandle localCertificate;
		private ResumableSession session;
		private bool reuseSession;
		private bool tagFlag;
		private bool resumed;
		private ChannelOptions options;
		/// <summary>
		/// Protocol-enable bitmask tested by the Is*Enabled methods, with two bits per version.
		/// </summary>
		private int protocols;
		private string serverName;
		/// <summary>
		/// When non-null, Output appends records here instead of sending them, so that several
		/// handshake messages leave together in one FlushBatch.
		/// </summary>
		private TlsBuffer outputBatch;
		/// <summary>
		/// Upper-cased cipher list passed to CipherSuite when choosing or offering suites; "*" is
		/// used when no list is set.
		/// </summary>
		private string cipherList;
		/// <summary>
		/// Decrypted application bytes that the input stream has not yet accepted; IsOpen and
		/// ReadInto work on this buffer.
		/// </summary>
		private byte[] pendingData;
		/// <summary>
		/// Tail of a handshake message that spilled past its record; the next record's body is
		/// appended to it before parsing.
		/// </summary>
		private byte[] partialHandshake;
		private int flags;
		private bool allowRenegotiation;
		private string signatureAlgorithms;
		private long bytesCounter;
		private long byteLimit;
		/// <summary>
		/// Set to the error, or to null on success, just before SecureTcpClient.OnSslHandshakeDone
		/// is called.
		/// </summary>
		protected internal CertificateException lastError;
		private IInputStream input;
		private ISslServerEvents events;

		public TlsStream(bool client, int connectionFlags)
		{
			this.writeLock = new Object();
			this.readLock = new Object();
			this.pendingInput = null;
			this.currentParams = null;
			this.pendingParams = null;
			this.state = 0;
			this.handshakeMessages = null;
			this.authenticateClients = false;
			this.localCertificate = null;
			this.session = null;
			this.tagFlag = false;
			this.resumed = false;
			this.options = null;
			this.serverName = null;
			this.outputBatch = null;
			this.cipherList = "*";
			this.pendingData = null;
			this.partialHandshake = null;
			this.allowRenegotiation = true;
			this.signatureAlgorithms = "";
			this.lastError = null;
			this.input = null;
			this.events = null;
			isClient = client;
			// Setting all sixteen low bits makes every Is*Enabled check return true until SetLimit
			// narrows the mask.
			protocols = 65535;
			flags = connectionFlags;
			reuseSession = true;
			bytesCounter = 0L;
			byteLimit = DefaultLimit;
		}

		/// <summary>
		/// Sets the local certificate that SendCertificate sends and that CipherSuite.U and
		/// CreateParameters use.
		/// </summary>
		public void SetProxy(CertificateHandle certificate)
		{
			this.localCertificate = certificate;
		}

		public void SetFlag(bool value)
		{
			this.authenticateClients = value;
		}

		public Object GetTag()
		{
			return this.session;
		}

		/// <summary>
		/// Only a ResumableSession replaces the cached session; any other value, including null,
		/// leaves it unchanged.
		/// </summary>
		public void SetState(Object value)
		{
			if (value is ResumableSession)
			{
				this.session = (ResumableSession)value;
			}
		}

		public void SetOptions(ChannelOptions value)
		{
			this.options = value;
		}

		/// <summary>
		/// Replaces the whole protocol mask. For example, the value 3072 enables only the bits that
		/// IsTls12Enabled tests, so GetHighestVersion returns 771.
		/// </summary>
		public void SetLimit(int value)
		{
			this.protocols = value;
		}

		public void SetSignatureAlgorithms(string value)
		{
			this.signatureAlgorithms = value;
		}

		/// <summary>
		/// Each version owns a pair of mask bits: 48 covers bits 4–5, 192 bits 6–7, 768 bits 8–9
		/// and 3072 bits 10–11. Either bit of a pair enables that version.
		/// </summary>
		public bool IsSsl3Enabled()
		{
			return ((this.protocols & 48) != 0);
		}

		public bool IsTls10Enabled()
		{
			return ((this.protocols & 192) != 0);
		}

		public bool IsTls11Enabled()
		{
			return ((this.protocols & 768) != 0);
		}

		public bool IsTls12Enabled()
		{
			return ((this.protocols & 3072) != 0);
		}

		public void SetLabel(string value)
		{
			this.serverName = value;
		}

		/// <summary>
		/// A null or empty value resets the list to "*". Any other value is upper-cased, so "aes"
		/// and "AES" are stored the same way.
		/// </summary>
		public void SetName(string value)
		{
			if (value == null || value.Length == 0)
			{
				value = "*";
			}
			this.cipherList = value.ToUpper();
		}

		public void SetOpen(bool value)
		{
			this.reuseSession = value;
		}

		public bool IsRenegotiating()
		{
			return this.tagFlag;
		}

		public void SetTagFlag(bool value)
		{
			this.tagFlag = value;
		}

		public void ResetWith(bool value)
		{
			this.allowRenegotiation = value;
		}

		public bool IsRenegotiationAllowed()
		{
			return this.allowRenegotiation;
		}

		/// <summary>
		/// Returns true while a handshake is in progress, meaning any state except 10 (established)
		/// or 20 (closed). WriteChunk and SendApplicationData spin on this.
		/// </summary>
		public bool IsActive()
		{
			return ((this.state != 10) && (this.state != 20));
		}

		public Object GetOwner()
		{
			return null;
		}

		/// <summary>
		/// Attaching the stream starts the handshake. A client sends its hello at once, while a
		/// server moves to state 2 and waits for a ClientHello. Both parameter sets are cleared
		/// first, so a second call begins a fresh handshake. Any failure is reported through
		/// HandleException and then rethrown wrapped.
		/// </summary>
		public void SetInput(IInputStream stream)
		{
			this.input = stream;
			try
			{
				this.currentParams = this.pendingParams = null;
				if (isClient)
				{
					StartClientHandshake();
				}
				else
				{
					this.state = 2;
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
				throw new CertificateException(ex);
			}
		}

		/// <summary>
		/// The first call sends a warning-level close alert (level 1, description 0) and marks the
		/// connection closed; a failure to send is ignored. A later call, made once the state is
		/// already 20, detaches the input stream.
		/// </summary>
		public void Reset()
		{
			if (this.state != 20)
			{
				try
				{
					SendAlert(1, 0);
				}
				catch (Exception)
				{
				}
				this.state = 20;
			}
			else
			{
				this.input = null;
			}
		}

		/// <summary>
		/// Returns true while decrypted application data is still waiting to be read with ReadInto.
		/// </summary>
		public bool IsOpen()
		{
			return (this.pendingData != null);
		}

		/// <summary>
		/// Precondition: pendingData must be non-null, as IsOpen reports. The count is capped by
		/// both the caller's space and the pending length. For example, with 10 bytes pending and 4
		/// requested, 4 bytes are copied and the remaining 6 stay pending; reading all 10 clears
		/// the buffer.
		/// </summary>
		public int ReadInto(byte[] buffer, int offset, int count)
		{
			count = Math.Min((buffer.Length - offset), count);
			count = Math.Min(this.pendingData.Length, count);
			RandomSource.T(this.pendingData, 0, buffer, offset, count);
			if (count < this.pendingData.Length)
			{
				this.pendingData = BufferConverter.R(this.pendingData, count, this.pendingData.Length - count);
			}
			else
			{
				this.pendingData = null;
			}

			return count;
		}

		/// <summary>
		/// Handles bytes received from the network. Leftover partial-record bytes go first, then
		/// the new data, and every complete record is processed. If the handshake or a close alert
		/// leaves the state at 20, the input stream is re-enabled afterwards. Errors are reported
		/// once through HandleException and then rethrown as CertificateException.
		/// </summary>
		public void WriteFrom(byte[] data, int offset, int count)
		{
			if (count == 0)
			{
				return;
			}
			Exception exception = null;
			TlsBuffer buffer = null;
			lock (this.readLock)
			{
				int length = (this.pendingInput != null)?this.pendingInput.Length:0;
				buffer = new TlsBuffer(length + count);
				if (length > 0)
				{
					buffer.X(this.pendingInput);
				}
				buffer.k(data, offset, count);
			}
			try
			{
				ProcessRecords(buffer);
			}
			catch (Exception caught)
			{
				exception = caught;
			}
			if (exception != null)
			{
				HandleException(exception);
				if (exception is CertificateException)
				{
					throw (CertificateException)exception;
				}
				throw new CertificateException(exception);
			}
			if ((this.state == 20) && (this.input != null))
			{
				this.input.SetEnabled(true);
			}
		}

		/// <summary>
		/// After close (state 20) the bytes pass straight to the input stream without encryption.
		/// Otherwise the call blocks, calling WaitForInput, until the handshake leaves its
		/// in-progress states, then sends the data as encrypted application records.
		/// </summary>
		public void WriteChunk(byte[] data, int offset, int count, int mode)
		{
			lock (this.writeLock)
			{
				if ((this.state == 20) && (this.input != null))
				{
					this.input.ProcessBlock(data, offset, count, mode, count);
				}
				else
				{
					while (IsActive())
					{
						this.WaitForInput();
					}
					try
					{
						SendApplicationData(data, offset, count, mode);
					}
					catch (Exception exception)
					{
						HandleException(exception);
						if (exception is CertificateException)
						{
							throw;
						}
						throw new CertificateException(exception);
					}
				}
			}
		}

		public void SetEventSink(ISslServerEvents sink)
		{
			this.events = sink;
		}

		/// <summary>
		/// The alternate hash factory is chosen when either parameter set satisfies c() and neither
		/// X() nor w(); otherwise CryptoHelper.y is used.
		/// </summary>
		private HashAlgorithm CreateHashAlgorithm(string name)
		{
			bool useAlternate = ((this.currentParams != null) && (this.currentParams.c() && (!this.currentParams.X() && !this.currentParams.w())) || ((this.pendingParams != null) && (this.pendingParams.c() && (!this.pendingParams.X() && !this.pendingParams.w()))));
			if (useAlternate)
			{
				return CryptoHelper.X(name);
			}
			return CryptoHelper.y(name);
		}

		/// <summary>
		/// Reports a problem to the input stream and to the event sink without changing the
		/// connection state; the handshake continues.
		/// </summary>
		private void ReportError(int code, string message)
		{
			if (this.input != null)
			{
				this.input.AttachBuffer(new CertificateException(code, message));
			}
			if (this.events != null)
			{
				CertificateComponentBase component = this.events as CertificateComponentBase;
				if (component != null)
				{
					component.s(code, message);
				}
			}
		}

		/// <summary>
		/// Sends the error to the input stream and to the event sink's error callback. If the
		/// connection has not reached state 10, it also signals handshake completion with the
		/// error, so that a caller waiting in the handshake learns of the failure.
		/// </summary>
		private void HandleException(Exception error)
		{
			CertificateException certificateError;
			if (error is CertificateException)
			{
				certificateError = (CertificateException)error;
			}
			else
			{
				certificateError = new CertificateException(error);
			}
			if (this.input != null)
			{
				this.input.AttachBuffer(certificateError);
			}
			if (this.events != null)
			{
				CertificateComponentBase component = this.events as CertificateComponentBase;
				if (component != null)
				{
					component.s(certificateError.T(), error.Message);
				}
			}
			if (this.state != 10)
			{
				NotifyHandshakeDone(certificateError);
			}
		}

		private void Status(string message)
		{
			if (this.events != null)
			{
				this.events.FireSSLStatus(message);
			}
		}

		/// <summary>
		/// The accept flag starts as true only when status equals TlsConstants.K. An event handler
		/// may overwrite accept[0] to override the outcome in either direction. A failing status is
		/// shown in the message in brackets before the text. Without an event sink, the status
		/// alone decides.
		/// </summary>
		private bool AuthenticateServer(byte[] certificateData, CertificateHandle certificate, uint status, string message)
		{
			bool accepted;
			if (this.events != null)
			{
				bool[] accept = new bool[]
				{
					(status == TlsConstants.K)
				};
				if (status != TlsConstants.K)
				{
					message = "[" + BufferConverter.JT((int)status) + "] " + message;
				}
				this.events.FireSSLServerAuthentication(certificateData, certificate.Iu(), certificate.IW(), message, accept);
				accepted = accept[0];
			}
			else
			{
				accepted = (status == TlsConstants.K);
			}
			return accepted;
		}

		/// <summary>
		/// Reports the outcome to a SecureTcpClient sink, with null meaning success. The input
		/// stream is always detached afterwards.
		/// </summary>
		private void NotifyHandshakeDone(CertificateException error)
		{
			if (this.events != null)
			{
				SecureTcpClient client = this.events as SecureTcpClient;
				if (client != null)
				{
					this.lastError = error;
					client.OnSslHandshakeDone(error);
				}
			}
			if (this.input != null)
			{
				this.input.Detach();
			}
		}

		/// <summary>
		/// Called in busy loops while the handshake runs; it asks the input stream to restart,
		/// which presumably lets incoming records be processed.
		/// </summary>
		private void WaitForInput()
		{
			if (this.input != null)
			{
				this.input.Restart();
			}
		}

		private void BeginBatch()
		{
			this.outputBatch = new TlsBuffer(16384);
		}

		/// <summary>
		/// The batch is taken and the field cleared before Output is called, so Output sends the
		/// combined bytes instead of appending them back into the batch.
		/// </summary>
		private void FlushBatch()
		{
			TlsBuffer batch = this.outputBatch;
			this.outputBatch = null;
			Output(batch);
		}

		/// <summary>
		/// Splits the data into records of at most 16384 bytes. For example, 40000 bytes become
		/// records of 16384, 16384 and 7232 bytes. Mode 2 also hands a copy of each chunk to the
		/// input stream, and mode 3 signals it with null.
		/// </summary>
		private void SendApplicationData(byte[] data, int offset, int count, int mode)
		{
			int remaining = count;
			while (remaining > 0)
			{
				int chunk = Math.Min(16384, remaining);
				while (IsActive())
				{
					this.WaitForInput();
				}
				SendRecord(23, this.currentParams.yp, data, offset, chunk);
				if ((mode == 2) && (this.input != null))
				{
					byte[] copy = BufferConverter.R(data, offset, chunk);
					this.input.AppendBytes(copy);
				}
				else
				{
					if ((mode == 3) && (this.input != null))
					{
						this.input.AppendBytes(null);
					}
				}
				offset += chunk;
				remaining -= chunk;
			}
		}

		private void SendRecord(byte contentType, short version, TlsBuffer body)
		{
			SendRecord(contentType, version, body.V(), 0, body.A());
		}

		/// <summary>
		/// The plaintext record is built first with its header, length and body. When the write
		/// side is active (h()), the buffer is rewound and EncryptAndSend rebuilds it as a
		/// protected record; otherwise it is output unchanged.
		/// </summary>
		private void SendRecord(byte contentType, short version, byte[] data, int offset, int count)
		{
			TlsBuffer record = CreateRecordHeader(contentType, version);
			record.IN(count);
			record.k(data, offset, count);
			if (this.currentParams != null && this.currentParams.h())
			{
				record.q();
				EncryptAndSend(record);
			}
			else
			{
				Output(record);
			}
		}

		/// <summary>
		/// The 3-byte length is patched and the message is added to the transcript before it is
		/// sent, because Finished and CertificateVerify must cover the messages this side has sent.
		/// pendingParams and handshakeMessages must not be null.
		/// </summary>
		private void SendHandshake(TlsBuffer message)
		{
			SetHandshakeLength(message);
			this.handshakeMessages.X(message.V());
			SendRecord(22, this.pendingParams.yp, message);
		}

		/// <summary>
		/// Handshake headers are one type byte plus a 3-byte length, so the length written at
		/// offset 1 is the total size minus 4.
		/// </summary>
		private void SetHandshakeLength(TlsBuffer message)
		{
			int length = message.A() - 4;
			message.X(1, length);
		}

		/// <summary>
		/// Reads back the plaintext header, then builds the protected body in order: an optional
		/// explicit IV, the payload, the MAC, and for block ciphers the padding. The body is
		/// encrypted with the write-side suite, and a new header with the encrypted length is
		/// added.
		/// </summary>
		private void EncryptAndSend(TlsBuffer record)
		{
			byte contentType = record.R();
			short version = record.l();
			int length = record.l();
			TlsBuffer plain = new TlsBuffer();
			int blockSize = this.currentParams.n.n.N();
			// A fresh random IV of one block is placed in front of the payload only for block
			// ciphers when m() is true for the parameters.
			bool explicitIv = !this.currentParams.n.n.S() && this.currentParams.m();
			if (explicitIv)
			{
				byte[] iv = CryptoHelper.r(blockSize);
				plain.X(iv);
			}
			byte[] payload = record.IM(length);
			plain.X(payload);
			long sequence = this.currentParams.n.P();
			this.AppendMac(payload, plain, sequence, contentType);
			bool blockCipher = !this.currentParams.n.n.S();
			if (blockCipher)
			{
				int used = plain.A();
				// Padding makes the body plus the length byte a whole number of blocks. For
				// example, with 16-byte blocks and 37 bytes used, (37+1)%16 is 6, so the padding
				// is 10, and 10 bytes of value 10 plus a length byte of 10 give 48 bytes. With 47
				// bytes used the result would be 16, which is turned into 0, so only the length
				// byte is added.
				int padding = blockSize - (used + 1) % blockSize;
				if (padding == blockSize)
				{
					padding = 0;
				}
				for (int i = 0; i < padding; i++)
				{
					plain.II(padding);
				}
				plain.II(padding);
			}
			byte[] encrypted = this.currentParams.n.n.d(plain.w());

			TlsBuffer output = CreateRecordHeader(contentType, version);
			output.IN(encrypted.Length);
			output.X(encrypted);
			Output(output);
		}

		/// <summary>
		/// With no batch open the record goes straight to the input stream's ProcessBlock in mode
		/// 1; when no stream is attached nothing is written. With a batch open it is only appended
		/// to the batch.
		/// </summary>
		private void Output(TlsBuffer record)
		{
			byte[] data = record.V();
			int length = record.A();
			if (this.outputBatch == null)
			{
				if (this.input != null)
				{
					this.input.ProcessBlock(data, 0, length, 1, length);
				}
			}
			else
			{
				this.outputBatch.k(data, 0, length);
			}
		}

		private TlsBuffer CreateRecordHeader(byte contentType, short version)
		{
			TlsBuffer record = new TlsBuffer();
			record.IG(contentType);
			record.IQ(version);
			return record;
		}

		/// <summary>
		/// Writes the type and a 3-byte zero length, which SetHandshakeLength fills in just before
		/// sending.
		/// </summary>
		private TlsBuffer CreateHandshakeMessage(byte messageType)
		{
			TlsBuffer message = new TlsBuffer();
			message.IG(messageType);
			message.IF(0);
			return message;
		}

		/// <summary>
		/// After close, raw bytes are passed through unprocessed. Otherwise the record is decrypted
		/// when the read side is active, and its type, version and length are read. A buffered
		/// partial handshake message is joined with this record's body, skipping its 5-byte header,
		/// and treated as handshake content.
		/// </summary>
		private void ProcessRecord(TlsBuffer record)
		{
			TlsBuffer buffer = record;
			if (this.state == 20)
			{
				Deliver(buffer.V(), 0, buffer.A());
				return;
			}
			if (this.currentParams != null && this.currentParams.B())
			{
				buffer = DecryptRecord(buffer);
			}
			byte contentType = 0;
			// This default version only matters for the joined-partial path, where no header is
			// read; otherwise the header overwrites it.
			short version = (this.currentParams != null)?this.currentParams.yp:((this.pendingParams != null)?this.pendingParams.yp:GetHighestVersion());
			int length = 0;
			if (this.partialHandshake != null)
			{
				byte[] joined = TlsConstants.d(this.partialHandshake, buffer.A(5));
				buffer = new TlsBuffer(joined);
				contentType = (byte)22;
				length = joined.Length;
				this.partialHandshake = null;
			}
			else
			{
				contentType = buffer.R();
				version = buffer.l();
				length = buffer.l();
			}
			switch (contentType)
			{
			case 20:
				ProcessChangeCipherSpec();
				return;

			case 21:
				ProcessAlert(buffer);
				return;

			case 22:
				ProcessHandshakeRecords(buffer, length);
				return;

			case 23:
				ProcessApplicationData(buffer, length);
				return;

			default:
				// A server still awaiting its first hello (state 2) treats an unknown leading byte
				// as an SSL 2.0-format record; in any other state it is an error.
				if (this.state == 2)
				{
					ProcessSsl2Record(record);
				}
				else
				{
					throw new CertificateException(278, "SSL data packet with unknown Content Type");
				}
				break;
			}
		}

		/// <summary>
		/// SSL 2.0 headers carry a 2-byte length with the top bit set, which is masked off here.
		/// Only message type 1 is accepted; the transcript starts from the message body after the
		/// 2-byte header.
		/// </summary>
		private void ProcessSsl2Record(TlsBuffer record)
		{
			record.q();
			int length = record.l() & 32767;
			byte messageType = record.R();
			if (messageType == 1)
			{
				this.handshakeMessages = new TlsBuffer();
				AddToHandshakeHash(messageType, record, 2, length);
				OnSsl2ClientHello(record);
				return;
			}
			throw new CertificateException(278, "SSL 2.0 not supported");
		}

		/// <summary>
		/// Type 0 is never added to the transcript, so a HelloRequest does not affect Finished
		/// hashes.
		/// </summary>
		private void AddToHandshakeHash(byte messageType, TlsBuffer buffer, int offset, int count)
		{
			if (messageType == 0)
			{
				return;
			}
			this.handshakeMessages.k(buffer.V(), offset, count);
		}

		/// <summary>
		/// Decrypts the body and locates padding, MAC and content. For example, with a 48-byte
		/// plaintext, a 20-byte MAC, padding value 10 and a 16-byte explicit IV, end is 48-20-11 =
		/// 17 and start is 16, leaving 1 content byte. The MAC is computed over the content, then
		/// padding bytes (TLS only) and MAC bytes are compared, and any mismatch sends a fatal
		/// alert with description 20. The result is a rebuilt header plus content, rewound for
		/// parsing.
		/// </summary>
		private TlsBuffer DecryptRecord(TlsBuffer record)
		{
			TlsBuffer result = new TlsBuffer();
			byte contentType = record.R();
			result.IG(contentType);
			short version = record.l();
			result.IQ(version);
			int length = record.l();
			byte[] encrypted = record.IM(length);
			byte[] decrypted = this.currentParams.yv.n.k(encrypted);
			int total = decrypted.Length;
			int padding = 0;
			int start = 0;
			if (!this.currentParams.yv.n.S())
			{
				// The last decrypted byte is the padding length; a value that would reach past the
				// start of the buffer is rejected at once.
				padding = (int)decrypted[total - 1];
				if (padding < 0 || padding >= total)
				{
					this.SendAlert(2, 20);
					throw new CertificateException(286, "Invalid padding found in encrypted packet");
				}
				if (this.currentParams.m())
				{
					start += this.currentParams.yv.n.N();
				}
			}
			int macLength = this.currentParams.yv.n.U();
			int end = total - macLength - ((!this.currentParams.yv.n.S())?(padding + 1):0);
			long sequence = this.currentParams.yv.P();
			byte[] mac = this.ComputeMac(this.currentParams.yv, decrypted, start, end - start, sequence, contentType);
			// Only TLS (c() true) requires every padding byte to equal the padding length; SSL 3.0
			// checks only the final length byte.
			if (!this.currentParams.yv.n.S() && this.currentParams.c())
			{
				int i = total - 2;
				while (i > total - 1 - padding)
				{
					if (decrypted[i] != (byte)padding)
					{
						this.SendAlert(2, 20);
						throw new CertificateException(286, "Invalid padding found in encrypted packet");
					}
					i--;
				}
			}
			for (int j = 0; j < macLength; j++)
			{
				if (decrypted[end + j] != mac[j])
				{
					this.SendAlert(2, 20);
					throw new CertificateException(286, "Invalid MAC found in encrypted packet");
				}
			}
			result.IN(end - start);
			result.k(decrypted, start, end - start);
			result.q();
			return result;
		}

		/// <summary>
		/// Keeps the unconsumed tail for the next WriteFrom. When nothing is left the field is
		/// cleared, so stale bytes are never prepended again.
		/// </summary>
		private void SavePending(TlsBuffer buffer, int offset)
		{
			int remaining = buffer.A() - offset;
			if (remaining == 0)
			{
				this.pendingInput = null;
				return;
			}
			this.pendingInput = buffer.A(offset);
		}

		/// <summary>
		/// Returns a view of the next complete record, or null after saving the tail when fewer
		/// bytes are present than the record needs. TLS records need 5 header bytes plus the 2-byte
		/// length read at offset 3. A client rejects an unknown content type. A server instead
		/// treats it as SSL 2.0 and sizes it from the two bytes at the start of the buffer with the
		/// top bit masked.
		/// </summary>
		private TlsBuffer NextRecord(TlsBuffer buffer, int offset)
		{
			int remaining = buffer.A() - offset;
			if (remaining < 5)
			{
				this.SavePending(buffer, offset);
				return null;
			}
			byte contentType = buffer.G(offset);
			if (!TlsConstants.I(contentType))
			{
				if (this.isClient)
				{
					throw new CertificateException(276, "Unrecognized SSL packet data received.");
				}
				int ssl2Length = (int)(buffer.N(0) & 32767);
				if (remaining < ssl2Length + 2)
				{
					this.SavePending(buffer, offset);
					return null;
				}
				return new TlsBuffer(buffer.V(), offset, ssl2Length + 2);
			}
			else
			{
				int length = buffer.N(offset + 3);
				if (remaining < length + 5)
				{
					this.SavePending(buffer, offset);
					return null;
				}
				int recordLength = length + 5;
				return new TlsBuffer(buffer.V(), offset, recordLength);
			}
		}

		/// <summary>
		/// Consumes records one after another until NextRecord returns null, which always saves any
		/// leftover bytes into pendingInput.
		/// </summary>
		private void ProcessRecords(TlsBuffer data)
		{
			int offset = 0;
			bool more = true;
			while (more)
			{
				TlsBuffer record = this.NextRecord(data, offset);
				if (record != null && record.A() != 0)
				{
					offset += record.A();
					ProcessRecord(record);
				}
				else
				{
					more = false;
				}
			}
		}

		/// <summary>
		/// Pushes the record to the input stream. Bytes the stream does not accept are kept in
		/// pendingData. If older pending bytes are still not fully accepted, the new record is
		/// appended after them without delivering it, which preserves byte order.
		/// </summary>
		private void ProcessApplicationData(TlsBuffer record, int length)
		{
			if (this.input != null)
			{
				int delivered = 0;
				int position = record.I();
				byte[] data = record.V();
				if (this.pendingData != null)
				{
					delivered = Deliver(this.pendingData, 0, this.pendingData.Length);
					if (delivered < this.pendingData.Length)
					{
						TlsBuffer combined = new TlsBuffer(this.pendingData.Length - delivered + length);
						combined.k(this.pendingData, delivered, this.pendingData.Length - delivered);
						combined.k(data, position, length);
						this.pendingData = combined.V();
						return;
					}
				}
				delivered = Deliver(data, position, length);
				if (delivered < length)
				{
					this.pendingData = BufferConverter.R(data, position + delivered, length - delivered);
				}
				else
				{
					this.pendingData = null;
				}
			}
		}

		/// <summary>
		/// Returns how many bytes the input stream accepted; with no stream attached all bytes
		/// count as accepted.
		/// </summary>
		private int Deliver(byte[] data, int offset, int count)
		{
			if (this.input != null)
			{
				return this.input.ReadBlock(data, offset, count);
			}
			return count;
		}

		private void DeliverPending()
		{
			if (this.input != null && this.pendingData != null)
			{
				Deliver(this.pendingData, 0, this.pendingData.Length);
			}
		}

		/// <summary>
		/// A close alert (description 0) flushes pending data, answers with this side's own close
		/// alert unless already closed, and marks the connection closed. Any other alert is fatal
		/// at level 2 and is reported as an error; otherwise it is only shown as a status warning.
		/// </summary>
		private void ProcessAlert(TlsBuffer record)
		{
			byte level = record.R();
			byte description = record.R();
			string text = TlsConstants.S((int)description);
			if (description == 0)
			{
				DeliverPending();
				Status("Received ALERT_CLOSE_NOTIFY, closing SSL connection");
				if (this.state != 20)
				{
					try
					{
						SendAlert(1, 0);
					}
					catch (CertificateException)
					{
					}
				}
				this.state = 20;
				return;
			}
			if (level == 2)
			{
				HandleException(new CertificateException(286, "Received fatal alert: " + text));
			}
			else
			{
				Status("Warning Alert: " + text);
			}
		}

		/// <summary>
		/// Switches the read half. The negotiated read layer is moved into currentParams and reset
		/// by j(), then the rest of the pending parameters are merged in. currentParams must
		/// already exist, which SendServerHandshake and OnServerHello ensure.
		/// </summary>
		private void ProcessChangeCipherSpec()
		{
			this.currentParams.yv = this.pendingParams.yv;
			this.currentParams.yv.j();
			Status("ChangeCipherSpec message received. Switching read context");
			this.currentParams.o(this.pendingParams);
			this.currentParams.E();
		}

		/// <summary>
		/// Walks the handshake messages packed in one record. Each message is 4 header bytes plus
		/// its 3-byte length. A message that exactly fills the remainder is parsed in place, a
		/// shorter one is cut out, and one that runs past the record end is saved as
		/// partialHandshake to be completed by the next record.
		/// </summary>
		private void ProcessHandshakeRecords(TlsBuffer record, int length)
		{
			while (length > 0)
			{
				int position = record.I();
				int messageLength = record.c(position + 1);
				int total = messageLength + 4;
				if (total == length)
				{
					ProcessHandshakeMessage(record);
					this.partialHandshake = null;
					length -= total;
				}
				else if (total < length)
				{
					TlsBuffer message = new TlsBuffer(record.IM(total));
					ProcessHandshakeMessage(message);
					this.partialHandshake = null;
					length -= total;
				}
				else
				{
					this.partialHandshake = record.A(position);
					length = 0;
				}
			}
		}

		/// <summary>
		/// Most messages are added to the transcript before their handler runs. CertificateVerify
		/// and Finished are added afterwards, because their own check covers only the messages
		/// before them.
		/// </summary>
		private void ProcessHandshakeMessage(TlsBuffer message)
		{
			int start = message.I();
			byte messageType = message.R();
			int length = message.d();
			int total = length + 4;
			switch (messageType)
			{
			case 0:
				OnHelloRequest(message, length);
				return;

			case 1:
				this.handshakeMessages = new TlsBuffer();
				AddToHandshakeHash(messageType, message, start, total);
				OnClientHello(message, length);
				return;

			case 2:
				AddToHandshakeHash(messageType, message, start, total);
				OnServerHello(message, length);
				return;

			case 11:
				AddToHandshakeHash(messageType, message, start, total);
				OnCertificate(message, length);
				return;

			case 12:
				AddToHandshakeHash(messageType, message, start, total);
				OnServerKeyExchange(message, length);
				return;

			case 13:
				AddToHandshakeHash(messageType, message, start, total);
				this.OnCertificateRequest(message, length);
				return;

			case 14:
				AddToHandshakeHash(messageType, message, start, total);
				OnServerHelloDone(length);
				return;

			case 15:
				OnCertificateVerify(message, length);
				AddToHandshakeHash(messageType, message, start, total);
				return;

			case 16:
				AddToHandshakeHash(messageType, message, start, total);
				this.OnClientKeyExchange(message, length);
				DeriveKeys(this.pendingParams);
				return;

			case 20:
				this.OnFinished(message, length);
				AddToHandshakeHash(messageType, message, start, total);
				// On receiving the peer's Finished, this side sends its own ChangeCipherSpec and
				// Finished only when it has not already sent them. That is the client of a resumed
				// session or the server of a full handshake.
				if ((this.isClient && this.resumed) || (!this.isClient && !this.resumed))
				{
					SendChangeCipherSpec();
					SendFinished(this.pendingParams);
				}
				OnHandshakeComplete();
				return;
			}
			Status("Unexpected Handshake message: " + messageType);
		}

		/// <summary>
		/// HelloRequest is honoured only on an established connection (state 10). It either
		/// restarts negotiation with a new ClientHello or declines with a warning alert of
		/// description 100 when renegotiation is disabled.
		/// </summary>
		private void OnHelloRequest(TlsBuffer message, int length)
		{
			Status("HelloRequest message received; server wants to renegotiate connection");
			if (this.state != 10)
			{
				return;
			}
			if (!IsRenegotiationAllowed())
			{
				Status("Renegotiate is disabled. Send NO_RENEGOTIATION alert message.");
				SendAlert(1, 100);
			}
			else
			{
				SendClientHello();
			}
		}

		/// <summary>
		/// Accepts a hello only when waiting for one (state 2) or when renegotiation is allowed on
		/// an established link. It builds new parameters, negotiates the version, reads the client
		/// random, looks up the offered session ID in the cache and issues a fresh 32-byte ID when
		/// none is found. It then picks a suite and requires null compression (method 0) before
		/// replying.
		/// </summary>
		private void OnClientHello(TlsBuffer message, int length)
		{
			Status("ClientHello message received");
			if (this.state == 10 && !IsRenegotiationAllowed())
			{
				Status("Renegotiate is disabled. Send NO_RENEGOTIATION alert message.");
				SendAlert(1, 100);
				return;
			}
			if (this.state != 10 && this.state != 2)
			{
				UnexpectedMessage("ClientHello");
			}
			this.pendingParams = CreateParameters();
			short version = message.l();
			this.pendingParams.D = version;
			version = NegotiateVersion(version);
			this.pendingParams.yp = version;
			this.pendingParams.u = message.IM(32);
			byte[] sessionId = message.IM((int)message.R());
			ResumableSession resumable = FindSession(sessionId);
			if (resumable == null)
			{
				sessionId = CreateSessionId();
			}
			// The suite list length is in bytes, with 2 bytes per suite, so a length of 6 gives 3
			// suites.
			int suiteCount = message.l() / 2;
			int[] suites = new int[suiteCount];
			for (int i = 0; i < suiteCount; i++)
			{
				suites[i] = (int)message.l();
			}
			CipherSuite suite = CipherSuite.U(suites, this.localCertificate, this.cipherList, this.authenticateClients);
			if (suite == null)
			{
				SendAlert(2, 40);
				throw new CertificateException(278, "Could not agree on a cipher suite");
			}
			Status("Choosing Cipher Suite " + suite);
			byte[] compressions = message.IM((int)message.R());
			int compression = -1;
			for (int i = 0; i < compressions.Length; i++)
			{
				if (compressions[i] == 0)
				{
					compression = (int)compressions[i];
					break;
				}
			}
			// Compression stays -1 unless method 0 is offered, so a client offering only other
			// methods gets a fatal alert with description 40.
			if (compression != 0)
			{
				SendAlert(2, 40);
				throw new CertificateException(278, "Could not agree on a compression method");
			}
			this.pendingParams.A = sessionId;
			this.pendingParams.yv.k(suite);
			this.pendingParams.yv.A(compression);
			this.pendingParams.n.k(suite.tw());
			this.pendingParams.n.A(compression);
			this.pendingParams.E();
			SendServerHandshake(resumable);
		}

		/// <summary>
		/// Parses a hello in SSL 2.0 format, accepting only versions of 768 and above. Suites are 3
		/// bytes each, the offered session ID is read and then replaced with a fresh one, and the
		/// challenge becomes the 32-byte client random. Resumption is never attempted.
		/// </summary>
		private void OnSsl2ClientHello(TlsBuffer message)
		{
			Status("ClientHello (SSL2) message received");
			short version = message.l();
			if (version < ((short)768))
			{
				throw new CertificateException(278, "SSL2 not supported");
			}
			this.pendingParams = CreateParameters();
			this.pendingParams.D = version;
			version = NegotiateVersion(version);
			this.pendingParams.yp = version;
			int suiteCount = message.l() / 3;
			int sessionIdLength = (int)message.l();
			int challengeLength = (int)message.l();
			int[] suites = new int[suiteCount];
			for (int i = 0; i < suiteCount; i++)
			{
				suites[i] = message.d();
			}
			CipherSuite suite = CipherSuite.U(suites, this.localCertificate, this.cipherList, this.authenticateClients);
			if (suite == null)
			{
				SendAlert(2, 40);
				throw new CertificateException(278, "Could not agree on a cipher suite");
			}
			Status("Choosing Cipher Suite " + suite);
			byte[] sessionId = message.IM(sessionIdLength);
			sessionId = CreateSessionId();
			byte[] challenge = message.IM(challengeLength);
			if (challengeLength < 16)
			{
				throw new CertificateException(278, "SSL2 ClientHello challenge too short");
			}
			// Short challenges are right-aligned in 32 zero bytes; for example, a 16-byte
			// challenge fills bytes 16–31. Challenges longer than 32 bytes keep only their last 32
			// bytes.
			if (challengeLength >= 16 && challengeLength < 32)
			{
				byte[] dest = new byte[32];
				RandomSource.T(challenge, 0, dest, dest.Length - challengeLength, challengeLength);
				challenge = dest;
			}
			else
			{
				if (challengeLength > 32)
				{
					byte[] dest2 = new byte[32];
					RandomSource.T(challenge, challenge.Length - dest2.Length, dest2, 0, dest2.Length);
					challenge = dest2;
				}
			}
			this.pendingParams.A = sessionId;
			this.pendingParams.u = challenge;
			this.pendingParams.yv.k(suite);
			this.pendingParams.n.k(suite);
			this.pendingParams.yv.A(0);
			this.pendingParams.n.A(0);
			this.pendingParams.E();
			SendServerHandshake(null);
		}

		/// <summary>
		/// Sends ServerHello and moves to state 8. A cached session reuses its master secret,
		/// derives keys and sends ChangeCipherSpec and Finished at once. Otherwise Certificate,
		/// ServerKeyExchange, an optional CertificateRequest and ServerHelloDone are batched into
		/// one output; suites for which tp() is true get neither certificate nor request.
		/// </summary>
		private void SendServerHandshake(ResumableSession resumable)
		{
			SendServerHello(this.pendingParams);
			this.state = 8;
			if (this.currentParams == null)
			{
				this.currentParams = CreateParameters();
			}
			if (resumable != null)
			{
				this.pendingParams.yq = resumable.N();
				this.resumed = true;
				DeriveKeys(this.pendingParams);
				SendChangeCipherSpec();
				SendFinished(this.pendingParams);
				return;
			}
			BeginBatch();
			try
			{
				if (this.localCertificate != null && (!this.pendingParams.yv.n.tp()))
				{
					SendCertificate();
				}
				SendServerKeyExchange();
				if (this.authenticateClients && !this.pendingParams.yv.n.tp())
				{
					SendCertificateRequest();
				}
				SendServerHelloDone();
			}
			finally
			{
				FlushBatch();
			}
		}

		/// <summary>
		/// Valid only in state 0. It reads the version, which must be enabled, the server random,
		/// the session ID and the chosen suite and compression, and skips any extensions. When the
		/// cached session accepts the returned ID, keys are derived at once and the state jumps to
		/// 8 for an abbreviated handshake; otherwise the state becomes 1.
		/// </summary>
		private void OnServerHello(TlsBuffer message, int length)
		{
			Status("ServerHello message received");
			if (this.state != 0)
			{
				UnexpectedMessage("ServerHello");
			}

			short version = message.l();
			if (!IsVersionEnabled(version))
			{
				throw new CertificateException(276, "Error during handshake: The client and server cannot communicate, because they do not possess a common algorithm.");
			}

			length -= 2;
			this.pendingParams.O = message.IM(32);
			length -= 32;
			byte[] sessionId = message.IM((int)message.R());
			length -= sessionId.Length + 1;

			short suiteId = message.l();
			byte compression = message.R();
			length -= 3;
			this.pendingParams.yp = version;
			this.pendingParams.A = sessionId;
			this.pendingParams.yv.c(suiteId);
			this.pendingParams.yv.A((int)compression);
			this.pendingParams.n.c(suiteId);
			this.pendingParams.n.A((int)compression);
			this.pendingParams.E();
			if (length > 0)
			{
				short extensionsLength = message.l();
				if (extensionsLength > 0)
				{
					message.IM((int)extensionsLength);
				}
			}
			Status("Selected " + this.pendingParams.yv.n + " cipher suite");
			this.state = 1;
			this.resumed = false;
			if (this.session != null && sessionId.Length > 0)
			{
				if (this.session.X(sessionId))
				{
					this.state = 8;
					DeriveKeys(this.pendingParams);
					if (this.currentParams == null)
					{
						this.currentParams = this.pendingParams;
					}
					else
					{
						this.currentParams.o(this.pendingParams);
					}
					this.resumed = true;
					Status("Resuming previous SSL session.");
				}
			}
		}

		/// <summary>
		/// A client expects this in state 1 and a server in state 3. Only the first certificate is
		/// kept unless IsRenegotiating is true, in which case the loop reads the whole list. A
		/// server that requires client authentication fails when none arrives. The first
		/// certificate goes to VerifyCertificate, and a server then moves to state 4.
		/// </summary>
		private void OnCertificate(TlsBuffer message, int length)
		{
			Status("Certificate message received");
			if (this.isClient && this.state != 1 || (!this.isClient && this.state != 3))
			{
				UnexpectedMessage("Certificate");
			}
			NameValueList certificates = new NameValueList();
			int total = (int)message.d();
			int read = 0;
			while (read < total)
			{
				int certificateLength = (int)message.d();
				read += 3;
				if (certificateLength > 0)
				{
					byte[] certificateData = message.IM(certificateLength);
					certificates.Add(certificateData);
					read += certificateLength;
					if (!IsRenegotiating())
					{
						break;
					}
				}
			}
			if (certificates.S() > 0)
			{
				this.pendingParams.yr = new CertificateHandle((byte[])certificates.E(0));
			}
			if (this.pendingParams.yr == null)
			{
				if (!this.isClient && this.authenticateClients)
				{
					throw new CertificateException(276, "Client did not send any certificates and SSLAuthenticateClients is true");
				}
			}
			VerifyCertificate(this.pendingParams.yr, certificates);
			if (!this.isClient)
			{
				this.state = 4;
			}
		}

		/// <summary>
		/// Valid only after a client certificate (state 4). It hashes the transcript with the SSL
		/// 3.0 construction when X() is true, otherwise with m(), and checks the client's
		/// signature; success moves the state to 8.
		/// </summary>
		private void OnCertificateVerify(TlsBuffer message, int length)
		{
			Status("CertificateVerify message received");
			if (this.state != 4)
			{
				UnexpectedMessage("CertificateVerify");
			}
			byte[] signature = message.IM((int)message.l());
			byte[] messages = GetHandshakeMessages();
			byte[] digest = null;
			if (this.pendingParams.X())
			{
				digest = ComputeSsl3Finished(null, this.pendingParams.yq, messages);
			}
			else
			{
				digest = this.pendingParams.m(messages);
			}
			if (!this.pendingParams.R(digest, signature))
			{
				Status("Could not validate client certificate verify message");
				throw new CertificateException(276, "Could not verify certificate verify signature");
			}
			this.state = 8;
		}

		/// <summary>
		/// Suite key-exchange types 1 and 2 carry RSA parameters; every other type is parsed as
		/// Diffie-Hellman.
		/// </summary>
		private void OnServerKeyExchange(TlsBuffer message, int length)
		{
			Status("ServerKeyExchange message received");
			if (this.state != 1)
			{
				UnexpectedMessage("ServerKeyExchange");
			}
			switch (this.pendingParams.yv.n.B())
			{
			case 1:
			case 2:
				ReadRsaServerKeyExchange(message, length);
				return;
			default:
				ReadDhServerKeyExchange(message, length);
				return;
			}
		}

		/// <summary>
		/// Records only that a certificate was requested (yo), which later makes the client send
		/// Certificate and CertificateVerify. The listed types and authority names are read past
		/// without being used.
		/// </summary>
		private void OnCertificateRequest(TlsBuffer message, int length)
		{
			Status("CertificateRequest message received");
			if (this.state != 1)
			{
				UnexpectedMessage("CertificateRequest");
			}
			int typeCount = (int)(message.R() & 255);
			int[] types = new int[typeCount];
			for (int i = 0; i < typeCount; i++)
			{
				types[i] = message.R();
			}
			int authoritiesLength = (int)message.l();
			message.IM(authoritiesLength);
			this.pendingParams.yo = true;
		}

		/// <summary>
		/// Reads three length-prefixed values and keeps the exact bytes they span, because the
		/// signature covers that raw encoding. The signature is checked unless tp() is true for the
		/// suite.
		/// </summary>
		private void ReadDhServerKeyExchange(TlsBuffer message, int length)
		{
			DiffieHellmanParams dhParams = DiffieHellmanParams.P();
			int start = message.I();
			dhParams.U(message.IM((int)message.l()));
			dhParams.k(message.IM((int)message.l()));
			dhParams.Y(message.IM((int)message.l()));
			int end = message.I();
			int paramsLength = end - start;
			byte[] signedParams = message.P(start, paramsLength);
			if (!this.pendingParams.yv.n.tp())
			{
				VerifyKeyExchangeSignature(signedParams, message);
			}
			this.pendingParams.C = dhParams;
		}

		private void ReadRsaServerKeyExchange(TlsBuffer message, int length)
		{
			System.Security.Cryptography.RSAParameters param = default(System.Security.Cryptography.RSAParameters);
			int start = message.I();
			param.Modulus = message.IM((int)message.l());
			param.Exponent = message.IM((int)message.l());
			int end = message.I();
			byte[] signedParams = message.P(start, end - start);
			VerifyKeyExchangeSignature(signedParams, message);
			this.pendingParams.E(param);
		}

		/// <summary>
		/// Flushes the client's whole reply as one batch: Certificate if requested,
		/// ClientKeyExchange, CertificateVerify if requested, ChangeCipherSpec and Finished. The
		/// finally block makes sure queued messages still leave if a later step throws.
		/// </summary>
		private void OnServerHelloDone(int length)
		{
			Status("ServerHelloDone message received");
			this.state = 8;
			BeginBatch();
            try
            {
                if (this.pendingParams.yo)
                {
                    SendCertificate();
                }
                SendClientKeyExchange();
                if (this.pendingParams.yo)
                {
                    SendCertificateVerify();
                }
                SendChangeCipherSpec();
                SendFinished(this.pendingParams);
            }
            finally
            {
                FlushBatch();
            }
		}

		/// <summary>
		/// Valid only in state 8. The expected value is computed with the peer's label (G(false))
		/// over the transcript so far, which is why the caller adds this message only afterwards.
		/// Any byte difference sends a fatal alert with description 40.
		/// </summary>
		private void OnFinished(TlsBuffer message, int length)
		{
			if (this.state != 8)
			{
				UnexpectedMessage("Finished");
			}
			byte[] received = message.IM(length);
			byte[] label = this.currentParams.G(false);
			byte[] expected = ComputeFinished(this.currentParams, label);
			for (int i = 0; i < expected.Length; i++)
			{
				if (expected[i] != received[i])
				{
					SendAlert(2, 40);
					throw new CertificateException(286, "Could not verify the Finished message received");
				}
			}
			Status("Finished message received and verified successfully");
		}

		/// <summary>
		/// The server accepts this after its own hello done (state 8) or after a client certificate
		/// (state 4).
		/// </summary>
		private void OnClientKeyExchange(TlsBuffer message, int length)
		{
			if (this.state != 8 && this.state != 4)
			{
				UnexpectedMessage("ClientKeyExchange");
			}
			switch (this.pendingParams.yv.n.B())
			{
			case 1:
			case 2:
				ReadRsaClientKeyExchange(message, length);
				return;
			default:
				ReadDhClientKeyExchange(message, length);
				return;
			}
		}

		/// <summary>
		/// TLS prefixes the encrypted secret with a 2-byte length, while SSL 3.0 uses the whole
		/// body. If the first two decrypted bytes do not repeat the client's offered version, a
		/// random 48-byte secret replaces it, so the mismatch shows up later as a Finished failure.
		/// The secret is zeroed after use.
		/// </summary>
		private void ReadRsaClientKeyExchange(TlsBuffer message, int length)
		{
			Status("ClientKeyExchange message with rsa encrypted pre-master-secret received");
			int encryptedLength = length;
			if (this.pendingParams.c())
			{
				encryptedLength = (int)message.l();
			}
			byte[] encrypted = message.IM(encryptedLength);
			byte[] preMasterSecret = this.pendingParams.c(encrypted);
			byte major = (byte)(this.pendingParams.D >> 8);
			byte minor = (byte)(this.pendingParams.D & 255);
			if (preMasterSecret[0] != major || preMasterSecret[1] != minor)
			{
				preMasterSecret = CryptoHelper.r(48);
				Status("Failed to decrypt Client RSA pre-master-secret, generating new random one");
			}
			ComputeMasterSecret(preMasterSecret);
			Clear(preMasterSecret);
		}

		/// <summary>
		/// An empty public key is refused. With a client certificate the error reports fixed
		/// Diffie-Hellman keys as unsupported; without one, it reports missing keys.
		/// </summary>
		private void ReadDhClientKeyExchange(TlsBuffer message, int length)
		{
			Status("ClientKeyExchange with client's diffie-hellman public key received");
			byte[] publicKey = message.IM((int)message.l());
			if (publicKey.Length != 0)
			{
				this.pendingParams.C.Y(publicKey);
			}
			else
			{
				if (this.pendingParams.yr == null)
				{
					throw new CertificateException(276, "Client has no certificate and didn't provide DH keys");
				}
				throw new CertificateException(278, "Certificates with Fixed Diffie-Hellman keys not supported at this time");
			}
			byte[] sharedSecret = this.pendingParams.C.h();
			ComputeMasterSecret(ConnectionParameters.q(sharedSecret));
			Clear(sharedSecret);
		}

		/// <summary>
		/// Builds a status summary of version, cipher, hash and key exchange, drops the transcript,
		/// marks the connection established (state 10) and reports success, which also detaches the
		/// input stream.
		/// </summary>
		private void OnHandshakeComplete()
		{
			string text = "Negotiated SSL parameters:";
			text += " Protocol: ";
			switch (this.currentParams.yp)
			{
			case 768:
				text += "SSL3";
				break;
			case 769:
				text += "TLS1";
				break;
			case 770:
				text += "TLS1.1";
				break;
			case 771:
				text += "TLS1.2";
				break;
			}
			CipherSuite suite = this.currentParams.yv.n;
			text = string.Concat(new string[]
			{
				text,
				" Cipher: ",
				suite.d(),
				" Cipher strength: ",
				(suite.m() * 8).ToString(),
				" Hash: ",
				suite.tX(),
				" Hash Strength: ",
				BufferConverter.k(suite.U(), 4),
				" Key exchange: ",
				suite.V(),
				" Key exchange strength: ",
				this.currentParams.U().ToString()
			});
			Status(text);
			this.handshakeMessages = null;
			this.state = 10;
			NotifyHandshakeDone(null);
		}

		/// <summary>
		/// Sends a fatal alert with description 10 before throwing, so the peer learns why the
		/// connection ends.
		/// </summary>
		private void UnexpectedMessage(string messageName)
		{
			SendAlert(2, 10);
			Status("Unexpected " + messageName + " message received from peer. Aborting.");
			throw new CertificateException(276, messageName);
		}

		/// <summary>
		/// When the SSL 3.0 bits are set, the hello is sent in SSL 2.0 format; otherwise it is sent
		/// in TLS format.
		/// </summary>
		private void StartClientHandshake()
		{
			if (IsSsl3Enabled())
			{
				SendSsl2ClientHello();
				return;
			}
			SendClientHello();
		}

		/// <summary>
		/// Builds the SSL 2.0-format hello. The 2-byte header is written first as a placeholder and
		/// later patched with the body length and bit 15 set. The first 16 bytes of the client
		/// random are zeroed and the last 16 are sent as the challenge, which matches how a server
		/// right-aligns a 16-byte challenge. For example, 3 suites and no session ID give a 34-byte
		/// body and a header of 0x8022.
		/// </summary>
		private void SendSsl2ClientHello()
		{
			this.state = 0;
			this.partialHandshake = null;
			this.handshakeMessages = new TlsBuffer();
			this.pendingParams = CreateParameters();
			TlsBuffer message = new TlsBuffer();
			message.IN(0);
			message.IG(1);
			this.pendingParams.D = this.GetHighestVersion();
			message.IQ(this.pendingParams.D);
			int[] suites = CipherSuite.X(this.cipherList, (int)this.pendingParams.D);
			byte[] sessionId = this.pendingParams.A;
			if (sessionId == null)
			{
				sessionId = CertificateComponentBase.fx;
			}
			message.IN(suites.Length * 3);
			message.IN(sessionId.Length);
			message.IN(16);
			for (int i = 0; i < suites.Length; i++)
			{
				message.IF(suites[i]);
			}
			message.X(sessionId);
			for (int i = 0; i < 16; i++)
			{
				this.pendingParams.u[i] = 0;
			}
			message.k(this.pendingParams.u, 16, 16);
			int length = message.A() - 2;
			length = (length & 32767 | 32768);
			message.d(0, (long)length);
			// The transcript leaves out the 2-byte SSL 2.0 header, as the receiving side does.
			this.handshakeMessages.k(message.V(), 2, message.A() - 2);
			Output(message);
			Status("ClientHello (SSL2) message sent");
		}

		/// <summary>
		/// Starts a TLS-format hello from fresh parameters, offering the highest enabled version,
		/// any cached session ID, the cipher list, null compression only, and extensions when
		/// BuildExtensions produces any.
		/// </summary>
		private void SendClientHello()
		{
			this.state = 0;
			this.partialHandshake = null;
			this.handshakeMessages = new TlsBuffer();
			this.pendingParams = CreateParameters();
			TlsBuffer message = CreateHandshakeMessage(1);
			this.pendingParams.D = GetHighestVersion();
			this.pendingParams.yp = this.pendingParams.D;
			message.IQ(this.pendingParams.D);
			message.X(this.pendingParams.u);
			if (this.pendingParams.A != null)
			{
				message.II(this.pendingParams.A.Length);
				message.X(this.pendingParams.A);
			}
			else
			{
				message.II(0);
			}
			int[] suites = CipherSuite.X(this.cipherList, (int)this.pendingParams.D);
			message.IN(suites.Length * 2);
			for (int i = 0; i < suites.Length; i++)
			{
				message.IN(suites[i]);
			}
			message.II(1);
			message.II(0);
			TlsBuffer extensions = BuildExtensions();
			if (extensions.A() > 0)
			{
				message.IN(extensions.A());
				message.X(extensions.w());
			}
			SendHandshake(message);
			Status("ClientHello message sent");
		}

		/// <summary>
		/// The server-name entry (extension type 0) is added only when IsIpAddress returns true for
		/// serverName. Its lengths nest; for example, a 10-byte name gives an extension length of
		/// 15, a list length of 13, a name type of 0 and a name length of 10. Signature algorithms
		/// (type 13) are added only when TLS 1.2 is enabled and the parsed list is non-empty.
		/// </summary>
		private TlsBuffer BuildExtensions()
		{
			TlsBuffer extensions = new TlsBuffer();
			if (IsIpAddress(this.serverName))
			{
				byte[] name = BufferConverter.JJ(this.serverName);
				extensions.IN(0);
				extensions.IN(name.Length + 1 + 2 + 2);
				extensions.IN(name.Length + 1 + 2);
				extensions.II(0);
				extensions.IN(name.Length);
				extensions.X(name);
			}
			if (this.IsTls12Enabled() && !BufferConverter.JK(this.signatureAlgorithms))
			{
				byte[] algorithms = ParseSignatureAlgorithms(this.signatureAlgorithms);
				if (algorithms.Length > 0)
				{
					extensions.IN(13);
					extensions.IN(algorithms.Length + 2);
					extensions.IN(algorithms.Length);
					extensions.X(algorithms);
				}
			}
			return extensions;
		}

		private void SendServerHello(ConnectionParameters parameters)
		{
			TlsBuffer message = CreateHandshakeMessage(2);
			message.IQ(parameters.yp);
			message.X(parameters.O);
			message.II(parameters.A.Length);
			message.X(parameters.A);
			message.IN(parameters.yv.n.td());
			message.II(parameters.yv.A());
			SendHandshake(message);
			Status("ServerHello message sent");
		}

		private void SendServerHelloDone()
		{
			TlsBuffer message = CreateHandshakeMessage(14);
			SendHandshake(message);
			Status("ServerHelloDone message sent");
		}

		/// <summary>
		/// Offers certificate types 1 and 2 and lists the subject names of the certificates found
		/// by ReadCertificates. The 2-byte list length is reserved first and patched once the names
		/// are written, each name counting 2 bytes plus its length. It moves to state 3, where the
		/// client's Certificate is expected.
		/// </summary>
		private void SendCertificateRequest()
		{
			TlsBuffer message = CreateHandshakeMessage(13);
			message.II(2);
			message.II(1);
			message.II(2);
			CertificateChainBuilder builder = new CertificateChainBuilder();
			NameValueList rootNames = builder.ReadCertificates();
			int lengthPosition = message.I();
			message.IN(0);
			int total = 0;
			for (int i = 0; i < rootNames.S(); i++)
			{
				byte[] name = (byte[])rootNames.E(i);
				message.IN(name.Length);
				message.X(name);
				total += name.Length + 2;
			}
			message.d(lengthPosition, (long)total);
			SendHandshake(message);
			this.state = 3;
			Status("CertificateRequest message sent");
		}

		/// <summary>
		/// Sends ChangeCipherSpec under the old write keys, then saves the session: a client keeps
		/// it with the server name, while a server stores it in the shared cache. Only after that
		/// is the write half switched to the new layer, so later records are encrypted.
		/// </summary>
		private void SendChangeCipherSpec()
		{
			TlsBuffer message = new TlsBuffer();
			message.II(1);
			SendRecord(20, this.pendingParams.yp, message);
			if (this.isClient)
			{
				this.session = this.pendingParams.o();
				this.session.T(this.serverName);
			}
			else
			{
				StoreSession(this.pendingParams.o());
			}
			if (!this.isClient || this.currentParams == null)
			{
				this.currentParams = this.pendingParams;
			}
			this.currentParams.n = this.pendingParams.n;
			this.currentParams.n.j();
			Status("ChangeCipherSpec message sent. Switching write context");
		}

		private void SendFinished(ConnectionParameters parameters)
		{
			byte[] label = parameters.G(true);
			TlsBuffer message = CreateHandshakeMessage(20);
			message.X(ComputeFinished(parameters, label));
			SendHandshake(message);
			Status("Finished message sent");
		}

		/// <summary>
		/// Uses the pending version when a handshake has begun, otherwise the current one. At least
		/// one of the two parameter sets must exist.
		/// </summary>
		private void SendAlert(int level, int description)
		{
			TlsBuffer alert = new TlsBuffer(2);
			alert.II(level);
			alert.II(description);
			short version = (this.pendingParams != null)?this.pendingParams.yp:this.currentParams.yp;
			SendRecord(21, version, alert);
		}

		private byte[] GetHandshakeMessages()
		{
			return this.handshakeMessages.w();
		}

		/// <summary>
		/// With no local certificate, a 3-byte empty list is sent. Otherwise the certificate chain
		/// is sent, falling back to the single certificate when the chain cannot be built. When the
		/// chain has more than one element, its last element is not sent, and empty encodings are
		/// skipped.
		/// </summary>
		private void SendCertificate()
		{
			TlsBuffer message = CreateHandshakeMessage(11);
			if (this.localCertificate == null)
			{
				message.IF(0);
			}
			else
			{
				TlsBuffer certificates = new TlsBuffer();
				CertificateHandle[] chain = null;
				try
				{
					chain = this.localCertificate.IN();
				}
				catch (CertificateException)
				{
					ReportError(279, "Could not get certificate chain for our certificate");
					CertificateHandle[] single = new CertificateHandle[]
					{
						this.localCertificate
					};
					chain = single;
				}
				for (int i = 0; i < chain.Length; i++)
				{
					if (i == chain.Length - 1 && i > 0)
					{
						break;
					}
					byte[] encoded = chain[i].IA();
					if (encoded != null && encoded.Length > 0)
					{
						certificates.IF(encoded.Length);
						certificates.X(encoded);
					}
				}
				message.IF(certificates.A());
				message.k(certificates.V(), 0, certificates.A());
			}
			SendHandshake(message);
			Status("Certificate sent to peer");
		}

		/// <summary>
		/// Type 2 suites send ephemeral RSA parameters only when G() is true, types 5–10 always
		/// send Diffie-Hellman parameters, and every other type sends nothing.
		/// </summary>
		private void SendServerKeyExchange()
		{
			switch (this.pendingParams.yv.n.B())
			{
			case 2:
				if (this.pendingParams.G())
				{
					SendRsaServerKeyExchange();
					return;
				}
				break;
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
				SendDhServerKeyExchange();
				break;
			default:
				return;
			}
		}

		/// <summary>
		/// The modulus and exponent are encoded as 2-byte-length-prefixed values, then signed
		/// together with both randoms by SignKeyExchange.
		/// </summary>
		private void SendRsaServerKeyExchange()
		{
			System.Security.Cryptography.RSAParameters param = ConnectionParameters.j();
			byte[] modulus = ConnectionParameters.q(param.Modulus);
			byte[] exponent = ConnectionParameters.q(param.Exponent);
			this.pendingParams.E(param);
			TlsBuffer keyParams = new TlsBuffer(modulus.Length + exponent.Length + 4);
			keyParams.IN(modulus.Length);
			keyParams.X(modulus);
			keyParams.IN(exponent.Length);
			keyParams.X(exponent);
			byte[] encodedParams = keyParams.w();
			TlsBuffer message = CreateHandshakeMessage(12);
			message.X(encodedParams);
			byte[] signature = SignKeyExchange(encodedParams);
			message.IN(signature.Length);
			message.X(signature);
			SendHandshake(message);
			Status("ServerKeyExchange message with ephemeral RSA keys sent");
		}

		/// <summary>
		/// Generates server Diffie-Hellman values for the suite and sends prime, generator and
		/// public key, each with a 2-byte length, signed unless tp() is true for the suite. The
		/// values are kept in pendingParams so that the client's public key can be combined with
		/// them later.
		/// </summary>
		private void SendDhServerKeyExchange()
		{
			DiffieHellmanParams dhParams = DiffieHellmanParams.q();
			dhParams.B(this.pendingParams.yv.n.tm());
			byte[] prime = ConnectionParameters.q(dhParams.d());
			byte[] generator = dhParams.A();
			byte[] publicKey = ConnectionParameters.q(dhParams.Oy());
			TlsBuffer keyParams = new TlsBuffer(prime.Length + generator.Length + publicKey.Length + 6);
			keyParams.IN(prime.Length);
			keyParams.X(prime);
			keyParams.IN(generator.Length);
			keyParams.X(generator);
			keyParams.IN(publicKey.Length);
			keyParams.X(publicKey);
			byte[] encodedParams = keyParams.w();
			TlsBuffer message = CreateHandshakeMessage(12);
			message.X(encodedParams);
			if (!this.pendingParams.yv.n.tp())
			{
				byte[] signature = SignKeyExchange(encodedParams);
				message.IN(signature.Length);
				message.X(signature);
			}
			this.pendingParams.C = dhParams;
			SendHandshake(message);
			Status("ServerKeyExchange message with Diffie-Hellman keys sent");
		}

		/// <summary>
		/// Key derivation follows the message so that ComputeMasterSecret has already filled the
		/// master secret before the keys are derived.
		/// </summary>
		private void SendClientKeyExchange()
		{
			switch (this.pendingParams.n.n.B())
			{
			case 1:
			case 2:
				SendRsaClientKeyExchange();
				break;
			default:
				SendDhClientKeyExchange();
				break;
			}
			DeriveKeys(this.pendingParams);
		}

		/// <summary>
		/// The 48-byte pre-master secret starts with the offered version bytes, which the server
		/// checks. For example, an offer of 771 gives 3 and 3. The secret is zeroed after
		/// encryption.
		/// </summary>
		private void SendRsaClientKeyExchange()
		{
			byte[] preMasterSecret = CryptoHelper.r(48);
			preMasterSecret[0] = (byte)(this.pendingParams.D >> 8);
			preMasterSecret[1] = (byte)(this.pendingParams.D & 255);
			ComputeMasterSecret(preMasterSecret);
			TlsBuffer message = CreateHandshakeMessage(16);
			this.pendingParams.h(preMasterSecret, message);
			SendHandshake(message);
			Status("ClientKeyExchange message with encrypted pre-master-secret sent");
			Clear(preMasterSecret);
		}

		private void SendDhClientKeyExchange()
		{
			this.pendingParams.C.l();
			byte[] publicKey = this.pendingParams.C.Oy();
			TlsBuffer message = CreateHandshakeMessage(16);
			// An odd-length public key has its first byte dropped; for example, a 129-byte key is
			// sent as 128 bytes.
			if ((publicKey.Length & 1) != 0)
			{
				message.IN(publicKey.Length - 1);
				message.k(publicKey, 1, publicKey.Length - 1);
			}
			else
			{
				message.IN(publicKey.Length);
				message.X(publicKey);
			}
			SendHandshake(message);
			Status("ClientKeyExchange message with Diffie-Hellman public key sent");
			byte[] sharedSecret = this.pendingParams.C.h();
			ComputeMasterSecret(ConnectionParameters.q(sharedSecret));
			Clear(sharedSecret);
		}

		/// <summary>
		/// Skipped when there is no local certificate. Otherwise the transcript is signed with the
		/// same digest rule OnCertificateVerify uses to check it.
		/// </summary>
		private void SendCertificateVerify()
		{
			if (this.localCertificate == null)
			{
				return;
			}
			TlsBuffer message = CreateHandshakeMessage(15);
			byte[] messages = GetHandshakeMessages();
			byte[] digest = null;
			if (this.pendingParams.X())
			{
				digest = ComputeSsl3Finished(null, this.pendingParams.yq, messages);
			}
			else
			{
				digest = this.pendingParams.m(messages);
			}
			byte[] signature = this.pendingParams.S(digest);
			message.IN(signature.Length);
			message.X(signature);
			SendHandshake(message);
		}

		/// <summary>
		/// SSL 3.0 uses the MD5-plus-SHA1 construction. Otherwise the transcript digest is fed to
		/// the PRF of currentParams with the given label, using the write suite or else the read
		/// suite to size the output.
		/// </summary>
		private byte[] ComputeFinished(ConnectionParameters parameters, byte[] label)
		{
			byte[] masterSecret = parameters.yq;
			byte[] messages = GetHandshakeMessages();
			if (parameters.X())
			{
				return ComputeSsl3Finished(label, masterSecret, messages);
			}
			byte[] digest = parameters.m(messages);
			CipherSuite suite = parameters.n.n;
			if (suite == null)
			{
				suite = parameters.yv.n;
			}
			return this.currentParams.f(masterSecret, label, digest, suite.tJ());
		}

		/// <summary>
		/// Hashes the transcript, the optional label and the master secret with an inner pad
		/// constant, then hashes the master secret, the outer pad constant and that inner hash. The
		/// MD5 and SHA1 results are concatenated, 16 + 20 = 36 bytes.
		/// </summary>
		private byte[] ComputeSsl3Finished(byte[] label, byte[] masterSecret, byte[] messages)
		{
			HashAlgorithm md5 = HashAlgorithm.Create("MD5");
			HashAlgorithm sha1 = HashAlgorithm.Create("SHA1");
			TlsBuffer data = new TlsBuffer();
			data.X(messages);
			if (label != null)
			{
				data.X(label);
			}
			data.X(masterSecret);
			byte[] md5Hash = HashTriple(md5, masterSecret, CipherSuite.xr, this.HashPair(md5, data.w(), CipherSuite.xp));
			byte[] sha1Hash = HashTriple(sha1, masterSecret, CipherSuite.xs, this.HashPair(sha1, data.w(), CipherSuite.xq));
			return TlsConstants.d(md5Hash, sha1Hash);
		}

		/// <summary>
		/// TLS (c() true) and SSL 3.0 differ only in seed construction; both derive a 48-byte
		/// master secret into pendingParams.yq.
		/// </summary>
		private void ComputeMasterSecret(byte[] preMasterSecret)
		{
			this.TraceBuffer("pre-master-secret", preMasterSecret);
			this.pendingParams.yq = ((this.pendingParams.c())?DeriveTlsMasterSecret(preMasterSecret):DeriveSsl3MasterSecret(preMasterSecret));
			this.TraceBuffer("master-secret", this.pendingParams.yq);
			Status("Master Secret Key generated");
		}

		private byte[] DeriveTlsMasterSecret(byte[] preMasterSecret)
		{
			byte[] label = TlsConstants.a;
			byte[] clientRandom = this.pendingParams.u;
			this.TraceBuffer("client-random", clientRandom);
			byte[] serverRandom = this.pendingParams.O;
			this.TraceBuffer("server-random", serverRandom);
			byte[] seed = TlsConstants.V(label, clientRandom, serverRandom);
			return this.pendingParams.h(preMasterSecret, seed, 48);
		}

		private byte[] DeriveSsl3MasterSecret(byte[] preMasterSecret)
		{
			byte[] clientRandom = this.pendingParams.u;
			this.TraceBuffer("client-random", clientRandom);
			byte[] serverRandom = this.pendingParams.O;
			this.TraceBuffer("server-random", serverRandom);
			byte[] seed = TlsConstants.d(clientRandom, serverRandom);
			return this.pendingParams.h(preMasterSecret, seed, 48);
		}

		private byte[] HashPair(HashAlgorithm hash, byte[] first, byte[] second)
		{
			hash.Initialize();
			hash.TransformBlock(first, 0, first.Length, first, 0);
			hash.TransformFinalBlock(second, 0, second.Length);
			return CryptoHelper.S(hash);
		}

		private byte[] HashTriple(HashAlgorithm hash, byte[] first, byte[] second, byte[] third)
		{
			hash.Initialize();
			hash.TransformBlock(first, 0, first.Length, first, 0);
			hash.TransformBlock(second, 0, second.Length, second, 0);
			hash.TransformFinalBlock(third, 0, third.Length);
			return CryptoHelper.S(hash);
		}

		/// <summary>
		/// New parameters default to version 769. They inherit session ID, peer certificate and
		/// master secret from the current connection, or from the cached session when reuse is on
		/// and it matches serverName. The 32-byte hello random is a time value (RandomSource.d() /
		/// 1000) followed by 28 more bytes, stored as the client or server random depending on the
		/// side.
		/// </summary>
		private ConnectionParameters CreateParameters()
		{
			ConnectionParameters parameters = new ConnectionParameters();
			parameters.yn = this.isClient;
			parameters.yp = 769;
			parameters.p = this.localCertificate;
			if (this.currentParams != null)
			{
				parameters.A = this.currentParams.A;
				parameters.yr = this.currentParams.yr;
				parameters.yq = this.currentParams.yq;
			}
			if (this.session != null && this.session.l())
			{
				if (this.reuseSession && this.session.R(this.serverName))
				{
					parameters.A = this.session.R();
					parameters.yq = this.session.N();
				}
			}
			TlsBuffer random = new TlsBuffer();
			random.Ib(RandomSource.d() / 1000L);
			random.Io(28);
			if (this.isClient)
			{
				parameters.u = random.w();
			}
			else
			{
				parameters.O = random.w();
			}
			return parameters;
		}

		/// <summary>
		/// Expands the master secret into a 256-byte key block seeded with server random then
		/// client random. It is cut in order into client MAC, server MAC, client key, server key,
		/// client IV and server IV. When tm() is true, the keys are re-derived with the client
		/// random first and the IVs come from a PRF of an empty secret.
		/// </summary>
		private void DeriveKeys(ConnectionParameters parameters)
		{
			byte[] masterSecret = parameters.yq;
			CipherSuite suite = parameters.yv.n;
			byte[] label = (parameters.X())?CertificateComponentBase.fx:TlsConstants.O;
			byte[] seed = TlsConstants.d(parameters.O, parameters.u);
			byte[] keyBlock = parameters.f(masterSecret, label, seed, 256);
			this.TraceBuffer("Key Block", keyBlock);
			TlsBuffer keys = new TlsBuffer(keyBlock);
			byte[] clientMac = keys.IM(suite.U());
			this.TraceBuffer("Client MAC Key", clientMac);
			byte[] serverMac = keys.IM(suite.U());
			this.TraceBuffer("Server MAC Key", serverMac);
			byte[] clientKey = keys.IM(suite.m());
			byte[] serverKey = keys.IM(suite.m());
			if (suite.tm())
			{
				seed = TlsConstants.d(parameters.u, parameters.O);
				clientKey = parameters.f(clientKey, TlsConstants.r, seed, suite.w());
				serverKey = parameters.f(serverKey, TlsConstants.s, seed, suite.w());
				keys = new TlsBuffer(parameters.f(CertificateComponentBase.fx, TlsConstants.C, seed, 2 * suite.N()));
			}
			byte[] clientIv = keys.IM(suite.N());
			byte[] serverIv = keys.IM(suite.N());
			this.TraceBuffer("Client Encryption Key", clientKey);
			this.TraceBuffer("Server Encryption Key", serverKey);
			this.TraceBuffer("Client IV", clientIv);
			this.TraceBuffer("server IV", serverIv);
			parameters.k(clientMac, serverMac);
			parameters.S(clientKey, clientIv);
			parameters.w(serverKey, serverIv);
		}

		private bool IsVersionEnabled(short version)
		{
			if (version == 768 && this.IsSsl3Enabled())
			{
				return true;
			}
			if (version == 769 && this.IsTls10Enabled())
			{
				return true;
			}
			if (version == 770 && this.IsTls11Enabled())
			{
				return true;
			}
			if (version == 771 && this.IsTls12Enabled())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Starts from an OK status and overwrites it with later failures: expiry, an untrusted
		/// chain or an exception, then for clients a host-name mismatch. For TLS 1.2 with a
		/// configured list, the certificate's signature algorithm is checked and an unknown or
		/// unsupported one throws at once. Any non-OK status is reported, and AuthenticateServer
		/// then decides; rejection sends a fatal alert with description 46.
		/// </summary>
		private bool VerifyCertificate(CertificateHandle certificate, NameValueList chain)
		{
			uint status = TlsConstants.K;
			string message = "OK";
			int validity = certificate.Ir();
			if (validity != 0)
			{
				message = "A required certificate is not within its validity period.";
				status = TlsConstants.t;
			}
			string chainText = "";
			for (int i = 0; i < chain.S(); i++)
			{
				byte[] encoded = (byte[])chain.E(i);
				if (chainText.Length > 0)
				{
					chainText += "\r\n";
				}
				chainText += BufferConverter.h(BufferConverter.d(encoded, "CERTIFICATE"));
			}
			try
			{
				CertificateChainBuilder builder = new CertificateChainBuilder();
				CertificateHandle target = certificate;
				// With more than one certificate, the chain is validated from a PEM text of all of
				// them instead of the leaf alone.
				if (chain.S() > 1 && chainText.Length > 0)
				{
					target = new CertificateHandle(9, chainText, "", certificate.Iu());
				}
				int chainStatus = builder.ValidateChain(target);
				if (chainStatus != 0)
				{
					status = TlsConstants.ym;
					message = "A certification chain processed correctly but terminated in a root certificate not trusted by the trust provider.";
				}
			}
			catch (Exception ex)
			{
				ReportError(280, "Error verifying certificate chain: " + ex);
				status = TlsConstants.ym;
				message = "Error verifying certificate chain: " + ex.Message;
			}
			if (this.isClient)
			{
				// Bit 31 of the connection flags disables the host-name check.
				if ((this.flags & 2147483648L) == 0L && !TlsConstants.X(certificate.Iu(), this.serverName))
				{
					status = 275u;
					message = "Server name does not match server certificate";
				}

				if (!BufferConverter.JK(this.signatureAlgorithms) && this.pendingParams.yp == 771 && certificate != null)
				{
					string algorithm = certificate.GF();
					if (algorithm != null)
					{
						algorithm = algorithm.Trim();
						bool supported = true;
						if (BufferConverter.W(algorithm, "sha1RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha1", "rsa");
						}
						else if (BufferConverter.W(algorithm, "DATA_STRUCTURE"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha1", "dsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_MD5"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "md5", "rsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_MD5RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "md5", "rsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_SHA1RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha1", "rsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_SHA256RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha256", "rsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_SHA384RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha384", "rsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_SHA512RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha512", "rsa");
						}
						else if (BufferConverter.W(algorithm, "RSA_SHA224RSA"))
						{
							supported = MatchesSignatureAlgorithm(this.signatureAlgorithms, "sha224", "rsa");
						}
						else
						{
							string unrecognized = "Unrecognized server certificate signature algorithm (" + algorithm + ").";
							Status(unrecognized);
							throw new CertificateException(280, unrecognized);
						}
						if (!supported)
						{
							string unsupported = string.Concat(new string[]
							{
								"Unsupported certificate signature algorithm (",
								algorithm,
								"). Supported signature algorithms: ",
								this.signatureAlgorithms
							});
							Status(unsupported);
							throw new CertificateException(280, unsupported);
						}
					}
				}
			}
			string peer = this.isClient ? "Server" : "Client";
			if (status != TlsConstants.K)
			{
				string error = "Error verifying " + peer + " certificate: " + BufferConverter.W((long)((ulong)status), 4, true) + " " + message;
				Status(error);
				ReportError(280, error);
			}
			bool accepted = this.AuthenticateServer(BufferConverter.JD(chainText), certificate, status, message);
			if (!accepted)
			{
				SendAlert(2, 46);
				Status(peer + " certificate validation failed. Aborting connection...");
				throw new CertificateException(280, peer + " certificate validation failed. Connection aborted.");
			}
			return accepted;
		}

		private void AppendMac(byte[] payload, TlsBuffer output, long sequence, byte contentType)
		{
			byte[] mac = ComputeMac(this.currentParams.n, payload, 0, payload.Length, sequence, contentType);
			output.X(mac);
		}

		private byte[] ComputeMac(RecordLayer layer, byte[] data, int offset, int count, long sequence, byte contentType)
		{
			if (this.currentParams.c())
			{
				return ComputeHmac(layer, data, offset, count, sequence, contentType);
			}
			return ComputeSsl3Mac(layer, data, offset, count, sequence, contentType);
		}

		/// <summary>
		/// The TLS MAC input is the 8-byte sequence number, the content type, the 2-byte version,
		/// the 2-byte length and the data, so a 100-byte payload gives 113 bytes to MAC.
		/// </summary>
		private byte[] ComputeHmac(RecordLayer layer, byte[] data, int offset, int count, long sequence, byte contentType)
		{
			TlsBuffer macInput = new TlsBuffer(13 + count);
			macInput.IA(sequence);
			macInput.IG(contentType);
			macInput.IQ(this.currentParams.yp);
			macInput.IN(count);
			macInput.k(data, offset, count);
			return layer.n.q(macInput.w());
		}

		/// <summary>
		/// The SSL 3.0 MAC hashes key, inner pad, sequence number, type, length and data. It then
		/// hashes key, outer pad and that inner hash; unlike TLS it has no version field.
		/// </summary>
		private byte[] ComputeSsl3Mac(RecordLayer layer, byte[] data, int offset, int count, long sequence, byte contentType)
		{
			CipherSuite suite = layer.n;
			byte[] macKey = suite.I();
			byte[] innerPad = suite.tK();
			TlsBuffer macInput = new TlsBuffer(macKey.Length + 8 + 1 + 2 + count + innerPad.Length);
			macInput.X(macKey);
			macInput.X(innerPad);
			macInput.IA(sequence);
			macInput.IG(contentType);
			macInput.IN(count);
			macInput.k(data, offset, count);
			byte[] buffer = macInput.w();
			string hashName = suite.tX();
			byte[] innerHash = TlsStream.Hash(hashName, buffer);
			byte[] outerInput = TlsConstants.V(macKey, suite.tt(), innerHash);
			return TlsStream.Hash(hashName, outerInput);
		}

		private static byte[] Hash(string hashName, byte[] data)
		{
			return HashAlgorithm.Create(hashName).ComputeHash(data);
		}

		/// <summary>
		/// The signed data is client random, server random and the raw parameters. It is hashed
		/// with MD5SHA1 or SHA1 depending on tU() and checked against the signature that follows
		/// the parameters.
		/// </summary>
		private void VerifyKeyExchangeSignature(byte[] signedParams, TlsBuffer message)
		{
			byte[] digest = TlsConstants.V(this.pendingParams.u, this.pendingParams.O, signedParams);
			System.Security.Cryptography.HashAlgorithm hashAlgorithm = null;
			if (this.pendingParams.yv.n.tU())
			{
				hashAlgorithm = this.CreateHashAlgorithm("MD5SHA1");
			}
			else
			{
				hashAlgorithm = this.CreateHashAlgorithm("SHA1");
			}
			digest = hashAlgorithm.ComputeHash(digest);
			byte[] signature = message.IM((int)message.l());
			if (!this.pendingParams.R(digest, signature))
			{
				SendAlert(1, 40);
				throw new CertificateException(276, "Failed to verify key exchange signature");
			}
		}

		private byte[] SignKeyExchange(byte[] encodedParams)
		{
			byte[] digest = TlsConstants.V(this.pendingParams.u, this.pendingParams.O, encodedParams);
			if (!this.pendingParams.yv.n.tU())
			{
				digest = this.CreateHashAlgorithm("SHA1").ComputeHash(digest);
			}
			else
			{
				digest = this.CreateHashAlgorithm("MD5SHA1").ComputeHash(digest);
			}
			return this.pendingParams.S(digest);
		}

		/// <summary>
		/// Produces a fresh random 32-byte session ID.
		/// </summary>
		private byte[] CreateSessionId()
		{
			return CryptoHelper.r(32);
		}

		/// <summary>
		/// Overwrites secrets in place once they are no longer needed.
		/// </summary>
		private void Clear(byte[] secret)
		{
            for (int i = 0; i < secret.Length; i++)
            {
                secret[i] = 0;
            }
		}

		private void StoreSession(ResumableSession value)
		{
			if (this.options != null)
			{
				this.options.re(value);
			}
		}

		private ResumableSession FindSession(byte[] sessionId)
		{
			if (this.options != null)
			{
				return this.options.rD(sessionId);
			}
			return null;
		}

		/// <summary>
		/// Returns the highest version whose mask bits are set, checking from 771 down to 768, and
		/// throws when none is set.
		/// </summary>
		private short GetHighestVersion()
		{
			if (this.IsTls12Enabled())
			{
				return 771;
			}
			if (this.IsTls11Enabled())
			{
				return 770;
			}
			if (this.IsTls10Enabled())
			{
				return 769;
			}
			if (this.IsSsl3Enabled())
			{
				return 768;
			}
			throw new CertificateException(278, "No supported protocol versions enabled");
		}

		/// <summary>
		/// Lowers the client's offer step by step to the highest enabled version not above it. For
		/// example, an offer of 772 becomes 771, and with only TLS 1.0 enabled it then drops to 770
		/// and then to 769. Offers below 768 are rejected, and landing on 768 with SSL 3.0 disabled
		/// sends a fatal alert with description 40.
		/// </summary>
		private short NegotiateVersion(short version)
		{
			if (version < 768)
			{
				throw new CertificateException(278, "SSL 2.0 not supported");
			}
			if (version > 771)
			{
				version = 771;
			}
			if (version > 770 && !this.IsTls12Enabled())
			{
				version = 770;
			}
			if (version > 769 && !this.IsTls11Enabled() && !this.IsTls12Enabled())
			{
				version = 769;
			}
			if (version > 768 && !this.IsTls10Enabled() && !this.IsTls11Enabled() && !this.IsTls12Enabled())
			{
				version = 768;
			}
			if (version == 768 && !this.IsSsl3Enabled())
			{
				SendAlert(2, 40);
				throw new CertificateException(276, "Client wants SSL3 protocol and it's disabled, or both SSL3 and TLS1 are disabled");
			}
			return version;
		}

		/// <summary>
		/// Returns false for null, empty or any string that IPAddress.Parse accepts, and true only
		/// when parsing throws.
		/// </summary>
		internal static bool IsIpAddress(string host)
		{
			if (host == null || host.Length == 0)
			{
				return false;
			}
			try
			{
				System.Net.IPAddress.Parse(host);
				return false;
			}
			catch
			{
			}
			return true;
		}

		/// <summary>
		/// Turns entries such as "sha256-rsa" into byte pairs, here {4, 1}. "all" maps to 255.
		/// Entries without exactly two parts, or with an unknown name, are skipped.
		/// </summary>
		internal static byte[] ParseSignatureAlgorithms(string algorithms)
		{
			string[] entries = BufferConverter.V(algorithms, ",", true, true);
			ByteAccumulator encoded = new ByteAccumulator();
			for (int i = 0; i < entries.Length; i++)
			{
				string[] parts = BufferConverter.V(entries[i], "-", true, true);
				if (parts.Length == 2)
				{
					int hashId = -1;
					int signatureId = -1;
					string hashName = parts[0].Trim().ToLower();
					string signatureName = parts[1].Trim().ToLower();
					if (hashName.Equals("none"))
					{
						hashId = 0;
					}
					else if (hashName.Equals("md5"))
					{
						hashId = 1;
					}
					else if (hashName.Equals("sha1"))
					{
						hashId = 2;
					}
					else if (hashName.Equals("sha224"))
					{
						hashId = 3;
					}
					else if (hashName.Equals("sha256"))
					{
						hashId = 4;
					}
					else if (hashName.Equals("sha384"))
					{
						hashId = 5;
					}
					else if (hashName.Equals("sha512"))
					{
						hashId = 6;
					}
					else if (hashName.Equals("all"))
					{
						hashId = 255;
					}
					if (signatureName.Equals("anonymous"))
					{
						signatureId = 0;
					}
					else if (signatureName.Equals("rsa"))
					{
						signatureId = 1;
					}
					else if (signatureName.Equals("dsa"))
					{
						signatureId = 2;
					}
					else if (signatureName.Equals("ecdsa"))
					{
						signatureId = 3;
					}
					else if (signatureName.Equals("all"))
					{
						signatureId = 255;
					}
					if (hashId >= 0 && signatureId >= 0)
					{
						encoded.I(new byte[]
						{
							(byte)hashId,
							(byte)signatureId
						});
					}
				}
			}
			return encoded.N();
		}

		/// <summary>
		/// Hash and signature may match in different entries. For example, "sha256-rsa,sha1-dsa"
		/// accepts sha1 with rsa. "all" matches any hash or signature.
		/// </summary>
		internal static bool MatchesSignatureAlgorithm(string algorithms, string hash, string signature)
		{
			string[] entries = BufferConverter.V(algorithms, ",", true, true);
			bool hashMatched = false;
			bool signatureMatched = false;
			for (int i = 0; i < entries.Length; i++)
			{
				string[] parts = BufferConverter.V(entries[i], "-", true, true);
				if (parts.Length == 2)
				{
					string hashName = parts[0].Trim().ToLower();
					string signatureName = parts[1].Trim().ToLower();
					if (!hashMatched)
					{
						if ((hashName.Equals("none")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if ((hashName.Equals("md5")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if ((hashName.Equals("sha1")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if ((hashName.Equals("sha224")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if ((hashName.Equals("sha256")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if ((hashName.Equals("sha384")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if ((hashName.Equals("sha512")) && hashName.Equals(hash))
						{
							hashMatched = true;
						}
						else if (hashName.Equals("all"))
						{
							hashMatched = true;
						}
					}
					if (!signatureMatched)
					{
						if ((signatureName.Equals("anonymous")) && signatureName.Equals(signature))
						{
							signatureMatched = true;
						}
						else if ((signatureName.Equals("rsa")) && signatureName.Equals(signature))
						{
							signatureMatched = true;
						}
						else if ((signatureName.Equals("dsa")) && signatureName.Equals(signature))
						{
							signatureMatched = true;
						}
						else if ((signatureName.Equals("ecdsa")) && signatureName.Equals(signature))
						{
							signatureMatched = true;
						}
						else if (signatureName.Equals("all"))
						{
							signatureMatched = true;
						}
					}
					if (hashMatched && signatureMatched)
					{
						break;
					}
				}
			}
			return hashMatched && signatureMatched;
		}

        internal void TraceBuffer(string label, byte[] data)
        {
        }

        private static long DefaultLimit = 1073741824L;

        #region Nested type: CertificateChainBuilder

		/// <summary>
		/// Serves as the event sink for CertificateManager. During chain validation it records the
		/// last status reported, and during a store listing it collects DER-encoded subject names
		/// keyed by their text, so duplicates are kept once.
		/// </summary>
		private sealed class CertificateChainBuilder : ICertificateEvents
		{
			private int chainStatus = 0;
			private Hashtable rootNames;
			private Hashtable oids;

			public int ValidateChain(CertificateHandle certificate)
			{
				CertificateManager manager = new CertificateManager(this, this);
				manager.SetCertificate(certificate);
				manager.ListChainDetails();
				return this.chainStatus;
			}

			/// <summary>
			/// Lists the certificates of the "Root" store with store type 1 and collects their
			/// subject names, then resets the manager to store type 0. It returns the encoded names
			/// for CertificateRequest.
			/// </summary>
			public NameValueList ReadCertificates()
			{
				this.InitOids();
				CertificateManager manager = new CertificateManager(this, this);

				manager.SetStoreData(BufferConverter.JD("Root"));
				manager.SetStoreType(1);

				this.rootNames = new Hashtable();

				manager.ListStoreCertificates();

				manager.Reset();

				manager.SetStoreData(BufferConverter.JD("Root"));
				manager.SetStoreType(0);

				NameValueList names = new NameValueList();
				IEnumerator enumerator = ConnectionRegistry.d(this.rootNames);
				while (enumerator.MoveNext())
				{
					names.Add(ConnectionRegistry.A(this.rootNames, enumerator.Current));
				}
				return names;
			}

			public void FireCertChain(byte[] b, string g, string r, string s, int t, int x)
			{
				this.chainStatus = t;
			}

			public void FireCertList(byte[] b, string g, string r, string s, bool t)
			{
				if (!this.rootNames.ContainsKey(g))
				{
					ConnectionRegistry.h(this.rootNames, g, this.EncodeName(g));
				}
			}

			public void FireError(int b, string g)
			{
			}

			public void FireKeyList(string b, int g, string r, int s)
			{
			}

			public void FireStoreList(string b)
			{
			}

			/// <summary>
			/// Parses a name such as CN=A, O="B, C" into a DER SEQUENCE of one-attribute SETs.
			/// Spaces are removed from keys only, and quotes let commas appear inside values. An
			/// attribute is closed at each unquoted comma or at the last character.
			/// </summary>
			private byte[] EncodeName(string name)
			{
				Asn1Writer writer = new Asn1Writer();
				TextBuilder key = new TextBuilder();
				TextBuilder value = new TextBuilder();
				bool readingKey = true;
				bool quoted = false;
				bool complete = false;
				for (int i = 0; i < name.Length; i++)
				{
					char c = name[i];
					if (readingKey)
					{
						if (c == '=')
						{
							readingKey = false;
						}
						else
						{
							if (c != ' ')
							{
								key.Append(c);
							}
						}
					}
					else
					{
						if (quoted)
						{
							if (c == '"')
							{
								quoted = false;
							}
							else
							{
								value.Append(c);
							}
						}
						else if (c == '"')
						{
							quoted = true;
						}
						else if (c == ',')
						{
							readingKey = true;
							complete = true;
						}
						else
						{
							value.Append(c);
						}
						if (i == name.Length - 1)
						{
							complete = true;
						}
						if (complete)
						{
							Asn1Writer attribute = this.EncodeAttribute(key.GetText(), value.GetText());
							Asn1Writer set = this.WrapSet(attribute);
							writer.Mu(set);

							value.TrimTo(0);
							key.TrimTo(0);
							complete = false;

						}
					}
				}
				writer.L(48);
				return writer.eb();
			}

			private Asn1Writer WrapSet(Asn1Writer attribute)
			{
				Asn1Writer set = new Asn1Writer();
				set.L(49);
				set.Mu(attribute);
				return set;
			}

			private Asn1Writer EncodeAttribute(string type, string value)
			{
				Asn1Writer attribute = new Asn1Writer();

				string oid = this.LookupOid(type);
				attribute.u(oid, 6);

				attribute.K(BufferConverter.JJ(value), this.GetStringTag(oid));

				attribute.ep();
				return attribute;
			}

			private string LookupOid(string type)
			{
				string oid = (string)ConnectionRegistry.A(this.oids, type);
				if (oid == null)
				{
					oid = type;
				}
				return oid;
			}

			/// <summary>
			/// Country, serial number and the OID ending 9.8 get tag 19 (PrintableString), the
			/// e-mail-style OIDs get 22 (IA5String), and all others get 12 (UTF8String).
			/// </summary>
			private int GetStringTag(string oid)
			{
				if (oid.Equals("2.5.4.6") || oid.Equals("2.5.4.5") || oid.Equals("1.2.840.113549.1.9.8"))
				{
					return 19;
				}
				if (oid.Equals("1.2.840.113549.1.9.1") || oid.Equals("0.9.2342.19200300.100.1.2.25") || oid.Equals("0.9.2342.19200300.100.1.3") || oid.Equals("1.2.840.113549.1.9.2"))
				{
					return 22;
				}
				return 12;
			}

			/// <summary>
			/// Maps attribute short names to OIDs for EncodeName; LookupOid uses any unlisted key
			/// as its own OID.
			/// </summary>
			private void InitOids()
			{
				this.oids = new Hashtable();
				ConnectionRegistry.h(this.oids, "E", "1.2.840.113549.1.9.1");
				ConnectionRegistry.h(this.oids, "DC", "0.9.2342.19200300.100.1.2.25");
				ConnectionRegistry.h(this.oids, "CN", "2.5.4.3");
				ConnectionRegistry.h(this.oids, "C", "2.5.4.6");
				ConnectionRegistry.h(this.oids, "L", "2.5.4.7");
				ConnectionRegistry.h(this.oids, "S", "2.5.4.8");
				ConnectionRegistry.h(this.oids, "STREET", "2.5.4.9");
				ConnectionRegistry.h(this.oids, "O", "2.5.4.10");
				ConnectionRegistry.h(this.oids, "OU", "2.5.4.11");
				ConnectionRegistry.h(this.oids, "T", "2.5.4.12");
				ConnectionRegistry.h(this.oids, "PostalCode", "2.5.4.17");
				ConnectionRegistry.h(this.oids, "SERIALNUMBER", "2.5.4.5");
				ConnectionRegistry.h(this.oids, "UNSTRUCTUREDNAME", "1.2.840.113549.1.9.2");
				ConnectionRegistry.h(this.oids, "UNSTRUCTUREDADDRESS", "1.2.840.113549.1.9.2");
			}
		}

		#endregion
	}
}
