// Stands in for SQL Server: a TDS server on 127.0.0.1 that keeps its database in a SQLite file.
//   mono SqlServerStandIn.exe --port 14330 --db /path/rps.sqlite [--schema RPS_DB.sql] [--verbose]
// The schema (T-SQL CREATE TABLEs) runs once, when the SQLite file holds no tables yet, as a database is created on install.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        static int Main(string[] args)
        {
            int port = 0;
            string file = null, schema = null;
            bool verbose = false;
            var positional = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i].TrimStart('-', '/').ToLowerInvariant();
                if (a == "port" && i + 1 < args.Length) port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                else if ((a == "db" || a == "database" || a == "file") && i + 1 < args.Length) file = args[++i];
                else if (a == "schema" && i + 1 < args.Length) schema = args[++i];
                else if (a == "verbose" || a == "v") verbose = true;
                else positional.Add(args[i]);
            }
            if (port == 0 && positional.Count > 0) { port = int.Parse(positional[0], CultureInfo.InvariantCulture); positional.RemoveAt(0); }
            if (file == null && positional.Count > 0) { file = positional[0]; positional.RemoveAt(0); }
            if (schema == null && positional.Count > 0) schema = positional[0];
            if (port <= 0 || file == null)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe --port PORT --db FILE.sqlite [--schema SCHEMA.sql] [--verbose]");
                return 2;
            }
            var server = new Server(Path.GetFullPath(file)) { Verbose = verbose };
            if (schema != null) server.LoadSchema(File.ReadAllText(schema));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new Session(server, client).Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>What all connections share: the SQLite file, its catalog of column types, the database names seen.</summary>
    internal sealed class Server
    {
        public readonly string File;
        public readonly string Name = Environment.MachineName;
        public bool Verbose;
        readonly Catalog _catalog = new Catalog();
        readonly HashSet<string> _databases = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "master", "tempdb", "model", "msdb" };

        public Server(string file)
        {
            File = file;
            using (var db = new SqliteDb(file))
            {
                db.Run("PRAGMA journal_mode=WAL");
                _catalog.Load(db);
            }
        }

        public void SeenDatabase(string name) { lock (_databases) _databases.Add(name); }

        /// <summary>A connection for one session, with the sys.* and INFORMATION_SCHEMA.* views the clients ask for.</summary>
        public SqliteDb Open(string database)
        {
            var db = new SqliteDb(File);
            db.Run("CREATE TEMP TABLE sys_databases (name TEXT COLLATE NOCASE, database_id INTEGER)");
            lock (_databases)
            {
                long id = 0;
                foreach (var n in _databases) { long i = ++id; db.Run("INSERT INTO sys_databases VALUES (@n, @i)", p => p == "@n" ? n : (object)i); }
            }
            db.Run("CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite~_%' ESCAPE '~' AND name <> '" + Catalog.IdentityTable + "'");
            db.Run("CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.type AS DATA_TYPE, CASE p.\"notnull\" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table'");
            db.Run("CREATE TEMP VIEW sys_tables AS SELECT name, rowid AS object_id FROM main.sqlite_master WHERE type = 'table'");
            return db;
        }

        public void LoadSchema(string text)
        {
            using (var db = new SqliteDb(File))
            {
                if (db.Run("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name <> '" + Catalog.IdentityTable + "'").Rows[0][0] is long n && n > 0)
                {
                    Console.Error.WriteLine("schema not loaded: the database already has tables");
                    return;
                }
                db.Run("BEGIN");
                foreach (var st in TSql.Split(TSql.Tokenize(text)))
                {
                    try
                    {
                        var r = Run(db, st, new Dictionary<string, object>(), "master");
                        if (r.Skipped && Verbose) Console.Error.WriteLine("schema: skipped " + TSql.Emit(st.Take(4).ToList()) + " ...");
                    }
                    catch (Exception ex) { Console.Error.WriteLine("schema: " + ex.Message + "\n  in: " + TSql.Emit(st)); }
                }
                db.Run("COMMIT");
                lock (_catalog) _catalog.Load(db);
            }
        }

        public sealed class Result
        {
            public List<TdsWriter.Column> Columns;
            public List<object[]> Rows;
            public long Count = -1;
            public bool Skipped;
        }

        /// <summary>Runs one T-SQL statement on SQLite and types its result columns as SQL Server would.</summary>
        public Result Run(SqliteDb db, List<Tok> stmt, Dictionary<string, object> ps, string database)
        {
            var ctx = new RewriteContext { Catalog = _catalog, Database = database };
            ctx.Parameter = n => ps.TryGetValue(n, out var v) ? v : ctx.Values.TryGetValue(n, out var w) ? w : null;
            string sql = Rewriter.Rewrite(stmt, ctx);
            var result = new Result();
            if (sql == null) { result.Skipped = true; return result; }
            var targets = ParameterTargets(stmt);
            var r = db.Run(sql, name => Stored(ctx.Parameter(name), targets.TryGetValue(name, out var t) ? t : null));
            var first = stmt[0];
            if (first.Is("CREATE", "DROP", "ALTER"))
            {
                foreach (var ic in ctx.IdentityColumns)
                {
                    var p = ic.Split('\t');
                    db.Run("INSERT INTO " + Catalog.IdentityTable + " VALUES (@t, @c, @y)", n => n == "@t" ? p[0] : n == "@c" ? p[1] : (object)p[2]);
                }
                lock (_catalog) _catalog.Load(db);
            }
            if (first.Is("INSERT", "UPDATE", "DELETE")) result.Count = r.Changes;
            if (r.Columns == null) return result;
            var hints = TypeResolver.Resolve(stmt, _catalog);
            result.Columns = new List<TdsWriter.Column>();
            for (int i = 0; i < r.Columns.Count; i++)
            {
                var c = r.Columns[i];
                SqlType type = null;
                if (c.Table != null && c.Origin != null) type = SqlType.Parse(_catalog.ColumnType(c.Table, c.Origin));
                type = type ?? SqlType.Parse(c.DeclType);
                if (type == null && hints != null && hints.Count == r.Columns.Count) type = hints[i];
                if (type == null) { var v = r.Rows.Select(x => x[i]).FirstOrDefault(x => x != null); type = v == null ? SqlType.Int : SqlType.FromValue(v); }
                foreach (var row in r.Rows) row[i] = type.FromStored(row[i]);
                bool max = r.Rows.Any(x => x[i] is string s && s.Length > 4000 || x[i] is byte[] b && b.Length > 8000);
                string name = c.Name.IndexOfAny(new[] { '(', ' ', '\'' }) >= 0 ? "" : c.Name;
                result.Columns.Add(new TdsWriter.Column { Name = name, Type = type, Max = max });
            }
            result.Rows = r.Rows;
            result.Count = r.Rows.Count;
            return result;
        }

        /// <summary>The column each parameter is compared with or assigned to, so that a string sent for a datetime
        /// or uniqueidentifier column is stored as SQL Server would convert it.</summary>
        Dictionary<string, SqlType> ParameterTargets(List<Tok> t)
        {
            var res = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            var tables = _catalog.TablesIn(t);
            void Add(string p, string col) { var ty = SqlType.Parse(_catalog.FindColumn(tables, col)); if (ty != null) res[p] = ty; }
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].K != TK.Var || t[i].S.StartsWith("@@")) continue;
                if (i >= 2 && t[i - 1].K == TK.Op && t[i - 2].IsName) Add(t[i].S, t[i - 2].Name);
                else if (i + 2 < t.Count && t[i + 1].K == TK.Op && t[i + 2].IsName)
                {
                    int j = i + 2;
                    while (j + 2 < t.Count && t[j + 1].K == TK.Dot && t[j + 2].IsName) j += 2;
                    Add(t[i].S, t[j].Name);
                }
            }
            if (t[0].Is("INSERT"))
            {
                int lp = t.FindIndex(k => k.K == TK.LP), vals = t.FindIndex(k => k.Is("VALUES"));
                if (lp > 0 && vals > lp && vals + 1 < t.Count && t[vals + 1].K == TK.LP)
                {
                    var cols = TSql.Args(t, lp + 1, TSql.Close(t, lp));
                    var vs = TSql.Args(t, vals + 2, TSql.Close(t, vals + 1));
                    for (int i = 0; i < Math.Min(cols.Count, vs.Count); i++)
                        if (vs[i].Count == 1 && vs[i][0].K == TK.Var && cols[i].Count == 1) Add(vs[i][0].S, cols[i][0].Name);
                }
            }
            return res;
        }

        /// <summary>A parameter value as SQLite stores it: integers, reals, text (dates as yyyy-MM-dd HH:mm:ss.fff, GUIDs upper case) or blobs.</summary>
        static object Stored(object v, SqlType target)
        {
            switch (v)
            {
                case null: return null;
                case bool b: return b ? 1L : 0L;
                case byte _: case short _: case int _: case long _: return Convert.ToInt64(v);
                case float _: case double _: case decimal _: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case DateTime d: return d.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
                case DateTimeOffset o: return o.DateTime.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
                case TimeSpan ts: return ts.ToString("hh\\:mm\\:ss\\.fffffff", CultureInfo.InvariantCulture);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case string s when target != null:
                    if ((target.Kind == SqlKind.DateTime || target.Kind == SqlKind.DateTime2 || target.Kind == SqlKind.Date) && SqlType.TryParseDate(s, out var dt))
                        return dt.ToString(SqlType.DateFormat, CultureInfo.InvariantCulture);
                    if (target.Kind == SqlKind.Guid && Guid.TryParse(s, out var g2)) return g2.ToString("D").ToUpperInvariant();
                    return s;
                default: return v;
            }
        }
    }
}
