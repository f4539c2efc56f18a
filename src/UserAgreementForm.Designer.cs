namespace ZenvaRen.UI
{
    partial class UserAgreementForm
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
            this.txtRules = new CCWin.SkinControl.SkinTextBox();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // txtRules
            // 
            this.txtRules.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtRules.Location = new System.Drawing.Point(20, 40);
            this.txtRules.Multiline = true;
            this.txtRules.Name = "txtRules";
            this.txtRules.ReadOnly = true;
            this.txtRules.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRules.Size = new System.Drawing.Size(440, 300);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(190, 355);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.Text = "我知道了";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // UserAgreementForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.txtRules);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserAgreementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图解电影投稿守则";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTextBox txtRules;
        private CCWin.SkinControl.SkinButton btnOK;
    }
}
