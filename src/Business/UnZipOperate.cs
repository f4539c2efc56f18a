/*
 * Unpacks a password-protected work archive into a folder, and reads the name of the work folder
 * stored inside it.
 */
using CL.IO.Zip;
using ICSharpCode.SharpZipLib.Zip;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 作品解包
    /// </summary>
    public static class UnZipOperate
    {
        /// <summary>
        /// 把带密码的压缩包解到文件夹下
        /// </summary>
        public static void UnZip(string zipFilePath, string dirPath, string password)
        {
            ZipHandler.GetInstance().UnpackAll(zipFilePath, dirPath, password, num => { });
        }

        /// <summary>
        /// 压缩包中的作品文件夹名
        /// </summary>
        public static string GetUnZipFoldName(string zipFilePath, string password)
        {
            using (ZipFile zip = new ZipFile(zipFilePath))
            {
                zip.Password = password;
                // Takes the first entry's path up to its first slash, so an entry
                // "Work1/page1.png" yields "Work1".
                return zip[0].Name.Split('/')[0];
            }
        }
    }
}
