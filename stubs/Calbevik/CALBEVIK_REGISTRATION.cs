// 替身：开发商的授权库（注册码、激活验证）。这里不做任何授权：激活验证总是拒绝。
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace CALBEVIK_REGISTRATION
{
    public static class CALBEVIK_REGISTRATION
    {
        /// <summary>
        /// 本机的机器码：计算机名和一个网卡地址的散列
        /// </summary>
        public static string GetLocalRegCode()
        {
            string mac = "";
            try
            {
                mac = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(s => s.Length > 0).OrderBy(s => s).FirstOrDefault() ?? "";
            }
            catch
            {
            }
            using (SHA1 sha = SHA1.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + mac));
                return BitConverter.ToString(h, 0, 12).Replace("-", "");
            }
        }

        /// <summary>
        /// 激活验证：没有授权服务，总是拒绝
        /// </summary>
        public static string GET_CALBEVIK_REGISTRATION_INFO(string machine, string activation)
        {
            return "无法验证激活码";
        }

        /// <summary>
        /// 只在激活成功后调用；这里原样返回
        /// </summary>
        public static string GET_CALBEVIK_DATABASECONN_INFO(string machine, string value)
        {
            return value;
        }
    }
}
