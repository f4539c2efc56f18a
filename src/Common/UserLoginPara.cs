/*
 * Holds the signed-in user as a replaceable singleton. SetUserLoginInfor fills it from the
 * service's login reply, and CommonMethod.IniUserLoginPara swaps in a fresh instance that keeps
 * only LocalUserDic.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 当前登录用户的信息
    /// </summary>
    public class UserLoginPara
    {
        private static UserLoginPara instance;

        public static UserLoginPara Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new UserLoginPara();
                }
                return instance;
            }
            // The setter swaps the whole instance; a caller holding a reference to the old
            // instance keeps seeing its old values.
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// 登录后的去向：main 主界面，ckemail 验证邮箱，signap 签署协议，signvip 申请VIP
        /// </summary>
        public string UserGmOptName = "";
        public string UserGmOptDataTitle = "";
        public string UserGmOptDataMsg = "";
        public string UserGmOptDataUrl = "";
        public string NickName = "";
        /// <summary>
        /// 服务保存的密码（MD5），为空表示账号尚无密码
        /// </summary>
        public string UserPwd = "";
        public string UserEmail = "";
        public string UserID = "";
        /// <summary>
        /// 扫码登录的Key
        /// </summary>
        public string QrCodekey = "";
        /// <summary>
        /// 头像地址
        /// </summary>
        public string Avatar = "";
        public string LoginErrorInfor = "";
        public bool IsLoginSuccess = false;
        /// <summary>
        /// 本地保存的账号：邮箱 - 密码与昵称
        /// </summary>
        public Dictionary<string, LocalLoginInfor> LocalUserDic = new Dictionary<string, LocalLoginInfor>();

        /// <summary>
        /// 由服务的登录应答填写登录信息
        /// </summary>
        public void SetUserLoginInfor(JObject reply)
        {
            // Success needs "ok" to be JSON true. A null reply, or a missing key that casts to
            // null, counts as failure.
            IsLoginSuccess = reply != null && (bool?)reply["ok"] == true;
            if (!IsLoginSuccess)
            {
                // On failure only the error text changes; the user fields keep whatever a previous
                // login left in them.
                LoginErrorInfor = reply == null ? "" : (string)reply["msg"] ?? "";
                return;
            }
            // A key missing from the reply leaves its field null rather than "".
            UserID = (string)reply["userid"];
            NickName = (string)reply["nickname"];
            UserEmail = (string)reply["email"];
            UserPwd = (string)reply["pwd"];
            Avatar = (string)reply["avatar"];
            UserGmOptName = (string)reply["optname"];
            UserGmOptDataTitle = (string)reply["opttitle"];
            UserGmOptDataMsg = (string)reply["optmsg"];
            UserGmOptDataUrl = (string)reply["opturl"];
            // A successful login clears any earlier error text.
            LoginErrorInfor = "";
        }
    }
}
