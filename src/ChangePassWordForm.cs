/*
 * Resets a forgotten password in two steps. The send button asks the service to mail a code to the
 * entered address. OK checks the new password locally, then posts the address, the code and the
 * password's MD5 to "ResetPassWord". A failure in either step shows CommonPara.PostGetErrInfor in
 * the red label, and success shows a prompt and closes the form.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 忘记密码：验证码发往注册邮箱，凭验证码设置新密码
    /// </summary>
    public partial class ChangePassWordForm : CCWin.CCSkinMain
    {
        public ChangePassWordForm()
        {
            InitializeComponent();
        }

        private void btnSendVerifyEmail_Click(object sender, EventArgs e)
        {
            UserRegistOperate.SendVerifyEmail(txtEmail.Text.Trim(), Convert.ToInt32(CommonPara.SendVerifyEmailType.ForgetPwdEmail));
            lblInfor.Text = UserRegistOperate.SendVerifyEmailResult() ? "验证码已发送，请查收邮件" : CommonPara.PostGetErrInfor;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //6~16位，不含中文和空格
            if (!Regex.IsMatch(txtPwd.Text, @"^[\x21-\x7e]{6,16}$"))
            {
                lblInfor.Text = "密码为6~16位字母、数字或符号";
                return;
            }
            // The confirmation is compared untrimmed, exactly as typed.
            if (txtPwd.Text != txtPwdConfirm.Text)
            {
                lblInfor.Text = "两次输入的密码不一致";
                return;
            }
            NameValueCollection fields = new NameValueCollection();
            fields.Add("email", txtEmail.Text.Trim());
            fields.Add("code", txtEmailVerify.Text.Trim());
            fields.Add("pwd", CommonMethod.GetMD5(txtPwd.Text));
            if (WebServiceOperate.IsSuccess(WebServiceOperate.Post("ResetPassWord", fields)))
            {
                new PromptForm("密码修改成功了，请用新密码登录~").ShowDialog();
                this.Close();
            }
            else
            {
                lblInfor.Text = CommonPara.PostGetErrInfor;
            }
        }
    }
}
