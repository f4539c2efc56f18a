namespace ZenvaRen.UI
{
    partial class SkinChangeForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox ptbSkinLoading;
        private System.Windows.Forms.PictureBox ptbSkinSel;
        private System.Windows.Forms.Panel pnlSkinImg;
        private System.Windows.Forms.Panel panelSkin;
        private System.Windows.Forms.PictureBox ptbDefaultSkin;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinChangeForm));
            CCWin.CmSysButton sysToolButton = new CCWin.CmSysButton();
            CCWin.CmSysButton sysMsgButton = new CCWin.CmSysButton();
            CCWin.CmSysButton sysSkinButton = new CCWin.CmSysButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ptbSkinLoading = new System.Windows.Forms.PictureBox();
            this.ptbSkinSel = new System.Windows.Forms.PictureBox();
            this.pnlSkinImg = new System.Windows.Forms.Panel();
            this.ptbDefaultSkin = new System.Windows.Forms.PictureBox();
            this.panelSkin = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSkinLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSkinSel)).BeginInit();
            this.pnlSkinImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbDefaultSkin)).BeginInit();
            this.panelSkin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(177, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(131, 123);
            this.panel2.TabIndex = 232;
            // 
            // ptbSkinLoading
            // 
            this.ptbSkinLoading.BackColor = System.Drawing.Color.White;
            this.ptbSkinLoading.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbSkinLoading.BackgroundImage")));
            this.ptbSkinLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbSkinLoading.Location = new System.Drawing.Point(221, 97);
            this.ptbSkinLoading.Name = "ptbSkinLoading";
            this.ptbSkinLoading.Size = new System.Drawing.Size(184, 123);
            this.ptbSkinLoading.TabIndex = 231;
            this.ptbSkinLoading.TabStop = false;
            this.ptbSkinLoading.Visible = false;
            // 
            // ptbSkinSel
            // 
            this.ptbSkinSel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ptbSkinSel.Image = ((System.Drawing.Image)(resources.GetObject("ptbSkinSel.Image")));
            this.ptbSkinSel.Location = new System.Drawing.Point(434, 97);
            this.ptbSkinSel.Name = "ptbSkinSel";
            this.ptbSkinSel.Size = new System.Drawing.Size(184, 123);
            this.ptbSkinSel.TabIndex = 231;
            this.ptbSkinSel.TabStop = false;
            this.ptbSkinSel.Visible = false;
            // 
            // pnlSkinImg
            // 
            this.pnlSkinImg.AutoScroll = true;
            this.pnlSkinImg.BackColor = System.Drawing.Color.White;
            this.pnlSkinImg.Controls.Add(this.ptbDefaultSkin);
            this.pnlSkinImg.Controls.Add(this.ptbSkinLoading);
            this.pnlSkinImg.Controls.Add(this.ptbSkinSel);
            this.pnlSkinImg.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.pnlSkinImg.ForeColor = System.Drawing.Color.Black;
            this.pnlSkinImg.Location = new System.Drawing.Point(7, 3);
            this.pnlSkinImg.Name = "pnlSkinImg";
            this.pnlSkinImg.Size = new System.Drawing.Size(635, 346);
            this.pnlSkinImg.TabIndex = 233;
            this.pnlSkinImg.Visible = false;
            // 
            // ptbDefaultSkin
            // 
            this.ptbDefaultSkin.BackColor = System.Drawing.Color.Transparent;
            this.ptbDefaultSkin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbDefaultSkin.BackgroundImage")));
            this.ptbDefaultSkin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbDefaultSkin.Location = new System.Drawing.Point(12, 97);
            this.ptbDefaultSkin.Name = "ptbDefaultSkin";
            this.ptbDefaultSkin.Size = new System.Drawing.Size(184, 123);
            this.ptbDefaultSkin.TabIndex = 232;
            this.ptbDefaultSkin.TabStop = false;
            this.ptbDefaultSkin.Visible = false;
            // 
            // panelSkin
            // 
            this.panelSkin.BackColor = System.Drawing.Color.White;
            this.panelSkin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelSkin.BackgroundImage")));
            this.panelSkin.Controls.Add(this.pnlSkinImg);
            this.panelSkin.Location = new System.Drawing.Point(0, 29);
            this.panelSkin.Name = "panelSkin";
            this.panelSkin.Size = new System.Drawing.Size(649, 356);
            this.panelSkin.TabIndex = 0;
            // 
            // SkinChangeForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Back = ((System.Drawing.Image)(resources.GetObject("$this.Back")));
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(649, 385);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.panelSkin);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.GlowTitle;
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
            this.Name = "SkinChangeForm";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            sysToolButton.Bounds = new System.Drawing.Rectangle(589, 0, 27, 22);
            sysToolButton.BoxState = CCWin.ControlBoxState.Normal;
            sysToolButton.Location = new System.Drawing.Point(589, 0);
            sysToolButton.Name = "SysTool";
            sysToolButton.OwnerForm = this;
            sysToolButton.Size = new System.Drawing.Size(27, 22);
            sysToolButton.SysButtonDown = null;
            sysToolButton.SysButtonMouse = null;
            sysToolButton.SysButtonNorml = null;
            sysToolButton.ToolTip = "主菜单";
            sysToolButton.Visibale = false;
            sysMsgButton.Bounds = new System.Drawing.Rectangle(589, 0, 27, 22);
            sysMsgButton.BoxState = CCWin.ControlBoxState.Normal;
            sysMsgButton.Location = new System.Drawing.Point(589, 0);
            sysMsgButton.Name = "SysMsg";
            sysMsgButton.OwnerForm = this;
            sysMsgButton.Size = new System.Drawing.Size(27, 22);
            sysMsgButton.SysButtonDown = null;
            sysMsgButton.SysButtonMouse = null;
            sysMsgButton.SysButtonNorml = null;
            sysMsgButton.ToolTip = "反馈意见";
            sysMsgButton.Visibale = false;
            sysSkinButton.Bounds = new System.Drawing.Rectangle(589, 0, 27, 22);
            sysSkinButton.BoxState = CCWin.ControlBoxState.Normal;
            sysSkinButton.Location = new System.Drawing.Point(589, 0);
            sysSkinButton.Name = "SysSkin";
            sysSkinButton.OwnerForm = this;
            sysSkinButton.Size = new System.Drawing.Size(27, 22);
            sysSkinButton.SysButtonDown = null;
            sysSkinButton.SysButtonMouse = null;
            sysSkinButton.SysButtonNorml = null;
            sysSkinButton.ToolTip = "换肤";
            sysSkinButton.Visibale = false;
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            sysToolButton,
            sysMsgButton,
            sysSkinButton});
            this.Text = "皮肤中心";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(13, 4);
            ((System.ComponentModel.ISupportInitialize)(this.ptbSkinLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSkinSel)).EndInit();
            this.pnlSkinImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbDefaultSkin)).EndInit();
            this.panelSkin.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
