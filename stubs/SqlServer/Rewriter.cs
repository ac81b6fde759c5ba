// Stands in for SQL Server: rewrites each T-SQL statement into the SQLite statement that does the same
// (TOP, [dbo]., N'..', 0x.., getdate(), DATEDIFF/DATEADD/DATEPART, scope_identity(), @@ROWCOUNT,
// SERVERPROPERTY, @@VERSION, INSERT without INTO, DELETE without FROM, qualified SET columns,
// OFFSET/FETCH, COUNT_BIG, ISNULL/LEN/SUBSTRING/CHARINDEX, CAST/CONVERT types, + between strings).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    internal sealed class RewriteContext
    {
        public Catalog Catalog;
        public string Database = "master";
        public Func<string, object> Parameter = _ => null;
        public List<string> IdentityColumns = new List<string>();   // filled by CREATE TABLE: "table\tcolumn\ttype"
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();   // values the rewrite passes as parameters

        public string Bind(object value)
        {
            string name = "@__standin" + Values.Count;
            Values[name] = value;
            return name;
        }
    }

    internal static class Rewriter
    {
        const string NowLocal = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        const string NowUtc = "strftime('%Y-%m-%d %H:%M:%f','now')";
        public const string Version = "Microsoft SQL Server 2012 - 11.0.2100.60 (stand-in over SQLite)";

        static List<Tok> T(string sql) => TSql.Tokenize(sql);
        static string E(List<Tok> t) => "(" + TSql.Emit(t) + ")";

        /// <summary>The SQLite text of one T-SQL statement; null when SQLite has nothing to do for it.</summary>
        public static string Rewrite(List<Tok> src, RewriteContext ctx)
        {
            var first = src[0];
            if (first.Is("SET", "USE", "PRINT", "GO")) return null;
            if (first.Is("DECLARE", "EXEC", "EXECUTE", "IF", "MERGE"))
                throw new SqliteException(1, "The stand-in does not run " + first.S.ToUpperInvariant() + " statements.");
            if (first.Is("BEGIN", "COMMIT", "ROLLBACK"))
                return first.Is("BEGIN") ? "BEGIN IMMEDIATE" : first.S.ToUpperInvariant();
            var t = Names(src);
            if (first.Is("CREATE") && t.Count > 2 && t[1].Is("DATABASE", "PROCEDURE", "PROC", "FUNCTION", "TRIGGER", "SCHEMA", "LOGIN", "USER")) return null;
            if (first.Is("ALTER") || (first.Is("DROP") && t.Count > 1 && t[1].Is("DATABASE", "PROCEDURE", "PROC")))
                return null;
            t = Calls(t, ctx);
            if (first.Is("CREATE") && t.Count > 2 && t[1].Is("TABLE")) return TSql.Emit(CreateTable(t, ctx));
            if (first.Is("CREATE"))
            {
                t = Clean(t);
                int inc = t.FindIndex(x => x.Is("INCLUDE"));
                if (inc > 0 && inc + 1 < t.Count && t[inc + 1].K == TK.LP) t.RemoveRange(inc, TSql.Close(t, inc + 1) - inc + 1);
            }
            if (first.Is("INSERT") && t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, Tok.W("INTO"));
            if (first.Is("DELETE") && t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, Tok.W("FROM"));
            if (first.Is("UPDATE")) UnqualifySet(t);
            Top(t);
            OffsetFetch(t);
            Concat(t, ctx, ctx.Catalog.TablesIn(src));
            return TSql.Emit(t);
        }

        /// <summary>Drops database and schema prefixes ([RPS].[dbo].[T] is T); sys.X and INFORMATION_SCHEMA.X become views.</summary>
        static List<Tok> Names(List<Tok> src)
        {
            var t = new List<Tok>();
            for (int i = 0; i < src.Count; i++)
            {
                var k = src[i];
                if (k.IsName && i + 1 < src.Count && src[i + 1].K == TK.Dot && (k.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                {
                    if (t.Count >= 2 && t[t.Count - 1].K == TK.Dot && t[t.Count - 2].IsName) t.RemoveRange(t.Count - 2, 2);
                    i++;
                    continue;
                }
                if (k.IsName && i + 2 < src.Count && src[i + 1].K == TK.Dot && src[i + 2].IsName
                    && (k.Name.Equals("sys", StringComparison.OrdinalIgnoreCase) || k.Name.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
                {
                    t.Add(Tok.W(k.Name.ToLowerInvariant() == "sys" ? "sys_" + src[i + 2].Name : "INFORMATION_SCHEMA_" + src[i + 2].Name));
                    i += 2;
                    continue;
                }
                if (k.K == TK.Str && k.N) k = new Tok(TK.Str, k.S);
                t.Add(k);
            }
            return t;
        }

        /// <summary>Rewrites function calls and @@ variables, arguments first.</summary>
        static List<Tok> Calls(List<Tok> t, RewriteContext ctx)
        {
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.K == TK.Var && k.S.StartsWith("@@")) { o.AddRange(T(GlobalVariable(k.S.Substring(2).ToLowerInvariant(), ctx))); continue; }
                if (k.Is("CURRENT_TIMESTAMP")) { o.AddRange(T(NowLocal)); continue; }
                if (k.K == TK.Word && i + 1 < t.Count && t[i + 1].K == TK.LP)
                {
                    int rp = TSql.Close(t, i + 1);
                    if (rp > 0)
                    {
                        var args = TSql.Args(t, i + 2, rp).Select(a => Calls(a, ctx)).ToList();
                        var rep = Function(k.S.ToLowerInvariant(), args, ctx);
                        if (rep != null) o.AddRange(T(rep));
                        else
                        {
                            o.Add(k); o.Add(new Tok(TK.LP, "("));
                            for (int a = 0; a < args.Count; a++) { if (a > 0) o.Add(new Tok(TK.Comma, ",")); o.AddRange(args[a]); }
                            o.Add(new Tok(TK.RP, ")"));
                        }
                        i = rp;
                        continue;
                    }
                }
                o.Add(k);
            }
            return o;
        }

        static string GlobalVariable(string name, RewriteContext ctx)
        {
            switch (name)
            {
                case "rowcount": return "changes()";
                case "identity": return "last_insert_rowid()";
                case "version": return ctx.Bind(Version);
                case "servername": return ctx.Bind(Environment.MachineName);
                case "spid": return "51";
                case "language": return ctx.Bind("us_english");
                default: return "0";   // @@TRANCOUNT, @@ERROR, @@OPTIONS ...
            }
        }

        static string ServerProperty(string name, RewriteContext ctx)
        {
            switch (name.ToLowerInvariant())
            {
                case "engineedition": return "3";
                case "productversion": return ctx.Bind("11.0.2100.60");
                case "productlevel": return ctx.Bind("RTM");
                case "edition": return ctx.Bind("Express Edition");
                case "machinename": case "servername": return ctx.Bind(Environment.MachineName);
                case "collation": return ctx.Bind("SQL_Latin1_General_CP1_CI_AS");
                case "isintegratedsecurityonly": case "isclustered": case "isfulltextinstalled": return "0";
                default: return "NULL";
            }
        }

        static string Unit(List<Tok> a) => a.Count == 1 ? a[0].Name.ToLowerInvariant() : TSql.Unquote(a[0]).ToLowerInvariant();

        static string Function(string name, List<List<Tok>> a, RewriteContext ctx)
        {
            switch (name)
            {
                case "getdate": case "sysdatetime": case "sysdatetimeoffset": return NowLocal;
                case "getutcdate": case "sysutcdatetime": return NowUtc;
                case "scope_identity": case "ident_current": return "last_insert_rowid()";
                case "isnull": return "ifnull(" + E(a[0]) + "," + E(a[1]) + ")";
                case "len": return "length(rtrim(" + E(a[0]) + "))";
                case "datalength": return "length(" + E(a[0]) + ")";
                case "substring": return "substr(" + string.Join(",", a.Select(E)) + ")";
                case "count_big": return "count(" + TSql.Emit(a[0]) + ")";
                case "charindex": return "instr(" + E(a[1]) + "," + E(a[0]) + ")";
                case "left": return "substr(" + E(a[0]) + ",1," + E(a[1]) + ")";
                case "right": return "substr(" + E(a[0]) + ",-" + E(a[1]) + ")";
                case "newid":
                    return "(SELECT upper(substr(h,1,8)||'-'||substr(h,9,4)||'-4'||substr(h,14,3)||'-'||substr(h,17,4)||'-'||substr(h,21,12)) FROM (SELECT hex(randomblob(16)) AS h))";
                case "db_id": return "1";
                case "db_name": return ctx.Bind(ctx.Database);
                case "user_name": case "suser_sname": case "suser_name": case "schema_name": return ctx.Bind("dbo");
                case "serverproperty": return ServerProperty(TSql.Unquote(a[0][0]), ctx);
                case "cast":
                    {
                        var x = a[0];
                        int asAt = x.FindLastIndex(k => k.Is("AS"));
                        if (asAt < 0) return null;
                        return "CAST(" + TSql.Emit(x.GetRange(0, asAt)) + " AS " + SqlType.SqliteCastName(TypeText(x.GetRange(asAt + 1, x.Count - asAt - 1))) + ")";
                    }
                case "convert": return "CAST(" + E(a[1]) + " AS " + SqlType.SqliteCastName(TypeText(a[0])) + ")";
                case "year": return "CAST(strftime('%Y'," + E(a[0]) + ") AS INTEGER)";
                case "month": return "CAST(strftime('%m'," + E(a[0]) + ") AS INTEGER)";
                case "day": return "CAST(strftime('%d'," + E(a[0]) + ") AS INTEGER)";
                case "datepart": return DatePart(Unit(a[0]), E(a[1]));
                case "dateadd": return DateAdd(Unit(a[0]), E(a[1]), E(a[2]));
                case "datediff": return DateDiff(Unit(a[0]), E(a[1]), E(a[2]));
                default: return null;
            }
        }

        public static string TypeText(List<Tok> t) => string.Concat(t.Select(k => k.S));

        static string DatePart(string u, string d)
        {
            switch (u)
            {
                case "year": case "yy": case "yyyy": return "CAST(strftime('%Y'," + d + ") AS INTEGER)";
                case "quarter": case "qq": case "q": return "((CAST(strftime('%m'," + d + ") AS INTEGER)+2)/3)";
                case "month": case "mm": case "m": return "CAST(strftime('%m'," + d + ") AS INTEGER)";
                case "dayofyear": case "dy": case "y": return "CAST(strftime('%j'," + d + ") AS INTEGER)";
                case "day": case "dd": case "d": return "CAST(strftime('%d'," + d + ") AS INTEGER)";
                case "weekday": case "dw": return "(CAST(strftime('%w'," + d + ") AS INTEGER)+1)";
                case "hour": case "hh": return "CAST(strftime('%H'," + d + ") AS INTEGER)";
                case "minute": case "mi": case "n": return "CAST(strftime('%M'," + d + ") AS INTEGER)";
                case "second": case "ss": case "s": return "CAST(strftime('%S'," + d + ") AS INTEGER)";
                case "millisecond": case "ms": return "CAST(substr(strftime('%f'," + d + "),4) AS INTEGER)";
                default: throw new SqliteException(1, "DATEPART " + u + " is not supported by the stand-in");
            }
        }

        static string DateAdd(string u, string n, string d)
        {
            string unit;
            switch (u)
            {
                case "year": case "yy": case "yyyy": unit = "years"; break;
                case "quarter": case "qq": case "q": n = "(" + n + "*3)"; unit = "months"; break;
                case "month": case "mm": case "m": unit = "months"; break;
                case "week": case "wk": case "ww": n = "(" + n + "*7)"; unit = "days"; break;
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": unit = "days"; break;
                case "hour": case "hh": unit = "hours"; break;
                case "minute": case "mi": case "n": unit = "minutes"; break;
                case "second": case "ss": case "s": unit = "seconds"; break;
                case "millisecond": case "ms": n = "(" + n + "/1000.0)"; unit = "seconds"; break;
                default: throw new SqliteException(1, "DATEADD " + u + " is not supported by the stand-in");
            }
            return "strftime('%Y-%m-%d %H:%M:%f'," + d + "," + n + "||' " + unit + "')";
        }

        static string DateDiff(string u, string a, string b)
        {
            string Sec(string x) => "CAST(strftime('%s'," + x + ") AS INTEGER)";
            string Y(string x) => "CAST(strftime('%Y'," + x + ") AS INTEGER)";
            string M(string x) => "CAST(strftime('%m'," + x + ") AS INTEGER)";
            switch (u)
            {
                case "year": case "yy": case "yyyy": return "(" + Y(b) + "-" + Y(a) + ")";
                case "month": case "mm": case "m": return "((" + Y(b) + "*12+" + M(b) + ")-(" + Y(a) + "*12+" + M(a) + "))";
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y":
                    return "CAST(julianday(date(" + b + "))-julianday(date(" + a + ")) AS INTEGER)";
                case "week": case "wk": case "ww": return "(CAST(julianday(date(" + b + ",'weekday 0'))-julianday(date(" + a + ",'weekday 0')) AS INTEGER)/7)";
                case "hour": case "hh": return "(" + Sec(b) + "/3600-" + Sec(a) + "/3600)";
                case "minute": case "mi": case "n": return "(" + Sec(b) + "/60-" + Sec(a) + "/60)";
                case "second": case "ss": case "s": return "(" + Sec(b) + "-" + Sec(a) + ")";
                default: throw new SqliteException(1, "DATEDIFF " + u + " is not supported by the stand-in");
            }
        }

        /// <summary>UPDATE T SET T.Col = .. : SQLite takes only the bare column name.</summary>
        static void UnqualifySet(List<Tok> t)
        {
            int d = 0;
            bool inSet = false;
            for (int i = 1; i < t.Count; i++)
            {
                if (t[i].K == TK.LP) d++;
                if (t[i].K == TK.RP) d--;
                if (d != 0) continue;
                if (t[i].Is("WHERE", "FROM")) return;
                bool start = t[i].Is("SET") || (inSet && t[i].K == TK.Comma);
                if (t[i].Is("SET")) inSet = true;
                if (start && i + 4 < t.Count && t[i + 1].IsName && t[i + 2].K == TK.Dot && t[i + 3].IsName && t[i + 4].IsOp("="))
                    t.RemoveRange(i + 1, 2);
            }
        }

        /// <summary>SELECT [DISTINCT] TOP (n) .. becomes SELECT [DISTINCT] .. LIMIT (n) at the end of the same SELECT.</summary>
        static void Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && t[j].Is("DISTINCT", "ALL")) j++;
                if (j + 1 >= t.Count || !t[j].Is("TOP")) continue;
                int end = t[j + 1].K == TK.LP ? TSql.Close(t, j + 1) : j + 1;
                var limit = t.GetRange(j + 1, end - j);
                t.RemoveRange(j, end - j + 1);
                int d = 0, k = i + 1;
                for (; k < t.Count; k++)
                {
                    if (t[k].K == TK.LP) d++;
                    else if (t[k].K == TK.RP && --d < 0) break;
                    else if (d == 0 && (t[k].K == TK.Semi || t[k].Is("UNION", "EXCEPT", "INTERSECT"))) break;
                }
                t.Insert(k, Tok.W("LIMIT"));
                t.InsertRange(k + 1, limit);
            }
        }

        /// <summary>OFFSET n ROWS [FETCH NEXT m ROWS ONLY] becomes LIMIT m OFFSET n.</summary>
        static void OffsetFetch(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("OFFSET")) continue;
                int r = t.FindIndex(i + 1, k => k.Is("ROW", "ROWS"));
                if (r < 0) continue;
                var n = t.GetRange(i + 1, r - i - 1);
                var m = new List<Tok> { new Tok(TK.Num, "-1") };
                int end = r;
                if (r + 2 < t.Count && t[r + 1].Is("FETCH"))
                {
                    int r2 = t.FindIndex(r + 3, k => k.Is("ROW", "ROWS"));
                    m = t.GetRange(r + 3, r2 - r - 3);
                    end = r2 + 1 < t.Count && t[r2 + 1].Is("ONLY") ? r2 + 1 : r2;
                }
                t.RemoveRange(i, end - i + 1);
                var rep = new List<Tok> { Tok.W("LIMIT") };
                rep.AddRange(m); rep.Add(Tok.W("OFFSET")); rep.AddRange(n);
                t.InsertRange(i, rep);
                i += rep.Count - 1;
            }
        }

        static readonly string[] TextFunctions = { "substr", "lower", "upper", "ltrim", "rtrim", "trim", "replace", "ifnull", "strftime", "char" };

        /// <summary>T-SQL '+' joins strings; SQLite needs '||'. Decided by the operands next to each '+'.</summary>
        static void Concat(List<Tok> t, RewriteContext ctx, List<string> tables)
        {
            for (int i = 1; i + 1 < t.Count; i++)
                if (t[i].IsOp("+") && (TextBefore(t, i, ctx, tables) || TextAfter(t, i, ctx, tables)))
                    t[i] = new Tok(TK.Op, "||");
        }

        static bool IsTextColumn(string column, RewriteContext ctx, List<string> tables)
            => SqlType.Parse(ctx.Catalog.FindColumn(tables, column))?.IsText == true;

        static bool IsTextGroup(List<Tok> t, int lp, int rp, RewriteContext ctx, List<string> tables)
        {
            if (rp < 0) return false;
            if (lp > 0 && t[lp - 1].K == TK.Word)
            {
                var fn = t[lp - 1].S.ToLowerInvariant();
                if (fn == "cast") return rp >= 2 && t[rp - 1].Is("TEXT") && t[rp - 2].Is("AS");
                return TextFunctions.Contains(fn);
            }
            if (rp == lp + 2) return IsText(t[lp + 1], ctx, tables);
            return lp + 1 < rp && t[lp + 1].Is("CASE") && t.Skip(lp + 1).Take(rp - lp).SkipWhile(k => !k.Is("THEN")).Skip(1).FirstOrDefault() is Tok th && IsText(th, ctx, tables);
        }

        static bool IsText(Tok k, RewriteContext ctx, List<string> tables)
            => k.K == TK.Str || (k.IsName && IsTextColumn(k.Name, ctx, tables)) || (k.K == TK.Var && ctx.Parameter(k.S) is string) || k.IsOp("||");

        static bool TextBefore(List<Tok> t, int i, RewriteContext ctx, List<string> tables)
        {
            var k = t[i - 1];
            if (k.K == TK.RP)
            {
                int d = 0;
                for (int j = i - 1; j >= 0; j--)
                {
                    if (t[j].K == TK.RP) d++;
                    else if (t[j].K == TK.LP && --d == 0) return IsTextGroup(t, j, i - 1, ctx, tables);
                }
                return false;
            }
            if (k.Is("END"))
            {
                int d = 0;
                for (int j = i - 1; j >= 0; j--)
                {
                    if (t[j].Is("END")) d++;
                    else if (t[j].Is("CASE") && --d == 0) return IsCaseText(t, j, i - 1, ctx, tables);
                }
            }
            return IsText(k, ctx, tables) || (i >= 2 && t[i - 2].IsOp("||"));
        }

        /// <summary>A CASE whose THEN or ELSE gives a string.</summary>
        static bool IsCaseText(List<Tok> t, int from, int to, RewriteContext ctx, List<string> tables)
        {
            for (int j = from; j < to; j++)
                if (t[j].Is("THEN", "ELSE") && IsText(t[j + 1], ctx, tables)) return true;
            return false;
        }

        static bool TextAfter(List<Tok> t, int i, RewriteContext ctx, List<string> tables)
        {
            var k = t[i + 1];
            if (k.K == TK.Word && i + 2 < t.Count && t[i + 2].K == TK.LP) return IsTextGroup(t, i + 2, TSql.Close(t, i + 2), ctx, tables);
            if (k.K == TK.LP) return IsTextGroup(t, i + 1, TSql.Close(t, i + 1), ctx, tables);
            if (k.Is("CASE"))
            {
                int d = 0;
                for (int e = i + 1; e < t.Count; e++)
                {
                    if (t[e].Is("CASE")) d++;
                    else if (t[e].Is("END") && --d == 0) return IsCaseText(t, i + 1, e, ctx, tables);
                }
            }
            int j = i + 1;
            while (j + 2 < t.Count && t[j].IsName && t[j + 1].K == TK.Dot) j += 2;
            return IsText(t[j], ctx, tables);
        }

        /// <summary>CREATE TABLE in T-SQL terms to SQLite: IDENTITY to INTEGER PRIMARY KEY AUTOINCREMENT, text columns
        /// compare without case as SQL Server's default collation does, storage options dropped.</summary>
        static List<Tok> CreateTable(List<Tok> t, RewriteContext ctx)
        {
            int lp = t.FindIndex(k => k.K == TK.LP);
            int rp = TSql.Close(t, lp);
            string table = t[lp - 1].Name;
            var items = TSql.Args(t, lp + 1, rp);
            string identity = null;
            var outItems = new List<List<Tok>>();
            foreach (var item0 in items)
            {
                var item = Clean(item0);
                if (item.Count == 0) continue;
                if (item[0].Is("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX")) { outItems.Add(item); continue; }
                int ty = 1, tyEnd = item.Count > 2 && item[2].K == TK.LP ? TSql.Close(item, 2) + 1 : 2;
                string typeName = TypeText(item.GetRange(ty, Math.Min(tyEnd, item.Count) - ty)).Replace("[", "").Replace("]", "");
                var type = SqlType.Parse(typeName);
                var col = new List<Tok> { item[0] };
                var rest = item.Skip(tyEnd).ToList();
                int id = rest.FindIndex(k => k.Is("IDENTITY"));
                if (id >= 0)
                {
                    int idEnd = id + 1 < rest.Count && rest[id + 1].K == TK.LP ? TSql.Close(rest, id + 1) : id;
                    rest.RemoveRange(id, idEnd - id + 1);
                    int pk = rest.FindIndex(k => k.Is("PRIMARY"));
                    if (pk >= 0) rest.RemoveRange(pk, 2);
                    identity = item[0].Name;
                    col.AddRange(T("INTEGER PRIMARY KEY AUTOINCREMENT"));
                    ctx.IdentityColumns.Add(table + "\t" + identity + "\t" + typeName);
                }
                else col.Add(Tok.W(typeName.Replace("(max)", "").Replace("(MAX)", "")));
                int coll = rest.FindIndex(k => k.Is("COLLATE"));
                if (coll >= 0) rest.RemoveRange(coll, 2);
                col.AddRange(rest);
                if (type != null && (type.Kind == SqlKind.NVarChar || type.Kind == SqlKind.Guid)) col.AddRange(T("COLLATE NOCASE"));
                outItems.Add(col);
            }
            if (identity != null)
                outItems.RemoveAll(it => it.Any(k => k.Is("PRIMARY")) && it.SkipWhile(k => k.K != TK.LP).Where(k => k.IsName && !k.Is("ASC", "DESC")).Select(k => k.Name).SequenceEqual(new[] { identity }));
            var o = new List<Tok> { Tok.W("CREATE"), Tok.W("TABLE"), t[lp - 1], new Tok(TK.LP, "(") };
            for (int i = 0; i < outItems.Count; i++) { if (i > 0) o.Add(new Tok(TK.Comma, ",")); o.AddRange(outItems[i]); }
            o.Add(new Tok(TK.RP, ")"));
            return o;
        }

        /// <summary>Drops storage options SQLite has no use for: CLUSTERED, WITH (..), ON [PRIMARY], ROWGUIDCOL ...</summary>
        static List<Tok> Clean(List<Tok> item)
        {
            var o = new List<Tok>();
            for (int i = 0; i < item.Count; i++)
            {
                var k = item[i];
                if (k.Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                if (k.Is("WITH") && i + 1 < item.Count && item[i + 1].K == TK.LP) { i = TSql.Close(item, i + 1); continue; }
                if (k.Is("ON") && i + 1 < item.Count && item[i + 1].IsName && item[i + 1].Name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (k.Is("NOT") && i + 2 < item.Count && item[i + 1].Is("FOR") && item[i + 2].Is("REPLICATION")) { i += 2; continue; }
                o.Add(k);
            }
            return o;
        }
    }
}
