namespace ZenvaRen.UI
{
    partial class MobileEditForm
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
            this.lblSteps = new CCWin.SkinControl.SkinLabel();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lblSteps
            // 
            this.lblSteps.BackColor = System.Drawing.Color.Transparent;
            this.lblSteps.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblSteps.Location = new System.Drawing.Point(24, 40);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(392, 200);
            this.lblSteps.Text = "在手机上也能制作图解：\r\n\r\n"
                + "1. 在手机上安装最新手机版GM Studio，用本账号登录。\r\n\r\n"
                + "2. 在手机版新建作品：选好影片，导入截图，逐页写解说。\r\n\r\n"
                + "3. 做好的作品可在手机版直接投稿；也可在电脑上登录后把它取回电脑继续编辑"
                + "（手机和电脑连上同一个WIFI，用手机版的“扫码”功能扫描电脑上的二维码）。";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(170, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.Text = "我知道了";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // MobileEditForm
            // 
            this.ClientSize = new System.Drawing.Size(440, 300);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MobileEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手机制作";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinLabel lblSteps;
        private CCWin.SkinControl.SkinButton btnOK;
    }
}
