namespace ZenvaRen.UI
{
    partial class ChangeEmailForm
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
            this.lblEmail = new CCWin.SkinControl.SkinLabel();
            this.txtNewEmail = new CCWin.SkinControl.SkinTextBox();
            this.btnSendVerifyEmail = new CCWin.SkinControl.SkinButton();
            this.txtEmailVerify = new CCWin.SkinControl.SkinTextBox();
            this.lblInfor = new CCWin.SkinControl.SkinLabel();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lblEmail
            // 
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblEmail.Location = new System.Drawing.Point(20, 40);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(320, 30);
            // 
            // txtNewEmail
            // 
            this.txtNewEmail.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtNewEmail.Location = new System.Drawing.Point(20, 80);
            this.txtNewEmail.Name = "txtNewEmail";
            this.txtNewEmail.Size = new System.Drawing.Size(200, 30);
            this.txtNewEmail.WaterText = "新邮箱";
            // 
            // btnSendVerifyEmail
            // 
            this.btnSendVerifyEmail.Location = new System.Drawing.Point(230, 80);
            this.btnSendVerifyEmail.Name = "btnSendVerifyEmail";
            this.btnSendVerifyEmail.Size = new System.Drawing.Size(110, 30);
            this.btnSendVerifyEmail.Text = "发送验证码";
            this.btnSendVerifyEmail.Click += new System.EventHandler(this.btnSendVerifyEmail_Click);
            // 
            // txtEmailVerify
            // 
            this.txtEmailVerify.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtEmailVerify.Location = new System.Drawing.Point(20, 120);
            this.txtEmailVerify.Name = "txtEmailVerify";
            this.txtEmailVerify.Size = new System.Drawing.Size(200, 30);
            this.txtEmailVerify.WaterText = "验证码";
            // 
            // lblInfor
            // 
            this.lblInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblInfor.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblInfor.ForeColor = System.Drawing.Color.Red;
            this.lblInfor.Location = new System.Drawing.Point(20, 160);
            this.lblInfor.Name = "lblInfor";
            this.lblInfor.Size = new System.Drawing.Size(320, 30);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ChangeEmailForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 250);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtNewEmail);
            this.Controls.Add(this.btnSendVerifyEmail);
            this.Controls.Add(this.txtEmailVerify);
            this.Controls.Add(this.lblInfor);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeEmailForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更改邮箱";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinLabel lblEmail;
        private CCWin.SkinControl.SkinTextBox txtNewEmail;
        private CCWin.SkinControl.SkinButton btnSendVerifyEmail;
        private CCWin.SkinControl.SkinTextBox txtEmailVerify;
        private CCWin.SkinControl.SkinLabel lblInfor;
        private CCWin.SkinControl.SkinButton btnOK;
    }
}
