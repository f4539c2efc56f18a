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

        /// <summary>
        /// 剧种：0全部，1电影，2电视剧
        /// </summary>
        public int PostTV = 0;
        /// <summary>
        /// 在线、首播作品的状态：0全部，1待审，2 S级，3 A级，4 B级，5 C级
        /// </summary>
        public int PostPcklv = 0;
        /// <summary>
        /// 官方作品的评级：0全部，1无评级，2略屌，3震精，4神作
        /// </summary>
        public int PostWeeklv = 0;
        /// <summary>
        /// 下线作品：0全部，1手动下线，2评审失败
        /// </summary>
        public int PostOffType = 0;
        /// <summary>
        /// 最近一次取得的作品列表的总页数
        /// </summary>
        public int PageTotal = 0;
        /// <summary>
        /// 在线、首播、官方、下线作品数，未读消息数
        /// </summary>
        public int OnlineNum, OnDateNum, OfficialNum, OfflineNum, MessageNum;
    }
}
