using System;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public static class UserLoginOperate
    {
        private static string gmsWebUrl = "";

        /// <summary>
        /// 生成登录用户的网页地址（带用户编号和由密码算出的令牌）：1个人主页，2消息
        /// </summary>
        public static void GetWebUrl(int pageType)
        {
            UserLoginPara user = UserLoginPara.Instance;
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
