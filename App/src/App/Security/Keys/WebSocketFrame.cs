/*
 * Builds and parses WebSocket frames, with a separate path for a legacy byte-delimited framing
 * that is chosen when frameClass is 0. The constructor takes outgoing data and splits it into one
 * lead frame plus continuation frames kept in fragments. EncodeFrame then writes the header and
 * payload for one frame. ConsumeBytes is an incremental parser driven by the state field: it can
 * be called repeatedly as bytes arrive and returns the position it has consumed up to. Unfinished
 * messages are read into fragment frames until a final fragment completes. Reset lets one instance
 * be reused for the next frame.
 */
namespace App.Security.Keys {
    using System;

    internal sealed class WebSocketFrame : FrameBase {
        /// <summary>
        /// 0 waits for the first header byte, 1 for the second, 2 for the extended length, 3 for
        /// the masking key, 4 for the payload, 5 for continuation fragments, and 6 means done;
        /// ParseLegacy only uses 0, 2, 4 and 6.
        /// </summary>
        private int state = 0; // parser state
        private bool isFinal = false; // fin bit
        private bool rsv1 = false; // rsv1 bit
        private bool rsv2 = false; // rsv2 bit
        private bool rsv3 = false; // rsv3 bit
        private int opcode = 0; // opcode
        private bool isMasked = false; // masked bit
        /// <summary>
        /// Kept as a long because the 8-byte extended length is read into it before the range check
        /// in ConsumeBytes.
        /// </summary>
        private long payloadLength = 0; // payload length
        private byte[] maskingKey = OsVersion.R; // masking key
        private byte[] payload = OsVersion.R; // payload
        /// <summary>
        /// Holds WebSocketFrame instances, which are cast back on read; on send they are the
        /// continuation frames, and on receive they are frames parsed while in state 5.
        /// </summary>
        private NameValueList fragments = new NameValueList(); // fragmented messages
        private int frameClass = 13; // base type

        public WebSocketFrame() {
        }

        /// <summary>
        /// Example with count 10 and maxFrameData 4 for a nonzero opcode: this frame keeps 4 bytes
        /// with isFinal false, and two opcode-0 fragments get 4 and 2 bytes, the last marked final.
        /// If count is at most maxFrameData, or maxFrameData is not positive, there are no
        /// fragments and isFinal is true.
        /// </summary>
        public WebSocketFrame(int frameClass, int opCode, bool isMasked, byte[] data, int offset, int count, int maxFrameData) {
            this.frameClass = frameClass;
            opcode = opCode;

            if (this.frameClass == 0) {
                payload = BufferConverter.R(data, offset, count);
            }
            else {
                // Frames greater than the max frame size are split into multiple fragmented frames.
                int toCopy = maxFrameData > 0 ? Math.Min(count, maxFrameData) : count;
                payload = BufferConverter.R(data, offset, toCopy); 

                payloadLength = toCopy;
                offset += toCopy;
                count -= toCopy;

                // Each frame, including each continuation frame, gets its own key from
                // CryptoHelper.r(4); EncodeFrame indexes it modulo 4.
                this.isMasked = isMasked;
                if (this.isMasked) {
                    this.maskingKey = CryptoHelper.r(4);
                }

                // Continuation frames are built with opcode 0, so this block is skipped for them
                // and they never split again; the caller sets isFinal on the last one.
                if (opcode != 0) {
                    isFinal = (count <= 0);

                    WebSocketFrame subFrame = null;
                    while (count > 0) {
                        toCopy = maxFrameData > 0 ? Math.Min(count, maxFrameData) : count;
                        subFrame = new WebSocketFrame(this.frameClass, 0, this.isMasked, data, offset, toCopy, maxFrameData);
                        fragments.Add(subFrame);

                        offset += toCopy;
                        count -= toCopy;
                    }

                    if (subFrame != null)
                        subFrame.isFinal = true;
                }
            }
        }

        #region Public Stuff
        public void Reset() {
            state = 0;
            isFinal = false;
            this.rsv1 = false;
            rsv2 = false;
            rsv3 = false;
            opcode = 0;
            isMasked = false;
            payloadLength = 0;
            this.maskingKey = OsVersion.R;
            payload = OsVersion.R;
            fragments.Clear();
        }

        /// <summary>
        /// Clears only this payload and the last fragment's payload; earlier fragments keep theirs.
        /// </summary>
        public void ClearPayload() {
            payload = OsVersion.R;

            if (GetFragmentCount() > 0) {
                GetFragment(GetFragmentCount() - 1).ClearPayload();
            }
        }

