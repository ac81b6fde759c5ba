// Stands in for SQL Server: one client connection. Answers prelogin (no encryption), LOGIN7 with SQL
// authentication, SQL batches, RPC sp_executesql, transaction requests and attention, running each statement on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    internal sealed class Session
    {
        readonly Server _server;
        readonly TcpClient _client;
        TdsStream _tds;
        SqliteDb _db;
        string _database = "master";
        long _tranId;

        public Session(Server server, TcpClient client) { _server = server; _client = client; }

        public void Run()
        {
            try
            {
                _tds = new TdsStream(_client.GetStream());
                while (true)
                {
                    var msg = _tds.Read(out byte type, out byte status);
                    if ((status & 0x18) != 0 && _db != null && _db.InTransaction) _db.Run("ROLLBACK");
                    switch (type)
                    {
                        case 0x12: Prelogin(); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Transaction(msg); break;
                        case 0x06: var w = new TdsWriter(); w.Done(0xFD, TdsWriter.Attention, 0, 0); Reply(w); break;
                        default: return;
                    }
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine("session ended: " + ex); }
            finally
            {
                _db?.Dispose();
                _client.Close();
            }
        }

        void Reply(TdsWriter w) => _tds.Send(0x04, w.Buf.ToArray());

        void Prelogin()
        {
            // VERSION 11.0.2100, ENCRYPTION not supported, INSTOPT, THREADID (empty), MARS off
            var opts = new List<byte[]> { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var w = new TdsWriter();
            int off = opts.Count * 5 + 1;
            for (int i = 0; i < opts.Count; i++)
            {
                w.U8(i); w.U8(off >> 8); w.U8(off); w.U8(opts[i].Length >> 8); w.U8(opts[i].Length);
                off += opts[i].Length;
            }
            w.U8(0xFF);
            foreach (var o in opts) w.Raw(o);
            Reply(w);
        }

        void Login(byte[] m)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            string Field(int at) { int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2); return new TdsReader(m, ib).Ucs2(cch); }
            string user = Field(40), database = Field(68);
            int sspi = BitConverter.ToUInt16(m, 80);
            var w = new TdsWriter();
            if (sspi > 0 || user.Length == 0)
            {
                w.ErrorToken(18456, 14, "Login failed. The SQL Server stand-in takes SQL Server authentication (User ID and Password), not integrated security.", _server.Name);
                w.Done(0xFD, TdsWriter.Error, 0, 0);
                Reply(w);
                throw new EndOfStreamException();
            }
            if (database.Length > 0) _database = database;
            _server.SeenDatabase(_database);
            _db = _server.Open(_database);
            if (packetSize >= 512 && packetSize <= 32767) _tds.PacketSize = packetSize; else packetSize = _tds.PacketSize;
            w.EnvChange(1, _database, "master");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.Token(0xAD, x => { x.U8(1); x.Raw(new byte[] { 0x74, 0, 0, 0x04 }); x.BVarChar("Microsoft SQL Server"); x.Raw(new byte[] { 11, 0, 0x08, 0x34 }); });
            w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, 0, 0, 0);
            Reply(w);
        }

        static int SkipHeaders(byte[] m) => m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        void Batch(byte[] m)
        {
            int h = SkipHeaders(m);
            Execute(Encoding.Unicode.GetString(m, h, m.Length - h), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), false);
        }

        void Rpc(byte[] m)
        {
            var r = new TdsReader(m, SkipHeaders(m));
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "#proc") : r.Ucs2(nameLen);
            r.U16();
            var values = new List<KeyValuePair<string, object>>();
            while (!r.AtEnd)
            {
                string name = r.BVarChar();
                r.U8();
                values.Add(new KeyValuePair<string, object>(name, r.TypedValue()));
                if (!r.AtEnd && (m[r.Pos] == 0x80 || m[r.Pos] == 0xFF)) break;   // a second RPC in the same request is not used by the clients
            }
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && !proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var w = new TdsWriter();
                w.ErrorToken(2812, 16, "Could not find stored procedure '" + proc + "'.", _server.Name);
                w.Done(0xFE, TdsWriter.Error, 0, 0);
                Reply(w);
                return;
            }
            var ps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in values.Skip(2)) ps[p.Key.StartsWith("@") ? p.Key : "@" + p.Key] = p.Value;
            Execute(values.Count > 0 ? values[0].Value as string ?? "" : "", ps, true);
        }

        void Transaction(byte[] m)
        {
            var r = new TdsReader(m, SkipHeaders(m));
            int req = r.U16();
            var w = new TdsWriter();
            try
            {
                byte[] old = BitConverter.GetBytes(_tranId);
                if (req == 5)
                {
                    if (!_db.InTransaction) _db.Run("BEGIN IMMEDIATE");
                    w.EnvChange(8, BitConverter.GetBytes(++_tranId), new byte[0]);
                }
                else if (req == 7 || req == 8)
                {
                    r.BVarChar();
                    bool again = !r.AtEnd && (r.U8() & 1) != 0;
                    if (_db.InTransaction) _db.Run(req == 7 ? "COMMIT" : "ROLLBACK");
                    w.EnvChange(req == 7 ? 9 : 10, new byte[0], old);
                    if (again) { _db.Run("BEGIN IMMEDIATE"); w.EnvChange(8, BitConverter.GetBytes(++_tranId), new byte[0]); }
                }
                else if (req != 9) throw new NotSupportedException("transaction request " + req + " is not supported by the stand-in");
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                w = new TdsWriter();
                w.ErrorToken(3902, 16, ex.Message, _server.Name);
                w.Done(0xFD, TdsWriter.Error, 0, 0);
            }
            Reply(w);
        }

        void Execute(string sql, Dictionary<string, object> ps, bool rpc)
        {
            var w = new TdsWriter();
            var statements = TSql.Split(TSql.Tokenize(sql));
            bool failed = false;
            for (int i = 0; i < statements.Count; i++)
            {
                bool last = i == statements.Count - 1;
                try
                {
                    var res = _server.Run(_db, statements[i], ps, _database);
                    if (res.Columns != null)
                    {
                        w.ColMetadata(res.Columns);
                        foreach (var row in res.Rows) w.Row(res.Columns, row);
                    }
                    int status = (last && !rpc ? 0 : TdsWriter.More) | (res.Count >= 0 ? TdsWriter.Count : 0);
                    w.Done(rpc ? 0xFF : 0xFD, status, res.Columns != null ? 0xC1 : 0, Math.Max(0, res.Count));
                }
                catch (Exception ex)
                {
                    if (_server.Verbose) Console.Error.WriteLine("error: " + ex.Message + "\n  in: " + TSql.Emit(statements[i]));
                    w.ErrorToken(ErrorNumber(ex), 16, ex.Message, _server.Name);
                    if (!rpc) w.Done(0xFD, TdsWriter.Error, 0, 0);
                    failed = true;
                    break;
                }
            }
            if (rpc)
            {
                w.U8(0x79); w.I32(failed ? -6 : 0);
                w.Done(0xFE, failed ? TdsWriter.Error : 0, 0, 0);
            }
            else if (statements.Count == 0) w.Done(0xFD, 0, 0, 0);
            Reply(w);
        }

        static int ErrorNumber(Exception ex)
        {
            string m = ex.Message;
            if (m.StartsWith("no such table")) return 208;
            if (m.StartsWith("no such column")) return 207;
            if (m.Contains("UNIQUE constraint") || m.Contains("PRIMARY KEY")) return 2627;
            if (m.Contains("FOREIGN KEY")) return 547;
            if (m.Contains("NOT NULL constraint")) return 515;
            if (m.Contains("syntax error")) return 102;
            if (ex is FormatException || ex is InvalidCastException || ex is OverflowException) return 245;
            return 50000;
        }
    }
}
