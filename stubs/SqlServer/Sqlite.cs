// Stands in for SQL Server: the SQLite engine underneath, called straight through the system's libsqlite3
// so that each value arrives in its stored form and each result column with its declared type.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SqlServerStandIn
{
    internal sealed class SqliteException : Exception
    {
        public readonly int Code;
        public SqliteException(int code, string message) : base(message) { Code = code; }
    }

    /// <summary>One SQLite connection; used by one session at a time.</summary>
    internal sealed class SqliteDb : IDisposable
    {
        const string Lib = "libsqlite3.so.0";
        const int ROW = 100, DONE = 101;
        static readonly IntPtr Transient = new IntPtr(-1);

        [DllImport(Lib)] static extern int sqlite3_open16([MarshalAs(UnmanagedType.LPWStr)] string file, out IntPtr db);
        [DllImport(Lib)] static extern int sqlite3_close_v2(IntPtr db);
        [DllImport(Lib)] static extern int sqlite3_busy_timeout(IntPtr db, int ms);
        [DllImport(Lib)] static extern int sqlite3_prepare16_v2(IntPtr db, [MarshalAs(UnmanagedType.LPWStr)] string sql, int nBytes, out IntPtr stmt, IntPtr tail);
        [DllImport(Lib)] static extern int sqlite3_step(IntPtr stmt);
        [DllImport(Lib)] static extern int sqlite3_finalize(IntPtr stmt);
        [DllImport(Lib)] static extern int sqlite3_column_count(IntPtr stmt);
        [DllImport(Lib)] static extern IntPtr sqlite3_column_name16(IntPtr stmt, int i);
        [DllImport(Lib)] static extern IntPtr sqlite3_column_decltype16(IntPtr stmt, int i);
        [DllImport(Lib)] static extern IntPtr sqlite3_column_table_name16(IntPtr stmt, int i);
        [DllImport(Lib)] static extern IntPtr sqlite3_column_origin_name16(IntPtr stmt, int i);
        [DllImport(Lib)] static extern int sqlite3_column_type(IntPtr stmt, int i);
        [DllImport(Lib)] static extern long sqlite3_column_int64(IntPtr stmt, int i);
        [DllImport(Lib)] static extern double sqlite3_column_double(IntPtr stmt, int i);
        [DllImport(Lib)] static extern IntPtr sqlite3_column_text16(IntPtr stmt, int i);
        [DllImport(Lib)] static extern IntPtr sqlite3_column_blob(IntPtr stmt, int i);
        [DllImport(Lib)] static extern int sqlite3_column_bytes(IntPtr stmt, int i);
        [DllImport(Lib)] static extern int sqlite3_column_bytes16(IntPtr stmt, int i);
        [DllImport(Lib)] static extern int sqlite3_bind_parameter_count(IntPtr stmt);
        [DllImport(Lib)] static extern IntPtr sqlite3_bind_parameter_name(IntPtr stmt, int i);
        [DllImport(Lib)] static extern int sqlite3_bind_int64(IntPtr stmt, int i, long v);
        [DllImport(Lib)] static extern int sqlite3_bind_double(IntPtr stmt, int i, double v);
        [DllImport(Lib)] static extern int sqlite3_bind_text16(IntPtr stmt, int i, [MarshalAs(UnmanagedType.LPWStr)] string v, int n, IntPtr free);
        [DllImport(Lib)] static extern int sqlite3_bind_blob(IntPtr stmt, int i, byte[] v, int n, IntPtr free);
        [DllImport(Lib)] static extern int sqlite3_bind_null(IntPtr stmt, int i);
        [DllImport(Lib)] static extern int sqlite3_changes(IntPtr db);
        [DllImport(Lib)] static extern int sqlite3_get_autocommit(IntPtr db);
        [DllImport(Lib)] static extern IntPtr sqlite3_errmsg16(IntPtr db);

        IntPtr _db;

        public SqliteDb(string file)
        {
            if (sqlite3_open16(file, out _db) != 0) throw new SqliteException(14, "cannot open " + file);
            sqlite3_busy_timeout(_db, 30000);
        }

        public bool InTransaction => sqlite3_get_autocommit(_db) == 0;
        public int Changes => sqlite3_changes(_db);

        static string Str(IntPtr p) => p == IntPtr.Zero ? null : Marshal.PtrToStringUni(p);

        /// <summary>Runs one statement. Values: null, long, double, string or byte[].</summary>
        public SqliteResult Run(string sql, Func<string, object> parameter = null)
        {
            IntPtr st;
            int rc = sqlite3_prepare16_v2(_db, sql, -1, out st, IntPtr.Zero);
            if (rc != 0) throw Error(rc);
            if (st == IntPtr.Zero) return new SqliteResult();
            try
            {
                int np = sqlite3_bind_parameter_count(st);
                for (int i = 1; i <= np; i++)
                {
                    string name = Marshal.PtrToStringAnsi(sqlite3_bind_parameter_name(st, i));
                    object v = name == null || parameter == null ? null : parameter(name);
                    if (v == null) sqlite3_bind_null(st, i);
                    else if (v is long l) sqlite3_bind_int64(st, i, l);
                    else if (v is double d) sqlite3_bind_double(st, i, d);
                    else if (v is byte[] b) sqlite3_bind_blob(st, i, b, b.Length, Transient);
                    else { string s = v.ToString(); sqlite3_bind_text16(st, i, s, s.Length * 2, Transient); }
                }
                var res = new SqliteResult();
                int n = sqlite3_column_count(st);
                if (n > 0)
                {
                    res.Columns = new List<SqliteColumn>();
                    for (int i = 0; i < n; i++)
                        res.Columns.Add(new SqliteColumn
                        {
                            Name = Str(sqlite3_column_name16(st, i)) ?? "",
                            DeclType = Str(sqlite3_column_decltype16(st, i)),
                            Table = Str(sqlite3_column_table_name16(st, i)),
                            Origin = Str(sqlite3_column_origin_name16(st, i)),
                        });
                    res.Rows = new List<object[]>();
                }
                while ((rc = sqlite3_step(st)) == ROW)
                {
                    if (n == 0) continue;
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        switch (sqlite3_column_type(st, i))
                        {
                            case 1: row[i] = sqlite3_column_int64(st, i); break;
                            case 2: row[i] = sqlite3_column_double(st, i); break;
                            case 3: row[i] = Marshal.PtrToStringUni(sqlite3_column_text16(st, i), sqlite3_column_bytes16(st, i) / 2); break;
                            case 4:
                                var bytes = new byte[sqlite3_column_bytes(st, i)];
                                if (bytes.Length > 0) Marshal.Copy(sqlite3_column_blob(st, i), bytes, 0, bytes.Length);
                                row[i] = bytes; break;
                        }
                    }
                    res.Rows.Add(row);
                }
                if (rc != DONE) throw Error(rc);
                res.Changes = sqlite3_changes(_db);
                return res;
            }
            finally { sqlite3_finalize(st); }
        }

        SqliteException Error(int rc) => new SqliteException(rc & 0xff, Str(sqlite3_errmsg16(_db)));

        public void Dispose()
        {
            if (_db != IntPtr.Zero) sqlite3_close_v2(_db);
            _db = IntPtr.Zero;
        }
    }

    internal sealed class SqliteColumn { public string Name, DeclType, Table, Origin; }

    internal sealed class SqliteResult
    {
        public List<SqliteColumn> Columns;   // null when the statement returns no rows
        public List<object[]> Rows;
        public int Changes;
    }
}
