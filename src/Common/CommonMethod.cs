using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// 记录异常到GmDocumentPath下的日志文件
        /// </summary>
        public static void LogException(Exception ex)
        {
            try
            {
                Directory.CreateDirectory(CommonPara.GmDocumentPath);
                File.AppendAllText(Path.Combine(CommonPara.GmDocumentPath, "ErrorLog.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
            catch
            {
            }
        }

        #region 账号

        /// <summary>
        /// 字符串（UTF-8）的MD5，32位小写
        /// </summary>
        public static string GetMD5(string str)
        {
            return ToHex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(str)));
        }

        /// <summary>
        /// 文件的MD5，32位小写，失败时返回""
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                using (FileStream file = File.OpenRead(fileName))
                {
                    return ToHex(MD5.Create().ComputeHash(file));
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// 本机网卡的MAC地址（WMI在Mono下不可用，改由NetworkInformation读取）
        /// </summary>
        public static List<string> GetMacByWMI()
        {
            List<string> macList = new List<string>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0)
                {
                    macList.Add(BitConverter.ToString(mac).Replace('-', ':'));
                }
            }
            return macList;
        }

        /// <summary>
        /// 重置登录信息（保留本地保存的账号）
        /// </summary>
        public static void IniUserLoginPara()
        {
            Dictionary<string, LocalLoginInfor> localUserDic = UserLoginPara.Instance.LocalUserDic;
            UserLoginPara.Instance = new UserLoginPara();
            UserLoginPara.Instance.LocalUserDic = localUserDic;
        }

        #endregion

        private static string ToHex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }
    }
}
