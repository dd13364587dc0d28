/*
 * Typed wrappers for the program's JSON files, all loading through one generic helper. The helper
 * passes the path through normemex_class.local_path and deserializes with Newtonsoft.Json. On any
 * failure it falls back to a new object whose string properties are null. The loaders return a
 * fresh object and do not fill the instance they are called on, so callers must use the returned
 * value.
 */
using System.IO;
using Newtonsoft.Json;

namespace MivaZo
{
    /// <summary>
    /// 读 JSON 文件；文件不存在或内容不对时返回空对象
    /// </summary>
    static class CALBEVIK_JSON_FILE
    {
        public static T Load<T>(string path) where T : new()
        {
            try
            {
                // The ?? covers content that deserializes to null, such as the literal null.
                // Missing files, unreadable files and malformed JSON throw instead and land in the
                // catch.
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(normemex_class.local_path(path))) ?? new T();
            }
            catch
            {
                // Every exception ends here, so callers cannot tell a missing file from a bad one;
                // both give all-null properties.
                return new T();
            }
        }
    }

    /// <summary>
    /// settings.json：日志、数据库来源、连接字符串、云连接
    /// </summary>
    public class CALBEVIK_JSON_SETTINGS
    {
        public string SETTINGS_CAN_WRITE_LOG { get; set; }
        /// <summary>
        /// Compared as a string; the export form connects only when this is exactly "1".
        /// </summary>
        public string SETTINGS_WHICH_DATABASE { get; set; }
        public string SETTINGS_DATABASE { get; set; }
        public string SETTINGS_CAN_CONN_YUN { get; set; }

        /// <summary>
        /// Returns a new object, e.g. new CALBEVIK_JSON_SETTINGS().LOAD_SETTINGS_FROM_JSON(path);
        /// the receiver is left unchanged.
        /// </summary>
        public CALBEVIK_JSON_SETTINGS LOAD_SETTINGS_FROM_JSON(string path)
        {
            return CALBEVIK_JSON_FILE.Load<CALBEVIK_JSON_SETTINGS>(path);
        }
    }

    public class CALBEVIK_JSON_ACTIVATION_CODE
    {
        public string ACTIVATION_CODE_STR { get; set; }

        public CALBEVIK_JSON_ACTIVATION_CODE LOAD_ACTIVATION_CODE_FROM_JSON(string path)
        {
            return CALBEVIK_JSON_FILE.Load<CALBEVIK_JSON_ACTIVATION_CODE>(path);
        }
    }

    public class CALBEVIK_JSON_DATABASE
    {
        public string DATABASE_SERVER { get; set; }
        public string DATABASE_USER { get; set; }
        public string DATABASE_PWD { get; set; }
        public string DATABASE_DB { get; set; }

        public CALBEVIK_JSON_DATABASE LOAD_DATABASE_FROM_JSON(string path)
        {
            return CALBEVIK_JSON_FILE.Load<CALBEVIK_JSON_DATABASE>(path);
        }
    }

    public class CALBEVIK_JSON_DATABASE2
    {
        public string DATABASE { get; set; }

        public CALBEVIK_JSON_DATABASE2 LOAD_DATABASE2_FROM_JSON(string path)
        {
            return CALBEVIK_JSON_FILE.Load<CALBEVIK_JSON_DATABASE2>(path);
        }
    }

    /// <summary>
    /// jiaMi.json：本机各项信息的加密值
    /// </summary>
    public class CALBEVIK_JSON_ELVITIX
    {
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public string RegistrationCode { get; set; }
        public string ActivationCode { get; set; }
        public string DatabaseServer { get; set; }
        public string DatabasePwd { get; set; }
        public string DatabaseUser { get; set; }
        public string DatabaseName { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public void SAVE_ELVITIX_TO_JSON(CALBEVIK_JSON_ELVITIX obj, string path)
        {
            // Replaces any existing file. Unlike the loaders, write errors are not caught here.
            File.WriteAllText(normemex_class.local_path(path), JsonConvert.SerializeObject(obj, Formatting.Indented));
        }
    }
}
