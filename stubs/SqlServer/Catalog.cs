// Stands in for SQL Server: the declared T-SQL type of every column of the SQLite database, read from
// SQLite's own table descriptions (identity columns keep their T-SQL type in a side table).
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    internal sealed class Catalog
    {
        public const string IdentityTable = "__StandIn_Identity";
        Dictionary<string, Dictionary<string, string>> _tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public void Load(SqliteDb db)
        {
            db.Run("CREATE TABLE IF NOT EXISTS " + IdentityTable + " (TableName TEXT COLLATE NOCASE, ColumnName TEXT COLLATE NOCASE, TypeName TEXT)");
            var tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var r in db.Run("SELECT name FROM sqlite_master WHERE type IN ('table','view')").Rows)
            {
                var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var c in db.Run("SELECT name, type FROM pragma_table_info(@t)", _ => r[0]).Rows)
                    cols[(string)c[0]] = c[1] as string ?? "";
                tables[(string)r[0]] = cols;
            }
            foreach (var r in db.Run("SELECT TableName, ColumnName, TypeName FROM " + IdentityTable).Rows)
                if (tables.TryGetValue((string)r[0], out var cols)) cols[(string)r[1]] = (string)r[2];
            _tables = tables;
        }

        public bool HasTable(string name) => _tables.ContainsKey(name);

        public string ColumnType(string table, string column)
            => table != null && _tables.TryGetValue(table, out var cols) && cols.TryGetValue(column, out var t) ? t : null;

        /// <summary>The column's type in the first of the given tables that has it.</summary>
        public string FindColumn(IEnumerable<string> tables, string column)
        {
            foreach (var t in tables) { var ty = ColumnType(t, column); if (ty != null) return ty; }
            return null;
        }

        /// <summary>The names in the statement that are tables of this database.</summary>
        public List<string> TablesIn(List<Tok> toks)
        {
            var res = new List<string>();
            foreach (var t in toks) if (t.IsName && _tables.ContainsKey(t.Name) && !res.Contains(t.Name)) res.Add(t.Name);
            return res;
        }
    }
}
