namespace ZenvaRen.UI
{
    partial class OfflineFileDownloadForm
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
            this.lblInfor = new CCWin.SkinControl.SkinLabel();
            this.pgbDownload = new CCWin.SkinControl.SkinProgressBar();
            this.SuspendLayout();
            // 
            // lblInfor
            // 
            this.lblInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblInfor.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblInfor.Location = new System.Drawing.Point(20, 45);
            this.lblInfor.Name = "lblInfor";
            this.lblInfor.Size = new System.Drawing.Size(360, 30);
            // 
            // pgbDownload
            // 
            this.pgbDownload.Location = new System.Drawing.Point(20, 90);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(360, 20);
            // 
            // OfflineFileDownloadForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.Add(this.lblInfor);
            this.Controls.Add(this.pgbDownload);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OfflineFileDownloadForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载作品";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinLabel lblInfor;
        private CCWin.SkinControl.SkinProgressBar pgbDownload;
    }
}
