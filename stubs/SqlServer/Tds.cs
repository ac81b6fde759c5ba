// Stands in for SQL Server: reading and writing the TDS 7.4 wire format (packets, tokens, typed values).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    internal sealed class TdsReader
    {
        readonly byte[] _b;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }

        public bool AtEnd => Pos >= _b.Length;
        public byte U8() => _b[Pos++];
        public ushort U16() { var v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public uint U32() => (uint)I32();
        public long I64() { var v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(_b, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Ucs2(U8());
        ulong ULen(int n) { ulong v = 0; for (int i = 0; i < n; i++) v |= (ulong)_b[Pos++] << (8 * i); return v; }

        byte[] Plp()
        {
            ulong total = (ulong)I64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n), 0, (int)n);
            return ms.ToArray();
        }

        static DateTime Date3(ulong days) => new DateTime((long)days * TimeSpan.TicksPerDay);
        static long TimeTicks(ulong v, int scale) { for (int i = scale; i < 7; i++) v *= 10; return (long)v; }

        /// <summary>Reads TYPE_INFO and the value of one RPC parameter; returns a CLR value or null.</summary>
        public object TypedValue()
        {
            byte type = U8();
            int len;
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: return (long)U8();
                case 0x32: return U8() != 0;
                case 0x34: return (long)BitConverter.ToInt16(Bytes(2), 0);
                case 0x38: return (long)I32();
                case 0x7F: return I64();
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x3C: return MoneyValue(8);
                case 0x7A: return MoneyValue(4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    U8();
                    len = U8();
                    if (len == 0) return null;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? U8() : len == 2 ? BitConverter.ToInt16(Bytes(2), 0) : len == 4 ? I32() : I64();
                        case 0x68: return U8() != 0;
                        case 0x6D: return len == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                        case 0x6E: return MoneyValue(len);
                        case 0x6F: return DateTimeValue(len);
                        default: return new Guid(Bytes(16));
                    }
                case 0x6A: case 0x6C:
                    {
                        U8(); U8(); byte scale = U8();
                        len = U8();
                        if (len == 0) return null;
                        bool positive = U8() == 1;
                        var mag = Bytes(len - 1);
                        var m = new byte[16]; Buffer.BlockCopy(mag, 0, m, 0, Math.Min(16, mag.Length));
                        return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), !positive, scale);
                    }
                case 0x28: len = U8(); return len == 0 ? null : (object)Date3(ULen(3));
                case 0x29: { int sc = U8(); len = U8(); return len == 0 ? null : (object)new TimeSpan(TimeTicks(ULen(len), sc)); }
                case 0x2A: case 0x2B:
                    {
                        int sc = U8(); len = U8();
                        if (len == 0) return null;
                        int tl = len - 3 - (type == 0x2B ? 2 : 0);
                        long t = TimeTicks(ULen(tl), sc);
                        var d = Date3(ULen(3)).AddTicks(t);
                        if (type == 0x2A) return d;
                        var off = TimeSpan.FromMinutes(BitConverter.ToInt16(Bytes(2), 0));
                        return new DateTimeOffset(d.Add(off), off);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        ushort max = U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) Bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { int l = U16(); data = l == 0xFFFF ? null : Bytes(l); }
                        if (data == null) return null;
                        if (!text) return data;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Latin1(data);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        U32();
                        if (type != 0x22) Bytes(5);
                        int l = I32();
                        if (l == -1) return null;
                        var data = Bytes(l);
                        return type == 0x63 ? Encoding.Unicode.GetString(data) : type == 0x23 ? (object)Latin1(data) : data;
                    }
                case 0xF1:
                    if (U8() != 0) { BVarChar(); BVarChar(); Ucs2(U16()); }
                    var x = Plp();
                    return x == null ? null : Encoding.Unicode.GetString(x);
                default: throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in");
            }
        }

        static string Latin1(byte[] b) { var c = new char[b.Length]; for (int i = 0; i < b.Length; i++) c[i] = (char)b[i]; return new string(c); }

        object DateTimeValue(int len)
        {
            if (len == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            int d = I32(); uint t = U32();
            return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * 100000.0 / 3));
        }

        object MoneyValue(int len) => len == 4 ? I32() / 10000m : (((long)I32() << 32) | U32()) / 10000m;
    }

    internal sealed class TdsWriter
    {
        public readonly MemoryStream Buf = new MemoryStream();
        public void U8(int v) => Buf.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) => Raw(BitConverter.GetBytes(v));
        public void I64(long v) => Raw(BitConverter.GetBytes(v));
        public void Raw(byte[] b) => Buf.Write(b, 0, b.Length);
        public void BVarChar(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        /// <summary>A token with a 2-byte length before its body.</summary>
        public void Token(int token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            U8(token); U16((int)inner.Buf.Length); Raw(inner.Buf.ToArray());
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
            => Token(0xE3, w => { w.U8(type); w.U8(newValue.Length); w.Raw(newValue); w.U8(oldValue.Length); w.Raw(oldValue); });

        public void EnvChange(int type, string newValue, string oldValue)
            => Token(0xE3, w => { w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

        public const int More = 0x01, Error = 0x02, Count = 0x10, Attention = 0x20;
        public void Done(int token, int status, int curCmd, long rows) { U8(token); U16(status); U16(curCmd); I64(rows); }

        public void ErrorToken(int number, int cls, string message, string server)
            => Token(0xAA, w => { w.I32(number); w.U8(1); w.U8(cls); w.UsVarChar(message); w.BVarChar(server); w.BVarChar(""); w.I32(1); });

        // ---- result sets ----
        public sealed class Column { public string Name; public SqlType Type; public bool Max; }

        public void ColMetadata(IList<Column> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                I32(0); U16(0x0001 | 0x0008);
                var t = c.Type;
                switch (t.Kind)
                {
                    case SqlKind.TinyInt: U8(0x26); U8(1); break;
                    case SqlKind.SmallInt: U8(0x26); U8(2); break;
                    case SqlKind.Int: U8(0x26); U8(4); break;
                    case SqlKind.BigInt: U8(0x26); U8(8); break;
                    case SqlKind.Bit: U8(0x68); U8(1); break;
                    case SqlKind.Real: U8(0x6D); U8(4); break;
                    case SqlKind.Float: U8(0x6D); U8(8); break;
                    case SqlKind.Decimal: U8(0x6A); U8(17); U8(Math.Min((int)t.Precision, 38)); U8(t.Scale); break;
                    case SqlKind.DateTime: U8(0x6F); U8(8); break;
                    case SqlKind.DateTime2: U8(0x2A); U8(7); break;
                    case SqlKind.Date: U8(0x28); break;
                    case SqlKind.Time: U8(0x29); U8(7); break;
                    case SqlKind.Guid: U8(0x24); U8(16); break;
                    case SqlKind.NVarChar: U8(0xE7); U16(c.Max ? 0xFFFF : 8000); Raw(Collation); break;
                    case SqlKind.VarBinary: U8(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
                }
                BVarChar(c.Name);
            }
        }

        static void LE(TdsWriter w, ulong v, int n) { for (int i = 0; i < n; i++) { w.U8((int)(v & 0xFF)); v >>= 8; } }

        public void Row(IList<Column> cols, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                var v = values[i];
                switch (c.Type.Kind)
                {
                    case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt:
                        int n = c.Type.Kind == SqlKind.TinyInt ? 1 : c.Type.Kind == SqlKind.SmallInt ? 2 : c.Type.Kind == SqlKind.Int ? 4 : 8;
                        if (v == null) U8(0); else { U8(n); LE(this, (ulong)(long)v, n); }
                        break;
                    case SqlKind.Bit: if (v == null) U8(0); else { U8(1); U8((bool)v ? 1 : 0); } break;
                    case SqlKind.Real: if (v == null) U8(0); else { U8(4); Raw(BitConverter.GetBytes((float)(double)v)); } break;
                    case SqlKind.Float: if (v == null) U8(0); else { U8(8); Raw(BitConverter.GetBytes((double)v)); } break;
                    case SqlKind.Decimal:
                        if (v == null) { U8(0); break; }
                        var d = (decimal)v;
                        decimal m = decimal.Truncate(Math.Abs(Math.Round(d, c.Type.Scale)) * Pow10(c.Type.Scale));
                        var bits = decimal.GetBits(m);
                        U8(17); U8(d >= 0 ? 1 : 0); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                        break;
                    case SqlKind.DateTime:
                        if (v == null) { U8(0); break; }
                        var dt = (DateTime)v;
                        int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                        long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0);
                        if (t300 >= 300L * 86400) { days++; t300 = 0; }
                        U8(8); I32(days); I32((int)t300);
                        break;
                    case SqlKind.DateTime2: case SqlKind.Date:
                        if (v == null) { U8(0); break; }
                        var d2 = (DateTime)v;
                        if (c.Type.Kind == SqlKind.DateTime2) { U8(8); LE(this, (ulong)d2.TimeOfDay.Ticks, 5); } else U8(3);
                        LE(this, (ulong)(d2.Ticks / TimeSpan.TicksPerDay), 3);
                        break;
                    case SqlKind.Time: if (v == null) U8(0); else { U8(5); LE(this, (ulong)((TimeSpan)v).Ticks, 5); } break;
                    case SqlKind.Guid: if (v == null) U8(0); else { U8(16); Raw(((Guid)v).ToByteArray()); } break;
                    case SqlKind.NVarChar: case SqlKind.VarBinary:
                        byte[] data = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                        if (!c.Max) { if (data == null) U16(0xFFFF); else { U16(data.Length); Raw(data); } break; }
                        if (data == null) { I64(-1); break; }
                        I64(data.Length);
                        if (data.Length > 0) { I32(data.Length); Raw(data); }
                        I32(0);
                        break;
                }
            }
        }

        static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
    }

    /// <summary>TDS packets over one socket.</summary>
    internal sealed class TdsStream
    {
        readonly Stream _s;
        public int PacketSize = 4096;
        byte _id;
        public TdsStream(Stream s) { _s = s; }

        void Fill(byte[] b, int n)
        {
            for (int o = 0; o < n;)
            {
                int r = _s.Read(b, o, n - o);
                if (r <= 0) throw new EndOfStreamException();
                o += r;
            }
        }

        /// <summary>Reads one message (all its packets). Status holds the first packet's status bits.</summary>
        public byte[] Read(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            type = 0; status = 0;
            for (bool first = true; ; first = false)
            {
                Fill(h, 8);
                if (first) { type = h[0]; status = h[1]; }
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                Fill(body, body.Length);
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        public void Send(byte type, byte[] payload)
        {
            int max = PacketSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = 0; p[5] = 51; p[6] = ++_id; p[7] = 0;
                Buffer.BlockCopy(payload, off, p, 8, n);
                _s.Write(p, 0, p.Length);
                off += n;
            } while (off < payload.Length);
            _s.Flush();
        }
    }
}
