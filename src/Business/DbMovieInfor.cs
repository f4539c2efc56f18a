/*
 * Holds one movie of the movie library as deserialized from the service's JSON reply, including
 * its rating, gold reward, and the works being made or already online for it.
 */
using System.Collections.Generic;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 影片库中的一部影片
    /// </summary>
    public class DbMovieInfor
    {
        /// <summary>
        /// 豆瓣链接
        /// </summary>
        public string DbUrl { get; set; } = "";
        /// <summary>
        /// Text properties start as empty strings, so a field absent from the reply stays empty
        /// rather than null.
        /// </summary>
        public string Title { get; set; } = "";
        public string Year { get; set; } = "";
        public string Director { get; set; } = "";
        public string Actors { get; set; } = "";
        public string Genres { get; set; } = "";
        public string Place { get; set; } = "";
        /// <summary>
        /// 豆瓣评分（0~10）
        /// </summary>
        public double Score { get; set; }
        /// <summary>
        /// 期待人数，首个被官方收录的作品可得的金币
        /// </summary>
        public int Wish { get; set; }
        public int Gold { get; set; }
        /// <summary>
        /// 已得到金币的作者（""为尚无）
        /// </summary>
        public string Contributor { get; set; } = "";
        /// <summary>
        /// 正在图解该影片的作品（作者昵称、头像）及总数
        /// </summary>
        public List<UserMovieFileInfor> Doing { get; set; } = new List<UserMovieFileInfor>();
        /// <summary>
        /// DoingNum is the total reported next to the Doing list and is set independently of it;
        /// the list's Count is not used for it. OnlineNum relates to Online in the same way.
        /// </summary>
        public int DoingNum { get; set; }
        /// <summary>
        /// 已上线的该影片的作品及总数
        /// </summary>
        public List<UserMovieFileInfor> Online { get; set; } = new List<UserMovieFileInfor>();
        public int OnlineNum { get; set; }
    }
}
