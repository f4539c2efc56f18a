namespace ZenvaRen.Business
{
    /// <summary>
    /// 服务端登记的作品信息（填写影片信息页的内容和封面的MD5）
    /// </summary>
    public class UserMovieFileInfor
    {
        /// <summary>
        /// 作品ID
        /// </summary>
        public string WorkID { get; set; } = "";
        /// <summary>
        /// 标题
        /// </summary>
        public string FilmName { get; set; } = "";
        /// <summary>
        /// 副标题
        /// </summary>
        public string SubTitle { get; set; } = "";
        /// <summary>
        /// 电影、单季剧或多季剧
        /// </summary>
        public string FilmType { get; set; } = "";
        /// <summary>
        /// 第几季
        /// </summary>
        public string Season { get; set; } = "";
        /// <summary>
        /// 第几集
        /// </summary>
        public string Episode { get; set; } = "";
        /// <summary>
        /// 导演
        /// </summary>
        public string Director { get; set; } = "";
        /// <summary>
        /// 主演
        /// </summary>
        public string Starring { get; set; } = "";
        /// <summary>
        /// 评分
        /// </summary>
        public string Score { get; set; } = "";
        /// <summary>
        /// 上映年份
        /// </summary>
        public string FilmYear { get; set; } = "";
        /// <summary>
        /// 上映地区
        /// </summary>
        public string FilmPosition { get; set; } = "";
        /// <summary>
        /// 编者按
        /// </summary>
        public string EditorNote { get; set; } = "";
        /// <summary>
        /// 影片简介
        /// </summary>
        public string FilmIntro { get; set; } = "";
        /// <summary>
        /// 作品类型，最多三个，以“/”分隔
        /// </summary>
        public string Tags { get; set; } = "";
        /// <summary>
        /// 豆瓣链接
        /// </summary>
        public string DbUrl { get; set; } = "";
        /// <summary>
        /// 封面大图、封面小图、首页图的MD5
        /// </summary>
        public string BpicMD5 { get; set; } = "";
        public string SpicMD5 { get; set; } = "";
        public string FirstPageMD5 { get; set; } = "";
    }
}
