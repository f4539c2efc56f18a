/*
 * Pairs a download URL with the local path where the file is saved.
 */
namespace ZenvaRen.Business
{
    /// <summary>
    /// 一个待下载的文件
    /// </summary>
    public class DownloadFileInfor
    {
        public string DownloadUrl { get; set; }
        public string SavePath { get; set; }
    }
}
