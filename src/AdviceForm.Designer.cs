namespace ZenvaRen.UI
{
    partial class AdviceForm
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
            this.txtAdvice = new CCWin.SkinControl.SkinTextBox();
            this.lblInfor = new CCWin.SkinControl.SkinLabel();
            this.btnSend = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // txtAdvice
            // 
            this.txtAdvice.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtAdvice.Location = new System.Drawing.Point(20, 40);
            this.txtAdvice.MaxLength = 500;
            this.txtAdvice.Multiline = true;
            this.txtAdvice.Name = "txtAdvice";
            this.txtAdvice.Size = new System.Drawing.Size(380, 160);
            this.txtAdvice.WaterText = "您的意见和建议（500字以内）";
            // 
            // lblInfor
            // 
            this.lblInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblInfor.ForeColor = System.Drawing.Color.Red;
            this.lblInfor.Location = new System.Drawing.Point(20, 210);
            this.lblInfor.Name = "lblInfor";
            this.lblInfor.Size = new System.Drawing.Size(260, 30);
            this.lblInfor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(310, 210);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 30);
            this.btnSend.Text = "提交";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // AdviceForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.txtAdvice);
            this.Controls.Add(this.lblInfor);
            this.Controls.Add(this.btnSend);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdviceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "意见反馈";
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTextBox txtAdvice;
        private CCWin.SkinControl.SkinLabel lblInfor;
        private CCWin.SkinControl.SkinButton btnSend;
    }
}
