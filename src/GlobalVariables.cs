/*
 * Process-wide static state shared by the forms: the version suffix added to window titles,
 * settings flags, the machine code and fields filled from the cloud check. It also builds paths
 * under the startup folder. It derives a six-digit code by SHA-256 hashing a minute-resolution
 * timestamp and context strings, so identical inputs within the same minute give the same code.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace MivaZo
{
    /// <summary>
    /// 全局共享变量
    /// </summary>
    public static class GlobalVariables
    {
        public static string SharedVariable_softwareVER = " V1.0";
        public static bool SharedVariable_logCanWrite = false;
        public static int SharedVariable_whichDatabase = 0;
        public static string SharedVariable_settingsDatabase = "";
        /// <summary>
        /// This runs in the static initializer on first access to GlobalVariables, so an exception
        /// from GetLocalRegCode surfaces as a TypeInitializationException at that point.
        /// </summary>
        public static string SharedVariable_machineCode = CALBEVIK_REGISTRATION.CALBEVIK_REGISTRATION.GetLocalRegCode();

        // 云端下发的值，只有云端验证通过后才有内容
        public static string CALBEVIK_YUN_ACTIVATION = "";
        public static string CALBEVIK_YUN_SERVER = "";
        public static string CALBEVIK_YUN_USER = "";
        public static string CALBEVIK_YUN_PASSWORD = "";
        public static string CALBEVIK_YUN_DATABASE = "";
        public static string CALBEVIK_customer_shiYongShow = "";
        public static string CALBEVIK_customer_shiYongInfo = "";
        public static string CALBEVIK_customer_shengMingShow = "";
        public static string CALBEVIK_customer_shengMingInfo = "";
        public static string CALBEVIK_customer_otherShow = "";
        public static string CALBEVIK_customer_otherInfo = "";
        public static string customer_mark = "";

        public static string getSettingPath()
        {
            // Based on Application.StartupPath, so the file is found next to the executable
            // whatever the current directory is.
            return Application.StartupPath + "\\settings\\settings.json";
        }

        public static string getLogPath(string x)
        {
            return Application.StartupPath + "\\logs\\" + x + ".log";
        }

        public static string getSoftwareName()
        {
            return "MivaZo";
        }

        /// <summary>
        /// 同一分钟内不变的 6 位验证码
        /// </summary>
        public static string GenerateSynchronizedVerificationCode(DateTime t, string software, string machine, string purpose, bool b, string period)
        {
            // The time is cut to the minute, so any t from 12:30:00 to 12:30:59 gives the same
            // text. The bool is written as "True" or "False".
            string text = t.ToString("yyyyMMddHHmm") + "|" + software + "|" + machine + "|" + purpose + "|" + b + "|" + period;
            using (SHA256 sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                // The first four hash bytes are read as an unsigned integer in machine byte order.
                // The value mod 1,000,000 is padded to six digits, e.g. 4,000,000,123 gives
                // "000123".
                return (BitConverter.ToUInt32(h, 0) % 1000000).ToString("D6");
            }
        }
    }
}
