namespace ZenvaRen.UI
{
    partial class ChangePassWordForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtEmail = new CCWin.SkinControl.SkinTextBox();
            this.btnSendVerifyEmail = new CCWin.SkinControl.SkinButton();
            this.txtEmailVerify = new CCWin.SkinControl.SkinTextBox();
            this.txtPwd = new CCWin.SkinControl.SkinTextBox();
            this.txtPwdConfirm = new CCWin.SkinControl.SkinTextBox();
            this.lblInfor = new CCWin.SkinControl.SkinLabel();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtEmail.Location = new System.Drawing.Point(20, 40);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 30);
            this.txtEmail.WaterText = "注册邮箱";
            // 
            // btnSendVerifyEmail
            // 
            this.btnSendVerifyEmail.Location = new System.Drawing.Point(230, 40);
            this.btnSendVerifyEmail.Name = "btnSendVerifyEmail";
            this.btnSendVerifyEmail.Size = new System.Drawing.Size(110, 30);
            this.btnSendVerifyEmail.Text = "发送验证码";
            this.btnSendVerifyEmail.Click += new System.EventHandler(this.btnSendVerifyEmail_Click);
            // 
            // txtEmailVerify
            // 
            this.txtEmailVerify.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtEmailVerify.Location = new System.Drawing.Point(20, 80);
            this.txtEmailVerify.Name = "txtEmailVerify";
            this.txtEmailVerify.Size = new System.Drawing.Size(200, 30);
            this.txtEmailVerify.WaterText = "验证码";
            // 
            // txtPwd
            // 
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtPwd.Location = new System.Drawing.Point(20, 120);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(200, 30);
            this.txtPwd.WaterText = "新密码（6~16位）";
            this.txtPwd.IsPasswordChat = '●';
            // 
            // txtPwdConfirm
            // 
            this.txtPwdConfirm.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtPwdConfirm.Location = new System.Drawing.Point(20, 160);
            this.txtPwdConfirm.Name = "txtPwdConfirm";
            this.txtPwdConfirm.Size = new System.Drawing.Size(200, 30);
            this.txtPwdConfirm.WaterText = "确认新密码";
            this.txtPwdConfirm.IsPasswordChat = '●';
            // 
            // lblInfor
            // 
            this.lblInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblInfor.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblInfor.ForeColor = System.Drawing.Color.Red;
            this.lblInfor.Location = new System.Drawing.Point(20, 200);
            this.lblInfor.Name = "lblInfor";
            this.lblInfor.Size = new System.Drawing.Size(320, 30);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ChangePassWordForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.btnSendVerifyEmail);
            this.Controls.Add(this.txtEmailVerify);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtPwdConfirm);
            this.Controls.Add(this.lblInfor);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePassWordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "找回密码";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTextBox txtEmail;
        private CCWin.SkinControl.SkinButton btnSendVerifyEmail;
        private CCWin.SkinControl.SkinTextBox txtEmailVerify;
        private CCWin.SkinControl.SkinTextBox txtPwd;
        private CCWin.SkinControl.SkinTextBox txtPwdConfirm;
        private CCWin.SkinControl.SkinLabel lblInfor;
        private CCWin.SkinControl.SkinButton btnOK;
    }
}
