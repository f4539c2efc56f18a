namespace ZenvaRen.Business
{
    /// <summary>
    /// 下线作品的作品包
    /// </summary>
    public class OfflineFileInfor
    {
        /// <summary>
        /// 文件名（不含.gms）
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        public string DownloadUrl { get; set; }
    }
}
