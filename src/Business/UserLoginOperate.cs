/*
 * Handles login against the web service, the locally saved account list and the logged-in user's
 * web page address. UserLogin stores the reply in a static field, and GetUserLoginInfor must
 * follow it to load UserLoginPara. GetWebUrl builds an address into another static field, which
 * GmsWebUrl returns and which stays empty until GetWebUrl has run.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 登录：服务的登录调用与应答，本地保存的账号，登录用户的网页地址
    /// </summary>
    public static class UserLoginOperate
    {
        private static JObject loginReply;
        private static string gmsWebUrl = "";

        /// <summary>
        /// 本地保存的账号（按最近登录的在前），密码以EncryptOperate加密
        /// </summary>
        private static string LocalUserPath
        {
            get { return CommonPara.GmDocumentPath + "\\ZenvaRens\\LocalUser.xml"; }
        }

        /// <summary>
        /// 读取本地保存的账号到UserLoginPara.Instance.LocalUserDic
        /// </summary>
        public static void GetLocalUserLogin()
        {
            // ToDictionary throws when two items share a Key, or when an item has no Key
            // attribute.
            UserLoginPara.Instance.LocalUserDic = GraphScriptOperate.LoadList(LocalUserPath).Elements("Item").ToDictionary(
                e => (string)e.Attribute("Key"),
                e => new LocalLoginInfor { PassWord = (string)e.Attribute("PassWord"), NickName = (string)e.Attribute("NickName") });
        }

        /// <summary>
        /// 保存UserLoginPara.Instance.LocalUserDic
        /// </summary>
        public static void SaveLocalUserLogin()
        {
            // The folder is created first because saving the file does not create missing folders.
            Directory.CreateDirectory(Path.GetDirectoryName(LocalUserPath));
            new XElement("List", UserLoginPara.Instance.LocalUserDic.Select(p => new XElement("Item",
                new XAttribute("Key", p.Key),
                new XAttribute("PassWord", p.Value.PassWord ?? ""),
                new XAttribute("NickName", p.Value.NickName ?? "")))).Save(LocalUserPath);
        }

        /// <summary>
        /// 以邮箱和密码（发送其MD5）登录
        /// </summary>
        public static void UserLogin(string email, string pwd)
        {
            loginReply = WebServiceOperate.Post("UserLogin", new NameValueCollection { { "email", email }, { "pwd", CommonMethod.GetMD5(pwd) } });
        }

        /// <summary>
        /// 由登录应答填写UserLoginPara；登录成功时应答另存为该用户的登录信息文件（ULGI）
        /// </summary>
        public static void GetUserLoginInfor(string ulgiPath)
        {
            UserLoginPara.Instance.SetUserLoginInfor(loginReply);
            if (UserLoginPara.Instance.IsLoginSuccess)
            {
                // The full reply JSON is written, replacing any earlier file at that path. A
                // failed login leaves the file untouched.
                File.WriteAllText(ulgiPath, loginReply.ToString());
            }
        }

        /// <summary>
        /// 生成登录用户的网页地址（带用户编号和由密码算出的令牌）：1个人主页，2消息
        /// </summary>
        public static void GetWebUrl(int pageType)
        {
            UserLoginPara user = UserLoginPara.Instance;
            // Any pageType other than 2 gives the home page. For UserID "42" the address is
            // WebPageUrl + "home?userid=42&token=" + the MD5 of "42" followed by the stored
            // password.
            gmsWebUrl = CommonPara.WebPageUrl + (pageType == 2 ? "message" : "home") + "?userid=" + Uri.EscapeDataString(user.UserID)
                + "&token=" + CommonMethod.GetMD5(user.UserID + user.UserPwd);
        }

        /// <summary>
        /// 最近生成的网页地址
        /// </summary>
        public static string GmsWebUrl()
        {
            return gmsWebUrl;
        }
    }
}
