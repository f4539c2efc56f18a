namespace ZenvaRen.UI
{
    using System.Drawing;
    using System.Windows.Forms;
    using CCWin;
    using CCWin.SkinControl;
    using Gdu.WinFormUI;

    partial class GraphEditorForm
    {
        /// <summary>
        /// 界面：标签栏下四个页面面板（制作、放映、回收站、片库）叠放同一位置，由tbcMain_SelectedIndexChanged切换；
        /// 制作面板内编辑、筛图、排序、预览四个面板叠放，由PanelChange切换
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // 菜单
            this.RenameTSMItem = new ToolStripMenuItem("全部重命名", null, this.RenameTSMItem_Click, "RenameTSMItem");
            this.cmsEditList = new SkinContextMenuStrip { Name = "cmsEditList" };
            this.cmsEditList.Items.Add(this.RenameTSMItem);
            this.cmsEditList.Opened += new System.EventHandler(this.cmsEditList_Opened);
            this.CopyTSMItem = new ToolStripMenuItem("复制", null, this.CopyTSMItem_Click, "CopyTSMItem");
            this.CutTSMItem = new ToolStripMenuItem("剪切", null, this.CutTSMItem_Click, "CutTSMItem");
            this.PasteTSMItem = new ToolStripMenuItem("粘贴", null, this.PasteTSMItem_Click, "PasteTSMItem");
            this.cmsEditTextBox = new SkinContextMenuStrip { Name = "cmsEditTextBox" };
            this.cmsEditTextBox.Items.AddRange(new ToolStripItem[] { this.CopyTSMItem, this.CutTSMItem, this.PasteTSMItem });
            this.cmsEditTextBox.Opened += new System.EventHandler(this.cmsEditTextBox_Opened);
            this.ConfigTSMItem = new ToolStripMenuItem("设置", null, this.ConfigTSMItem_Click, "ConfigTSMItem");
            this.ToolTSMItem = new ToolStripMenuItem("工具", null, null, "ToolTSMItem");
            this.ScreenCaptureTSMItem = new ToolStripMenuItem("截图", null, null, "ScreenCaptureTSMItem");
            this.CheckUpdateTSMItem = new ToolStripMenuItem("检查更新", null, this.CheckUpdateTSMItem_Click, "CheckUpdateTSMItem");
            this.AboutTSMItem = new ToolStripMenuItem("关于", null, this.AboutTSMItem_Click, "AboutTSMItem");
            this.cmsConfig = new SkinContextMenuStrip { Name = "cmsConfig" };
            this.cmsConfig.Items.AddRange(new ToolStripItem[] { this.ConfigTSMItem, this.ToolTSMItem, this.ScreenCaptureTSMItem, this.CheckUpdateTSMItem, this.AboutTSMItem });
            this.tsmNotifyCheckUpdate = new ToolStripMenuItem("检查更新", null, this.CheckUpdateTSMItem_Click, "tsmNotifyCheckUpdate");
            this.tsmNotifyAbout = new ToolStripMenuItem("关于", null, this.AboutTSMItem_Click, "tsmNotifyAbout");
            this.tsmNotifyExit = new ToolStripMenuItem("退出", null, this.tsmNotifyExit_Click, "tsmNotifyExit");
            this.cmsNotify = new SkinContextMenuStrip { Name = "cmsNotify" };
            this.cmsNotify.Items.AddRange(new ToolStripItem[] { this.tsmNotifyCheckUpdate, this.tsmNotifyAbout, this.tsmNotifyExit });
            this.nfiGraphEditor = new NotifyIcon(this.components) { ContextMenuStrip = this.cmsNotify, Text = "图解制作器" };
            this.barrageTimer = new Timer(this.components);

            // 以下控件代码未引用，仅创建
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.pictureBox7 = new PictureBox();
            this.miniToolStrip = new SkinToolStrip();
            this.tabPage1 = new TabPage();

            // 标签栏（图标：0制作 1放映 2/3回收站可用/锁定 4/5片库可用/锁定）
            this.imageTabList = new ImageList(this.components);
            this.imageTabList.Images.AddRange(new Image[] { Blank(16, 16, Color.SteelBlue), Blank(16, 16, Color.SteelBlue), Blank(16, 16, Color.SteelBlue),
                Blank(16, 16, Color.Silver), Blank(16, 16, Color.SteelBlue), Blank(16, 16, Color.Silver) });
            this.tbcMain = Put(new SkinTabControl { ImageList = this.imageTabList }, this, "tbcMain", 4, 26, 480, 36);
            this.tbpMain = new SkinTabPage { Name = "tbpMain", Text = "图解制作", ImageIndex = 0 };
            this.tbpMovie = new SkinTabPage { Name = "tbpMovie", Text = "图解放映", ImageIndex = 1 };
            this.tbpRecycle = new SkinTabPage { Name = "tbpRecycle", Text = "回收站", ImageIndex = 3 };
            this.tbpLibrary = new SkinTabPage { Name = "tbpLibrary", Text = "图解片库", ImageIndex = 5 };
            this.tbcMain.TabPages.AddRange(new TabPage[] { this.tbpMain, this.tbpMovie, this.tbpRecycle, this.tbpLibrary });

            // 用户信息
            this.skinPanel1 = Put(new SkinPanel(), this, "skinPanel1", 500, 29, 755, 30);
            this.pnlUserImg = Put(new SkinPanel(), this.skinPanel1, "pnlUserImg", 0, 0, 30, 30);
            this.ptbUserImg = Put(new SkinPictureBox { SizeMode = PictureBoxSizeMode.StretchImage }, this.pnlUserImg, "ptbUserImg", 1, 1, 28, 28);
            this.lblUserName = Put(new SkinLabel(), this.skinPanel1, "lblUserName", 36, 6, 150, 20);
            this.lblRole = Put(new SkinLabel(), this.skinPanel1, "lblRole", 190, 6, 90, 20);
            this.lblLevel = Put(new SkinLabel(), this.skinPanel1, "lblLevel", 285, 6, 60, 20);
            this.pgbGMLevel = Put(new SkinProgressBar(), this.skinPanel1, "pgbGMLevel", 350, 9, 120, 12);
            this.lblEmailInfor = Put(new SkinLabel(), this.skinPanel1, "lblEmailInfor", 480, 6, 200, 20);
            this.lblToRegist = Put(new SkinLabel { Visible = false }, this.skinPanel1, "lblToRegist", 685, 6, 65, 20, "注册");

            // 四个页面面板
            this.pnlMain = Put(new Panel(), this, "pnlMain", 5, 62, 1250, 600);
            this.pnlMovieShow = Put(new SkinPanel { Visible = false }, this, "pnlMovieShow", 5, 62, 1250, 600);
            this.pnlRecyclePage = Put(new Panel { Visible = false }, this, "pnlRecyclePage", 5, 62, 1250, 600);
            this.pnlLibrary = Put(new Panel { Visible = false }, this, "pnlLibrary", 5, 62, 1250, 600);

            // 编辑：左页面列表，中图片与解说，右上一张/下一张
            this.pnlEdit = Put(new SkinPanel(), this.pnlMain, "pnlEdit", 0, 0, 1250, 600);
            this.lstEditImage = Put(new ListBox { ContextMenuStrip = this.cmsEditList, IntegralHeight = false }, this.pnlEdit, "lstEditImage", 0, 0, 230, 440);
            this.btnImageUp = Put(new SkinButton(), this.pnlEdit, "btnImageUp", 0, 445, 44, 26, "上移");
            this.btnImageDown = Put(new SkinButton(), this.pnlEdit, "btnImageDown", 46, 445, 44, 26, "下移");
            this.btnImageInsert = Put(new SkinButton(), this.pnlEdit, "btnImageInsert", 92, 445, 44, 26, "插入");
            this.btnImageChange = Put(new SkinButton(), this.pnlEdit, "btnImageChange", 138, 445, 44, 26, "替换");
            this.btnImageDelete = Put(new SkinButton(), this.pnlEdit, "btnImageDelete", 184, 445, 46, 26, "删除");
            this.btnFilter = Put(new SkinButton(), this.pnlEdit, "btnFilter", 0, 476, 56, 26, "筛图");
            this.btnSort = Put(new SkinButton(), this.pnlEdit, "btnSort", 58, 476, 56, 26, "排序");
            this.btnPreview = Put(new SkinButton(), this.pnlEdit, "btnPreview", 116, 476, 56, 26, "预览");
            this.btnGes = Put(new SkinButton(), this.pnlEdit, "btnGes", 174, 476, 56, 26, "还原");
            this.lblFinishInfo = Put(new Label(), this.pnlEdit, "lblFinishInfo", 0, 512, 70, 20);
            this.pgbFinish = Put(new GMProgressBar(), this.pnlEdit, "pgbFinish", 72, 512, 158, 20);
            this.chkLastNextShow = Put(new SkinCheckBox { Checked = true }, this.pnlEdit, "chkLastNextShow", 0, 540, 230, 24, "显示上一张和下一张");
            this.ptbEdit = Put(new PictureBox { BorderStyle = BorderStyle.FixedSingle }, this.pnlEdit, "ptbEdit", 240, 0, 760, 430);
            this.lblCurPageNum = Put(new SkinLabel(), this.pnlEdit, "lblCurPageNum", 240, 436, 200, 22);
            this.tsEditTool = Put(new SkinToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden }, this.pnlEdit, "tsEditTool", 760, 433, 240, 25);
            this.tsbYWZ = new ToolStripButton("颜文字", null, this.tsbYWZ_Click, "tsbYWZ");
            this.tsbAutoWords = new ToolStripButton("——", null, this.tsbAutoWords_Click, "tsbAutoWords") { ToolTipText = "填入——并转到下一张" };
            this.tsbWordSize = new ToolStripButton("字号", null, this.tsbWordSize_Click, "tsbWordSize");
            this.tsEditTool.Items.AddRange(new ToolStripItem[] { this.tsbYWZ, this.tsbAutoWords, this.tsbWordSize });
            this.rtbEditInfo = Put(new RtfRichTextBox { ContextMenuStrip = this.cmsEditTextBox }, this.pnlEdit, "rtbEditInfo", 240, 462, 760, 80);
            this.btnEditLast = Put(new SkinButton(), this.pnlEdit, "btnEditLast", 510, 550, 100, 30, "上一张");
            this.btnEditNext = Put(new SkinButton(), this.pnlEdit, "btnEditNext", 630, 550, 100, 30, "下一张");
            this.ptbLastImg = Put(new PictureBox { Visible = false }, this.pnlEdit, "ptbLastImg", 1010, 0, 240, 135);
            this.lblLastInfo = Put(new SkinLabel { Visible = false }, this.pnlEdit, "lblLastInfo", 1010, 138, 240, 40);
            this.ptbNextImg = Put(new PictureBox { Visible = false }, this.pnlEdit, "ptbNextImg", 1010, 190, 240, 135);
            this.lblNextInfo = Put(new SkinLabel { Visible = false }, this.pnlEdit, "lblNextInfo", 1010, 328, 240, 40);

            // 筛图：9x7缩略图墙，翻页，完成/取消
            this.pnlFilter = Put(new Panel { Visible = false }, this.pnlMain, "pnlFilter", 0, 0, 1250, 600);
            this.pnlFilterImg = Put(new Panel(), this.pnlFilter, "pnlFilterImg", 0, 0, 1250, 560);
            this.btnLastPage = Put(new SkinButton(), this.pnlFilter, "btnLastPage", 0, 566, 80, 28, "上一页");
            this.lblCurFilterPage = Put(new SkinLabel(), this.pnlFilter, "lblCurFilterPage", 85, 570, 150, 22);
            this.btnNextPage = Put(new SkinButton(), this.pnlFilter, "btnNextPage", 240, 566, 80, 28, "下一页");
            this.txtJumpNum = Put(new SkinTextBox(), this.pnlFilter, "txtJumpNum", 330, 567, 50, 26);
            this.btnJump = Put(new SkinButton(), this.pnlFilter, "btnJump", 385, 566, 60, 28, "跳转");
            this.btnFinishFilter = Put(new SkinButton(), this.pnlFilter, "btnFinishFilter", 1060, 566, 90, 28, "完成");
            this.btnCancleFilter = Put(new SkinButton(), this.pnlFilter, "btnCancleFilter", 1160, 566, 90, 28, "取消");
            this.ptbTemplateFilter = Put(new PictureBox { Visible = false, BackgroundImage = Blank(131, 72, Color.FromArgb(110, 220, 40, 40)) }, this.pnlFilter, "ptbTemplateFilter", 0, 0, 131, 72);
            this.ptbFilterInfoBG = Put(new PictureBox { Visible = false, BackgroundImage = Blank(131, 17, Color.FromArgb(170, 255, 255, 255)) }, this.pnlFilter, "ptbFilterInfoBG", 0, 0, 131, 17);

            // 排序：原顺序与新顺序两列表及所选图片，插入位置，保存/取消
            this.pnlSort = Put(new Panel { Visible = false }, this.pnlMain, "pnlSort", 0, 0, 1250, 600);
            this.skinLabel25 = Put(new SkinLabel(), this.pnlSort, "skinLabel25", 0, 0, 200, 22, "原顺序");
            this.clbSource = Put(new CheckedListBox { IntegralHeight = false, CheckOnClick = true }, this.pnlSort, "clbSource", 0, 24, 200, 520);
            this.ptbSource = Put(new PictureBox { BorderStyle = BorderStyle.FixedSingle }, this.pnlSort, "ptbSource", 210, 24, 350, 260);
            this.lblSourceInfor = Put(new SkinLabel { Visible = false }, this.pnlSort, "lblSourceInfor", 210, 290, 350, 40);
            this.skinLabel27 = Put(new SkinLabel(), this.pnlSort, "skinLabel27", 570, 100, 110, 22, "插入到目标：");
            this.rdbSortBefore = Put(new SkinRadioButton { Checked = true }, this.pnlSort, "rdbSortBefore", 570, 126, 110, 24, "之前");
            this.rdbSortAfter = Put(new SkinRadioButton(), this.pnlSort, "rdbSortAfter", 570, 152, 110, 24, "之后");
            this.btnSortInsert = Put(new SkinButton(), this.pnlSort, "btnSortInsert", 570, 186, 110, 30, "插入");
            this.ptbAim = Put(new PictureBox { BorderStyle = BorderStyle.FixedSingle }, this.pnlSort, "ptbAim", 690, 24, 350, 260);
            this.lblAimInfor = Put(new SkinLabel { Visible = false }, this.pnlSort, "lblAimInfor", 690, 290, 350, 40);
            this.skinLabel26 = Put(new SkinLabel(), this.pnlSort, "skinLabel26", 1050, 0, 200, 22, "新顺序");
            this.clbAim = Put(new CheckedListBox { IntegralHeight = false, CheckOnClick = true }, this.pnlSort, "clbAim", 1050, 24, 200, 520);
            this.btnSaveSort = Put(new SkinButton(), this.pnlSort, "btnSaveSort", 1050, 560, 95, 30, "保存");
            this.btnCancleSort = Put(new SkinButton(), this.pnlSort, "btnCancleSort", 1155, 560, 95, 30, "取消");

            // 预览：页面列表，图片与解说，进度条，上一张/下一张，返回编辑
            this.pnlPreview = Put(new SkinPanel { Visible = false }, this.pnlMain, "pnlPreview", 0, 0, 1250, 600);
            this.lstPreview = Put(new ListBox { IntegralHeight = false }, this.pnlPreview, "lstPreview", 0, 0, 230, 600);
            this.ptbPreview = Put(new PictureBox { BorderStyle = BorderStyle.FixedSingle }, this.pnlPreview, "ptbPreview", 240, 0, 1010, 470);
            this.lblCommentShow = Put(new Label { Font = new Font("微软雅黑", 12F) }, this.pnlPreview, "lblCommentShow", 240, 475, 1010, 50);
            this.rtbPriviewInfo = Put(new RtfRichTextBox { Visible = false }, this.pnlPreview, "rtbPriviewInfo", 240, 475, 1010, 50);
            this.lblPreview = Put(new SkinLabel(), this.pnlPreview, "lblPreview", 240, 534, 90, 22);
            this.tbPreview = Put(new GMTrackBar(), this.pnlPreview, "tbPreview", 335, 532, 600, 24);
            this.btnPreviewLast = Put(new SkinButton(), this.pnlPreview, "btnPreviewLast", 945, 530, 90, 30, "上一张");
            this.btnPreviewNext = Put(new SkinButton(), this.pnlPreview, "btnPreviewNext", 1040, 530, 90, 30, "下一张");
            this.btnBackToEdit = Put(new SkinButton(), this.pnlPreview, "btnBackToEdit", 1140, 530, 110, 30, "返回编辑");
            this.btnPreviewEdit = Put(new SkinButton { Visible = false }, this.pnlPreview, "btnPreviewEdit", 1140, 566, 110, 30, "编辑");

            // 放映：作品信息；观看时的页面、解说与翻页；等待
            this.pnlMovieShowInfor = Put(new SkinPanel(), this.pnlMovieShow, "pnlMovieShowInfor", 0, 0, 1250, 600);
            this.ptbMovieShowPic = Put(new PictureBox { BorderStyle = BorderStyle.FixedSingle, BackgroundImageLayout = ImageLayout.Stretch }, this.pnlMovieShowInfor, "ptbMovieShowPic", 0, 0, 600, 340);
            this.lblMovieName = Put(new SkinLabel { Font = new Font("微软雅黑", 14F, FontStyle.Bold) }, this.pnlMovieShowInfor, "lblMovieName", 610, 0, 640, 32);
            this.lblSubtitle = Put(new SkinLabel(), this.pnlMovieShowInfor, "lblSubtitle", 610, 36, 640, 24);
            this.lblMovieintro = Put(new SkinLabel(), this.pnlMovieShowInfor, "lblMovieintro", 610, 64, 640, 220);
            this.btnHMovieShow = Put(new SkinButton(), this.pnlMovieShowInfor, "btnHMovieShow", 610, 300, 100, 30, "观看");
            this.btnChangeMovie = Put(new SkinButton(), this.pnlMovieShowInfor, "btnChangeMovie", 720, 300, 100, 30, "换一部");
            this.pnlHMovie = Put(new SkinPanel { Visible = false }, this.pnlMovieShow, "pnlHMovie", 0, 0, 1250, 600);
            this.lstMovieShow = Put(new ListBox { IntegralHeight = false }, this.pnlHMovie, "lstMovieShow", 0, 0, 230, 600);
            this.pnlMovieShowH = Put(new SkinPanel(), this.pnlHMovie, "pnlMovieShowH", 240, 0, 1010, 470);
            this.ptbMovieShowH = Put(new SkinPictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom }, this.pnlMovieShowH, "ptbMovieShowH", 0, 0, 1010, 470);
            this.lblMovieShowIntroH = Put(new Label { Font = new Font("微软雅黑", 12F) }, this.pnlHMovie, "lblMovieShowIntroH", 240, 475, 1010, 50);
            this.pnlMovieHBack = Put(new SkinPanel(), this.pnlHMovie, "pnlMovieHBack", 240, 530, 1010, 40);
            this.lblMovieShow = Put(new SkinLabel(), this.pnlMovieHBack, "lblMovieShow", 0, 6, 90, 22);
            this.tbMovieShow = Put(new GMTrackBar(), this.pnlMovieHBack, "tbMovieShow", 95, 4, 600, 24);
            this.btnMovieShowLast = Put(new SkinButton(), this.pnlMovieHBack, "btnMovieShowLast", 705, 2, 90, 30, "上一张");
            this.btnMovieShowNext = Put(new SkinButton(), this.pnlMovieHBack, "btnMovieShowNext", 800, 2, 90, 30, "下一张");
            this.btnBackToMovieInfor = Put(new SkinButton(), this.pnlMovieHBack, "btnBackToMovieInfor", 900, 2, 110, 30, "返回");
            this.pnlWaitMovie = Put(new SkinPanel { Visible = false }, this.pnlMovieShow, "pnlWaitMovie", 0, 0, 1250, 600);
            this.ptbMovieWait = Put(new PictureBox(), this.pnlWaitMovie, "ptbMovieWait", 585, 230, 80, 80);
            this.skinLabel10 = Put(new SkinLabel { TextAlign = ContentAlignment.MiddleCenter }, this.pnlWaitMovie, "skinLabel10", 525, 315, 200, 24, "正在加载……");

            // 回收站：缩略图墙，翻页，恢复
            this.pnlRecycleImg = Put(new Panel(), this.pnlRecyclePage, "pnlRecycleImg", 0, 0, 1250, 560);
            this.btnRecycleLastPage = Put(new SkinButton(), this.pnlRecyclePage, "btnRecycleLastPage", 0, 566, 80, 28, "上一页");
            this.lblCurRecyclePage = Put(new SkinLabel(), this.pnlRecyclePage, "lblCurRecyclePage", 85, 570, 150, 22);
            this.btnRecycleNextPage = Put(new SkinButton(), this.pnlRecyclePage, "btnRecycleNextPage", 240, 566, 80, 28, "下一页");
            this.txtRecycleJumpNum = Put(new SkinTextBox(), this.pnlRecyclePage, "txtRecycleJumpNum", 330, 567, 50, 26);
            this.btnRecycleJump = Put(new SkinButton(), this.pnlRecyclePage, "btnRecycleJump", 385, 566, 60, 28, "跳转");
            this.btnReAdd = Put(new SkinButton(), this.pnlRecyclePage, "btnReAdd", 1140, 566, 110, 28, "恢复到图解");
            this.ptbTemplateRecycle = Put(new PictureBox { Visible = false, BackgroundImage = Blank(131, 72, Color.FromArgb(110, 40, 170, 40)) }, this.pnlRecyclePage, "ptbTemplateRecycle", 0, 0, 131, 72);
            this.ptbRecycleInfoBG = Put(new PictureBox { Visible = false, BackgroundImage = Blank(131, 17, Color.FromArgb(170, 255, 255, 255)) }, this.pnlRecyclePage, "ptbRecycleInfoBG", 0, 0, 131, 17);

            // 片库：海报墙，所选作品的信息与完成度，去编辑
            this.skinLabel28 = Put(new SkinLabel(), this.pnlLibrary, "skinLabel28", 0, 0, 300, 22, "本地图解片库");
            this.pnlLibraryImg = Put(new Panel { AutoScroll = true }, this.pnlLibrary, "pnlLibraryImg", 0, 24, 870, 576);
            this.ptbLibraryFilter = Put(new PictureBox { Visible = false, BackgroundImage = Blank(160, 115, Color.FromArgb(90, 30, 110, 230)) }, this.pnlLibrary, "ptbLibraryFilter", 0, 0, 160, 115);
            this.ptbLibraryMovieImage = Put(new SkinPictureBox { BorderStyle = BorderStyle.FixedSingle, BackgroundImageLayout = ImageLayout.Stretch }, this.pnlLibrary, "ptbLibraryMovieImage", 880, 24, 370, 210);
            this.lblLibraryMovieName = Put(new SkinLabel { Font = new Font("微软雅黑", 12F, FontStyle.Bold) }, this.pnlLibrary, "lblLibraryMovieName", 880, 240, 370, 26);
            this.lblLibrarySubTitle = Put(new SkinLabel(), this.pnlLibrary, "lblLibrarySubTitle", 880, 270, 370, 22);
            this.lblLibraryMovieType = Put(new SkinLabel(), this.pnlLibrary, "lblLibraryMovieType", 880, 295, 370, 40);
            this.lblFinishCount = Put(new SkinLabel(), this.pnlLibrary, "lblFinishCount", 880, 340, 80, 22);
            this.pnlFinishImg0 = FinishImg(0);
            this.pnlFinishImg10 = FinishImg(10);
            this.pnlFinishImg20 = FinishImg(20);
            this.pnlFinishImg30 = FinishImg(30);
            this.pnlFinishImg40 = FinishImg(40);
            this.pnlFinishImg50 = FinishImg(50);
            this.pnlFinishImg60 = FinishImg(60);
            this.pnlFinishImg70 = FinishImg(70);
            this.pnlFinishImg80 = FinishImg(80);
            this.pnlFinishImg90 = FinishImg(90);
            this.pnlFinishImg95 = FinishImg(95);
            this.pnlFinishImg100 = FinishImg(100);
            this.lblMoviePageNum = Put(new SkinLabel(), this.pnlLibrary, "lblMoviePageNum", 880, 366, 370, 22);
            this.lblCreateTime = Put(new SkinLabel(), this.pnlLibrary, "lblCreateTime", 880, 390, 370, 22);
            this.lblLastEditTime = Put(new SkinLabel(), this.pnlLibrary, "lblLastEditTime", 880, 414, 370, 22);
            this.btnLibraryToEdit = Put(new SkinButton(), this.pnlLibrary, "btnLibraryToEdit", 880, 450, 120, 32, "去编辑");

            // 事件
            this.btnImageUp.Click += new System.EventHandler(this.btnImageUp_Click);
            this.btnImageDown.Click += new System.EventHandler(this.btnImageDown_Click);
            this.btnImageInsert.Click += new System.EventHandler(this.btnImageInsert_Click);
            this.btnImageChange.Click += new System.EventHandler(this.btnImageChange_Click);
            this.btnImageDelete.Click += new System.EventHandler(this.btnImageDelete_Click);
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnGes.Click += new System.EventHandler(this.btnGes_Click);
            this.lstEditImage.Click += new System.EventHandler(this.lstEditImage_Click);
            this.chkLastNextShow.Click += new System.EventHandler(this.chkLastNextShow_Click);
            this.btnEditLast.Click += new System.EventHandler(this.btnEditLast_Click);
            this.btnEditNext.Click += new System.EventHandler(this.btnEditNext_Click);
            this.btnPreviewLast.Click += new System.EventHandler(this.btnPreviewLast_Click);
            this.btnPreviewNext.Click += new System.EventHandler(this.btnPreviewNext_Click);
            this.btnBackToEdit.Click += new System.EventHandler(this.btnBackToEdit_Click);
            this.btnPreviewEdit.Click += new System.EventHandler(this.btnPreviewEdit_Click);
            this.tbPreview.ValueChanged += new System.EventHandler(this.tbPreview_ValueChanged);
            this.tbPreview.MouseUp += new MouseEventHandler(this.tbPreview_MouseUp);
            this.btnLibraryToEdit.Click += new System.EventHandler(this.btnLibraryToEdit_Click);
            this.tbcMain.SelectedIndexChanged += new System.EventHandler(this.tbcMain_SelectedIndexChanged);
            this.btnFinishFilter.Click += new System.EventHandler(this.btnFinishFilter_Click);
            this.btnCancleFilter.Click += new System.EventHandler(this.btnCancleFilter_Click);
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            this.btnJump.Click += new System.EventHandler(this.btnJump_Click);
            this.btnReAdd.Click += new System.EventHandler(this.btnReAdd_Click);
            this.btnRecycleLastPage.Click += new System.EventHandler(this.btnRecycleLastPage_Click);
            this.btnRecycleNextPage.Click += new System.EventHandler(this.btnRecycleNextPage_Click);
            this.btnRecycleJump.Click += new System.EventHandler(this.btnRecycleJump_Click);
            this.clbSource.SelectedIndexChanged += new System.EventHandler(this.clbSource_SelectedIndexChanged);
            this.clbAim.SelectedIndexChanged += new System.EventHandler(this.clbAim_SelectedIndexChanged);
            this.btnSortInsert.Click += new System.EventHandler(this.btnSortInsert_Click);
            this.btnSaveSort.Click += new System.EventHandler(this.btnSaveSort_Click);
            this.btnCancleSort.Click += new System.EventHandler(this.btnCancleSort_Click);
            this.btnChangeMovie.Click += new System.EventHandler(this.btnChangeMovie_Click);
            this.btnHMovieShow.Click += new System.EventHandler(this.btnHMovieShow_Click);
            this.btnBackToMovieInfor.Click += new System.EventHandler(this.btnBackToMovieInfor_Click);
            this.btnMovieShowLast.Click += new System.EventHandler(this.btnMovieShowLast_Click);
            this.btnMovieShowNext.Click += new System.EventHandler(this.btnMovieShowNext_Click);
            this.tbMovieShow.MouseUp += new MouseEventHandler(this.tbMovieShow_MouseUp);
            this.lstMovieShow.Click += new System.EventHandler(this.lstMovieShow_Click);
            this.lblToRegist.Click += new System.EventHandler(this.lblToRegist_Click);

            // 
            // GraphEditorForm
            // 
            this.BackColor = Color.FromArgb(235, 242, 250);
            this.BackgroundImage = Blank(1260, 666, this.BackColor);
            this.ClientSize = new Size(1260, 666);
            this.Font = new Font("微软雅黑", 9F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "GraphEditorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.SysButtonItems.AddRange(new CmSysButton[] { new CmSysButton { Name = "SysTool", ToolTip = "主菜单", OwnerForm = this },
                new CmSysButton { Name = "SysMsg", ToolTip = "反馈意见", OwnerForm = this }, new CmSysButton { Name = "SysSkin", ToolTip = "换肤", OwnerForm = this } });
            this.Text = "图解制作器";
            this.SysBottomClick += new CCSkinMain.SysBottomEventHandler(this.MainForm_SysBottomClick);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new KeyEventHandler(this.MainForm_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设置控件的名称、位置、大小和文字，并加入父控件
        /// </summary>
        private static T Put<T>(T control, Control parent, string name, int x, int y, int width, int height, string text = "") where T : Control
        {
            control.Name = name;
            control.Bounds = new Rectangle(x, y, width, height);
            control.Text = text;
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// 片库的完成度进度图：涂满percent%的横条
        /// </summary>
        private SkinPanel FinishImg(int percent)
        {
            Bitmap bar = Blank(285, 20, Color.WhiteSmoke);
            using (Graphics g = Graphics.FromImage(bar))
            {
                g.FillRectangle(Brushes.SteelBlue, 0, 0, 285 * percent / 100, 20);
            }
            return Put(new SkinPanel { Visible = false, BackgroundImage = bar }, this.pnlLibrary, "pnlFinishImg" + percent, 965, 341, 285, 20);
        }

        /// <summary>
        /// 一种颜色的占位图片
        /// </summary>
        private static Bitmap Blank(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }
    }
}
