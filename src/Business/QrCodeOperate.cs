/*
 * Drives two QR-code flows through the web service. Each flow has a send call that stores its
 * reply in a static field and a read call that copies that reply into shared state. In login, a
 * key is requested and then polled until the phone confirms. In FTP, a key is registered and the
 * phone's connection details are fetched. Each read must follow its own send, and a newer send
 * overwrites the stored reply. QrCodeImage draws the code itself.
 */
using System.Collections.Specialized;
using System.Drawing;
using Newtonsoft.Json.Linq;
using QRCoder;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 二维码：扫码登录与手机扫码连接FTP的服务调用，二维码图像
    /// </summary>
    public static class QrCodeOperate
    {
        private static JObject loginKeyReply;
        private static JObject qrLoginReply;
        private static JObject sendFtpQrCodeKeyReply;
        private static JObject ftpConnectDeviceReply;

        /// <summary>
        /// 发送本机生成的唯一值，向服务申请扫码登录的Key
        /// </summary>
        public static void SendLoginQrCodeKey(string seed)
        {
            loginKeyReply = WebServiceOperate.Post("SendLoginQrCodeKey", new NameValueCollection { { "key", seed } });
        }

        /// <summary>
        /// 读取服务给出的Key到UserLoginPara.Instance.QrCodekey
        /// </summary>
        public static void GetLoginQrCodeKey()
        {
            // A failed request sets the key to an empty string rather than keeping the previous
            // key.
            UserLoginPara.Instance.QrCodekey = WebServiceOperate.IsSuccess(loginKeyReply) ? (string)loginKeyReply["key"] : "";
        }

        /// <summary>
        /// 询问服务：手机端是否已确认该Key的登录
        /// </summary>
        public static void UserQRLogin(string key)
        {
            qrLoginReply = WebServiceOperate.Post("UserQRLogin", new NameValueCollection { { "key", key } });
        }

        /// <summary>
        /// 由应答填写登录信息（IsLoginSuccess等）。轮询在后台线程进行，不改动CommonPara.PostGetErrInfor
        /// </summary>
        public static void QrCodeGetUserLoginInfor()
        {
            UserLoginPara.Instance.SetUserLoginInfor(qrLoginReply);
        }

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
            // The success flag is always rewritten, but on failure the earlier host, port and
            // credentials stay in FtpConnectPara.
            para.IsFtpConnectSuccess = WebServiceOperate.IsSuccess(reply);
            if (para.IsFtpConnectSuccess)
            {
                para.IpAdress = (string)reply["host"];
                // A missing or non-numeric port makes this cast throw.
                para.FtpPort = (int)reply["port"];
                para.UserName = (string)reply["user"];
                para.PassWord = (string)reply["password"];
                para.FtpFilePath = (string)reply["path"];
                para.FtpOperateType = (string)reply["type"];
                para.FtpGetFileName = (string)reply["file"];
            }
        }

        /// <summary>
        /// 生成二维码图像，给出logo时画在中央
        /// </summary>
        public static Image QrCodeImage(string text, Image logo)
        {
            // Uses the highest error-correction level, so the code still scans with a logo
            // covering its center.
            QRCodeData data = new QRCodeGenerator().CreateQrCode(text, QRCodeGenerator.ECCLevel.H);
            // Each module is 8 pixels. The logo is scaled to 20 percent of the image with a
            // 4-pixel border, and a quiet zone is drawn. The logo is copied into a new Bitmap
            // before drawing.
            return new QRCode(data).GetGraphic(8, Color.Black, Color.White, logo == null ? null : new Bitmap(logo), 20, 4, true);
        }
    }
}
