namespace ZenvaRen.UI
{
    partial class OfflineDetialForm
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
            this.lblReason = new CCWin.SkinControl.SkinLabel();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblReason.Location = new System.Drawing.Point(20, 45);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(360, 150);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(160, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.Text = "知道了";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // OfflineDetialForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OfflineDetialForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下线原因";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinLabel lblReason;
        private CCWin.SkinControl.SkinButton btnOK;
    }
}
