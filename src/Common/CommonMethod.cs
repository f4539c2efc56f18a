/*
 * Static helpers for exception logging, MD5 hex strings of text and files, local MAC addresses and
 * resetting the login singleton. The location, weather and air-quality lookups post to URLs from
 * CommonPara and save the JSON replies as XML files. WeatherImage and AQIColor map the saved text
 * values to image numbers and colours by their position in fixed tables.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenvaRen.Business;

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
            // Any failure while logging is swallowed, so logging from a catch block never raises a
            // second exception.
            try
            {
                // CreateDirectory does nothing if the folder exists, so the first log entry
                // creates the folder.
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
            // The UTF-8 bytes are hashed, so the same text gives the same hash on any code page.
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
                // Failures such as a missing or locked file are logged and returned as "", which
                // callers must tell apart from a real hash.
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
                // Loopback interfaces and interfaces without a hardware address are skipped.
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0)
                {
                    // BitConverter gives uppercase pairs joined by '-', e.g. "00-1A-2B-…", which
                    // this line turns into "00:1A:2B:…".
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
            // The saved accounts are taken before the singleton is replaced and are put on the new
            // instance. Every other login field returns to its default.
            Dictionary<string, LocalLoginInfor> localUserDic = UserLoginPara.Instance.LocalUserDic;
            UserLoginPara.Instance = new UserLoginPara();
            UserLoginPara.Instance.LocalUserDic = localUserDic;
        }

        #endregion

        #region 位置与天气

        private static readonly string[] WeatherNames = { "晴", "多云", "阴", "阵雨", "雷阵雨", "雷阵雨伴有冰雹", "雨夹雪", "小雨", "中雨", "大雨", "暴雨",
            "大暴雨", "特大暴雨", "阵雪", "小雪", "中雪", "大雪", "暴雪", "雾", "冻雨", "沙尘暴" };
        private static readonly string[] AQILevels = { "优", "良", "轻度污染", "中度污染", "重度污染", "严重污染" };
        private static readonly Color[] AQIColors = { Color.FromArgb(0, 176, 80), Color.FromArgb(230, 170, 0), Color.FromArgb(255, 126, 0),
            Color.FromArgb(230, 0, 0), Color.FromArgb(153, 0, 76), Color.FromArgb(126, 0, 35) };

        /// <summary>
        /// 本机的公网IP（IP服务给出），失败时为""
        /// </summary>
        public static string GetIpAdress()
        {
            JObject reply = WebServiceOperate.Post(new Uri(CommonPara.IpAdressUrl), null, new NameValueCollection());
            // Any reply that WebServiceOperate.IsSuccess rejects gives "".
            return WebServiceOperate.IsSuccess(reply) ? (string)reply["ip"] : "";
        }

        /// <summary>
        /// IP的所在地写入XML文件：status（1为查到）、province、city、adcode
        /// </summary>
        public static void GetLocationByIpAdress(string outFile, string ip)
        {
            SaveReplyXml(outFile, "Location", CommonPara.IpLocationUrl, "ip", ip);
        }

        /// <summary>
        /// 行政区（adcode）的天气写入outFile：errNum（0为查到）、city、weather、temp、l_tmp、h_tmp、sunrise、sunset；
        /// 空气质量写入同目录下的AQI：errNum、aqi、level
        /// </summary>
        public static void GetWeaatherByCity(string outFile, string adcode)
        {
            SaveReplyXml(outFile, "Weather", CommonPara.WeatherUrl, "adcode", adcode);
            // The air-quality file has no extension and sits beside outFile; e.g. "D:\w\weather"
            // gives "D:\w\AQI".
            SaveReplyXml(Path.GetDirectoryName(outFile) + "\\AQI", "AQI", CommonPara.AQIUrl, "adcode", adcode);
        }

        private static void SaveReplyXml(string outFile, string rootName, string url, string field, string value)
        {
            JObject reply = WebServiceOperate.Post(new Uri(url), null, new NameValueCollection { { field, value } });
            // DeserializeXNode wraps the JSON object in one element named rootName, so each reply
            // key becomes a child element. Save overwrites outFile.
            JsonConvert.DeserializeXNode(reply.ToString(), rootName).Save(outFile);
        }

        /// <summary>
        /// 天气对应的图片编号（WeatherImages下的"编号.png"）："多云转晴"按转之前的天气，未知的为"99"
        /// </summary>
        public static string WeatherImage(string weather)
        {
            // Only the text before the first '转' is looked up; e.g. "多云转晴" gives "多云", index 1,
            // "01", and "晴" gives "00".
            int code = Array.IndexOf(WeatherNames, weather.Split('转')[0]);
            return code < 0 ? "99" : code.ToString("00");
        }

        /// <summary>
        /// 空气质量等级的颜色
        /// </summary>
        public static Color AQIColor(string level)
        {
            int i = Array.IndexOf(AQILevels, level);
            // Levels not in the table get gray.
            return i < 0 ? Color.Gray : AQIColors[i];
        }

        /// <summary>
        /// ping主机是否有应答（主机名解析不了时抛出异常）
        /// </summary>
        public static bool Ping(string host)
        {
            // Waits up to 3000 ms for the echo reply.
            return new Ping().Send(host, 3000).Status == IPStatus.Success;
        }

        #endregion

        private static string ToHex(byte[] bytes)
        {
            // Each byte becomes two lowercase hex digits, so a 16-byte MD5 gives 32 characters.
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }
    }
}
