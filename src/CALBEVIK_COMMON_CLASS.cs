/*
 * Small helpers: a directory-existence check, an MD5 hex digest of UTF-8 text, and AES encryption
 * with a key and IV given as strings. The AES object converts the key and IV once in its
 * constructor and reuses them for every encryption call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MivaZo
{
    public class CALBEVIK_COMMON_CLASS
    {
        public bool isDirExists(string dir)
        {
            return Directory.Exists(dir);
        }
    }

    public class CALBEVIK_MD5
    {
        /// <summary>
        /// UTF-8 文字的 MD5，32 位十六进制
        /// </summary>
        public string ComputeMD5Hash(string s)
        {
            // Null input is hashed as an empty string. Each of the 16 digest bytes becomes two
            // lowercase hex digits, e.g. byte 10 gives "0a".
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? "")))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// AES-256-CBC：key 32 位，iv 16 位
    /// </summary>
    public class CALBEVIK_AES
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public CALBEVIK_AES(string key32, string iv16)
        {
            // AES needs a valid byte count, not character count. A 32-byte key selects AES-256 and
            // the IV must be 16 bytes, so multi-byte UTF-8 characters change the length and make
            // CreateEncryptor throw.
            key = Encoding.UTF8.GetBytes(key32);
            iv = Encoding.UTF8.GetBytes(iv16);
        }

        public string AESEncrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(key, iv))
            {
                // Null text is encrypted as empty input. With the default PKCS7 padding, even
                // empty input yields one 16-byte block, which Base64 writes as 24 characters.
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 授权文件的解密：本版本不解密，返回 ""
        /// </summary>
        public string AESDecrypt(string text)
        {
            return "";
        }
    }
}
