// Stands in for SQL Server: works out the T-SQL type of computed result columns (COUNT is int, COUNT_BIG
// bigint, SUM/MAX of a column its type, CAST its target ...), following subquery aliases back to table
// columns, so that typed readers get exactly the type SQL Server would send.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    internal static class TypeResolver
    {
        sealed class Scope
        {
            public readonly List<KeyValuePair<string, List<Tok>>> Items = new List<KeyValuePair<string, List<Tok>>>();
            public readonly List<KeyValuePair<string, object>> Sources = new List<KeyValuePair<string, object>>(); // alias -> table name or Scope
        }

        static readonly string[] ClauseEnd = { "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OFFSET", "FOR", "OPTION" };
        static readonly string[] JoinWords = { "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "APPLY", "ON", "AS", "WITH" };

        /// <summary>One type (or null) per result column of a T-SQL SELECT; null if the select list can't be matched.</summary>
        public static List<SqlType> Resolve(List<Tok> stmt, Catalog catalog)
        {
            try
            {
                if (!stmt[0].Is("SELECT")) return null;
                var scope = Parse(stmt, 0, stmt.Count);
                if (scope.Items.Any(it => it.Value.Count > 0 && it.Value[it.Value.Count - 1].IsOp("*"))) return null;
                return scope.Items.Select(it => TypeOf(it.Value, scope, catalog)).ToList();
            }
            catch (Exception) { return null; }
        }

        static Scope Parse(List<Tok> t, int start, int end)
        {
            var s = new Scope();
            int i = start + 1;
            if (i < end && t[i].Is("DISTINCT", "ALL")) i++;
            if (i < end && t[i].Is("TOP")) i = t[i + 1].K == TK.LP ? TSql.Close(t, i + 1) + 1 : i + 2;
            int d = 0, itemStart = i;
            for (; i <= end; i++)
            {
                bool atEnd = i == end || (d == 0 && (t[i].Is("FROM") || t[i].Is(ClauseEnd)));
                if (atEnd || (d == 0 && t[i].K == TK.Comma))
                {
                    var expr = t.GetRange(itemStart, i - itemStart);
                    string alias = null;
                    if (expr.Count >= 2 && expr[expr.Count - 2].Is("AS")) { alias = expr[expr.Count - 1].Name; expr = expr.GetRange(0, expr.Count - 2); }
                    else if (expr.Count > 0 && expr[expr.Count - 1].IsName) alias = expr[expr.Count - 1].Name;
                    s.Items.Add(new KeyValuePair<string, List<Tok>>(alias, expr));
                    itemStart = i + 1;
                    if (atEnd) break;
                    continue;
                }
                if (t[i].K == TK.LP) d++;
                if (t[i].K == TK.RP) d--;
            }
            if (i >= end || !t[i].Is("FROM")) return s;
            for (i++; i < end; i++)
            {
                var k = t[i];
                if (k.Is(ClauseEnd)) break;
                if (k.Is("ON"))
                {   // skip the join condition
                    int dd = 0;
                    for (i++; i < end; i++)
                    {
                        if (t[i].K == TK.LP) dd++;
                        else if (t[i].K == TK.RP) dd--;
                        else if (dd == 0 && (t[i].Is(JoinWords) && !t[i].Is("AS", "ON") || t[i].Is(ClauseEnd) || t[i].K == TK.Comma)) { i--; break; }
                    }
                    continue;
                }
                object src = null;
                if (k.K == TK.LP && i + 1 < end && t[i + 1].Is("SELECT")) { int rp = TSql.Close(t, i); src = Parse(t, i + 1, rp); i = rp; }
                else if (k.IsName && !k.Is(JoinWords))
                {
                    while (i + 2 < end && t[i + 1].K == TK.Dot && t[i + 2].IsName) i += 2;
                    src = t[i].Name;
                }
                if (src == null) continue;
                string alias = src as string;
                if (i + 1 < end && t[i + 1].Is("AS")) i++;
                if (i + 1 < end && t[i + 1].IsName && !t[i + 1].Is(JoinWords) && !t[i + 1].Is(ClauseEnd)) alias = t[++i].Name;
                s.Sources.Add(new KeyValuePair<string, object>(alias ?? "", src));
            }
            return s;
        }

        static SqlType Column(string alias, string column, Scope s, Catalog c)
        {
            foreach (var src in s.Sources)
            {
                if (alias != null && !string.Equals(src.Key, alias, StringComparison.OrdinalIgnoreCase)) continue;
                if (src.Value is string table)
                {
                    var ty = c.ColumnType(table, column);
                    if (ty != null) return SqlType.Parse(ty);
                }
                else if (src.Value is Scope sub)
                {
                    foreach (var it in sub.Items)
                        if (string.Equals(it.Key, column, StringComparison.OrdinalIgnoreCase)) return TypeOf(it.Value, sub, c);
                }
            }
            return null;
        }

        static SqlType TypeOf(List<Tok> e, Scope s, Catalog c)
        {
            while (e.Count > 2 && e[0].K == TK.LP && TSql.Close(e, 0) == e.Count - 1 && !e[1].Is("SELECT")) e = e.GetRange(1, e.Count - 2);
            if (e.Count == 0) return null;
            if (e.Count == 1)
            {
                var k = e[0];
                switch (k.K)
                {
                    case TK.Num: return k.S.Contains(".") || k.S.Contains("e") || k.S.Contains("E") ? new SqlType(SqlKind.Decimal, 38, (byte)Math.Max(0, k.S.Length - k.S.IndexOf('.') - 1)) : long.Parse(k.S) > int.MaxValue ? SqlType.BigInt : SqlType.Int;
                    case TK.Str: return SqlType.NVarChar;
                    case TK.Hex: return SqlType.VarBinary;
                    case TK.Var:
                        var v = k.S.ToLowerInvariant();
                        return v == "@@version" || v == "@@servername" || v == "@@language" ? SqlType.NVarChar : v == "@@identity" ? new SqlType(SqlKind.Decimal, 38, 0) : v.StartsWith("@@") ? SqlType.Int : null;
                    case TK.Word: case TK.Quoted:
                        if (k.Is("NULL")) return null;
                        if (k.Is("CURRENT_TIMESTAMP")) return SqlType.DateTime;
                        return Column(null, k.Name, s, c);
                }
                return null;
            }
            if (e.Count >= 3 && e[e.Count - 1].IsName && e[e.Count - 2].K == TK.Dot && e.All(k => k.IsName || k.K == TK.Dot))
                return Column(e[e.Count - 3].Name, e[e.Count - 1].Name, s, c);
            if (e[0].K == TK.LP && e[1].Is("SELECT") && TSql.Close(e, 0) == e.Count - 1)
            {
                var sub = Parse(e, 1, e.Count - 1);
                return sub.Items.Count > 0 ? TypeOf(sub.Items[0].Value, sub, c) : null;
            }
            if (e[0].Is("CASE"))
            {
                int th = e.FindIndex(k => k.Is("THEN"));
                int d = 0, j = th + 1;
                for (; j < e.Count; j++)
                {
                    if (e[j].K == TK.LP) d++;
                    else if (e[j].K == TK.RP) d--;
                    else if (d == 0 && e[j].Is("WHEN", "ELSE", "END")) break;
                }
                return th < 0 ? null : TypeOf(e.GetRange(th + 1, j - th - 1), s, c) ?? (e.Count > j + 1 && e[j].Is("ELSE") ? TypeOf(e.GetRange(j + 1, e.Count - j - 2), s, c) : null);
            }
            if (e[0].K == TK.Word && e[1].K == TK.LP && TSql.Close(e, 1) == e.Count - 1)
                return Function(e[0].S.ToLowerInvariant(), TSql.Args(e, 2, e.Count - 1), s, c);
            // binary operators: '+' with a string is a string; otherwise the widest numeric operand
            var parts = new List<List<Tok>>();
            int depth = 0, from = 0;
            for (int i = 0; i < e.Count; i++)
            {
                if (e[i].K == TK.LP) depth++;
                if (e[i].K == TK.RP) depth--;
                if (depth == 0 && e[i].K == TK.Op && "+-*/%".Contains(e[i].S) && i > from) { parts.Add(e.GetRange(from, i - from)); from = i + 1; }
            }
            if (parts.Count == 0) return null;
            parts.Add(e.GetRange(from, e.Count - from));
            var types = parts.Select(p => TypeOf(p, s, c)).Where(x => x != null).ToList();
            if (types.Any(x => x.IsText)) return SqlType.NVarChar;
            return types.FirstOrDefault(x => x.Kind == SqlKind.Float) ?? types.FirstOrDefault(x => x.Kind == SqlKind.Decimal)
                ?? types.FirstOrDefault(x => x.Kind == SqlKind.BigInt) ?? types.FirstOrDefault(x => x.Kind == SqlKind.DateTime) ?? types.FirstOrDefault();
        }

        static SqlType Function(string name, List<List<Tok>> a, Scope s, Catalog c)
        {
            SqlType Arg(int i) => a.Count > i ? TypeOf(a[i], s, c) : null;
            switch (name)
            {
                case "count": case "len": case "datalength": case "charindex": case "datediff": case "datepart": case "year": case "month": case "day":
                case "db_id": case "object_id": return SqlType.Int;
                case "count_big": case "row_number": case "rank": case "dense_rank": return SqlType.BigInt;
                case "sum": case "avg":
                    var t = Arg(0);
                    return t != null && (t.Kind == SqlKind.TinyInt || t.Kind == SqlKind.SmallInt || t.Kind == SqlKind.Bit) ? SqlType.Int
                        : t != null && t.Kind == SqlKind.Decimal ? new SqlType(SqlKind.Decimal, 38, t.Scale) : t;
                case "min": case "max": case "isnull": case "coalesce": case "abs": case "round": case "floor": case "ceiling":
                    return Arg(0) ?? Arg(1);
                case "dateadd":
                    var d = Arg(2);
                    return d != null && (d.Kind == SqlKind.DateTime2 || d.Kind == SqlKind.Date) ? d : SqlType.DateTime;
                case "cast":
                    int asAt = a[0].FindLastIndex(k => k.Is("AS"));
                    return asAt < 0 ? null : SqlType.Parse(Rewriter.TypeText(a[0].GetRange(asAt + 1, a[0].Count - asAt - 1)));
                case "convert": return SqlType.Parse(Rewriter.TypeText(a[0]));
                case "getdate": case "getutcdate": case "sysdatetime": case "sysutcdatetime": return SqlType.DateTime;
                case "newid": return SqlType.Guid;
                case "scope_identity": case "ident_current": return new SqlType(SqlKind.Decimal, 38, 0);
                case "lower": case "upper": case "ltrim": case "rtrim": case "trim": case "substring": case "replace": case "left": case "right":
                case "reverse": case "db_name": case "user_name": case "suser_sname": case "serverproperty": case "concat": case "str": case "char": case "nchar":
                    return SqlType.NVarChar;
                case "iif": return Arg(1);
                default: return null;
            }
        }
    }
}
