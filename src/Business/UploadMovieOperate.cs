/*
 * Runs a work upload through the web service, and keeps the upload record and the upload script as
 * list files in the work library folder. The calls go in a fixed order. First SetupMovieUpload,
 * then GetSetupMovieUploadResult, which stores the upload key in UploadMoviePara.Instance and
 * saves the record. After that comes UploadMovieIntroAndQiniuUrl and its result method, once per
 * page. Each send method keeps its reply in a static field that only its matching result method
 * reads.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 作品上传：作品库文件夹下的上传记录（UMFI）和上传脚本（UPSI），及上传的服务调用
    /// </summary>
    public static class UploadMovieOperate
    {
        private static JObject setupMovieUploadReply;
        private static JObject cleanMovieFileReply;
        private static JObject movieIntroReply;

        private static string LibraryPath
        {
            get { return CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary"; }
        }

        /// <summary>
        /// 读取上传记录：MovieFilePath、GesMd5、UploadKey、WorkId
        /// </summary>
        public static Dictionary<string, string> GetUploadMovieFileInfor()
        {
            return GraphScriptOperate.Items(GraphScriptOperate.LoadList(LibraryPath + "\\UMFI"));
        }

        /// <summary>
        /// 读取上传脚本：图片 → 解说，按页序
        /// </summary>
        public static Dictionary<string, string> GetUploadScriptInfo()
        {
            return GraphScriptOperate.Items(GraphScriptOperate.LoadList(LibraryPath + "\\UPSI"));
        }

        /// <summary>
        /// 保存上传脚本
        /// </summary>
        public static void SaveUploadScript(Dictionary<string, string> movieScriptDic)
        {
            GraphScriptOperate.SaveList(movieScriptDic, LibraryPath + "\\UPSI");
        }

        /// <summary>
        /// 向服务器申请上传作品
        /// </summary>
        public static void SetupMovieUpload()
        {
            UploadMoviePara para = UploadMoviePara.Instance;
            setupMovieUploadReply = WebServiceOperate.Post("SetupMovieUpload", new NameValueCollection
            {
                { "workid", para.Workid }, { "dburl", para.Dburl }, { "uploadkey", para.Uploadkey },
                { "imgcount", para.MovieImgcount }, { "gesmd5", para.UploadMovieInforDic["GesMd5"] }
            });
        }

        /// <summary>
        /// 申请结果；成功时记下上传key并保存上传记录
        /// </summary>
        public static void GetSetupMovieUploadResult()
        {
            UploadMoviePara para = UploadMoviePara.Instance;
            para.IsSetupMovieUploadOk = WebServiceOperate.IsSuccess(setupMovieUploadReply);
            // On failure it keeps the message that IsSuccess just wrote and saves nothing, so the
            // upload record already on disk stays as it was.
            if (!para.IsSetupMovieUploadOk)
            {
                para.SetupMovieUploadError = CommonPara.PostGetErrInfor;
                return;
            }
            // The key returned by the service replaces the one that was sent. It is written into
            // the record together with the work id, so a later run can find this upload through
            // GetUploadMovieFileInfor.
            para.Uploadkey = (string)setupMovieUploadReply["uploadkey"];
            para.UploadMovieInforDic["UploadKey"] = para.Uploadkey;
            para.UploadMovieInforDic["WorkId"] = para.Workid;
            GraphScriptOperate.SaveList(para.UploadMovieInforDic, LibraryPath + "\\UMFI");
        }

        /// <summary>
        /// 清除服务器上未完成的上传
        /// </summary>
        public static void CleanMovieFile(string uploadKey)
        {
            // Sends the key passed in, not the one held in UploadMoviePara, so a key read back
            // from the upload record can be used.
            cleanMovieFileReply = WebServiceOperate.Post("CleanMovieFile", new NameValueCollection { { "uploadkey", uploadKey } });
        }

        public static bool GetCleanMovieFileResult()
        {
            return WebServiceOperate.IsSuccess(cleanMovieFileReply);
        }

        /// <summary>
        /// 上传一页的解说和图片地址，isLast为"1"表示最后一页
        /// </summary>
        public static void UploadMovieIntroAndQiniuUrl(string key, QiniuTransImageInfor infor, string isLast)
        {
            // Uses the key stored by GetSetupMovieUploadResult, so setup must have succeeded
            // before any page is sent. Width, height and size are sent as decimal text.
            movieIntroReply = WebServiceOperate.Post("UploadMovieIntroAndQiniuUrl", new NameValueCollection
            {
                { "uploadkey", UploadMoviePara.Instance.Uploadkey }, { "index", key }, { "intro", infor.ImageIntro },
                { "url", infor.ImageUrl }, { "type", infor.ImageType }, { "width", infor.ImageWidth.ToString() },
                { "height", infor.ImageHeight.ToString() }, { "size", infor.ImageSize.ToString() }, { "islast", isLast }
            });
        }

        public static void GetMovieIntroAndQiniuUrlUploadResult()
        {
            UploadMoviePara.Instance.IsImageUploadSuccess = WebServiceOperate.IsSuccess(movieIntroReply);
            // The error text is copied whether or not the call succeeded, and IsSuccess rewrites
            // it only on failure. Read it only when IsImageUploadSuccess is false.
            UploadMoviePara.Instance.UploadMovieImageError = CommonPara.PostGetErrInfor;
        }
    }
}
