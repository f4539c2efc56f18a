/*
 * Shows a work's link in a read-only box with a QR code built from the same link, and copies the
 * link on request.
 */
using System;
using System.Windows.Forms;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 分享作品：作品链接（可复制）及其二维码（手机扫码打开）
    /// </summary>
    public partial class ShareForm : CCWin.CCSkinMain
    {
        public ShareForm(string movieUrl)
        {
            InitializeComponent();
            this.txtMovieUrl.Text = movieUrl;
            // The QR code comes from QrCodeOperate.QrCodeImage, with null passed as its second
            // argument.
            this.ptbQrCode.BackgroundImage = QrCodeOperate.QrCodeImage(movieUrl, null);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty link or when the clipboard is busy; the
                // exception is then only logged and the label keeps its text.
                Clipboard.SetText(this.txtMovieUrl.Text);
                this.lblInfor.Text = "链接已复制，快去分享吧~";
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
    }
}
