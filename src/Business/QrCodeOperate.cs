using System.Collections.Specialized;
using System.Drawing;
using Newtonsoft.Json.Linq;
using QRCoder;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 二维码：生成图片，及手机扫码连接FTP的服务调用
    /// </summary>
    public static class QrCodeOperate
    {
        private static JObject sendFtpQrCodeKeyReply;
        private static JObject ftpConnectDeviceReply;

        /// <summary>
        /// 把本次FTP连接的key交给服务器
        /// </summary>
        public static void SendFtpQrCodeKey(string key)
        {
            sendFtpQrCodeKeyReply = WebServiceOperate.Post("SendFtpQrCodeKey", new NameValueCollection { { "key", key } });
        }

        /// <summary>
        /// 服务器给出的二维码内容放到FtpConnectPara.Instance.FtpQrCode
        /// </summary>
        public static void GetFtpQrCodeKey()
        {
            FtpConnectPara.Instance.FtpQrCode = WebServiceOperate.IsSuccess(sendFtpQrCodeKeyReply) ? (string)sendFtpQrCodeKeyReply["qrcode"] : "";
        }

        /// <summary>
        /// 询问服务器手机是否已扫码连接
        /// </summary>
        public static void FtpConnectDevice(string key)
        {
            ftpConnectDeviceReply = WebServiceOperate.Post("FtpConnectDevice", new NameValueCollection { { "key", key } });
        }

        /// <summary>
        /// 手机已连接时，把它提供的FTP连接填入FtpConnectPara
        /// </summary>
        public static void FtpConnectDeviceInfor()
        {
            FtpConnectPara para = FtpConnectPara.Instance;
            JObject reply = ftpConnectDeviceReply;
            para.IsFtpConnectSuccess = WebServiceOperate.IsSuccess(reply);
            if (para.IsFtpConnectSuccess)
            {
                para.IpAdress = (string)reply["host"];
                para.FtpPort = (int)reply["port"];
                para.UserName = (string)reply["user"];
                para.PassWord = (string)reply["password"];
                para.FtpFilePath = (string)reply["path"];
                para.FtpOperateType = (string)reply["type"];
                para.FtpGetFileName = (string)reply["file"];
            }
        }

        /// <summary>
        /// 二维码图片，logo不为空时画在中间
        /// </summary>
        public static Image QrCodeImage(string text, Image logo)
        {
            return new QRCode(new QRCodeGenerator().CreateQrCode(text, QRCodeGenerator.ECCLevel.Q)).GetGraphic(10, Color.Black, Color.White, (Bitmap)logo);
        }
    }
}
