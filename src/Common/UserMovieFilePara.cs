using System.Collections.Generic;
using ZenvaRen.Business;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 用户的作品
    /// </summary>
    public class UserMovieFilePara
    {
        private static UserMovieFilePara instance;

        public static UserMovieFilePara Instance
        {
            get { return instance ?? (instance = new UserMovieFilePara()); }
        }

        /// <summary>
        /// 本地作品库：作品文件夹 → 作品信息
        /// </summary>
        public Dictionary<string, LocalMovieFileInfor> LocalMovieFileDic = new Dictionary<string, LocalMovieFileInfor>();
    }
}