        public void SetFinal(bool isFinal) {
            this.isFinal = isFinal;
        }

        /// <summary>
        /// A frame still in state 5 counts as complete once it holds a nonempty payload, or once
        /// its latest fragment is complete, even though more fragments may follow.
        /// </summary>
        public bool IsComplete() {
            if (IsDone())
                return true;

            if (state == 5) {
                if (payload != null && payload.Length > 0)
                    return true;

                if (GetFragmentCount() > 0) {
                    return GetFragment(GetFragmentCount() - 1).IsComplete();
                }
            }

            return false;
        }

        public bool IsDone() {
            return (state == 6);
        }

        public int GetOpcode() {
            return opcode;
        }


        public int GetFragmentCount() {
            return fragments.S();
        }

        public WebSocketFrame GetFragment(int index) {
            return (WebSocketFrame)fragments.E(index);
        }

        public void SetProtocolVersion(int newFrameClass) {
            frameClass = newFrameClass;
        }

        /// <summary>
        /// Concatenates only the payload bytes, recursively through fragments, with no headers. The
        /// result is the reassembled message body.
        /// </summary>
        public byte[] Serialize() {
            ByteAccumulator tmp = new ByteAccumulator();
            tmp.I(payload);
            for (int i = 0; i < fragments.S(); i++) {
                tmp.I(((WebSocketFrame)fragments.E(i)).Serialize());
            }

            return tmp.N();
        }
        /// <summary>
        /// Serializes the whole last fragment (its payload plus any nested fragments) but skips the
        /// fragments before it.
        /// </summary>
        public byte[] SerializeWithLastFragment() {
            ByteAccumulator tmp = new ByteAccumulator();
            tmp.I(payload);
            if (GetFragmentCount() > 0) {
                tmp.I(GetFragment(GetFragmentCount() - 1).Serialize());
            }

            return tmp.N();
        }

        /// <summary>
        /// A legacy close is 0xFF followed by a zero byte, since new arrays are zero-filled. Any
        /// other opcode becomes 0x00, then the payload, then 0xFF.
        /// </summary>
        private byte[] BuildLegacyFrame() {
            if (opcode == 8) { // close
                byte[] ret = new byte[2];
                ret[0] = (byte)0xFF;
                return ret;
            }

            ByteAccumulator tmp = new ByteAccumulator();
            tmp.S(((byte)0x00));
            tmp.I(payload);
            tmp.S((byte)0xFF);

            return tmp.N();
        }

        /// <summary>
        /// Writes only this frame; the caller encodes each entry of fragments separately. Byte one
        /// holds FIN, RSV1-3 and the low four opcode bits, and byte two holds the mask bit and the
        /// length code.
        /// </summary>
        public byte[] EncodeFrame() {
            if (frameClass == 0)
                return BuildLegacyFrame();

            ByteAccumulator tmp = new ByteAccumulator();

            byte fb = 0;
            if (isFinal)
                fb |= 0x80;
            if (this.rsv1)
                fb |= 0x40;
            if (rsv2)
                fb |= 0x20;
            if (rsv3)
                fb |= 0x10;

            fb |= (byte)(opcode & 0x0f);

            tmp.S(fb);
            fb = 0;
            byte[] extendedLen = null;

            if (isMasked)
                fb |= 0x80;

            // Example: 100 is written directly, 300 becomes code 126 plus two length bytes, and
            // 70000 becomes code 127 plus eight length bytes.
            if (payloadLength > 65535) {
                fb |= 0x7f; // 127
                extendedLen = new byte[8];
                WebSocketFrame.WriteUInt64(payloadLength, extendedLen, 0, 8);
            }
            else if (payloadLength >= 126) {
                fb |= 0x7E; // 126
                extendedLen = new byte[2];
                WebSocketFrame.WriteUInt64(payloadLength, extendedLen, 0, 2);
            }
            else {
                fb |= (byte)(payloadLength & 0x7F);
            }

            tmp.S(fb);
            if (extendedLen != null) {
                tmp.I(extendedLen);
            }

            // The XOR is applied to payload in place, so after encoding the stored payload holds
            // the masked bytes.
            if (isMasked) {
                tmp.I(this.maskingKey);

                for (int i = 0; i < payload.Length; i++) {
                    payload[i] ^= this.maskingKey[i % 4];
                }
            }

            tmp.I(payload);

            return tmp.N();
        }
        #endregion

