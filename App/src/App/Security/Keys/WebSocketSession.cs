/*
 * Runs the client side of a WebSocket connection on top of BaseSocket. It adds upgrade headers to
 * the outgoing handshake, checks the server's reply, frames outgoing data and parses incoming
 * frames. A private state number drives every path: 0 while the handshake is in flight, 1 once
 * open, 2 after a close frame is sent or received, and 3 when closed; Send, SendText and
 * ReadStream refuse to run outside state 1. ConnectTo and Disconnect both go through Transition,
 * every write funnels through SendFrame, and events reach the owner only when it implements
 * IHttpEvents.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace App.Security.Keys {
internal sealed class WebSocketSession : BaseSocket {
	/// <summary>
	/// Set only when the owner implements IHttpEvents; each Notify and Report method checks it for
	/// null, so events are dropped without it.
	/// </summary>
	private IHttpEvents msWS = null;
	
	/// <summary>
	/// Starts at 3, so the session counts as closed until Transition(true) runs.
	/// </summary>
	private int state = 3;
	
	private int frameType = 0;
	
	private string origin = "";
	
	private string protocol = "";
	
	/// <summary>
	/// Passed to every frame built by Send and SendText, sizes the read buffer in ReadStream, and
	/// can be read or set through the MaxFrameSize property.
	/// </summary>
	private int maxFrameSize = 131072;
	
	private WebSocketFrame incomingFrame = new WebSocketFrame();
	
	/// <summary>
	/// Holds received bytes that do not yet form a whole frame; OnDataReceived trims the consumed
	/// prefix after each parse.
	/// </summary>
	private ByteAccumulator receiveBuffer = new ByteAccumulator();
	
	/// <summary>
	/// Guarded by the lock on n in SendFrame so only one frame sequence is written at a time.
	/// </summary>
	private bool sending = false;
	
	/// <summary>
	/// Together with closeReason, this is what NotifyDisconnected reports when a close handshake
	/// ends; Transition(false) or a peer close frame sets it.
	/// </summary>
	private int closeCode = 1000;
	
	private string closeReason = WebSocketFrame.DescribeCloseCode(1000);
	
	/// <summary>
	/// -1 means unset, so Transition(false) falls back to 1000; it is reset after each use.
	/// </summary>
	private int disconnectStatusCode = -1;
	
	private string disconnectStatusDescription = "";
	
	private string handshakeKey = "";
	
	private DataHandler dataHandler = null;
	
	/// <summary>
	/// When false, each complete frame of a fragmented message is dispatched as it arrives; when
	/// true, dispatch waits until incomingFrame reports IsDone.
	/// </summary>
	private bool bufferMessage = false;
	
	/// <summary>
	/// Zeroed before a send and set only after it succeeds, so a failed Send or SendText leaves 0.
	/// </summary>
	private int transferredCount = 0;

	
	public WebSocketSession(Object owner, Object context) : base(owner, context)  {
		if (owner is IHttpEvents) {
			msWS = (IHttpEvents)owner;
		}
		
		Xt(1);
		SetSynchronizeEvents(true);
		this.ky = this.OD = "WS";
		this.Ou="WSS";
		Reset();
	}
	
	/// <summary>
	/// During the handshake this defers to the base socket; otherwise it also requires state 1, so
	/// a closing session reports not connected.
	/// </summary>
	public new bool IsConnected() {
		if (state == 0) {
			return base.IsConnected();
		}
		
		return base.IsConnected() && (state == 1);
	}
	
	/// <summary>
	/// With connect true, the status code comes from the status line, and a 101 reply is accepted
	/// only if ValidateHandshake passes. Any other code, such as 200, sets state 3 and reports the
	/// status without throwing.
	/// </summary>
	public void Transition(bool connect) {
		int statusCode;
		String statusText;
		
		if (connect) {
			if (state == 1) {
				throw new CertificateException(104, "Already connected. If you want to reconnect, close the current connection first.");
			}
			
			transferredCount = 0;
			state = 0;
			Xt(1);
			SetSynchronizeEvents(true);
			LK(1);

			statusCode = ca.f(LM(cp()));
			statusText = LF(cp());

			if (statusCode == 101) {
				// On a bad handshake a 1002 close frame is sent and state stays at 2 until the
				// peer's close finishes it.
				if (!ValidateHandshake()) {
					statusCode = 1002;
					statusText = WebSocketFrame.DescribeCloseCode(1002);
					NotifyError(4003, "Invalid handshake packet.");
					ReportStatus("Websocket connection broken.", statusCode, statusText, "");
					SendFrame(WebSocketFrame.CreateFrame(13, statusCode, statusText, true));
					state = 2;
				} else {
					u(false, GetMaxLineLength());
					ReportStatus("Websocket connection complete.", 0, "OK", "");
					state = 1;
					NotifyConnected(0, "OK");
					SetReceiveEnabled(true);
					NotifyReadyToSend();
				}
			} else {
				state = 3;
				ReportStatus("Websocket connection broken.", statusCode, statusText, "");
			}
			
			
			return;
		}
		
		
		// Disconnecting does nothing unless the session is open, so a second call or a call during
		// the handshake is ignored.
		if (state != 1) {
			return;
		}
		
		state = 2;
		
		try {
			
			// Example: DisconnectStatusCode 4000 with an empty description sends a close frame
			// carrying 4000 and DescribeCloseCode(4000).
			closeCode = (disconnectStatusCode > -1) ? disconnectStatusCode : 1000;
			closeReason = (disconnectStatusDescription == null || disconnectStatusDescription.Length == 0) ? WebSocketFrame.DescribeCloseCode(closeCode) : disconnectStatusDescription;
			disconnectStatusCode = -1;
			disconnectStatusDescription = "";
			
			try {
				SendFrame(WebSocketFrame.CreateFrame(13, closeCode, closeReason, true));
			} catch (CertificateException ex) {
				throw new CertificateException(4002, ex.R());
			}
			
			
			// Waits until OnDataReceived sees the peer's close or OnClosed sees the socket drop;
			// the finally forces state 3 even when sending fails.
			while ((base.IsConnected() && (state == 2))) {
				WaitForRemaining();
				base.k();
			}
		}
		finally {
			state = 3;
		}
	}
	
	public int GetFrameType() {
		return frameType;
	}
	
	public void SetFrameType(int value) {
		frameType = value;
	}
	
	/// <summary>
	/// A null or empty array is ignored before the state check.
	/// </summary>
	public override void Send(byte[] data, int offset, int length) {
		
		if ((data == null) || (data.Length == 0)) {
			return;
		}
		
		if (state != 1) {
			throw new CertificateException(1117, "Action impossible while not connected.");
		}
		
		int opcode = 2;
		
		// frameType 0 sends text (opcode 1) when MatchesDigest accepts the bytes and binary
		// (opcode 2) otherwise; 1 and 2 force text or binary; any other value is used as the raw
		// opcode.
		switch (frameType) {
		case 0:
			if (WebSocketFrame.MatchesDigest(data, offset, length)) {
				opcode = 1;
			}
			else {
				opcode = 2;
			}
			break;
		case 1:
			opcode = 1;
			break;
		case 2:
			opcode = 2;
			break;
		default:
			opcode = frameType;
			break;
		}
		
		transferredCount = 0;

		SendFrame(new WebSocketFrame(13, opcode, true, data, offset, length, maxFrameSize));
		transferredCount = length;
	}
	
	public String GetOrigin() {
		return origin;
	}
	
	public void SetOrigin(String value) {
		origin = value;
	}
	
	public String GetProtocol() {
		return protocol;
	}
	
	public void SetProtocol(String value) {
		protocol = value;
	}
	
	public int GetTransferredCount() {
		return transferredCount;
	}
	
	public void ConnectTo(String host) {
		SetRemoteHost(host);
		Transition(true);
	}
	
	public void Disconnect() {
		Transition(false);
	}
	
	/// <summary>
	/// Always sends opcode 1, and transferredCount counts the converted bytes, not characters.
	/// </summary>
	public void SendText(String text) {
		
		if (IsEmpty(text)) {
			return;
		}
		
		if (state != 1) {
			throw new CertificateException(1117, "Action impossible while not connected.");
		}
		
		transferredCount = 0;

		byte[] bytes = BufferConverter.JJ(text);
		SendFrame(new WebSocketFrame(13, 1, true, bytes, 0, bytes.Length, maxFrameSize));
		transferredCount = bytes.Length;
	}
	
	public void SetDataHandler(DataHandler handler) {
		dataHandler = handler;
	}
	
	/// <summary>
	/// When options.A() is false, the current value is returned as a string; otherwise the value is
	/// stored and "" is returned. StatusLine and TransferredData are read-only, and unknown names
	/// go to the base class.
	/// </summary>
	protected internal override String ApplyProperty(ConfigOptions options) {
		if (options.f("StatusLine")) {
			if (!options.A()) {
				return cp();
			}
		}
		else if (options.f("TransferredData")) {
			if (!options.A()) {
				return BufferConverter.V(co());
			}
		}
		else if (options.f("MaxFrameSize")) {
			if (!options.A()) {
				return "" + maxFrameSize;
			}
			else {
				maxFrameSize = (int)options.X();
			}
		}
		else if (options.f("DisconnectStatusCode")) {
			if (!options.A()) {
				return "" + disconnectStatusCode;
			}
			else {
				disconnectStatusCode = (int)options.X();
			}
		}
		else if (options.f("DisconnectStatusDescription")) {
			if (!options.A()) {
				return disconnectStatusDescription;
			}
			else {
				disconnectStatusDescription = options.c();
			}
		}
		else if (options.f("BufferMessage")) {
			if (!options.A()) {
				return "" + bufferMessage;
			}
			else {
				bufferMessage = options.U();
			}
		}
		else {
			return base.ApplyProperty(options);
		}
		
		return "";
	}
	
	protected internal override void Reset() {
	}
	
	protected internal override void WriteHandshake(TextBuilder request) {
		request.Append("Upgrade: websocket").Append("\r\n");
		request.Append("Connection: Upgrade").Append("\r\n");
		// A fresh key is made for each handshake and kept so ValidateHandshake can check
		// Sec-WebSocket-Accept against it.
		handshakeKey = BufferConverter.o(CryptoHelper.r(16));
		request.Append("Sec-WebSocket-Key: " + handshakeKey).Append("\r\n");
		request.Append("Sec-WebSocket-Version: " + 13).Append("\r\n");
		
		if (!IsEmpty(protocol)) {
			request.Append("Sec-WebSocket-Protocol: " + protocol).Append("\r\n");
		}
		
		// Sends the literal "null" when no origin is set.
		request.Append("Origin: " + (IsEmpty(origin) ? "null" : origin)).Append("\r\n");
	}
	
	/// <summary>
	/// Bytes are parsed as frames only in states 1 and 2; during the handshake they go to the base
	/// class. Every exception is handed to h as a CertificateException.
	/// </summary>
	public override void OnDataReceived(byte[] data, bool flag) {
		
		try {
			
			switch (state) {
			case 1:
			case 2:
				receiveBuffer.I(data);
				
				int consumed = 0;
				// Feeds the whole buffer to incomingFrame and removes what it consumed, stopping
				// when the frame is still incomplete, when no bytes were consumed or when the
				// buffer is empty.
				do {
					consumed = incomingFrame.ConsumeBytes(receiveBuffer.N(), 0);
					receiveBuffer.W(0, consumed);
					
					if (!(incomingFrame.IsDone() || incomingFrame.IsComplete())) {
						break;
					}
					
					if (incomingFrame.IsDone() || !bufferMessage) {
						switch (incomingFrame.GetOpcode()) {
						// A ping is answered with a pong (opcode 10) that echoes its payload.
						case 9:
							byte[] ping = incomingFrame.Serialize();
							SendFrame(new WebSocketFrame(13, 10, true, ping, 0, ping.Length, -1));
							break;
						case 8:
							
							// In state 2 this frame answers our own close, so the stored closeCode
							// is reported. Otherwise the peer started the close, and its frame
							// supplies the code and reason.
							if (state == 2) {
								NotifyDisconnected(closeCode, closeReason);
								state = 3;
								OpenConnection(false, false);
							}
							else {
								state = 2;
								closeCode = 1000;
								closeReason = WebSocketFrame.DescribeCloseCode(closeCode);
								
								byte[] closePayload = incomingFrame.Serialize();
								
								if (closePayload != null && closePayload.Length > 0) {
									// The first two bytes give the code and the rest give the
									// reason; a two-byte payload leaves the reason empty, so the
									// standard description is used.
									closeCode = (int)WebSocketFrame.ReadUInt64(closePayload, 0, 2);
									closeReason = BufferConverter.K(closePayload, 2, closePayload.Length - 2);
									if (IsEmpty(closeReason)) {
										closeReason = WebSocketFrame.DescribeCloseCode(closeCode);
									}
								}
								
								// The 1000 reply is best effort; the finally still notifies and
								// closes even if it fails.
								try {
									try {
										SendFrame(WebSocketFrame.CreateFrame(13, 1000, WebSocketFrame.DescribeCloseCode(1000), true));
									} catch (Exception) {
										/* NOP */
									}
								} finally {
									NotifyDisconnected(closeCode, closeReason);
									state = 3;
									OpenConnection(false, false);
								}
							}
							break;
						default:
							byte[] payload = null;
							
							if (incomingFrame.IsDone()) {
								payload = incomingFrame.Serialize();
							}
							else {
								payload = incomingFrame.SerializeWithLastFragment();
							}
							
							// Pong payloads skip dataHandler but are still raised through
							// NotifyDataIn.
							if (incomingFrame.GetOpcode() != 10) {
								try {
									if (dataHandler != null) {
										dataHandler.Os(payload);
									}
								}
								catch (Exception handlerError) {
									h(handlerError);
								}
							}
							
							if (payload != null && payload.Length > 0) {
								NotifyDataIn(incomingFrame.GetOpcode(), payload, incomingFrame.IsDone());
							}

							break;
						}
						// After a finished message the frame is reset; after a partial dispatch
						// only its payload is cleared, so the next fragment continues the same
						// message.
						if (incomingFrame.IsDone()) {
							incomingFrame.Reset();
						}
						else {
							incomingFrame.ClearPayload();
						}
					}
				} while (consumed > 0 && receiveBuffer.B() > 0);
				break;
			default:
				base.OnDataReceived(data, flag);
				break;
			}
		} catch (Exception ex) {
			h((ex is CertificateException) ? (CertificateException)ex : new CertificateException(ex));
		}
	}
	
	/// <summary>
	/// Sends the stream as one fragmented message. Each chunk is held back one loop so the last one
	/// can be marked final, and every frame after the first uses opcode 0. Example: 300000 bytes
	/// with maxFrameSize 131072 and full reads give chunks of 131072, 131072 and 37856, sent as a
	/// non-final binary frame, a non-final continuation and a final continuation.
	/// </summary>
	public override void ReadStream(DataHandler stream, bool closeStream) {
		
		if (state != 1) {
			throw new CertificateException(1117, "Action impossible while not connected.");
		}
		
		
		try {
			
			// Throws 702 unless engine.Oa() is true or GetCounter() is nonzero.
			if (!(engine.Oa() || GetCounter() != 0)) {
				throw new CertificateException(702, "This operation cannot be performed in a non-blocking manner.");
			}
			
			byte[] buffer = new byte[maxFrameSize];
			int read = -1;
			WebSocketFrame frame = null;
			int frameLength = 0;
			int opcode = 2;
			
			switch (frameType) {
			case 0:
				opcode = 2;
				break;
			case 1:
				opcode = frameType;
				break;
			default:
				opcode = 2;
				break;
			}
			
			transferredCount = 0;
			while ((read = stream.Q(buffer, 0, buffer.Length)) > 0) {
				lock (this.n) {
					if (frame != null) {
						frame.SetFinal(false);
						SendFrame(frame);
						transferredCount += frameLength;
					}
					frame = new WebSocketFrame(13, opcode, true, buffer, 0, read, -1);
					frameLength = read;
					opcode = 0;
				}
			}
			if (frame != null) {
				frame.SetFinal(true);
				SendFrame(frame);
				transferredCount += frameLength;
			}
		} catch (System.IO.IOException ex) {
			// An IOException becomes code 305; when closeStream is set, the stream is closed
			// afterwards and errors from closing are ignored.
			throw(new CertificateException(305, "Cannot read from stream: " + CertificateException.R(ex)));
		} finally {
			try {
				if (closeStream && (stream != null)) {
					stream.OF();
				}
			} catch (System.IO.IOException) {
				/* NOP */
			}
		}
	}
	
	/// <summary>
	/// Header checks ignore case. Upgrade must contain websocket, Connection must contain upgrade,
	/// and Sec-WebSocket-Accept must contain the encoded digest of the key plus the RFC 6455 GUID.
	/// </summary>
	private bool ValidateHandshake() {
		KeyValueEntry header = HeaderUtil.k(ll, "Upgrade");
		
		if (header == null) {
			return false;
		}
		
		String value = header.GetValue().ToLower();
		
		if (value.IndexOf("websocket") < 0) {
			return false;
		}
		
		header = HeaderUtil.k(ll, "Connection");
		
		if (header == null) {
			return false;
		}
		
		value = header.GetValue().ToLower();
		
		if (value.IndexOf("upgrade") < 0) {
			return false;
		}
		
		byte[] digest = BufferConverter.c(handshakeKey + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11");
		int algorithm = 7;
		
		digest = BufferConverter.X(algorithm, digest);
		
		header = HeaderUtil.k(ll, "Sec-WebSocket-Accept");
		
		if (header == null) {
			return false;
		}
		
		value = header.GetValue().ToLower();
		
		if (value.IndexOf(BufferConverter.o(digest).ToLower()) < 0) {
			return false;
		}
		
		header = HeaderUtil.k(ll, "Sec-WebSocket-Protocol");
		
		// A server protocol must appear within our protocol string and then replaces it; for
		// example "chat, superchat" with a server reply of "chat" leaves protocol as "chat".
		if (header != null) {
			value = header.GetValue().ToLower();
			if (IsEmpty(protocol) || (protocol.ToLower().IndexOf(value) < 0)) {
				return false;
			}
			
			protocol = header.GetValue();
		}
		
		return true;
	}
	
	private void SendFrame(WebSocketFrame frame) {
		if (frame == null) {
			return;
		}
		
		// Waits with WaitForRemaining until no other send is in progress, then writes the frame
		// and each of its fragments under the lock on n.
		while (true) {
			lock (this.n) {
				if (!sending) {
					sending = true;
					break;
				}
			}
			WaitForRemaining();
		}
		
		try {
			
			lock (this.n) {
				try {
					SendWithLimit(frame.EncodeFrame(), 1);
				} catch (Exception ex) {
					// On a write error it calls OpenConnection(false, false) and rethrows as code
					// 4001; the finally then clears sending.
					OpenConnection(false, false);
					String message = ("Error sending packet: " + CertificateException.R(ex));
					throw new CertificateException(ex, 4001, message);
				}
			}
			
			for (int i = 0; (i < frame.GetFragmentCount()); ++i) {
				lock (this.n) {
					try {
						SendWithLimit(frame.GetFragment(i).EncodeFrame(), 1);
					} catch (Exception ex) {
						OpenConnection(false, false);
						String message = ("Error sending packet: " + CertificateException.R(ex));
						throw new CertificateException(ex, 4001, message);
					}
				}
			}
		} finally {
			sending = false;
		}
	}
	
	public void NotifyConnected(int statusCode, String description) {
		if (msWS!=null)
			msWS.FireConnected(statusCode, description);
	}
	
	public override void ReportStatus(String message, int statusCode, String description, String extra) {
		if (msWS!=null)
			msWS.FireConnectionStatus(message, statusCode, description);
	}
	
	public void NotifyDataIn(int dataFormat, byte[] text, bool eom) {
		if (msWS!=null)
			msWS.FireDataIn(dataFormat, text, eom);
	}
	
	public void NotifyDisconnected(int statusCode, String description) {
		// Reports the connection status before raising the disconnected event.
		ReportStatus("Websocket disconnected.", statusCode, description, "");
		if (msWS!=null)
			msWS.FireDisconnected(statusCode, description);
	}
	
	/// <summary>
	/// A socket that drops during the close handshake reports the stored code, one that drops while
	/// open or connecting reports 1001, and an already closed session reports nothing.
	/// </summary>
	public override void OnClosed(int statusCode, String description) {
		if (state == 2) {
			NotifyDisconnected(closeCode, closeReason);
		}
		else if (state != 3) {
			NotifyDisconnected(1001, WebSocketFrame.DescribeCloseCode(1001));
		}
		state = 3;
	}
	
	public override void NotifyError(int errorCode, String description) {
		if (msWS!=null)
			msWS.FireError(errorCode, description);
	}
	
	public override void NotifyHeader(String field, String value) {
		if (msWS!=null)
			msWS.FireHeader(field, value);
	}
	
	public override void NotifyReadyToSend() {
		// ReadyToSend is raised only while the session is open.
		if (state!=1) {
			return;
		}
		if (msWS!=null)
			msWS.FireReadyToSend();
	}
	
	public override void NotifyRedirect(String location, bool[] accept) {
		if (msWS!=null)
			msWS.FireRedirect(location, accept);
	}
	
	public override void ReportCookie(String name, String value, String expires, String domain, String path, bool secure) {
		if (msWS!=null)
			msWS.FireSetCookie(name, value, expires, domain, path, secure);
	}
	
	private static bool IsEmpty(String value) {
		return value == null || value.Length == 0;
	}
}
}
