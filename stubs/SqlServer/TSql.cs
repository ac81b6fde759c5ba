// Stands in for SQL Server: reads T-SQL text into tokens and statements, and writes tokens back as SQLite text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    internal enum TK { Word, Quoted, Str, Num, Hex, Var, Op, LP, RP, Comma, Semi, Dot }

    internal sealed class Tok
    {
        public TK K;
        public string S;      // text as written (Str: with quotes, without an N prefix)
        public bool N;        // N'..'
        public Tok(TK k, string s) { K = k; S = s; }

        public bool IsName => K == TK.Word || K == TK.Quoted;
        public string Name => K == TK.Quoted ? S.Substring(1, S.Length - 2).Replace("]]", "]") : S;
        public bool Is(params string[] words) => K == TK.Word && words.Any(w => string.Equals(S, w, StringComparison.OrdinalIgnoreCase));
        public bool IsOp(string op) => K == TK.Op && S == op;
        public override string ToString() => S;

        public static Tok W(string s) => new Tok(TK.Word, s);
    }

    internal static class TSql
    {
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                int st = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { var t = ReadQuoted(sql, ref i, i + 1, '\''); t.N = true; list.Add(t); continue; }
                if (c == '\'') { list.Add(ReadQuoted(sql, ref i, i, '\'')); continue; }
                if (c == '[') { list.Add(ReadQuoted(sql, ref i, i, ']')); list[list.Count - 1].K = TK.Quoted; continue; }
                if (c == '"') { var t = ReadQuoted(sql, ref i, i, '"'); list.Add(new Tok(TK.Quoted, "[" + t.S.Substring(1, t.S.Length - 2).Replace("\"\"", "\"") + "]")); continue; }
                if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    i += 2; while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    string hex = sql.Substring(st + 2, i - st - 2);
                    list.Add(new Tok(TK.Hex, "X'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'")); continue;
                }
                if ((c == 'X' || c == 'x') && i + 1 < n && sql[i + 1] == '\'') { i++; var t = ReadQuoted(sql, ref i, i, '\''); list.Add(new Tok(TK.Hex, "X" + t.S)); continue; }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    list.Add(new Tok(TK.Num, sql.Substring(st, i - st))); continue;
                }
                if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    list.Add(new Tok(c == '@' ? TK.Var : TK.Word, sql.Substring(st, i - st))); continue;
                }
                i++;
                switch (c)
                {
                    case '(': list.Add(new Tok(TK.LP, "(")); continue;
                    case ')': list.Add(new Tok(TK.RP, ")")); continue;
                    case ',': list.Add(new Tok(TK.Comma, ",")); continue;
                    case ';': list.Add(new Tok(TK.Semi, ";")); continue;
                    case '.': list.Add(new Tok(TK.Dot, ".")); continue;
                }
                if (i < n && "<>!=|".IndexOf(c) >= 0 && "=<>|".IndexOf(sql[i]) >= 0) i++;
                list.Add(new Tok(TK.Op, sql.Substring(st, i - st)));
            }
            return list;
        }

        static Tok ReadQuoted(string sql, ref int i, int open, char close)
        {
            int j = open + 1;
            while (j < sql.Length)
            {
                if (sql[j] == close) { if (j + 1 < sql.Length && sql[j + 1] == close) { j += 2; continue; } break; }
                j++;
            }
            var t = new Tok(TK.Str, sql.Substring(open, Math.Min(j + 1, sql.Length) - open));
            i = j + 1;
            return t;
        }

        /// <summary>The value of a string literal token.</summary>
        public static string Unquote(Tok t) => t.S.Length >= 2 ? t.S.Substring(1, t.S.Length - 2).Replace("''", "'") : "";

        static bool StartsStatement(Tok t) => t.Is("SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE", "USE", "BEGIN", "COMMIT", "ROLLBACK", "IF", "PRINT", "TRUNCATE", "GO");

        /// <summary>Splits a batch into statements: at ';' and where a new statement starts without one.</summary>
        public static List<List<Tok>> Split(List<Tok> toks)
        {
            var all = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            bool valuesSeen = false;
            foreach (var t in toks)
            {
                if (t.K == TK.LP) depth++;
                if (t.K == TK.RP) depth--;
                if (depth == 0 && t.K == TK.Semi) { if (cur.Count > 0) all.Add(cur); cur = new List<Tok>(); valuesSeen = false; continue; }
                if (depth == 0 && cur.Count > 0 && StartsStatement(t) && !Continues(cur, t, valuesSeen))
                { all.Add(cur); cur = new List<Tok>(); valuesSeen = false; }
                if (depth == 0 && t.Is("VALUES")) valuesSeen = true;
                cur.Add(t);
            }
            if (cur.Count > 0) all.Add(cur);
            return all;
        }

        static bool Continues(List<Tok> cur, Tok t, bool valuesSeen)
        {
            var first = cur[0];
            var prev = cur[cur.Count - 1];
            if (first.Is("CREATE", "ALTER")) return !t.Is("CREATE", "ALTER", "DROP", "INSERT", "GO", "USE") || prev.Is("AS");
            if (t.Is("SELECT")) return prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT") || (first.Is("INSERT") && !valuesSeen);
            if (t.Is("SET")) return first.Is("UPDATE") && !cur.Skip(1).Any(x => x.Is("SET"));
            return false;
        }

        public static string Emit(IList<Tok> toks)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (i > 0 && t.K != TK.Dot && toks[i - 1].K != TK.Dot) sb.Append(' ');
                sb.Append(t.S);
            }
            return sb.ToString();
        }

        /// <summary>Index of the ')' that closes the '(' at <paramref name="lp"/>, or -1.</summary>
        public static int Close(IList<Tok> t, int lp)
        {
            int d = 0;
            for (int i = lp; i < t.Count; i++)
            {
                if (t[i].K == TK.LP) d++;
                else if (t[i].K == TK.RP && --d == 0) return i;
            }
            return -1;
        }

        /// <summary>Splits tokens at commas outside parentheses.</summary>
        public static List<List<Tok>> Args(IList<Tok> t, int from, int to)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].K == TK.LP) d++;
                if (t[i].K == TK.RP) d--;
                if (d == 0 && t[i].K == TK.Comma) { res.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || res.Count > 0) res.Add(cur);
            return res;
        }
    }
}
