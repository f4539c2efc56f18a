namespace ZenvaRen.UI
{
    partial class ShareForm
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
            this.ptbQrCode = new CCWin.SkinControl.SkinPictureBox();
            this.txtMovieUrl = new CCWin.SkinControl.SkinTextBox();
            this.btnCopy = new CCWin.SkinControl.SkinButton();
            this.lblInfor = new CCWin.SkinControl.SkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ptbQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // ptbQrCode
            // 
            this.ptbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbQrCode.Location = new System.Drawing.Point(105, 40);
            this.ptbQrCode.Name = "ptbQrCode";
            this.ptbQrCode.Size = new System.Drawing.Size(150, 150);
            // 
            // txtMovieUrl
            // 
            this.txtMovieUrl.Location = new System.Drawing.Point(20, 200);
            this.txtMovieUrl.Name = "txtMovieUrl";
            this.txtMovieUrl.ReadOnly = true;
            this.txtMovieUrl.Size = new System.Drawing.Size(320, 28);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(130, 265);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(100, 30);
            this.btnCopy.Text = "复制链接";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblInfor
            // 
            this.lblInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblInfor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblInfor.Location = new System.Drawing.Point(20, 235);
            this.lblInfor.Name = "lblInfor";
            this.lblInfor.Size = new System.Drawing.Size(320, 22);
            this.lblInfor.Text = "复制链接，或用手机扫码打开";
            this.lblInfor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShareForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 310);
            this.Controls.Add(this.ptbQrCode);
            this.Controls.Add(this.txtMovieUrl);
            this.Controls.Add(this.lblInfor);
            this.Controls.Add(this.btnCopy);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShareForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分享作品";
            ((System.ComponentModel.ISupportInitialize)(this.ptbQrCode)).EndInit();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinPictureBox ptbQrCode;
        private CCWin.SkinControl.SkinTextBox txtMovieUrl;
        private CCWin.SkinControl.SkinButton btnCopy;
        private CCWin.SkinControl.SkinLabel lblInfor;
    }
}
