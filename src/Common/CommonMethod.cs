using System;
using System.IO;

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
    }
}
