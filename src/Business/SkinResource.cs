/*
 * Holds one skin's four picture download addresses plus its title and subtitle, as
 * SkinResourceOperate fills them from the service reply.
 */
namespace ZenvaRen.Business
{
    /// <summary>
    /// 一款皮肤：四张图片的下载地址与标题
    /// </summary>
    public class SkinResource
    {
        /// <summary>
        /// 主图（900×600以上，兼作缩略图与主界面背景）
        /// </summary>
        public string mPath { get; set; }
        public string tPath { get; set; }
        public string lPath { get; set; }
        public string gPath { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
    }
}
