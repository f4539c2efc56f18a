namespace ZenvaRen.UI
{
    partial class OperateProgressForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateProgressForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pgbOperate = new CCWin.SkinControl.SkinProgressBar();
            this.lblOperateInfor = new CCWin.SkinControl.SkinLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblOperateInfor);
            this.panel1.Controls.Add(this.pgbOperate);
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(332, 75);
            this.panel1.TabIndex = 0;
            // 
            // pgbOperate
            // 
            this.pgbOperate.Back = ((System.Drawing.Image)(resources.GetObject("pgbOperate.Back")));
            this.pgbOperate.BackColor = System.Drawing.Color.Transparent;
            this.pgbOperate.BarBack = ((System.Drawing.Image)(resources.GetObject("pgbOperate.BarBack")));
            this.pgbOperate.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.pgbOperate.ForeColor = System.Drawing.Color.Red;
            this.pgbOperate.Location = new System.Drawing.Point(23, 42);
            this.pgbOperate.Name = "pgbOperate";
            this.pgbOperate.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.pgbOperate.Size = new System.Drawing.Size(285, 10);
            this.pgbOperate.TabIndex = 261;
            this.pgbOperate.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Percentage;
            this.pgbOperate.TrackFore = System.Drawing.Color.White;
            // 
            // lblOperateInfor
            // 
            this.lblOperateInfor.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOperateInfor.AutoEllipsis = true;
            this.lblOperateInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblOperateInfor.BorderColor = System.Drawing.Color.White;
            this.lblOperateInfor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOperateInfor.ForeColor = System.Drawing.Color.Black;
            this.lblOperateInfor.Location = new System.Drawing.Point(23, 14);
            this.lblOperateInfor.Name = "lblOperateInfor";
            this.lblOperateInfor.Size = new System.Drawing.Size(285, 18);
            this.lblOperateInfor.TabIndex = 262;
            // 
            // OperateProgressForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Back = ((System.Drawing.Image)(resources.GetObject("$this.Back")));
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(332, 104);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.panel1);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(27, 22);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MinimizeBox = false;
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "OperateProgressForm";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作进度";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(13, 4);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinLabel lblOperateInfor;
        private CCWin.SkinControl.SkinProgressBar pgbOperate;
    }
}