        #region Internal Stuff
        /// <summary>
        /// A first byte of 0x00 starts a text frame read up to a 0xFF terminator. A first byte of
        /// 0xFF starts a length-prefixed frame. Any other byte is rejected.
        /// </summary>
        private int ParseLegacy(byte[] data, int pos) {
            byte b;

            if (state == 0) {
                if (data.Length - pos < 1)
                    return pos;

                b = data[pos++];

                isFinal = !IsBitSet(b, 7);
                if ((isFinal && b != 0x00) || (!isFinal && b != 0xFF)) {
                    throw new CertificateException(4003, "Invalid data packet.");
                }

                opcode = 1; // Text opCode
                isMasked = false;
                state = isFinal ? 4 : 2;
            }

            if (state == 2) {
                if (data.Length - pos < 1)
                    return pos; // TCP frame must have only gotten a partial.

                b = data[pos++];

                payloadLength = 0;
                // The length is big-endian base-128, and bit 7 means more bytes follow. Example:
                // 0x81 0x00 gives 1*128+0 = 128. A zero length byte leaves the length at 0, which
                // finishes the frame with no payload.
                if (b != 0x00) {
                    int index = pos;
                    do {
                        payloadLength = payloadLength * 128 + (b & 0x7F);
                        if (payloadLength > int.MaxValue) {
                            throw new CertificateException(1009, "Frame payload length is out of range.");
                        }

                        if (!IsBitSet(b, 7))
                            break;

                        // Returns to the first length byte while state stays 2, so the next call
                        // re-reads the whole length.
                        if (index >= data.Length)
                            return pos - 1; // TCP frame must have only gotten a partial.

                        b = data[index++];
                    }
                    while (true);

                    pos = index;
                }

                state = (payloadLength > 0) ? 4 : 6;
            }

            if (state == 4) {
                if (payloadLength > 0) {
                    if (data.Length - pos < payloadLength)
                        return pos; // TCP frame must have only gotten a partial.

                    payload = BufferConverter.R(data, pos, (int)payloadLength);
                    pos += (int)payloadLength;
                    state = 6; // Ready for application notification
                }
                else {
                    // Keep reading data until we get 0xFF
                    ByteAccumulator sb = new ByteAccumulator();
                    // Starts from the bytes already collected, so text split across several calls
                    // accumulates until the 0xFF arrives; the terminator itself is not stored.
                    sb.I(payload);
                    while (pos < data.Length && state == 4) {
                        if ((data[pos] & 0xFF) != 0xFF) {
                            sb.S(data[pos]);
                        }
                        else {
                            state = 6; // Ready for application notification
                        }
                        ++pos;
                    }

                    payload = sb.N();
                    payloadLength = sb.B();
                }
            }

            return pos;
        }

