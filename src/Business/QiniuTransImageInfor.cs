using Newtonsoft.Json.Linq;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 上传到图床的一张图片
    /// </summary>
    public class QiniuTransImageInfor
    {
        /// <summary>
        /// 上传的临时文件
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 解说
        /// </summary>
        public string ImageIntro { get; set; }

        /// <summary>
        /// 图床的应答
        /// </summary>
        public JObject ImageQiniuRet { get; set; }

        public string ImageUrl { get; set; }

        /// <summary>
        /// 图片格式，如"png"
        /// </summary>
        public string ImageType { get; set; }

        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        /// <summary>
        /// 文件大小（字节）
        /// </summary>
        public long ImageSize { get; set; }
    }
}
