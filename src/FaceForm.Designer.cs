namespace ZenvaRen.UI
{
    partial class FaceForm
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
            this.flpFace = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpFace
            // 
            this.flpFace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFace.Name = "flpFace";
            this.flpFace.Padding = new System.Windows.Forms.Padding(4);
            // 
            // FaceForm
            // 
            this.ClientSize = new System.Drawing.Size(480, 76);
            this.Controls.Add(this.flpFace);
            this.ControlBox = false;
            this.Name = "FaceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpFace;
    }
}
