/*
 * Shared helpers for the forms: reading and writing settings as line-based INI text, a daily log
 * file, SQL execution and single-value queries, file lists, image loading, and small string and
 * date helpers. Paths pass through local_path first, so the backslash paths used in the program
 * also work where the separator differs. The INI reader, both SQL helpers and the image loader
 * catch exceptions and write them to the log, then return "", false or "-1", or keep the old
 * image. The log writer checks GlobalVariables.SharedVariable_logCanWrite on every call.
 * normemex_ini500 wraps the INI reader with a fixed file path and a 1000-character limit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MivaZo
{
    /// <summary>
    /// 通用工具类：INI 读写、日志、数据库、文件列表、图片、日期和编码
    /// </summary>
    public class normemex_class
    {
        /// <summary>
        /// 程序里的路径用“\”，在非 Windows 上换成本机的分隔符
        /// </summary>
        public static string local_path(string path)
        {
            // A null path becomes "", so callers never get null back; for example
            // "settings\\settings.ini" becomes "settings/settings.ini" where the separator is '/'.
            return (path ?? "").Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 读 INI 的值；文件、节或键不存在时返回 ""
        /// </summary>
        public string read_ini_by_sectionKeyFilePath(string section, string key, int size, string path)
        {
            try
            {
                string file = local_path(path);
                if (!File.Exists(file))
                {
                    return "";
                }
                bool inSection = false;
                // Lines are scanned in order. A header sets inSection only when its trimmed name
                // matches case-insensitively, and any later header of another name turns it off
                // again, so the first matching key in any same-named section wins.
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    string s = line.Trim();
                    if (s.StartsWith("[") && s.EndsWith("]"))
                    {
                        inSection = string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    }
                    else if (inSection && s.IndexOf('=') > 0 && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The IndexOf('=') > 0 test above skips lines with no key. The value is
                        // everything after the first '=', so "a=b=c" gives "b=c".
                        string v = s.Substring(s.IndexOf('=') + 1).Trim();
                        // size caps the returned length: with size 3, "abcdef" gives "abc". A
                        // negative size makes Substring throw, and the catch turns that into a
                        // logged "".
                        return v.Length > size ? v.Substring(0, size) : v;
                    }
                }
            }
            catch (Exception ee)
            {
                // Read errors never reach the caller; they look the same as a missing key.
                write_normemex_class_action_info("read_ini:", ee.Message);
            }
            return "";
        }

        /// <summary>
        /// 写 INI 的值；文件、节、键不存在时新建，其余内容保持不变
        /// </summary>
        public void write_ini_by_sectionKeyValueFilePath(string section, string key, string value, string path)
        {
            string file = local_path(path);
            // A missing file starts as an empty list, so the section and key are appended and the
            // file is created below.
            List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
            int sectionAt = -1, insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    // Once the wanted section is found, the next header ends the search, so keys
                    // are matched only inside the first matching section.
                    if (sectionAt >= 0)
                    {
                        break;
                    }
                    if (string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionAt = i;
                        insertAt = i + 1;
                    }
                }
                else if (sectionAt >= 0 && s.IndexOf('=') > 0)
                {
                    // A matching key is replaced in place as key=value, using the caller's
                    // spelling of the key, and the file is written at once as UTF-8 without a BOM.
                    if (string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(file, lines, new UTF8Encoding(false));
                        return;
                    }
                    // insertAt follows the last key line of the section, so a new key lands after
                    // it rather than after trailing blank lines. With "[A]", "x=1", "", "[B]", a
                    // new key in A goes in at index 2.
                    insertAt = i + 1;
                }
            }
            // If the section was not found, a new header goes at the end with the key right after
            // it.
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            // GetFullPath gives a bare file name a folder, so GetDirectoryName is not empty and
            // the folder exists before the write.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllLines(file, lines, new UTF8Encoding(false));
        }

        /// <summary>
        /// 带时间的运行信息：HH:mm:ss:fff 信息
        /// </summary>
        public string getRunTimeLog(string msg)
        {
            return DateTime.Now.ToString("HH:mm:ss:fff") + " " + msg;
        }

        /// <summary>
        /// 写日志（logs 文件夹），写不了也不抛异常
        /// </summary>
        public void write_normemex_class_action_info(string where, string detail)
        {
            // The global flag turns all logging off here, so callers don't check it themselves.
            if (!GlobalVariables.SharedVariable_logCanWrite)
            {
                return;
            }
            try
            {
                // There is one file per day, and its path comes from GlobalVariables.getLogPath
                // given the yyyyMMdd date.
                string file = local_path(GlobalVariables.getLogPath(DateTime.Now.ToString("yyyyMMdd")));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, get_dateTime_nowStr() + " " + where + " " + detail + Environment.NewLine, Encoding.UTF8);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读 settings.ini 的 [CALBEVIK] 节：ID（表名后缀）、NAME、VER、LR、RF
        /// </summary>
        public string GET_CALBEVIK_ID_NAME_VER_LR_RF(string which)
        {
            // which selects the key, such as "ID". The path is relative to the program folder, and
            // the reader turns its separators into the local one.
            return read_ini_by_sectionKeyFilePath("CALBEVIK", which, 1000, Application.StartupPath + "\\settings\\settings.ini");
        }

        /// <summary>
        /// Null, blank or non-numeric text, and numbers outside the int range, all give 0;
        /// surrounding spaces are trimmed first.
        /// </summary>
        public int get_int_by_str(string s)
        {
            int i;
            return int.TryParse((s ?? "").Trim(), out i) ? i : 0;
        }

        /// <summary>
        /// 执行 SQL，成功返回 true，出错记日志并返回 false
        /// </summary>
        public bool exe_sql_bool(string conn, string sql)
        {
            try
            {
                using (SqlConnection c = new SqlConnection(conn))
                {
                    c.Open();
                    new SqlCommand(sql, c).ExecuteNonQuery();
                }
                // true only means the statement ran without throwing; the affected row count is
                // ignored.
                return true;
            }
            catch (Exception ee)
            {
                write_normemex_class_action_info("exe_sql_bool:", ee.Message);
                return false;
            }
        }

        /// <summary>
        /// 查询结果最后一行的某列；没有行或出错时返回 "-1"
        /// </summary>
        public string get_something_by_sql_from_db(string conn, string sql, string column)
        {
            // "-1" is both the no-row result and the error result, so callers can't tell them
            // apart.
            string result = "-1";
            try
            {
                using (SqlConnection c = new SqlConnection(conn))
                {
                    c.Open();
                    using (SqlDataReader r = new SqlCommand(sql, c).ExecuteReader())
                    {
                        // Every row is read and overwritten, so only the last row's value is
                        // returned. An unknown column name throws and is logged like any other
                        // error.
                        while (r.Read())
                        {
                            // A database NULL gives "" through DBNull.ToString.
                            result = r[column].ToString();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                write_normemex_class_action_info("get_something_by_sql_from_db:", ee.Message);
                result = "-1";
            }
            return result;
        }

        /// <summary>
        /// 文件夹里符合通配符的文件名（不带路径）；文件夹不存在时为空表
        /// </summary>
        public List<string> get_filesList(string dir, params string[] patterns)
        {
            List<string> list = new List<string>();
            string folder = local_path(dir);
            if (!Directory.Exists(folder))
            {
                return list;
            }
            // Each pattern is searched separately. A file matching two patterns, such as "*.jpg"
            // and "a*", is kept once.
            foreach (string p in patterns)
            {
                foreach (string f in Directory.GetFiles(folder, p))
                {
                    if (!list.Contains(Path.GetFileName(f)))
                    {
                        list.Add(Path.GetFileName(f));
                    }
                }
            }
            // Ordinal sorting gives the same order whatever the machine's culture is.
            list.Sort(StringComparer.Ordinal);
            return list;
        }

        /// <summary>
        /// 载入 images 文件夹的图片，空名用 default_bg.jpg，失败再用 images\images\default_bg.jpg
        /// </summary>
        public void set_PictureBox_pic(PictureBox p, string file)
        {
            string images = Path.Combine(Application.StartupPath, "images");
            try
            {
                // An empty or whitespace name uses default_bg.jpg. Any load error, such as a
                // missing or unreadable file, falls through to the second path.
                p.Image = load_image(Path.Combine(images, string.IsNullOrWhiteSpace(file) ? "default_bg.jpg" : file));
            }
            catch
            {
                try
                {
                    p.Image = load_image(Path.Combine(images, "images", "default_bg.jpg"));
                }
                catch (Exception ee)
                {
                    // If the fallback also fails, the box keeps its old image and only a log line
                    // is written.
                    write_normemex_class_action_info("set_PictureBox_pic:", ee.Message);
                }
            }
        }

        private static Image load_image(string file)
        {
            // 读进内存，不锁住文件
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
            {
                // The new Bitmap copy keeps no link to the memory stream, so it stays usable after
                // the using block disposes the stream.
                return new Bitmap(Image.FromStream(ms));
            }
        }

        /// <summary>
        /// 每个字符写成 n 位补零的编码
        /// </summary>
        public string get_ascii_str(string s, int n)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in s ?? "")
            {
                // Each char's UTF-16 code is written in decimal and padded to n digits: "AB" with
                // n=3 gives "065066". Codes longer than n are not cut, so the output then can't be
                // split evenly.
                sb.Append(((int)ch).ToString().PadLeft(n, '0'));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 隐藏文字的还原：本版本不还原，返回 ""
        /// </summary>
        public string get_plaintext_str(string s, int n)
        {
            return "";
        }

        /// <summary>
        /// 当天的验证码：yyyyMMdd 取前 n 位
        /// </summary>
        public string get_dateTime_str_verification(int n)
        {
            string s = DateTime.Now.ToString("yyyyMMdd");
            // With n=6 only yyyyMM is kept, and with n of 8 or more the whole date is kept; a
            // negative n throws.
            return s.Substring(0, Math.Min(n, s.Length));
        }

        public string get_dateTime_nowStr()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// a 不早于 b 时为 true；任一个不是日期时为 false
        /// </summary>
        public bool compare_two_date(string a, string b)
        {
            // Parsing uses the current culture, so which texts count as dates depends on the
            // machine's settings.
            DateTime da, db;
            if (!DateTime.TryParse(a, out da) || !DateTime.TryParse(b, out db))
            {
                return false;
            }
            // Equal dates also count as true.
            return da >= db;
        }

        /// <summary>
        /// 25 位唯一编码：GUID 的 17 位 + 序号补足 8 位
        /// </summary>
        public string GetUniqueIdentifier25(int i)
        {
            // "N" gives 32 hex digits without dashes; 17 of them are kept and upper-cased. i is
            // padded to 8 digits, so 42 gives "00000042", but an i longer than 8 characters, such
            // as 123456789, makes the result longer than 25.
            return Guid.NewGuid().ToString("N").Substring(0, 17).ToUpper() + i.ToString().PadLeft(8, '0');
        }
    }

    /// <summary>
    /// 按文件路径读 INI
    /// </summary>
    public class normemex_ini500
    {
        private readonly string path;
        private readonly normemex_class tc = new normemex_class();

        public normemex_ini500(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Values are capped at 1000 characters, and "" means the value is missing or could not be
        /// read.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            return tc.read_ini_by_sectionKeyFilePath(section, key, 1000, path);
        }
    }

    public class normemex_class_calbevik
    {
    }
}