        /// <summary>
        /// Returns the new read position; when it equals data.Length, more bytes are needed. Each
        /// step that lacks enough bytes returns without changing state, so the caller must pass the
        /// same unread bytes again.
        /// </summary>
        public int ConsumeBytes(byte[] data, int pos) {
            // Returns 0 rather than pos for null or empty input.
            if (data == null || data.Length <= 0)
                return 0;

            byte b;

            if (frameClass == 0) {
                return ParseLegacy(data, pos);
            }

            if (state == 0) {
                if (data.Length - pos < 1)
                    return pos; // TCP frame must have only gotten a partial.

                b = data[pos++];

                isFinal = IsBitSet(b, 7);
                this.rsv1 = IsBitSet(b, 6);
                rsv2 = IsBitSet(b, 5);
                rsv3 = IsBitSet(b, 4);

                opcode = b & 0x0f;

                state = 1;
            }

            if (state == 1) {
                if (data.Length - pos < 1)
                    return pos; // TCP frame must have only gotten a partial.

                b = data[pos++];

                isMasked = IsBitSet(b, 7);
                payloadLength = b & 0x7F;

                state = 2;
            }

            if (state == 2) {
                // Code 126 means a 2-byte length follows, and 127 means an 8-byte length. A
                // negative value from the 8-byte read, meaning the top bit is set, is rejected
                // along with anything over int.MaxValue.
                if (payloadLength >= 126) {
                    int lenCount = payloadLength >= 127 ? 8 : 2;
                    if (data.Length - pos < lenCount)
                        return pos; // TCP frame must have only gotten a partial.

                    payloadLength = WebSocketFrame.ReadUInt64(data, pos, lenCount);
                    if (payloadLength < 0 || payloadLength > int.MaxValue) {
                        throw new CertificateException(1009, "Frame payload length is out of range.");
                    }
                    pos += lenCount;
                }

                if (isMasked) {
                    state = 3;
                }
                else {
                    state = 4;
                }
            }

            if (state == 3) {
                if (data.Length - pos < 4)
                    return pos; // TCP frame must have only gotten a partial.

                this.maskingKey = BufferConverter.R(data, pos, 4);
                pos += 4;

                state = 4;
            }

            if (state == 4) {
                if (data.Length - pos < payloadLength)
                    return pos; // TCP frame must have only gotten a partial.

                payload = BufferConverter.R(data, pos, (int)payloadLength);
                pos += (int)payloadLength;

                // Unmasks using the same key-index-modulo-4 XOR that EncodeFrame applies.
                if (isMasked) {
                    for (int i = 0; i < payload.Length; i++) {
                        payload[i] ^= this.maskingKey[i % 4];
                    }
                }

                // Final frames and continuation frames finish here. A non-final frame with a
                // nonzero opcode goes on to collect its continuations as fragments.
                if (isFinal || opcode == 0) {
                    state = 6;
                }
                else {
                    state = 5;
                }
            }

            if (state == 5) {
                WebSocketFrame lastFragment = null;
                if (fragments.S() <= 0) {
                    lastFragment = new WebSocketFrame();
                    fragments.Add(lastFragment);
                }
                else {
                    lastFragment = (WebSocketFrame)fragments.E(fragments.S() - 1);
                    // A fragment that finished but was not final is kept, and a fresh one is
                    // started for the next continuation frame.
                    if (lastFragment.IsDone()) {
                        lastFragment = new WebSocketFrame();
                        fragments.Add(lastFragment);
                    }
                }

                // The fragment is parsed with its default frameClass, not the legacy path.
                pos = lastFragment.ConsumeBytes(data, pos);

                // If the parsed lastFragment is complete, mark OK (this will be a fragmented message)
                if (lastFragment.IsDone() && lastFragment.isFinal) {
                    state = 6;
                }
                else {
                    // The current lastFragment is waiting to be completed; return the pos to continue reading.
                    return pos;
                }
            }

            return pos;
        }
        #endregion

        #region Web Socket Statics
        /// <summary>
        /// Returns an empty string for any code not listed, including 1004.
        /// </summary>
        public static string DescribeCloseCode(int statusCode) {
            switch (statusCode) {
                case 1000:
                    return "Normal Closure";
                case 1001:
                    return "Going Away";
                case 1002:
                    return "Protocol Error";
                case 1003:
                    return "Unsupported Data";
                case 1005:
                    return "No Status Received";
                case 1006:
                    return "Abnormal Closure";
                case 1007:
                    return "Invalid Frame Payload Data";
                case 1008:
                    return "Policy Violation";
                case 1009:
                    return "Message Too Big";
                case 1010:
                    return "Mandatory Extension Missing";
                case 1011:
                    return "Internal Server Error";
                case 1015:
                    return "TLS Handshake Error";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The body is the status code in two bytes followed by whatever BufferConverter.JJ returns
        /// for reason. Opcode 8 with maxFrameData -1 keeps it in one frame.
        /// </summary>
        public static WebSocketFrame CreateFrame(int frameClass, int statusCode, string reason, bool isMasked) {
            ByteAccumulator data = new ByteAccumulator();
            byte[] status = new byte[2];
            WriteUInt64(statusCode, status, 0, status.Length);

            data.I(status);
            data.I(BufferConverter.JJ(reason));

            return new WebSocketFrame(frameClass, 8, isMasked, data.N(), 0, data.B(), -1);
        }

        public static void WriteUInt64(long value, byte[] data, int pos, int count) {
            BufferConverter.h(value, data, pos, count);
        }

        public static long ReadUInt64(byte[] data, int pos, int count) {
            return BufferConverter.g(data, pos, count);
        }

        /// <summary>
        /// Bit 7 tests 0x80 and bit 0 tests 0x01.
        /// </summary>
        private static bool IsBitSet(byte b, int bit) {
            return ((b & (1 << bit)) != 0);
        }

        /// <summary>
        /// Compares count bytes of data from pos with an array built by BufferConverter.K and
        /// BufferConverter.JJ from that same range.
        /// </summary>
        public static bool MatchesDigest(byte[] data, int pos, int count) {
            byte[] hash = BufferConverter.JJ(BufferConverter.K(data, pos, count));
            return ByteAccumulator.S(data, pos, hash, 0, count);
        }
        #endregion
    };
}
