namespace ZenvaRen.Common
{
    /// <summary>
    /// 作品在服务器上的信息（随.ges脚本保存）
    /// </summary>
    public class MovieLinkPara
    {
        private static MovieLinkPara instance;

        public static MovieLinkPara Instance
        {
            get { return instance ?? (instance = new MovieLinkPara()); }
        }

        /// <summary>
        /// 作品编号
        /// </summary>
        public string Workid = "";
        /// <summary>
        /// 副标题
        /// </summary>
        public string PopTitle = "";
        /// <summary>
        /// 标签
        /// </summary>
        public string PopDesc = "";
        /// <summary>
        /// 当前登录的用户编号
        /// </summary>
        public string Userid
        {
            get { return UserLoginPara.Instance.UserID; }
        }
        /// <summary>
        /// 豆瓣链接，及作品是否关联了影片
        /// </summary>
        public string MovieLink = "";
        public bool IsMovieLinked = false;
        /// <summary>
        /// 创建作品时重置的发送记录（-1、""、0）
        /// </summary>
        public int MovieSendFinish = -1;
        public string MovieLastSendImage = "";
        public int OkCount = 0;
    }
}
