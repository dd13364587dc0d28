// 替身：程序自带的 SQL Server（Sql2k.exe）—— TDS 服务在 127.0.0.1，底层 SQLite。
// 本文件：T-SQL 批的拆分与改写，在 SQLite 中执行，并把结果整理成 TDS 列类型。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Sql2k
{
    // 发给客户端的列类型
    enum ColType { Int, BigInt, Bit, Float, DateTime, NVarChar }

    // 一条语句的执行结果
    class Result
    {
        public string Verb = "";          // 首个关键字（select/update/...）
        public string[] Names;            // 有结果集时的列名
        public ColType[] Types;
        public List<object[]> Rows;
        public int Affected = -1;
        public string Error;
    }

    static class Sql
    {
        const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        static readonly Regex TranRx = new Regex(@"\G(begin|commit|rollback)\s+tran(saction)?\b", IC);
        static readonly Regex TopRx = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*(?:\(\s*(\d+)\s*\)|(\d+))\s+", IC);
        static readonly Regex DeleteRx = new Regex(@"^(\s*delete)\s+(?!from\b)", IC);
        static readonly Regex TxOnlyRx = new Regex(@"^\s*(begin|commit|rollback)\s+tran(saction)?\s*$", IC);
        static readonly Regex ParamRx = new Regex(@"@[A-Za-z_][A-Za-z0-9_@#$]*");

        static bool IsWord(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'; }

        // 拆分批：引号/方括号外的 ';' 结束一条语句；BEGIN/COMMIT/ROLLBACK TRAN[SACTION] 自成一条
        public static List<string> Split(string sql)
        {
            var list = new List<string>();
            var cur = new StringBuilder();
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    cur.Append(c);
                    if (c == quote) quote = '\0'; // '' 会被当作结束再开始，结果相同
                    continue;
                }
                if (c == '\'' || c == '"') { quote = c; cur.Append(c); continue; }
                if (c == '[') { quote = ']'; cur.Append(c); continue; }
                if (c == ';') { list.Add(cur.ToString()); cur.Clear(); continue; }
                if ((c == 'b' || c == 'B' || c == 'c' || c == 'C' || c == 'r' || c == 'R') && (i == 0 || !IsWord(sql[i - 1])))
                {
                    var m = TranRx.Match(sql, i);
                    if (m.Success)
                    {
                        list.Add(cur.ToString()); cur.Clear();
                        list.Add(m.Value);
                        i += m.Length - 1;
                        continue;
                    }
                }
                cur.Append(c);
            }
            list.Add(cur.ToString());
            list.RemoveAll(s => s.Trim().Length == 0);
            return list;
        }

        // 把语句拆成“代码段”和“'字符串'段”，只改写代码段
        static string MapCode(string s, Func<string, string> f)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                int q = s.IndexOf('\'', i);
                if (q < 0) { sb.Append(f(s.Substring(i))); break; }
                string code = s.Substring(i, q - i);
                // N'...' → '...'
                if (code.Length > 0 && (code[code.Length - 1] == 'N' || code[code.Length - 1] == 'n')
                    && (code.Length == 1 || !IsWord(code[code.Length - 2])))
                    code = code.Substring(0, code.Length - 1);
                sb.Append(f(code));
                int e = q + 1;
                while (e < s.Length)
                {
                    if (s[e] == '\'') { if (e + 1 < s.Length && s[e + 1] == '\'') { e += 2; continue; } break; }
                    e++;
                }
                e = Math.Min(e + 1, s.Length);
                sb.Append(s, q, e - q);
                i = e;
            }
            return sb.ToString();
        }

        // T-SQL → SQLite 的最小改写
        public static string Rewrite(string stmt, string now)
        {
            if (TxOnlyRx.IsMatch(stmt)) return TxOnlyRx.Match(stmt).Groups[1].Value; // begin / commit / rollback
            string s = MapCode(stmt, code =>
            {
                code = Regex.Replace(code, @"\bgetdate\s*\(\s*\)", "'" + now + "'", IC);
                code = Regex.Replace(code, @"\bscope_identity\s*\(\s*\)|@@identity\b", "last_insert_rowid()", IC);
                code = Regex.Replace(code, @"\bisnull\s*\(", "ifnull(", IC);
                code = Regex.Replace(code, @"\blen\s*\(", "length(", IC);
                return code;
            });
            s = DeleteRx.Replace(s, "$1 from ", 1);
            var m = TopRx.Match(s);
            if (m.Success)
            {
                string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                s = m.Groups[1].Value + s.Substring(m.Length) + "\n limit " + n;
            }
            return s;
        }

        // 语句中引用的 @参数名（字符串外）
        static HashSet<string> ParamNames(string s)
        {
            var set = new HashSet<string>();
            MapCode(s, code => { foreach (Match m in ParamRx.Matches(code)) set.Add(m.Value); return code; });
            return set;
        }

        // 在 SQLite 中执行一条（已改写的）语句；调用方持有 Program.DbLock
        public static Result Run(string s, Dictionary<string, object> pars)
        {
            var res = new Result();
            var fw = Regex.Match(s, @"^\s*([A-Za-z]+)");
            res.Verb = fw.Success ? fw.Groups[1].Value.ToLowerInvariant() : "";
            try
            {
                using (var cmd = Program.Db.CreateCommand())
                {
                    cmd.CommandText = s;
                    foreach (string name in ParamNames(s))
                    {
                        object v;
                        if (pars == null || !pars.TryGetValue(name, out v))
                            throw new Exception("必须声明标量变量 \"" + name + "\"。(Must declare the scalar variable \"" + name + "\".)");
                        cmd.Parameters.Add(new SqliteParameter(name, ToSqlite(v)));
                    }
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount > 0) ReadRows(r, res);
                        while (r.Read()) { }
                        if (res.Names == null) res.Affected = r.RecordsAffected;
                    }
                }
            }
            catch (Exception e)
            {
                res.Error = Regex.Replace(e.Message, @"\s+", " ").Trim();
            }
            return res;
        }

        static object ToSqlite(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is DateTime) return FormatDate((DateTime)v);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal || v is float) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (v is int || v is short || v is byte) return Convert.ToInt64(v);
            if (v is Guid) return v.ToString();
            return v;
        }

        public static string FormatDate(DateTime d)
        {
            return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        // 由声明类型决定 TDS 类型；无声明类型（表达式）返回 null，按值决定
        static ColType? FromDecl(string decl)
        {
            string d = (decl ?? "").Trim().ToUpperInvariant();
            if (d.Length == 0) return null;
            if (d.StartsWith("BIGINT")) return ColType.BigInt;
            if (d.Contains("INT")) return ColType.Int;
            if (d.StartsWith("BIT") || d.StartsWith("BOOL")) return ColType.Bit;
            if (d.StartsWith("FLOAT") || d.StartsWith("REAL") || d.StartsWith("DOUBLE") || d.StartsWith("DECIMAL")
                || d.StartsWith("NUMERIC") || d.Contains("MONEY")) return ColType.Float;
            if (d.Contains("DATE") || d.Contains("TIME")) return ColType.DateTime;
            return ColType.NVarChar;
        }

        static void ReadRows(SqliteDataReader r, Result res)
        {
            int n = r.FieldCount;
            res.Names = new string[n];
            var decl = new ColType?[n];
            for (int i = 0; i < n; i++)
            {
                res.Names[i] = r.GetName(i);
                try { decl[i] = FromDecl(r.GetDataTypeName(i)); } catch { decl[i] = null; }
            }
            // 先读出原始值（声明为 DATETIME 的列读文本自己解析，非法值为 NULL）
            res.Rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    if (r.IsDBNull(i)) continue;
                    try { row[i] = decl[i] == ColType.DateTime ? r.GetString(i) : r.GetValue(i); }
                    catch { try { row[i] = r.GetString(i); } catch { row[i] = null; } }
                    if (row[i] is DBNull) row[i] = null;
                }
                res.Rows.Add(row);
            }
            // 定类型：表达式按第一个非空值；INT 列值超出 32 位时升为 BIGINT
            res.Types = new ColType[n];
            for (int i = 0; i < n; i++)
            {
                ColType t = ColType.NVarChar;
                if (decl[i].HasValue) t = decl[i].Value;
                else
                {
                    foreach (var row in res.Rows)
                    {
                        object v = row[i];
                        if (v == null) continue;
                        if (v is long || v is int || v is bool) t = ColType.Int;
                        else if (v is double || v is float || v is decimal) t = ColType.Float;
                        break;
                    }
                }
                if (t == ColType.Int)
                    foreach (var row in res.Rows)
                    {
                        object v = ToCol(row[i], ColType.BigInt);
                        if (v != null && ((long)v > int.MaxValue || (long)v < int.MinValue)) { t = ColType.BigInt; break; }
                    }
                res.Types[i] = t;
                foreach (var row in res.Rows) row[i] = ToCol(row[i], t);
            }
        }

        // 把 SQLite 的值转换为列类型对应的 .NET 值；转换不了就是 NULL
        static object ToCol(object v, ColType t)
        {
            if (v == null) return null;
            var inv = CultureInfo.InvariantCulture;
            try
            {
                switch (t)
                {
                    case ColType.Int:
                    case ColType.BigInt:
                        {
                            long l;
                            if (v is string)
                            {
                                double d;
                                if (long.TryParse((string)v, NumberStyles.Integer, inv, out l)) { }
                                else if (double.TryParse((string)v, NumberStyles.Float, inv, out d)) l = (long)d;
                                else return null;
                            }
                            else if (v is DateTime || v is byte[]) return null;
                            else l = System.Convert.ToInt64(v, inv);
                            if (t == ColType.Int) return (l > int.MaxValue || l < int.MinValue) ? (object)null : (int)l;
                            return l;
                        }
                    case ColType.Bit:
                        if (v is bool) return v;
                        if (v is string)
                        {
                            string s = ((string)v).Trim().ToLowerInvariant();
                            if (s == "1" || s == "true") return true;
                            if (s == "0" || s == "false") return false;
                            double d;
                            return double.TryParse(s, NumberStyles.Float, inv, out d) ? (object)(d != 0) : null;
                        }
                        if (v is byte[] || v is DateTime) return null;
                        return System.Convert.ToDouble(v, inv) != 0;
                    case ColType.Float:
                        if (v is string)
                        {
                            double d;
                            return double.TryParse((string)v, NumberStyles.Float, inv, out d) ? (object)d : null;
                        }
                        if (v is byte[] || v is DateTime) return null;
                        return System.Convert.ToDouble(v, inv);
                    case ColType.DateTime:
                        {
                            if (v is DateTime) return v;
                            DateTime dt;
                            string s = System.Convert.ToString(v, inv).Trim();
                            if (DateTime.TryParse(s, inv, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
                            if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("zh-CN"), DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
                            return null;
                        }
                    default:
                        if (v is string) return v;
                        if (v is DateTime) return FormatDate((DateTime)v);
                        if (v is bool) return (bool)v ? "1" : "0";
                        if (v is byte[]) return BitConverter.ToString((byte[])v).Replace("-", "");
                        return System.Convert.ToString(v, inv);
                }
            }
            catch { return null; }
        }
    }
}
