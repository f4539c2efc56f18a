/*
 * Packs a work folder into a password-protected archive. The callback given to PackDirectory
 * ignores its argument.
 */
using CL.IO.Zip;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 作品打包
    /// </summary>
    public static class ZipOperate
    {
        /// <summary>
        /// 把作品文件夹打包为带密码的压缩包（包内以作品文件夹名开头）
        /// </summary>
        public static void Zip(string dirPath, string zipFilePath, string password)
        {
            ZipHandler.GetInstance().PackDirectory(dirPath, zipFilePath, password, num => { });
        }
    }
}
