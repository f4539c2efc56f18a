using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 用户作品在服务端的操作
    /// </summary>
    public static class UserMovieFileOperate
    {
        private static JObject creatMovieReply;
        private static JObject editMovieInforReply;
        private static JObject updateMovieInforReply;

        /// <summary>
        /// 为登录用户在服务端登记新作品
        /// </summary>
        public static void CreatMovieFile(UserMovieFileInfor movieFileInfor)
        {
            NameValueCollection fields = InforFields(movieFileInfor);
            fields["userid"] = UserLoginPara.Instance.UserID;
            creatMovieReply = WebServiceOperate.Post("CreatMovieFile", fields);
        }

        /// <summary>
        /// 登记是否成功，成功时作品ID存入MovieLinkPara.Instance.Workid
        /// </summary>
        public static bool GetCreatMovieResult()
        {
            if (!WebServiceOperate.IsSuccess(creatMovieReply))
            {
                return false;
            }
            MovieLinkPara.Instance.Workid = (string)creatMovieReply["workid"];
            return true;
        }

        /// <summary>
        /// 取作品的信息
        /// </summary>
        public static void GetEditMovieInfor(string workId)
        {
            editMovieInforReply = WebServiceOperate.Post("GetEditMovieInfor", new NameValueCollection { { "workid", workId } });
        }

        /// <summary>
        /// 作品的信息，失败时为null
        /// </summary>
        public static UserMovieFileInfor GetEditMovieInforResult()
        {
            return WebServiceOperate.IsSuccess(editMovieInforReply) ? editMovieInforReply["infor"].ToObject<UserMovieFileInfor>() : null;
        }

        /// <summary>
        /// 保存修改后的作品信息
        /// </summary>
        public static void UpdateMovieInfor(UserMovieFileInfor movieFileInfor)
        {
            updateMovieInforReply = WebServiceOperate.Post("UpdateMovieInfor", InforFields(movieFileInfor));
        }

        /// <summary>
        /// 修改是否保存成功
        /// </summary>
        public static bool GetUpdateMovieInforResult()
        {
            return WebServiceOperate.IsSuccess(updateMovieInforReply);
        }

        /// <summary>
        /// 作品信息的各项作为表单字段（字段名同属性名）
        /// </summary>
        private static NameValueCollection InforFields(UserMovieFileInfor movieFileInfor)
        {
            NameValueCollection fields = new NameValueCollection();
            foreach (JProperty property in JObject.FromObject(movieFileInfor).Properties())
            {
                fields.Add(property.Name, (string)property.Value);
            }
            return fields;
        }
    }
}
