/*
 * Wraps two web-service requests in a send-then-read pattern. Each Post stores its reply in a
 * static field, and the matching Result method parses that field later. A Result call must
 * therefore follow its own request, and a newer request overwrites the older reply.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 影片库：按片名搜索影片，取一部影片的信息
    /// </summary>
    public static class DbMovieOperate
    {
        private static JObject searchReply;
        private static JObject movieInforReply;

        /// <summary>
        /// 搜索片名含keyword的影片的一页
        /// </summary>
        public static void SearchDbMovie(string keyword, int pageNum, int pageSize)
        {
            searchReply = WebServiceOperate.Post("SearchDbMovie", new NameValueCollection { { "keyword", keyword }, { "page", pageNum.ToString() }, { "size", pageSize.ToString() } });
        }

        /// <summary>
        /// 这一页的影片（失败时为空），总页数存入DbSearchPara.Instance.PageTotal，影片总数存入total
        /// </summary>
        public static List<DbMovieInfor> GetSearchDbMovieResult(out int total)
        {
            total = 0;
            if (!WebServiceOperate.IsSuccess(searchReply))
            {
                return new List<DbMovieInfor>();
            }
            // total and PageTotal are read only on success. On failure total stays 0 and PageTotal
            // keeps its previous value.
            total = (int)searchReply["total"];
            DbSearchPara.Instance.PageTotal = (int)searchReply["pagetotal"];
            return searchReply["movies"].ToObject<List<DbMovieInfor>>();
        }

        /// <summary>
        /// 取豆瓣链接所指影片的信息，及正在图解、已上线的作品
        /// </summary>
        public static void GetDbMovieInfor(string dbUrl)
        {
            movieInforReply = WebServiceOperate.Post("GetDbMovieInfor", new NameValueCollection { { "dburl", dbUrl } });
        }

        /// <summary>
        /// 影片的信息，找不到时为null
        /// </summary>
        public static DbMovieInfor GetDbMovieInforResult()
        {
            // Failure gives null rather than an empty object, so callers must check the result
            // before using it.
            return WebServiceOperate.IsSuccess(movieInforReply) ? movieInforReply["movie"].ToObject<DbMovieInfor>() : null;
        }
    }
}
