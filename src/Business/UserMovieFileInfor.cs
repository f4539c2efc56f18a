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
        /// <summary>
        /// 作品发布后的链接
        /// </summary>
        public string MovieUrl { get; set; } = "";
        /// <summary>
        /// 封面小图、封面大图的地址
        /// </summary>
        public string PosterUrl { get; set; } = "";
        public string BigPosterUrl { get; set; } = "";
        /// <summary>
        /// 在线、首播作品的状态：1待审，2 S级，3 A级，4 B级，5 C级
        /// </summary>
        public int Grade { get; set; }
        /// <summary>
        /// 官方作品的评级：1无评级，2略屌，3震精，4神作
        /// </summary>
        public int WeekLevel { get; set; }
        /// <summary>
        /// 下线方式：1手动下线，2评审失败；及原因
        /// </summary>
        public int OffType { get; set; }
        public string Reason { get; set; } = "";
        /// <summary>
        /// 首播日期
        /// </summary>
        public string OnDate { get; set; } = "";
        /// <summary>
        /// 提交审核的时间、进入当前状态（上线、发布、下线）的时间
        /// </summary>
        public string SubmitTime { get; set; } = "";
        public string StateTime { get; set; } = "";
        /// <summary>
        /// 作品得分（0~10）及播放、喜欢、金币、弹幕数
        /// </summary>
        public double WorkScore { get; set; }
        public int Played { get; set; }
        public int Liked { get; set; }
        public int Gold { get; set; }
        public int Danmu { get; set; }
        /// <summary>
        /// 未完成作品的解说完成度（百分比）
        /// </summary>
        public int FinishCount { get; set; }
        /// <summary>
        /// 未完成作品最后编辑（上报完成度）的时间
        /// </summary>
        public string LastEditTime { get; set; } = "";
        /// <summary>
        /// 关联影片的片名（未关联为""）
        /// </summary>
        public string MovieTitle { get; set; } = "";
        /// <summary>
        /// 作者的昵称和头像
        /// </summary>
        public string NickName { get; set; } = "";
        public string Avatar { get; set; } = "";
    }
}
