/*
 * Posts the logged-in user's ID with the province, city, area code and district to the web
 * service; the reply is not read.
 */
using System.Collections.Specialized;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 向服务报告登录用户的信息
    /// </summary>
    public static class AppGetUserInforOperate
    {
        /// <summary>
        /// 报告登录用户所在地
        /// </summary>
        public static void UpdateUserLocationInfor(LoginUserLocationInfor location)
        {
            WebServiceOperate.Post("UpdateUserLocationInfor", new NameValueCollection { { "userid", UserLoginPara.Instance.UserID },
                { "province", location.Province }, { "city", location.City }, { "adcode", location.Adcode }, { "district", location.District } });
        }
    }
}
