/*
 * Keeps the shared, lazily created state of a work upload. It holds the images with their
 * captions, the upload record, and the work id, link and upload key. It also holds the image count
 * as a string, plus success flags and error texts for setting up the upload and for uploading the
 * images.
 */
using System.Collections.Generic;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 作品上传
    /// </summary>
    public class UploadMoviePara
    {
        private static UploadMoviePara instance;

        public static UploadMoviePara Instance
        {
            get { return instance ?? (instance = new UploadMoviePara()); }
        }

        /// <summary>
        /// 上传的图片 → 解说（封面为"00.png"~"03.png"）
        /// </summary>
        public Dictionary<string, string> UploadMovieImageAndIntroDic = new Dictionary<string, string>();
        /// <summary>
        /// 上传记录：MovieFilePath、GesMd5、UploadKey、WorkId
        /// </summary>
        public Dictionary<string, string> UploadMovieInforDic = new Dictionary<string, string>();
        public string Workid = "";
        public string Dburl = "";
        public string Uploadkey = "";
        /// <summary>
        /// 上传的图片数（含封面）
        /// </summary>
        public string MovieImgcount = "0";
        public bool IsSetupMovieUploadOk = false;
        public string SetupMovieUploadError = "";
        public bool IsImageUploadSuccess = false;
        public string UploadMovieImageError = "";
    }
}
