// Stands in for SQL Server: the column and parameter types it sends and receives, and the conversions
// between them and SQLite's stored values (integers, reals, text, blobs).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal enum SqlKind { TinyInt, SmallInt, Int, BigInt, Bit, Real, Float, Decimal, DateTime, DateTime2, Date, Time, Guid, NVarChar, VarBinary }

    internal sealed class SqlType
    {
        public SqlKind Kind;
        public byte Precision = 18, Scale;

        public SqlType(SqlKind kind, byte precision = 18, byte scale = 0) { Kind = kind; Precision = precision; Scale = scale; }

        public static readonly SqlType Int = new SqlType(SqlKind.Int), BigInt = new SqlType(SqlKind.BigInt),
            Bit = new SqlType(SqlKind.Bit), Float = new SqlType(SqlKind.Float), NVarChar = new SqlType(SqlKind.NVarChar),
            DateTime = new SqlType(SqlKind.DateTime), Guid = new SqlType(SqlKind.Guid), VarBinary = new SqlType(SqlKind.VarBinary);

        public bool IsText => Kind == SqlKind.NVarChar;

        /// <summary>A T-SQL type name such as "nvarchar(50)", "decimal(18, 2)" or "int"; null if unknown.</summary>
        public static SqlType Parse(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return null;
            var m = Regex.Match(name.Trim().ToLowerInvariant(), @"^\[?([a-z0-9_ ]+?)\]?\s*(?:\(\s*(\d+|max)\s*(?:,\s*(\d+)\s*)?\))?$");
            if (!m.Success) return null;
            switch (m.Groups[1].Value.Trim())
            {
                case "tinyint": return new SqlType(SqlKind.TinyInt);
                case "smallint": return new SqlType(SqlKind.SmallInt);
                case "int": case "integer": return Int;
                case "bigint": return BigInt;
                case "bit": case "boolean": return Bit;
                case "real": return new SqlType(SqlKind.Real);
                case "float": case "double": return Float;
                case "decimal": case "numeric":
                    byte p = m.Groups[2].Success && m.Groups[2].Value != "max" ? byte.Parse(m.Groups[2].Value) : (byte)18;
                    byte s = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0;
                    return new SqlType(SqlKind.Decimal, p, s);
                case "money": return new SqlType(SqlKind.Decimal, 19, 4);
                case "smallmoney": return new SqlType(SqlKind.Decimal, 10, 4);
                case "datetime": case "smalldatetime": return DateTime;
                case "datetime2": case "datetimeoffset": return new SqlType(SqlKind.DateTime2);
                case "date": return new SqlType(SqlKind.Date);
                case "time": return new SqlType(SqlKind.Time);
                case "uniqueidentifier": return Guid;
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "xml":
                case "sysname": case "sql_variant": return NVarChar;
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": case "blob": return VarBinary;
                default: return null;
            }
        }

        /// <summary>The SQLite type name a CAST or CONVERT to this T-SQL type becomes.</summary>
        public static string SqliteCastName(string tsqlName)
        {
            var t = Parse(tsqlName);
            if (t == null) return tsqlName;
            switch (t.Kind)
            {
                case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt: case SqlKind.Bit: return "INTEGER";
                case SqlKind.Real: case SqlKind.Float: case SqlKind.Decimal: return "REAL";
                case SqlKind.VarBinary: return "BLOB";
                default: return "TEXT";
            }
        }

        /// <summary>The type of a value SQLite computed where nothing else tells it.</summary>
        public static SqlType FromValue(object v)
        {
            if (v is long l) return l >= int.MinValue && l <= int.MaxValue ? Int : BigInt;
            if (v is double) return Float;
            if (v is byte[]) return VarBinary;
            return NVarChar;
        }

        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd",
            "dd/MMM/yyyy HH:mm:ss", "dd/MMM/yyyy", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "MM/dd/yyyy HH:mm:ss", "MM/dd/yyyy", "HH:mm:ss.FFFFFFF" };

        public static bool TryParseDate(string s, out DateTime d)
        {
            s = s.Trim();
            return System.DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || System.DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        /// <summary>Converts a stored SQLite value to the CLR value this column type sends; null stays null.</summary>
        public object FromStored(object v)
        {
            if (v == null) return null;
            var ci = CultureInfo.InvariantCulture;
            switch (Kind)
            {
                case SqlKind.TinyInt: case SqlKind.SmallInt: case SqlKind.Int: case SqlKind.BigInt:
                    if (v is long) return v;
                    if (v is double d) return (long)d;
                    if (v is string s) { if (long.TryParse(s.Trim(), NumberStyles.Integer, ci, out long n)) return n; if (bool.TryParse(s.Trim(), out bool b)) return b ? 1L : 0L; return (long)decimal.Parse(s, NumberStyles.Float, ci); }
                    break;
                case SqlKind.Bit:
                    if (v is long l) return l != 0;
                    if (v is double d2) return d2 != 0;
                    if (v is string s2) { s2 = s2.Trim(); return s2 == "1" || s2.Equals("true", StringComparison.OrdinalIgnoreCase); }
                    break;
                case SqlKind.Real: case SqlKind.Float:
                    if (v is long l2) return (double)l2;
                    if (v is double) return v;
                    if (v is string s3) return double.Parse(s3, NumberStyles.Float, ci);
                    break;
                case SqlKind.Decimal:
                    if (v is long l3) return (decimal)l3;
                    if (v is double d3) return (decimal)d3;
                    if (v is string s4) return decimal.Parse(s4, NumberStyles.Float, ci);
                    break;
                case SqlKind.DateTime: case SqlKind.DateTime2: case SqlKind.Date: case SqlKind.Time:
                    if (v is string s5 && TryParseDate(s5, out DateTime dt)) return Kind == SqlKind.Time ? (object)dt.TimeOfDay : dt;
                    if (v is string s6 && TimeSpan.TryParse(s6, ci, out TimeSpan ts)) return Kind == SqlKind.Time ? (object)ts : new DateTime(1900, 1, 1) + ts;
                    if (v is double jd) return new DateTime(1900, 1, 1).AddDays(jd);
                    break;
                case SqlKind.Guid:
                    if (v is string s7) return System.Guid.Parse(s7);
                    if (v is byte[] g && g.Length == 16) return new Guid(g);
                    break;
                case SqlKind.NVarChar:
                    if (v is string) return v;
                    if (v is long l4) return l4.ToString(ci);
                    if (v is double d4) return d4.ToString("R", ci);
                    if (v is byte[] b4) return System.Text.Encoding.Unicode.GetString(b4);
                    break;
                case SqlKind.VarBinary:
                    if (v is byte[]) return v;
                    if (v is string s8) return System.Text.Encoding.Unicode.GetBytes(s8);
                    if (v is long l5) return BitConverter.GetBytes(l5);
                    break;
            }
            throw new FormatException("Conversion failed when converting the value '" + v + "' to data type " + Kind.ToString().ToLowerInvariant() + ".");
        }
    }
}
