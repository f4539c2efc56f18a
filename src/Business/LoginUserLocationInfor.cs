/*
 * Holds the province, city, area code and district sent in the user's location report; each field
 * starts as an empty string.
 */
namespace ZenvaRen.Business
{
    /// <summary>
    /// 登录客户端所在地（由本机IP查得）
    /// </summary>
    public class LoginUserLocationInfor
    {
        public string Province = "";
        public string City = "";
        /// <summary>
        /// 行政区编码
        /// </summary>
        public string Adcode = "";
        public string District = "";
    }
}
