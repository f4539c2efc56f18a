namespace ZenvaRen.UI
{
    partial class PalletForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PalletForm));
            CCWin.CmSysButton cmSysButton1 = new CCWin.CmSysButton();
            CCWin.CmSysButton cmSysButton2 = new CCWin.CmSysButton();
            CCWin.CmSysButton cmSysButton3 = new CCWin.CmSysButton();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.pnlPalletShow = new CCWin.SkinControl.SkinPanel();
            this.lblTimerShow = new CCWin.SkinControl.SkinLabel();
            this.lblChineseDate = new CCWin.SkinControl.SkinLabel();
            this.lblSpecialDay = new CCWin.SkinControl.SkinLabel();
            this.lblWorldDate = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
            this.lblUserGuide = new CCWin.SkinControl.SkinLabel();
            this.lblRegist = new CCWin.SkinControl.SkinLabel();
            this.tsPalletTool = new CCWin.SkinControl.SkinToolStrip();
            this.tsbGME = new System.Windows.Forms.ToolStripButton();
            this.tsbMobile = new System.Windows.Forms.ToolStripButton();
            this.tsbMore = new System.Windows.Forms.ToolStripButton();
            this.btnQRcode = new CCWin.SkinControl.SkinButton();
            this.pnlLoginShow = new CCWin.SkinControl.SkinPanel();
            this.lblWelcome = new CCWin.SkinControl.SkinLabel();
            this.btnLogin = new CCWin.SkinControl.SkinButton();
            this.txtEmail = new CCWin.SkinControl.SkinTextBox();
            this.btnEmailSelect = new CCWin.SkinControl.SkinButton();
            this.txtPwd = new CCWin.SkinControl.SkinTextBox();
            this.btnKeyBoard = new CCWin.SkinControl.SkinButton();
            this.pnlUserImg = new CCWin.SkinControl.SkinPanel();
            this.ptbUserImg = new CCWin.SkinControl.SkinPictureBox();
            this.lblForgetPwd = new CCWin.SkinControl.SkinLabel();
            this.chkRemember = new CCWin.SkinControl.SkinCheckBox();
            this.ptbLoginLoading = new CCWin.SkinControl.SkinPictureBox();
            this.ptbWeather = new System.Windows.Forms.PictureBox();
            this.lblAQI = new CCWin.SkinControl.SkinLabel();
            this.lblTemperature = new CCWin.SkinControl.SkinLabel();
            this.btnGMWeb = new CCWin.SkinControl.SkinButton();
            this.cmsConfig = new CCWin.SkinControl.SkinContextMenuStrip();
            this.ConfigTSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckUpdateTSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutTSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.MenuId = new CCWin.SkinControl.SkinContextMenuStrip();
            this.dateTimer = new System.Windows.Forms.Timer(this.components);
            this.skinPanel1.SuspendLayout();
            this.pnlPalletShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            this.tsPalletTool.SuspendLayout();
            this.pnlLoginShow.SuspendLayout();
            this.txtEmail.SuspendLayout();
            this.txtPwd.SuspendLayout();
            this.pnlUserImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbUserImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLoginLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbWeather)).BeginInit();
            this.cmsConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.Controls.Add(this.pnlPalletShow);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(0, 440);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(900, 160);
            this.skinPanel1.TabIndex = 201;
            // 
            // pnlPalletShow
            // 
            this.pnlPalletShow.BackColor = System.Drawing.Color.Transparent;
            this.pnlPalletShow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlPalletShow.BackgroundImage")));
            this.pnlPalletShow.Controls.Add(this.lblTimerShow);
            this.pnlPalletShow.Controls.Add(this.lblChineseDate);
            this.pnlPalletShow.Controls.Add(this.lblSpecialDay);
            this.pnlPalletShow.Controls.Add(this.lblWorldDate);
            this.pnlPalletShow.Controls.Add(this.skinLabel3);
            this.pnlPalletShow.Controls.Add(this.skinLabel4);
            this.pnlPalletShow.Controls.Add(this.skinPictureBox3);
            this.pnlPalletShow.Controls.Add(this.lblUserGuide);
            this.pnlPalletShow.Controls.Add(this.lblRegist);
            this.pnlPalletShow.Controls.Add(this.tsPalletTool);
            this.pnlPalletShow.Controls.Add(this.btnQRcode);
            this.pnlPalletShow.Controls.Add(this.pnlLoginShow);
            this.pnlPalletShow.Controls.Add(this.ptbLoginLoading);
            this.pnlPalletShow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlPalletShow.DownBack = null;
            this.pnlPalletShow.Location = new System.Drawing.Point(0, 0);
            this.pnlPalletShow.MouseBack = null;
            this.pnlPalletShow.Name = "pnlPalletShow";
            this.pnlPalletShow.NormlBack = null;
            this.pnlPalletShow.Size = new System.Drawing.Size(900, 160);
            this.pnlPalletShow.TabIndex = 211;
            // 
            // lblTimerShow
            // 
            this.lblTimerShow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTimerShow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblTimerShow.AutoEllipsis = true;
            this.lblTimerShow.AutoSize = true;
            this.lblTimerShow.BackColor = System.Drawing.Color.Transparent;
            this.lblTimerShow.BorderColor = System.Drawing.Color.White;
            this.lblTimerShow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTimerShow.ForeColor = System.Drawing.Color.White;
            this.lblTimerShow.Location = new System.Drawing.Point(467, 11);
            this.lblTimerShow.Name = "lblTimerShow";
            this.lblTimerShow.Size = new System.Drawing.Size(0, 17);
            this.lblTimerShow.TabIndex = 267;
            this.lblTimerShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChineseDate
            // 
            this.lblChineseDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblChineseDate.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblChineseDate.AutoEllipsis = true;
            this.lblChineseDate.AutoSize = true;
            this.lblChineseDate.BackColor = System.Drawing.Color.Transparent;
            this.lblChineseDate.BorderColor = System.Drawing.Color.White;
            this.lblChineseDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChineseDate.ForeColor = System.Drawing.Color.White;
            this.lblChineseDate.Location = new System.Drawing.Point(432, 34);
            this.lblChineseDate.Name = "lblChineseDate";
            this.lblChineseDate.Size = new System.Drawing.Size(0, 17);
            this.lblChineseDate.TabIndex = 266;
            this.lblChineseDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecialDay
            // 
            this.lblSpecialDay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSpecialDay.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblSpecialDay.AutoEllipsis = true;
            this.lblSpecialDay.AutoSize = true;
            this.lblSpecialDay.BackColor = System.Drawing.Color.IndianRed;
            this.lblSpecialDay.BorderColor = System.Drawing.Color.Transparent;
            this.lblSpecialDay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpecialDay.ForeColor = System.Drawing.Color.White;
            this.lblSpecialDay.Location = new System.Drawing.Point(467, 34);
            this.lblSpecialDay.Name = "lblSpecialDay";
            this.lblSpecialDay.Size = new System.Drawing.Size(0, 17);
            this.lblSpecialDay.TabIndex = 263;
            this.lblSpecialDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorldDate
            // 
            this.lblWorldDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWorldDate.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWorldDate.AutoEllipsis = true;
            this.lblWorldDate.AutoSize = true;
            this.lblWorldDate.BackColor = System.Drawing.Color.Transparent;
            this.lblWorldDate.BorderColor = System.Drawing.Color.White;
            this.lblWorldDate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWorldDate.ForeColor = System.Drawing.Color.White;
            this.lblWorldDate.Location = new System.Drawing.Point(432, 11);
            this.lblWorldDate.Name = "lblWorldDate";
            this.lblWorldDate.Size = new System.Drawing.Size(0, 17);
            this.lblWorldDate.TabIndex = 262;
            this.lblWorldDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLabel3
            // 
            this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.ForeColor = System.Drawing.Color.White;
            this.skinLabel3.Location = new System.Drawing.Point(88, 40);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(155, 17);
            this.skinLabel3.TabIndex = 228;
            this.skinLabel3.Text = "离线也可以使用创作工具箱,";
            // 
            // skinLabel4
            // 
            this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.ForeColor = System.Drawing.Color.White;
            this.skinLabel4.Location = new System.Drawing.Point(88, 19);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(79, 19);
            this.skinLabel4.TabIndex = 228;
            this.skinLabel4.Text = "没有网络？";
            // 
            // skinPictureBox3
            // 
            this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox3.BackgroundImage")));
            this.skinPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPictureBox3.Location = new System.Drawing.Point(46, 22);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new System.Drawing.Size(37, 32);
            this.skinPictureBox3.TabIndex = 211;
            this.skinPictureBox3.TabStop = false;
            // 
            // lblUserGuide
            // 
            this.lblUserGuide.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblUserGuide.AutoSize = true;
            this.lblUserGuide.BackColor = System.Drawing.Color.Transparent;
            this.lblUserGuide.BorderColor = System.Drawing.Color.White;
            this.lblUserGuide.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserGuide.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
            this.lblUserGuide.Location = new System.Drawing.Point(240, 39);
            this.lblUserGuide.Name = "lblUserGuide";
            this.lblUserGuide.Size = new System.Drawing.Size(56, 17);
            this.lblUserGuide.TabIndex = 240;
            this.lblUserGuide.Text = "使用指南";
            this.lblUserGuide.Click += new System.EventHandler(this.lblUserGuide_Click);
            // 
            // lblRegist
            // 
            this.lblRegist.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblRegist.AutoSize = true;
            this.lblRegist.BackColor = System.Drawing.Color.Transparent;
            this.lblRegist.BorderColor = System.Drawing.Color.White;
            this.lblRegist.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRegist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
            this.lblRegist.Location = new System.Drawing.Point(843, 9);
            this.lblRegist.Name = "lblRegist";
            this.lblRegist.Size = new System.Drawing.Size(56, 17);
            this.lblRegist.TabIndex = 240;
            this.lblRegist.Text = "注册账号";
            this.lblRegist.Click += new System.EventHandler(this.lblRegist_Click);
            // 
            // tsPalletTool
            // 
            this.tsPalletTool.Arrow = System.Drawing.Color.White;
            this.tsPalletTool.AutoSize = false;
            this.tsPalletTool.Back = System.Drawing.Color.Transparent;
            this.tsPalletTool.BackColor = System.Drawing.Color.Transparent;
            this.tsPalletTool.BackRadius = 4;
            this.tsPalletTool.BackRectangle = new System.Drawing.Rectangle(5, 5, 5, 5);
            this.tsPalletTool.Base = System.Drawing.Color.Transparent;
            this.tsPalletTool.BaseFore = System.Drawing.Color.White;
            this.tsPalletTool.BaseForeAnamorphosis = false;
            this.tsPalletTool.BaseForeAnamorphosisBorder = 4;
            this.tsPalletTool.BaseForeAnamorphosisColor = System.Drawing.Color.Black;
            this.tsPalletTool.BaseForeOffset = new System.Drawing.Point(3, 6);
            this.tsPalletTool.BaseHoverFore = System.Drawing.Color.White;
            this.tsPalletTool.BaseItemAnamorphosis = false;
            this.tsPalletTool.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(93)))), ((int)(((byte)(93)))));
            this.tsPalletTool.BaseItemBorderShow = false;
            this.tsPalletTool.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("tsPalletTool.BaseItemDown")));
            this.tsPalletTool.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tsPalletTool.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("tsPalletTool.BaseItemMouse")));
            this.tsPalletTool.BaseItemNorml = null;
            this.tsPalletTool.BaseItemPressed = System.Drawing.Color.Transparent;
            this.tsPalletTool.BaseItemRadius = 2;
            this.tsPalletTool.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.tsPalletTool.BaseItemSplitter = System.Drawing.Color.Transparent;
            this.tsPalletTool.BindTabControl = null;
            this.tsPalletTool.Dock = System.Windows.Forms.DockStyle.None;
            this.tsPalletTool.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.tsPalletTool.Fore = System.Drawing.Color.Black;
            this.tsPalletTool.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsPalletTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPalletTool.HoverFore = System.Drawing.Color.White;
            this.tsPalletTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsPalletTool.ItemAnamorphosis = false;
            this.tsPalletTool.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.tsPalletTool.ItemBorderShow = false;
            this.tsPalletTool.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.tsPalletTool.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.tsPalletTool.ItemRadius = 1;
            this.tsPalletTool.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.tsPalletTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGME,
            this.tsbMobile,
            this.tsbMore});
            this.tsPalletTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsPalletTool.Location = new System.Drawing.Point(30, 87);
            this.tsPalletTool.Name = "tsPalletTool";
            this.tsPalletTool.Padding = new System.Windows.Forms.Padding(0);
            this.tsPalletTool.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.tsPalletTool.Size = new System.Drawing.Size(192, 61);
            this.tsPalletTool.SkinAllColor = true;
            this.tsPalletTool.TabIndex = 230;
            this.tsPalletTool.TitleAnamorphosis = false;
            this.tsPalletTool.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.tsPalletTool.TitleRadius = 4;
            this.tsPalletTool.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // tsbGME
            // 
            this.tsbGME.AutoSize = false;
            this.tsbGME.AutoToolTip = false;
            this.tsbGME.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbGME.ForeColor = System.Drawing.Color.White;
            this.tsbGME.Image = ((System.Drawing.Image)(resources.GetObject("tsbGME.Image")));
            this.tsbGME.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbGME.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGME.Margin = new System.Windows.Forms.Padding(0);
            this.tsbGME.MergeIndex = 0;
            this.tsbGME.Name = "tsbGME";
            this.tsbGME.Size = new System.Drawing.Size(63, 60);
            this.tsbGME.Text = "离线制作";
            this.tsbGME.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbGME.Click += new System.EventHandler(this.tsbGME_Click);
            // 
            // tsbMobile
            // 
            this.tsbMobile.AutoSize = false;
            this.tsbMobile.AutoToolTip = false;
            this.tsbMobile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tsbMobile.Image = ((System.Drawing.Image)(resources.GetObject("tsbMobile.Image")));
            this.tsbMobile.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMobile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMobile.Margin = new System.Windows.Forms.Padding(0);
            this.tsbMobile.MergeIndex = 0;
            this.tsbMobile.Name = "tsbMobile";
            this.tsbMobile.Size = new System.Drawing.Size(63, 60);
            this.tsbMobile.Text = "手机制作";
            this.tsbMobile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMobile.Click += new System.EventHandler(this.tsbMobile_Click);
            // 
            // tsbMore
            // 
            this.tsbMore.AutoSize = false;
            this.tsbMore.AutoToolTip = false;
            this.tsbMore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbMore.ForeColor = System.Drawing.Color.White;
            this.tsbMore.Image = ((System.Drawing.Image)(resources.GetObject("tsbMore.Image")));
            this.tsbMore.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMore.Margin = new System.Windows.Forms.Padding(0);
            this.tsbMore.MergeIndex = 0;
            this.tsbMore.Name = "tsbMore";
            this.tsbMore.Size = new System.Drawing.Size(63, 60);
            this.tsbMore.Text = "更多";
            this.tsbMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMore.Click += new System.EventHandler(this.tsbMore_Click);
            // 
            // btnQRcode
            // 
            this.btnQRcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQRcode.BackColor = System.Drawing.Color.Transparent;
            this.btnQRcode.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnQRcode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnQRcode.DownBack = ((System.Drawing.Image)(resources.GetObject("btnQRcode.DownBack")));
            this.btnQRcode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnQRcode.Location = new System.Drawing.Point(877, 137);
            this.btnQRcode.Margin = new System.Windows.Forms.Padding(0);
            this.btnQRcode.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnQRcode.MouseBack")));
            this.btnQRcode.Name = "btnQRcode";
            this.btnQRcode.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnQRcode.NormlBack")));
            this.btnQRcode.Size = new System.Drawing.Size(20, 20);
            this.btnQRcode.TabIndex = 235;
            this.btnQRcode.UseVisualStyleBackColor = false;
            this.btnQRcode.Click += new System.EventHandler(this.btnQRcode_Click);
            // 
            // pnlLoginShow
            // 
            this.pnlLoginShow.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoginShow.Controls.Add(this.lblWelcome);
            this.pnlLoginShow.Controls.Add(this.btnLogin);
            this.pnlLoginShow.Controls.Add(this.txtEmail);
            this.pnlLoginShow.Controls.Add(this.txtPwd);
            this.pnlLoginShow.Controls.Add(this.pnlUserImg);
            this.pnlLoginShow.Controls.Add(this.lblForgetPwd);
            this.pnlLoginShow.Controls.Add(this.chkRemember);
            this.pnlLoginShow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlLoginShow.DownBack = null;
            this.pnlLoginShow.Location = new System.Drawing.Point(411, 56);
            this.pnlLoginShow.MouseBack = null;
            this.pnlLoginShow.Name = "pnlLoginShow";
            this.pnlLoginShow.NormlBack = null;
            this.pnlLoginShow.Size = new System.Drawing.Size(457, 92);
            this.pnlLoginShow.TabIndex = 212;
            // 
            // lblWelcome
            // 
            this.lblWelcome.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWelcome.AutoSize = true;
            this.lblWelcome.BackColor = System.Drawing.Color.Transparent;
            this.lblWelcome.BorderColor = System.Drawing.Color.White;
            this.lblWelcome.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWelcome.ForeColor = System.Drawing.Color.White;
            this.lblWelcome.Location = new System.Drawing.Point(159, 23);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(135, 19);
            this.lblWelcome.TabIndex = 228;
            this.lblWelcome.Text = "欢迎回来，图解师！";
            this.lblWelcome.Visible = false;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnLogin.DownBack = ((System.Drawing.Image)(resources.GetObject("btnLogin.DownBack")));
            this.btnLogin.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.ForeColor = System.Drawing.Color.DimGray;
            this.btnLogin.Location = new System.Drawing.Point(365, 3);
            this.btnLogin.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnLogin.MouseBack")));
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnLogin.NormlBack")));
            this.btnLogin.Size = new System.Drawing.Size(60, 60);
            this.btnLogin.TabIndex = 209;
            this.btnLogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.Transparent;
            this.txtEmail.Controls.Add(this.btnEmailSelect);
            this.txtEmail.DownBack = null;
            this.txtEmail.Icon = null;
            this.txtEmail.IconIsButton = false;
            this.txtEmail.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtEmail.IsPasswordChat = '\0';
            this.txtEmail.IsSystemPasswordChar = false;
            this.txtEmail.Lines = new string[0];
            this.txtEmail.Location = new System.Drawing.Point(126, 3);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(0);
            this.txtEmail.MaxLength = 32767;
            this.txtEmail.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtEmail.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("txtEmail.MouseBack")));
            this.txtEmail.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("txtEmail.NormlBack")));
            this.txtEmail.Padding = new System.Windows.Forms.Padding(5, 5, 28, 5);
            this.txtEmail.ReadOnly = false;
            this.txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEmail.Size = new System.Drawing.Size(194, 30);
            // 
            // 
            // 
            this.txtEmail.SkinTxt.BackColor = System.Drawing.Color.White;
            this.txtEmail.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtEmail.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtEmail.SkinTxt.Multiline = true;
            this.txtEmail.SkinTxt.Name = "BaseText";
            this.txtEmail.SkinTxt.Size = new System.Drawing.Size(161, 20);
            this.txtEmail.SkinTxt.TabIndex = 0;
            this.txtEmail.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtEmail.SkinTxt.WaterText = "请输入图解邮箱";
            this.txtEmail.TabIndex = 238;
            this.txtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEmail.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtEmail.WaterText = "请输入图解邮箱";
            this.txtEmail.WordWrap = true;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            this.txtEmail.MouseLeave += new System.EventHandler(this.txtEmail_MouseLeave);
            // 
            // btnEmailSelect
            // 
            this.btnEmailSelect.BackColor = System.Drawing.Color.White;
            this.btnEmailSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEmailSelect.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnEmailSelect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnEmailSelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEmailSelect.DownBack = ((System.Drawing.Image)(resources.GetObject("btnEmailSelect.DownBack")));
            this.btnEmailSelect.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnEmailSelect.IsEnabledDraw = false;
            this.btnEmailSelect.Location = new System.Drawing.Point(170, 3);
            this.btnEmailSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmailSelect.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnEmailSelect.MouseBack")));
            this.btnEmailSelect.Name = "btnEmailSelect";
            this.btnEmailSelect.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnEmailSelect.NormlBack")));
            this.btnEmailSelect.Size = new System.Drawing.Size(22, 24);
            this.btnEmailSelect.TabIndex = 36;
            this.btnEmailSelect.UseVisualStyleBackColor = false;
            this.btnEmailSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnEmailSelect_MouseDown);
            this.btnEmailSelect.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.btnEmailSelect.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.Color.Transparent;
            this.txtPwd.Controls.Add(this.btnKeyBoard);
            this.txtPwd.DownBack = null;
            this.txtPwd.Icon = null;
            this.txtPwd.IconIsButton = true;
            this.txtPwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtPwd.IsPasswordChat = '●';
            this.txtPwd.IsSystemPasswordChar = false;
            this.txtPwd.Lines = new string[0];
            this.txtPwd.Location = new System.Drawing.Point(126, 33);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(0);
            this.txtPwd.MaxLength = 32767;
            this.txtPwd.MinimumSize = new System.Drawing.Size(0, 28);
            this.txtPwd.MouseBack = ((System.Drawing.Bitmap)(resources.GetObject("txtPwd.MouseBack")));
            this.txtPwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtPwd.Multiline = true;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.NormlBack = ((System.Drawing.Bitmap)(resources.GetObject("txtPwd.NormlBack")));
            this.txtPwd.Padding = new System.Windows.Forms.Padding(5, 5, 28, 5);
            this.txtPwd.ReadOnly = false;
            this.txtPwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPwd.Size = new System.Drawing.Size(194, 30);
            // 
            // 
            // 
            this.txtPwd.SkinTxt.BackColor = System.Drawing.Color.White;
            this.txtPwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.txtPwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtPwd.SkinTxt.Multiline = true;
            this.txtPwd.SkinTxt.Name = "BaseText";
            this.txtPwd.SkinTxt.PasswordChar = '●';
            this.txtPwd.SkinTxt.Size = new System.Drawing.Size(161, 20);
            this.txtPwd.SkinTxt.TabIndex = 0;
            this.txtPwd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtPwd.SkinTxt.WaterText = "请输入密码";
            this.txtPwd.TabIndex = 239;
            this.txtPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPwd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtPwd.WaterText = "请输入密码";
            this.txtPwd.WordWrap = true;
            // 
            // btnKeyBoard
            // 
            this.btnKeyBoard.BackColor = System.Drawing.Color.White;
            this.btnKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnKeyBoard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnKeyBoard.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnKeyBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKeyBoard.DownBack = ((System.Drawing.Image)(resources.GetObject("btnKeyBoard.DownBack")));
            this.btnKeyBoard.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnKeyBoard.Location = new System.Drawing.Point(172, 6);
            this.btnKeyBoard.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyBoard.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnKeyBoard.MouseBack")));
            this.btnKeyBoard.Name = "btnKeyBoard";
            this.btnKeyBoard.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnKeyBoard.NormlBack")));
            this.btnKeyBoard.Size = new System.Drawing.Size(15, 16);
            this.btnKeyBoard.TabIndex = 41;
            this.btnKeyBoard.UseVisualStyleBackColor = false;
            this.btnKeyBoard.Click += new System.EventHandler(this.btnKeyBoard_Click);
            this.btnKeyBoard.MouseEnter += new System.EventHandler(this.btnKeyBoard_MouseEnter);
            this.btnKeyBoard.MouseLeave += new System.EventHandler(this.btnKeyBoard_MouseLeave);
            // 
            // pnlUserImg
            // 
            this.pnlUserImg.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUserImg.BackgroundImage")));
            this.pnlUserImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlUserImg.Controls.Add(this.ptbUserImg);
            this.pnlUserImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlUserImg.DownBack = null;
            this.pnlUserImg.Location = new System.Drawing.Point(25, 5);
            this.pnlUserImg.MouseBack = null;
            this.pnlUserImg.Name = "pnlUserImg";
            this.pnlUserImg.NormlBack = null;
            this.pnlUserImg.Size = new System.Drawing.Size(60, 60);
            this.pnlUserImg.TabIndex = 214;
            // 
            // ptbUserImg
            // 
            this.ptbUserImg.BackColor = System.Drawing.Color.Transparent;
            this.ptbUserImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbUserImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptbUserImg.Image = ((System.Drawing.Image)(resources.GetObject("ptbUserImg.Image")));
            this.ptbUserImg.Location = new System.Drawing.Point(0, 0);
            this.ptbUserImg.Name = "ptbUserImg";
            this.ptbUserImg.Size = new System.Drawing.Size(60, 60);
            this.ptbUserImg.TabIndex = 212;
            this.ptbUserImg.TabStop = false;
            // 
            // lblForgetPwd
            // 
            this.lblForgetPwd.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblForgetPwd.AutoSize = true;
            this.lblForgetPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblForgetPwd.BorderColor = System.Drawing.Color.White;
            this.lblForgetPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblForgetPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
            this.lblForgetPwd.Location = new System.Drawing.Point(268, 71);
            this.lblForgetPwd.Name = "lblForgetPwd";
            this.lblForgetPwd.Size = new System.Drawing.Size(56, 17);
            this.lblForgetPwd.TabIndex = 240;
            this.lblForgetPwd.Text = "找回密码";
            this.lblForgetPwd.Click += new System.EventHandler(this.lblForgetPwd_Click);
            // 
            // chkRemember
            // 
            this.chkRemember.AutoSize = true;
            this.chkRemember.BackColor = System.Drawing.Color.Transparent;
            this.chkRemember.Checked = true;
            this.chkRemember.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRemember.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chkRemember.DownBack = null;
            this.chkRemember.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkRemember.ForeColor = System.Drawing.Color.White;
            this.chkRemember.LightEffect = false;
            this.chkRemember.Location = new System.Drawing.Point(126, 70);
            this.chkRemember.MouseBack = null;
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.NormlBack = null;
            this.chkRemember.SelectedDownBack = null;
            this.chkRemember.SelectedMouseBack = null;
            this.chkRemember.SelectedNormlBack = null;
            this.chkRemember.Size = new System.Drawing.Size(75, 21);
            this.chkRemember.TabIndex = 241;
            this.chkRemember.Text = "记住密码";
            this.chkRemember.UseVisualStyleBackColor = false;
            // 
            // ptbLoginLoading
            // 
            this.ptbLoginLoading.BackColor = System.Drawing.Color.Transparent;
            this.ptbLoginLoading.Image = ((System.Drawing.Image)(resources.GetObject("ptbLoginLoading.Image")));
            this.ptbLoginLoading.Location = new System.Drawing.Point(411, 56);
            this.ptbLoginLoading.Name = "ptbLoginLoading";
            this.ptbLoginLoading.Size = new System.Drawing.Size(457, 92);
            this.ptbLoginLoading.TabIndex = 265;
            this.ptbLoginLoading.TabStop = false;
            this.ptbLoginLoading.Visible = false;
            // 
            // ptbWeather
            // 
            this.ptbWeather.BackColor = System.Drawing.Color.Transparent;
            this.ptbWeather.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbWeather.BackgroundImage")));
            this.ptbWeather.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ptbWeather.Location = new System.Drawing.Point(375, 324);
            this.ptbWeather.Name = "ptbWeather";
            this.ptbWeather.Size = new System.Drawing.Size(33, 33);
            this.ptbWeather.TabIndex = 260;
            this.ptbWeather.TabStop = false;
            this.ptbWeather.Visible = false;
            // 
            // lblAQI
            // 
            this.lblAQI.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAQI.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblAQI.AutoEllipsis = true;
            this.lblAQI.AutoSize = true;
            this.lblAQI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblAQI.BorderColor = System.Drawing.Color.Transparent;
            this.lblAQI.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAQI.ForeColor = System.Drawing.Color.White;
            this.lblAQI.Location = new System.Drawing.Point(534, 332);
            this.lblAQI.Name = "lblAQI";
            this.lblAQI.Size = new System.Drawing.Size(0, 17);
            this.lblAQI.TabIndex = 264;
            this.lblAQI.Visible = false;
            // 
            // lblTemperature
            // 
            this.lblTemperature.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTemperature.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblTemperature.AutoEllipsis = true;
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lblTemperature.BorderColor = System.Drawing.Color.White;
            this.lblTemperature.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTemperature.ForeColor = System.Drawing.Color.White;
            this.lblTemperature.Location = new System.Drawing.Point(418, 332);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(104, 17);
            this.lblTemperature.TabIndex = 261;
            this.lblTemperature.Text = "未获取到天气情况";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTemperature.Visible = false;
            // 
            // btnGMWeb
            // 
            this.btnGMWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnGMWeb.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnGMWeb.DownBack = ((System.Drawing.Image)(resources.GetObject("btnGMWeb.DownBack")));
            this.btnGMWeb.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnGMWeb.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGMWeb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.btnGMWeb.Location = new System.Drawing.Point(402, 281);
            this.btnGMWeb.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnGMWeb.MouseBack")));
            this.btnGMWeb.Name = "btnGMWeb";
            this.btnGMWeb.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnGMWeb.NormlBack")));
            this.btnGMWeb.Size = new System.Drawing.Size(90, 30);
            this.btnGMWeb.TabIndex = 209;
            this.btnGMWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGMWeb.UseVisualStyleBackColor = false;
            this.btnGMWeb.Click += new System.EventHandler(this.btnGMWeb_Click);
            // 
            // cmsConfig
            // 
            this.cmsConfig.Arrow = System.Drawing.Color.Black;
            this.cmsConfig.Back = System.Drawing.Color.White;
            this.cmsConfig.BackRadius = 4;
            this.cmsConfig.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.cmsConfig.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.cmsConfig.Fore = System.Drawing.Color.Black;
            this.cmsConfig.HoverFore = System.Drawing.Color.White;
            this.cmsConfig.ItemAnamorphosis = false;
            this.cmsConfig.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cmsConfig.ItemBorderShow = false;
            this.cmsConfig.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cmsConfig.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cmsConfig.ItemRadius = 4;
            this.cmsConfig.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cmsConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigTSMItem,
            this.CheckUpdateTSMItem,
            this.AboutTSMItem});
            this.cmsConfig.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.cmsConfig.Name = "cmsEdit";
            this.cmsConfig.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.cmsConfig.Size = new System.Drawing.Size(125, 70);
            this.cmsConfig.SkinAllColor = true;
            this.cmsConfig.TitleAnamorphosis = false;
            this.cmsConfig.TitleColor = System.Drawing.Color.White;
            this.cmsConfig.TitleRadius = 4;
            this.cmsConfig.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ConfigTSMItem
            // 
            this.ConfigTSMItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConfigTSMItem.Name = "ConfigTSMItem";
            this.ConfigTSMItem.Size = new System.Drawing.Size(124, 22);
            this.ConfigTSMItem.Text = "系统设置";
            this.ConfigTSMItem.Visible = false;
            this.ConfigTSMItem.Click += new System.EventHandler(this.ConfigTSMItem_Click);
            // 
            // CheckUpdateTSMItem
            // 
            this.CheckUpdateTSMItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckUpdateTSMItem.Name = "CheckUpdateTSMItem";
            this.CheckUpdateTSMItem.Size = new System.Drawing.Size(124, 22);
            this.CheckUpdateTSMItem.Text = "检查更新";
            this.CheckUpdateTSMItem.Click += new System.EventHandler(this.CheckUpdateTSMItem_Click);
            // 
            // AboutTSMItem
            // 
            this.AboutTSMItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AboutTSMItem.Name = "AboutTSMItem";
            this.AboutTSMItem.Size = new System.Drawing.Size(124, 22);
            this.AboutTSMItem.Text = "关于";
            this.AboutTSMItem.Click += new System.EventHandler(this.AboutTSMItem_Click);
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel3.BackgroundImage")));
            this.skinPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(302, 179);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(291, 81);
            this.skinPanel3.TabIndex = 211;
            // 
            // MenuId
            // 
            this.MenuId.Arrow = System.Drawing.Color.Black;
            this.MenuId.AutoSize = false;
            this.MenuId.Back = System.Drawing.Color.Transparent;
            this.MenuId.BackColor = System.Drawing.Color.Transparent;
            this.MenuId.BackRadius = 4;
            this.MenuId.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.MenuId.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(147)))), ((int)(((byte)(209)))));
            this.MenuId.Fore = System.Drawing.Color.Black;
            this.MenuId.HoverFore = System.Drawing.Color.White;
            this.MenuId.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.MenuId.ItemAnamorphosis = false;
            this.MenuId.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuId.ItemBorderShow = false;
            this.MenuId.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuId.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.MenuId.ItemRadius = 4;
            this.MenuId.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MenuId.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.MenuId.Name = "MenuId";
            this.MenuId.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MenuId.Size = new System.Drawing.Size(194, 4);
            this.MenuId.SkinAllColor = true;
            this.MenuId.TitleAnamorphosis = false;
            this.MenuId.TitleColor = System.Drawing.Color.White;
            this.MenuId.TitleRadius = 4;
            this.MenuId.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.MenuId.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.MenuId_Closing);
            // 
            // dateTimer
            // 
            this.dateTimer.Enabled = true;
            this.dateTimer.Tick += new System.EventHandler(this.dateTimer_Tick);
            // 
            // PalletForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.ptbWeather);
            this.Controls.Add(this.lblAQI);
            this.Controls.Add(this.skinPanel3);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.btnGMWeb);
            this.Controls.Add(this.skinPanel1);
            this.DropBack = false;
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ICoOffset = new System.Drawing.Point(5, 3);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new System.Drawing.Size(27, 22);
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "PalletForm";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            cmSysButton1.Bounds = new System.Drawing.Rectangle(813, 0, 27, 22);
            cmSysButton1.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButton1.Location = new System.Drawing.Point(813, 0);
            cmSysButton1.Name = "SysTool";
            cmSysButton1.OwnerForm = this;
            cmSysButton1.Size = new System.Drawing.Size(27, 22);
            cmSysButton1.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonDown")));
            cmSysButton1.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonMouse")));
            cmSysButton1.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonNorml")));
            cmSysButton1.ToolTip = "点开试试";
            cmSysButton2.Bounds = new System.Drawing.Rectangle(786, 0, 27, 22);
            cmSysButton2.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButton2.Location = new System.Drawing.Point(786, 0);
            cmSysButton2.Name = "SysMsg";
            cmSysButton2.OwnerForm = this;
            cmSysButton2.Size = new System.Drawing.Size(27, 22);
            cmSysButton2.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonDown")));
            cmSysButton2.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonMouse")));
            cmSysButton2.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonNorml")));
            cmSysButton2.ToolTip = "快来吐槽";
            cmSysButton3.Bounds = new System.Drawing.Rectangle(759, 0, 27, 22);
            cmSysButton3.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButton3.Location = new System.Drawing.Point(759, 0);
            cmSysButton3.Name = "SysSkin";
            cmSysButton3.OwnerForm = this;
            cmSysButton3.Size = new System.Drawing.Size(27, 22);
            cmSysButton3.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton3.SysButtonDown")));
            cmSysButton3.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton3.SysButtonMouse")));
            cmSysButton3.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton3.SysButtonNorml")));
            cmSysButton3.ToolTip = "换个皮肤";
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            cmSysButton1,
            cmSysButton2,
            cmSysButton3});
            this.Text = "GM Studio";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(0, 3);
            this.SysBottomClick += new CCWin.CCSkinMain.SysBottomEventHandler(this.PalletForm_SysBottomClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PalletForm_FormClosing);
            this.skinPanel1.ResumeLayout(false);
            this.pnlPalletShow.ResumeLayout(false);
            this.pnlPalletShow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            this.tsPalletTool.ResumeLayout(false);
            this.tsPalletTool.PerformLayout();
            this.pnlLoginShow.ResumeLayout(false);
            this.pnlLoginShow.PerformLayout();
            this.txtEmail.ResumeLayout(false);
            this.txtEmail.PerformLayout();
            this.txtPwd.ResumeLayout(false);
            this.txtPwd.PerformLayout();
            this.pnlUserImg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbUserImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLoginLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbWeather)).EndInit();
            this.cmsConfig.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinButton btnGMWeb;
        private CCWin.SkinControl.SkinPanel pnlPalletShow;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinLabel lblUserGuide;
        private CCWin.SkinControl.SkinToolStrip tsPalletTool;
        private System.Windows.Forms.ToolStripButton tsbGME;
        private System.Windows.Forms.ToolStripButton tsbMore;
        private CCWin.SkinControl.SkinButton btnQRcode;
        private CCWin.SkinControl.SkinLabel lblRegist;
        private CCWin.SkinControl.SkinContextMenuStrip cmsConfig;
        private System.Windows.Forms.ToolStripMenuItem ConfigTSMItem;
        private System.Windows.Forms.ToolStripMenuItem CheckUpdateTSMItem;
        private System.Windows.Forms.ToolStripMenuItem AboutTSMItem;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinContextMenuStrip MenuId;
        private CCWin.SkinControl.SkinPanel pnlLoginShow;
        private CCWin.SkinControl.SkinButton btnLogin;
        private CCWin.SkinControl.SkinLabel lblWelcome;
        private CCWin.SkinControl.SkinTextBox txtEmail;
        private CCWin.SkinControl.SkinButton btnEmailSelect;
        private CCWin.SkinControl.SkinTextBox txtPwd;
        private CCWin.SkinControl.SkinButton btnKeyBoard;
        private CCWin.SkinControl.SkinPanel pnlUserImg;
        private CCWin.SkinControl.SkinPictureBox ptbUserImg;
        private CCWin.SkinControl.SkinLabel lblForgetPwd;
        private CCWin.SkinControl.SkinCheckBox chkRemember;
        private CCWin.SkinControl.SkinLabel lblSpecialDay;
        private System.Windows.Forms.PictureBox ptbWeather;
        private CCWin.SkinControl.SkinLabel lblAQI;
        private CCWin.SkinControl.SkinLabel lblTemperature;
        private CCWin.SkinControl.SkinLabel lblWorldDate;
        private System.Windows.Forms.ToolStripButton tsbMobile;
        private CCWin.SkinControl.SkinPictureBox ptbLoginLoading;
        private CCWin.SkinControl.SkinLabel lblChineseDate;
        private System.Windows.Forms.Timer dateTimer;
        private CCWin.SkinControl.SkinLabel lblTimerShow;
    }
}
