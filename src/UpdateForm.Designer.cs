namespace ZenvaRen.UI
{
    partial class UpdateForm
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
            this.lblInfor.Size = new System.Drawing.Size(340, 30);
            // 
            // pgbDownload
            // 
            this.pgbDownload.Location = new System.Drawing.Point(20, 85);
            this.pgbDownload.Name = "pgbDownload";
            this.pgbDownload.Size = new System.Drawing.Size(340, 20);
            // 
            // UpdateForm
            // 
            this.ClientSize = new System.Drawing.Size(380, 130);
            this.Controls.Add(this.lblInfor);
            this.Controls.Add(this.pgbDownload);
            this.ControlBox = false;
            this.Name = "UpdateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "版本更新";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinLabel lblInfor;
        private CCWin.SkinControl.SkinProgressBar pgbDownload;
    }
}
