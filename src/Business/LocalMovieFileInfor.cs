namespace ZenvaRen.Business
{
    /// <summary>
    /// 本地作品库中的一个作品
    /// </summary>
    public class LocalMovieFileInfor
    {
        /// <summary>
        /// 作品名
        /// </summary>
        public string MovieName { get; set; }

        /// <summary>
        /// 作品文件夹
        /// </summary>
        public string DirName { get; set; }

        /// <summary>
        /// 创建者的用户编号（""为未认领）
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// 作品所在："PC"本地，"Mobile"手机
        /// </summary>
        public string MovieState { get; set; }
    }
}
