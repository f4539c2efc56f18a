namespace ZenvaRen.UI
{
    partial class QrCodeForm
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
            this.components = new System.ComponentModel.Container();
            this.ptbQrCode = new CCWin.SkinControl.SkinPictureBox();
            this.lblInfor = new CCWin.SkinControl.SkinLabel();
            this.qrTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ptbQrCode
            // 
            this.ptbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbQrCode.Location = new System.Drawing.Point(40, 45);
            this.ptbQrCode.Name = "ptbQrCode";
            this.ptbQrCode.Size = new System.Drawing.Size(220, 220);
            // 
            // lblInfor
            // 
            this.lblInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblInfor.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblInfor.Location = new System.Drawing.Point(20, 275);
            this.lblInfor.Name = "lblInfor";
            this.lblInfor.Size = new System.Drawing.Size(260, 30);
            this.lblInfor.Text = "打开图解电影App，扫一扫登录";
            this.lblInfor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // qrTimer
            // 
            this.qrTimer.Interval = 1000;
            this.qrTimer.Tick += new System.EventHandler(this.qrTimer_Tick);
            // 
            // QrCodeForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 320);
            this.Controls.Add(this.ptbQrCode);
            this.Controls.Add(this.lblInfor);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QrCodeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手机扫码登录";
            this.Load += new System.EventHandler(this.QrCodeForm_Load);
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinPictureBox ptbQrCode;
        private CCWin.SkinControl.SkinLabel lblInfor;
        private System.Windows.Forms.Timer qrTimer;
    }
}
