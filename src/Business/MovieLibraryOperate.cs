/*
 * Keeps the local work index in an XML list file under the document folder. It loads the index
 * into UserMovieFilePara.Instance.LocalMovieFileDic and writes that dictionary back. It also posts
 * editing progress and fetches the works now showing. GetMovieShow stores its reply in a static
 * field, and GetMovieShowResult parses that field later.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 本地作品库的索引（作品库文件夹下的GEL），编辑进度的上报，放映的作品
    /// </summary>
    public static class MovieLibraryOperate
    {
        private static JObject movieShowReply;

        private static string LibraryPath
        {
            get { return CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary\\GEL"; }
        }

        /// <summary>
        /// 读取作品库到UserMovieFilePara.Instance.LocalMovieFileDic
        /// </summary>
        public static void GetMovieLibrary()
        {
            // The Key attribute becomes both the dictionary key and DirName. A repeated key makes
            // ToDictionary throw, unlike the Items helper, which keeps the last value. A missing
            // file gives an empty dictionary.
            UserMovieFilePara.Instance.LocalMovieFileDic = GraphScriptOperate.LoadList(LibraryPath).Elements("Item").ToDictionary(
                e => (string)e.Attribute("Key"),
                e => new LocalMovieFileInfor
                {
                    MovieName = (string)e.Attribute("MovieName"),
                    DirName = (string)e.Attribute("Key"),
                    OwnerId = (string)e.Attribute("OwnerId"),
                    MovieState = (string)e.Attribute("MovieState")
                });
        }

        /// <summary>
        /// 保存UserMovieFilePara.Instance.LocalMovieFileDic
        /// </summary>
        public static void SaveMovieLibrary()
        {
            // The whole dictionary is rewritten on each save. Null names, owners or states are
            // stored as empty strings, so they load back as empty rather than null.
            Directory.CreateDirectory(Path.GetDirectoryName(LibraryPath));
            new XElement("List", UserMovieFilePara.Instance.LocalMovieFileDic.Select(p => new XElement("Item",
                new XAttribute("Key", p.Key),
                new XAttribute("MovieName", p.Value.MovieName ?? ""),
                new XAttribute("OwnerId", p.Value.OwnerId ?? ""),
                new XAttribute("MovieState", p.Value.MovieState ?? "")))).Save(LibraryPath);
        }
    

        /// <summary>
        /// 向服务上报正在编辑的作品（MovieLinkPara.Instance.Workid）的解说完成度（CommonPara.FinishCount）
        /// </summary>
        public static void ReportFinishCount()
        {
            // Sends whatever Workid and FinishCount hold right now, so they must already be
            // loaded, for example by GetScriptInfo.
            WebServiceOperate.Post("ReportFinishCount", new NameValueCollection
            {
                { "workid", MovieLinkPara.Instance.Workid }, { "finishcount", CommonPara.FinishCount.ToString() }, { "userid", UserLoginPara.Instance.UserID }
            });
        }

        /// <summary>
        /// 向服务获取放映中的作品
        /// </summary>
        public static void GetMovieShow()
        {
            movieShowReply = WebServiceOperate.Post("GetMovieShow", new NameValueCollection());
        }

        /// <summary>
        /// 放映中的作品：每部有workid、name、subtitle、intro和pages（每页的图片地址url与解说intro），失败时为空
        /// </summary>
        public static JArray GetMovieShowResult()
        {
            return WebServiceOperate.IsSuccess(movieShowReply) ? (JArray)movieShowReply["works"] : new JArray();
        }
    }
}
