/*
 * Holds the shared, lazily created FTP connection that a phone offers after scanning a code. The
 * fields cover the phone's address, the port (21 by default), the login, the work folder, the
 * chosen package, the operation type, the code's content and whether the connection succeeded.
 */
namespace ZenvaRen.Common
{
    /// <summary>
    /// 手机扫码后提供的FTP连接
    /// </summary>
    public class FtpConnectPara
    {
        private static FtpConnectPara instance;

        public static FtpConnectPara Instance
        {
            get { return instance ?? (instance = new FtpConnectPara()); }
        }

        /// <summary>
        /// 手机的IP地址
        /// </summary>
        public string IpAdress = "";
        public int FtpPort = 21;
        public string UserName = "";
        public string PassWord = "";
        /// <summary>
        /// 手机上的作品文件夹，以分隔符结尾
        /// </summary>
        public string FtpFilePath = "";
        /// <summary>
        /// 手机选择取回的作品包名
        /// </summary>
        public string FtpGetFileName = "";
        /// <summary>
        /// 操作类型："1"传到手机，"0"从手机取回，""无
        /// </summary>
        public string FtpOperateType = "";
        /// <summary>
        /// 二维码内容
        /// </summary>
        public string FtpQrCode = "";
        public bool IsFtpConnectSuccess = false;
    }
}
