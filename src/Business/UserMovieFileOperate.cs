/*
 * Wraps the service actions on the logged-in user's works. Each action is split into two methods.
 * A send method stores the reply in its own static field, and a result method reads that field, so
 * the result method must follow its send method and reports on the latest send of that kind. The
 * private Post adds the user id and a work id to the request fields. InforFields turns a
 * UserMovieFileInfor into form fields.
 */
using System.Collections.Generic;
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
        private static JObject userFileCheckedReply;
        private static JObject deleteEditMovieReply;
        private static JObject userMovieNumReply;
        private static JObject userMovieFileReply;
        private static JObject operateMovieReply;
        private static JObject urgeOnlineMovieReply;
        private static JObject movieDownloadReply;

        /// <summary>
        /// 为登录用户在服务端登记新作品
        /// </summary>
        public static void CreatMovieFile(UserMovieFileInfor movieFileInfor)
        {
            // Setting by indexer replaces any value already under userid, so the logged-in user's
            // id is always the one sent.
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
            // Workid is overwritten only on success. On failure it keeps its earlier value and the
            // message is in CommonPara.PostGetErrInfor.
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
            // The work's fields are read from the reply's infor object. OfflineFileDownloadInfor
            // differs: it reads from the top level of the reply.
            return WebServiceOperate.IsSuccess(editMovieInforReply) ? editMovieInforReply["infor"].ToObject<UserMovieFileInfor>() : null;
        }

        /// <summary>
        /// 保存修改后的作品信息
        /// </summary>
        public static void UpdateMovieInfor(UserMovieFileInfor movieFileInfor)
        {
            // Unlike CreatMovieFile, no userid is added here, so only the object's own properties
            // are sent.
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
        /// 向服务核对作品是否为当前登录的账号创建
        /// </summary>
        public static void UserMovieFileCheck(string workId)
        {
            // Post adds the logged-in user's id to the request next to the work id.
            userFileCheckedReply = Post("UserMovieFileCheck", workId);
        }

        public static bool GetUserFileCheckedResult()
        {
            return WebServiceOperate.IsSuccess(userFileCheckedReply);
        }

        /// <summary>
        /// 删除服务端登记的未完成作品
        /// </summary>
        public static void DeleteEditMovie(string workId)
        {
            deleteEditMovieReply = Post("DeleteEditMovie", workId);
        }

        public static bool GetDeleteEditMovieResult()
        {
            return WebServiceOperate.IsSuccess(deleteEditMovieReply);
        }

        /// <summary>
        /// 取登录用户各状态的作品数和未读消息数，存入UserMovieFilePara
        /// </summary>
        public static void GetUserMovieNum()
        {
            // Unlike the other actions, this one sends and reads in a single call, with an empty
            // work id. On failure the counts in UserMovieFilePara keep their old values.
            userMovieNumReply = Post("GetUserMovieNum", "");
            if (WebServiceOperate.IsSuccess(userMovieNumReply))
            {
                UserMovieFilePara para = UserMovieFilePara.Instance;
                para.OnlineNum = (int)userMovieNumReply["online"];
                para.OnDateNum = (int)userMovieNumReply["ondate"];
                para.OfficialNum = (int)userMovieNumReply["official"];
                para.OfflineNum = (int)userMovieNumReply["offline"];
                para.MessageNum = (int)userMovieNumReply["message"];
            }
        }

        /// <summary>
        /// 取登录用户某状态（online、ondate、official、offline）作品的一页，按UserMovieFilePara的筛选；type为类型（""为全部）
        /// </summary>
        public static void GetUserMovieFile(string state, string type, int pageNum, int pageSize)
        {
            UserMovieFilePara para = UserMovieFilePara.Instance;
            // State, type, paging and the four filters from UserMovieFilePara are sent together,
            // so set those filters before calling.
            NameValueCollection fields = new NameValueCollection
            {
                { "state", state }, { "type", type }, { "page", pageNum.ToString() }, { "size", pageSize.ToString() },
                { "tv", para.PostTV.ToString() }, { "pcklv", para.PostPcklv.ToString() }, { "weeklv", para.PostWeeklv.ToString() }, { "offtype", para.PostOffType.ToString() }
            };
            // The work id is empty because the list covers all of the user's works.
            userMovieFileReply = Post("GetUserMovieFile", "", fields);
        }

        /// <summary>
        /// 这一页的作品（失败时为空），总页数存入UserMovieFilePara.Instance.PageTotal，作品总数存入total
        /// </summary>
        public static List<UserMovieFileInfor> GetUserMovieFileResult(out int total)
        {
            // total is set before the check so the out value is 0 on failure. PageTotal keeps its
            // earlier value in that case.
            total = 0;
            if (!WebServiceOperate.IsSuccess(userMovieFileReply))
            {
                return new List<UserMovieFileInfor>();
            }
            total = (int)userMovieFileReply["total"];
            UserMovieFilePara.Instance.PageTotal = (int)userMovieFileReply["pagetotal"];
            return userMovieFileReply["works"].ToObject<List<UserMovieFileInfor>>();
        }

        /// <summary>
        /// 作品下线（operate为"0"）或重新上线（"1"）
        /// </summary>
        public static void OperateMovieFile(string workId, string operate)
        {
            // operate is added to the fields before Post fills in userid and workid.
            operateMovieReply = Post("OperateMovieFile", workId, new NameValueCollection { { "operate", operate } });
        }

        public static bool GetOperateMovieResult()
        {
            return WebServiceOperate.IsSuccess(operateMovieReply);
        }

        /// <summary>
        /// 催促审核待审的作品
        /// </summary>
        public static void UrgeOnlineMovie(string workId)
        {
            urgeOnlineMovieReply = Post("UrgeOnlineMovie", workId);
        }

        public static bool GetUrgeOnlineMovieResult()
        {
            return WebServiceOperate.IsSuccess(urgeOnlineMovieReply);
        }

        /// <summary>
        /// 取下线作品的作品包下载地址
        /// </summary>
        public static void GetMovieDownloadUrl(string workId)
        {
            movieDownloadReply = Post("GetMovieDownloadUrl", workId);
        }

        /// <summary>
        /// 作品包的文件名和下载地址，失败时为null
        /// </summary>
        public static OfflineFileInfor OfflineFileDownloadInfor()
        {
            // The whole reply is mapped onto OfflineFileInfor, so the file name and address are
            // matched against the reply's top-level properties.
            return WebServiceOperate.IsSuccess(movieDownloadReply) ? movieDownloadReply.ToObject<OfflineFileInfor>() : null;
        }

        /// <summary>
        /// 以登录用户的身份调用：字段userid、workid及其他字段
        /// </summary>
        private static JObject Post(string action, string workId, NameValueCollection fields = null)
        {
            // A missing field collection is replaced by an empty one. userid and workid are set by
            // indexer, so they replace any same-named fields the caller passed.
            fields = fields ?? new NameValueCollection();
            fields["userid"] = UserLoginPara.Instance.UserID;
            fields["workid"] = workId;
            return WebServiceOperate.Post(action, fields);
        }

        /// <summary>
        /// 作品信息的各项作为表单字段（字段名同属性名）
        /// </summary>
        private static NameValueCollection InforFields(UserMovieFileInfor movieFileInfor)
        {
            NameValueCollection fields = new NameValueCollection();
            // JObject.FromObject serializes the object with Newtonsoft defaults, giving one
            // property per serialized member.
            foreach (JProperty property in JObject.FromObject(movieFileInfor).Properties())
            {
                // Each value is cast to text. A null property is added as null, which
                // WebServiceOperate then sends as an empty value.
                fields.Add(property.Name, (string)property.Value);
            }
            return fields;
        }
    }
}
