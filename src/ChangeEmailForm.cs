/*
 * Dialog that moves the logged-in account to a new email address. The user first sends a
 * verification code to the new address. OK then posts the current address, the new one and the
 * code to the service's ChangeEmail action, and only a successful reply updates UserLoginPara and
 * closes the dialog.
 */
using System;
using System.Collections.Specialized;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 更改邮箱：验证码发往新邮箱，验证通过后改绑并更新UserLoginPara.Instance.UserEmail
    /// </summary>
    public partial class ChangeEmailForm : CCWin.CCSkinMain
    {
        private string currentEmail;

        public ChangeEmailForm(string currentEmail)
        {
            InitializeComponent();
            this.currentEmail = currentEmail;
            this.lblEmail.Text = "当前邮箱：" + currentEmail;
        }

        private void btnSendVerifyEmail_Click(object sender, EventArgs e)
        {
            UserRegistOperate.SendVerifyEmail(txtNewEmail.Text.Trim(), Convert.ToInt32(CommonPara.SendVerifyEmailType.ChangeEmail));
            // A failed request shows the message that IsSuccess stored in
            // CommonPara.PostGetErrInfor.
            lblInfor.Text = UserRegistOperate.SendVerifyEmailResult() ? "验证码已发送，请查收邮件" : CommonPara.PostGetErrInfor;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            NameValueCollection fields = new NameValueCollection();
            fields.Add("email", currentEmail);
            fields.Add("newemail", txtNewEmail.Text.Trim());
            fields.Add("code", txtEmailVerify.Text.Trim());
            // The new address is trimmed the same way as when the code was sent, so the service
            // receives the same text both times.
            if (WebServiceOperate.IsSuccess(WebServiceOperate.Post("ChangeEmail", fields)))
            {
                UserLoginPara.Instance.UserEmail = txtNewEmail.Text.Trim();
                this.Close();
            }
            else
            {
                lblInfor.Text = CommonPara.PostGetErrInfor;
            }
        }
    }
}
