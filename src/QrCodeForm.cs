/*
 * Logs in by QR code. On load it registers a key hashed from a fixed prefix, the current file time
 * and the first MAC address, reads the key back into UserLoginPara, shows it as a QR image and
 * starts the one-second timer. Each tick polls through QrCodeOperate and returns until
 * UserLoginPara reports success. Then it saves the avatar, raises LoginSuccessEvent and closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 手机扫码登录：显示登录Key的二维码，轮询到手机端确认后填写UserLoginPara，保存头像，触发LoginSuccessEvent并关闭
    /// </summary>
    public partial class QrCodeForm : CCWin.CCSkinMain
    {
        public delegate void LoginSuccessEventHandle();
        public event LoginSuccessEventHandle LoginSuccessEvent;

        public QrCodeForm()
        {
            InitializeComponent();
        }

        private void QrCodeForm_Load(object sender, EventArgs e)
        {
            QrCodeOperate.SendLoginQrCodeKey(CommonMethod.GetMD5("gms" + DateTime.Now.ToFileTime() + CommonMethod.GetMacByWMI()[0]));
            QrCodeOperate.GetLoginQrCodeKey();
            ptbQrCode.BackgroundImage = QrCodeOperate.QrCodeImage(UserLoginPara.Instance.QrCodekey, null);
            qrTimer.Start();
        }

        private void qrTimer_Tick(object sender, EventArgs e)
        {
            QrCodeOperate.UserQRLogin(UserLoginPara.Instance.QrCodekey);
            QrCodeOperate.QrCodeGetUserLoginInfor();
            if (!UserLoginPara.Instance.IsLoginSuccess)
            {
                return;
            }
            // Stopping the timer first keeps later ticks from repeating the avatar save and the
            // event.
            qrTimer.Stop();
            try
            {
                //下载头像，沿椭圆剪裁后保存
                string userPath = CommonPara.GmDocumentPath + "\\ZenvaRens\\" + UserLoginPara.Instance.UserEmail;
                Directory.CreateDirectory(userPath);
                // An avatar failure is only logged; the login still completes, the event still
                // fires and the form still closes.
                using (Image image = Image.FromStream(new MemoryStream(new WebClient().DownloadData(UserLoginPara.Instance.Avatar))))
                {
                    // The image height is passed as the ellipse size, and the cut result is
                    // written as UserAvatar.jpg in the user's folder.
                    ImageOperate.CutImageEllipse(image, image.Height).Save(Path.GetFullPath(userPath + "\\UserAvatar.jpg"));
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
            if (LoginSuccessEvent != null)
            {
                LoginSuccessEvent();
            }
            this.Close();
        }
    }
}
