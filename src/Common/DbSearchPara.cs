/*
 * Keeps the shared, lazily created state of the film library search: the chosen film's link and
 * the number of result pages.
 */
namespace ZenvaRen.Common
{
    /// <summary>
    /// 影片库搜索
    /// </summary>
    public class DbSearchPara
    {
        private static DbSearchPara instance;

        public static DbSearchPara Instance
        {
            get { return instance ?? (instance = new DbSearchPara()); }
        }

        /// <summary>
        /// 所选影片的豆瓣链接（""为原创作品）
        /// </summary>
        public string PostDbUrl = "";
        /// <summary>
        /// 搜索结果的总页数
        /// </summary>
        public int PageTotal = 0;
    }
}
