using System;
using System.IO;
using System.Security.Cryptography;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CommonMethod
    {
        /// <summary>
        /// 记录异常到GmDocumentPath下的日志文件
        /// </summary>
        public static void LogException(Exception ex)
        {
            try
            {
                Directory.CreateDirectory(CommonPara.GmDocumentPath);
                File.AppendAllText(Path.Combine(CommonPara.GmDocumentPath, "ErrorLog.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 文件的MD5值（小写十六进制），读取失败时为""
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            try
            {
                using (FileStream file = File.OpenRead(fileName))
                using (MD5 md5 = MD5.Create())
                {
                    return BitConverter.ToString(md5.ComputeHash(file)).Replace("-", "").ToLower();
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                return "";
            }
        }
    }
}
