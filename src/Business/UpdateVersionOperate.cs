/*
 * Asks the service for the newest version, sending the current internal version as field v. On
 * success it copies the returned version numbers into ConfigPara and the installer address into
 * CommonPara. GetUpdateInfor must be called before GetUpdateInforResult.
 */
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 版本更新信息
    /// </summary>
    public static class UpdateVersionOperate
    {
        private static JObject reply;

        /// <summary>
        /// 向服务获取最新版本
        /// </summary>
        public static void GetUpdateInfor()
        {
            reply = WebServiceOperate.Post("GetUpdateInfor", new NameValueCollection { { "v", CommonPara.InternalVersion.ToString() } });
        }

        /// <summary>
        /// 把最新版本号、内部版本号写入ConfigPara，安装包地址写入CommonPara.UpdateUrl
        /// </summary>
        public static bool GetUpdateInforResult()
        {
            // On failure ConfigPara and CommonPara.UpdateUrl keep their old values.
            if (!WebServiceOperate.IsSuccess(reply))
            {
                return false;
            }
            ConfigPara.Instance.AppVersion = (string)reply["version"];
            ConfigPara.Instance.InternalVersion = (string)reply["internalversion"];
            CommonPara.UpdateUrl = (string)reply["url"];
            return true;
        }
    }
}
