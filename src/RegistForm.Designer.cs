using Gdu;
using Gdu.WinFormUI;

namespace ZenvaRen.UI
{
	partial class RegistForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistForm));
			this.pnlRegistNew = new CCWin.SkinControl.SkinPanel();
			this.pnlUserImage40 = new CCWin.SkinControl.SkinPanel();
			this.skinPictureBox6 = new CCWin.SkinControl.SkinPictureBox();
			this.pnlUserImage60 = new CCWin.SkinControl.SkinPanel();
			this.skinPictureBox5 = new CCWin.SkinControl.SkinPictureBox();
			this.pnlUserImage100 = new CCWin.SkinControl.SkinPanel();
			this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
			this.lblImg40 = new CCWin.SkinControl.SkinLabel();
			this.lblImg60 = new CCWin.SkinControl.SkinLabel();
			this.lblChangeImage = new CCWin.SkinControl.SkinLabel();
			this.lblImg100 = new CCWin.SkinControl.SkinLabel();
			this.pnlRegist = new CCWin.SkinControl.SkinPanel();
			this.txtNickName = new CCWin.SkinControl.SkinTextBox();
			this.txtEmail = new CCWin.SkinControl.SkinTextBox();
			this.txtEmailVerify = new CCWin.SkinControl.SkinTextBox();
			this.txtPwd = new CCWin.SkinControl.SkinTextBox();
			this.txtPwdConfirm = new CCWin.SkinControl.SkinTextBox();
			this.btnRegist = new CCWin.SkinControl.SkinButton();
			this.chkAgree = new CCWin.SkinControl.SkinCheckBox();
			this.skinLabel15 = new CCWin.SkinControl.SkinLabel();
			this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
			this.lblEmailVerify = new CCWin.SkinControl.SkinLabel();
			this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
			this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
			this.lblDoc = new CCWin.SkinControl.SkinLabel();
			this.ptbEmailVerify = new CCWin.SkinControl.SkinPictureBox();
			this.ptbNameRight = new CCWin.SkinControl.SkinPictureBox();
			this.ptbEmailRight = new CCWin.SkinControl.SkinPictureBox();
			this.ptbPwdConfirmRight = new CCWin.SkinControl.SkinPictureBox();
			this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
			this.ptbPwdRight = new CCWin.SkinControl.SkinPictureBox();
			this.btnSendVerifyEmail = new CCWin.SkinControl.SkinButton();
			this.btnChangeEmail = new CCWin.SkinControl.SkinButton();
			this.ptbNameInfor = new CCWin.SkinControl.SkinPictureBox();
			this.ptbNameError = new CCWin.SkinControl.SkinPictureBox();
			this.lblNickNameErr = new CCWin.SkinControl.SkinLabel();
			this.lblEmailVerifyInfor = new CCWin.SkinControl.SkinLabel();
			this.ptbPwdInfor = new CCWin.SkinControl.SkinPictureBox();
			this.ptbPwdError = new CCWin.SkinControl.SkinPictureBox();
			this.ptbPwdConfirmInfor = new CCWin.SkinControl.SkinPictureBox();
			this.ptbPwdConfirmError = new CCWin.SkinControl.SkinPictureBox();
			this.ptbEmailInfor = new CCWin.SkinControl.SkinPictureBox();
			this.ptbEmailError = new CCWin.SkinControl.SkinPictureBox();
			this.lblEmailCheckErr = new CCWin.SkinControl.SkinLabel();
			this.pnlUserImg = new CCWin.SkinControl.SkinPanel();
			this.btnImageCancel = new CCWin.SkinControl.SkinButton();
			this.btnImageOK = new CCWin.SkinControl.SkinButton();
			this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
			this.pnlGmImage = new CCWin.SkinControl.SkinPanel();
			this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
			this.btnImg21 = new CCWin.SkinControl.SkinButton();
			this.btnImg14 = new CCWin.SkinControl.SkinButton();
			this.btnImg20 = new CCWin.SkinControl.SkinButton();
			this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
			this.btnImg13 = new CCWin.SkinControl.SkinButton();
			this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
			this.btnImg19 = new CCWin.SkinControl.SkinButton();
			this.btnImport = new CCWin.SkinControl.SkinButton();
			this.btnImg12 = new CCWin.SkinControl.SkinButton();
			this.btnImg7 = new CCWin.SkinControl.SkinButton();
			this.btnImg6 = new CCWin.SkinControl.SkinButton();
			this.btnImg5 = new CCWin.SkinControl.SkinButton();
			this.btnImg18 = new CCWin.SkinControl.SkinButton();
			this.btnImg11 = new CCWin.SkinControl.SkinButton();
			this.btnImg4 = new CCWin.SkinControl.SkinButton();
			this.btnImg17 = new CCWin.SkinControl.SkinButton();
			this.btnImg10 = new CCWin.SkinControl.SkinButton();
			this.btnImg3 = new CCWin.SkinControl.SkinButton();
			this.btnImg16 = new CCWin.SkinControl.SkinButton();
			this.btnImg9 = new CCWin.SkinControl.SkinButton();
			this.btnImg2 = new CCWin.SkinControl.SkinButton();
			this.btnImg15 = new CCWin.SkinControl.SkinButton();
			this.btnImg8 = new CCWin.SkinControl.SkinButton();
			this.btnImg1 = new CCWin.SkinControl.SkinButton();
			this.PnlUserSelImage = new CCWin.SkinControl.SkinPanel();
			this.pnlShowUserImage = new CCWin.SkinControl.SkinPanel();
			this.ptbUserSelImage = new CCWin.SkinControl.SkinPictureBox();
			this.lblTbInfor = new CCWin.SkinControl.SkinLabel();
			this.tbPicture = new Gdu.WinFormUI.GMTrackBar();
			this.emailTimer = new System.Windows.Forms.Timer(this.components);
			this.pnlRegistStart = new CCWin.SkinControl.SkinPanel();
			this.skinPictureBox7 = new CCWin.SkinControl.SkinPictureBox();
			this.btnRegistNew = new CCWin.SkinControl.SkinButton();
			this.ptbLogo = new CCWin.SkinControl.SkinPictureBox();
			this.ptbQrCode = new CCWin.SkinControl.SkinPictureBox();
			this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
			this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
			this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
			this.pnlRegistNew.SuspendLayout();
			this.pnlUserImage40.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox6)).BeginInit();
			this.pnlUserImage60.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).BeginInit();
			this.pnlUserImage100.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
			this.pnlRegist.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailVerify)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbNameRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdConfirmRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbNameInfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbNameError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdInfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdConfirmInfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdConfirmError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailInfor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailError)).BeginInit();
			this.pnlUserImg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
			this.pnlGmImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
			this.PnlUserSelImage.SuspendLayout();
			this.pnlShowUserImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptbUserSelImage)).BeginInit();
			this.pnlRegistStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbQrCode)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlRegistNew
			// 
			this.pnlRegistNew.BackColor = System.Drawing.Color.White;
			this.pnlRegistNew.Controls.Add(this.pnlUserImage40);
			this.pnlRegistNew.Controls.Add(this.pnlUserImage60);
			this.pnlRegistNew.Controls.Add(this.pnlUserImage100);
			this.pnlRegistNew.Controls.Add(this.lblImg40);
			this.pnlRegistNew.Controls.Add(this.lblImg60);
			this.pnlRegistNew.Controls.Add(this.lblChangeImage);
			this.pnlRegistNew.Controls.Add(this.lblImg100);
			this.pnlRegistNew.Controls.Add(this.pnlRegist);
			this.pnlRegistNew.Controls.Add(this.pnlUserImg);
			this.pnlRegistNew.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlRegistNew.DownBack = null;
			this.pnlRegistNew.Location = new System.Drawing.Point(0, 29);
			this.pnlRegistNew.MouseBack = null;
			this.pnlRegistNew.Name = "pnlRegistNew";
			this.pnlRegistNew.NormlBack = null;
			this.pnlRegistNew.Size = new System.Drawing.Size(732, 384);
			this.pnlRegistNew.TabIndex = 0;
			this.pnlRegistNew.Visible = false;
			// 
			// pnlUserImage40
			// 
			this.pnlUserImage40.BackColor = System.Drawing.Color.Transparent;
			this.pnlUserImage40.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUserImage40.BackgroundImage")));
			this.pnlUserImage40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlUserImage40.Controls.Add(this.skinPictureBox6);
			this.pnlUserImage40.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlUserImage40.DownBack = null;
			this.pnlUserImage40.Location = new System.Drawing.Point(46, 299);
			this.pnlUserImage40.MouseBack = null;
			this.pnlUserImage40.Name = "pnlUserImage40";
			this.pnlUserImage40.NormlBack = null;
			this.pnlUserImage40.Size = new System.Drawing.Size(40, 40);
			this.pnlUserImage40.TabIndex = 266;
			this.pnlUserImage40.Visible = false;
			// 
			// skinPictureBox6
			// 
			this.skinPictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox6.BackgroundImage")));
			this.skinPictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.skinPictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinPictureBox6.Location = new System.Drawing.Point(0, 0);
			this.skinPictureBox6.Name = "skinPictureBox6";
			this.skinPictureBox6.Size = new System.Drawing.Size(40, 40);
			this.skinPictureBox6.TabIndex = 0;
			this.skinPictureBox6.TabStop = false;
			// 
			// pnlUserImage60
			// 
			this.pnlUserImage60.BackColor = System.Drawing.Color.Transparent;
			this.pnlUserImage60.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUserImage60.BackgroundImage")));
			this.pnlUserImage60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlUserImage60.Controls.Add(this.skinPictureBox5);
			this.pnlUserImage60.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlUserImage60.DownBack = null;
			this.pnlUserImage60.Location = new System.Drawing.Point(37, 178);
			this.pnlUserImage60.MouseBack = null;
			this.pnlUserImage60.Name = "pnlUserImage60";
			this.pnlUserImage60.NormlBack = null;
			this.pnlUserImage60.Size = new System.Drawing.Size(60, 60);
			this.pnlUserImage60.TabIndex = 266;
			this.pnlUserImage60.Visible = false;
			// 
			// skinPictureBox5
			// 
			this.skinPictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox5.BackgroundImage")));
			this.skinPictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.skinPictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinPictureBox5.Location = new System.Drawing.Point(0, 0);
			this.skinPictureBox5.Name = "skinPictureBox5";
			this.skinPictureBox5.Size = new System.Drawing.Size(60, 60);
			this.skinPictureBox5.TabIndex = 0;
			this.skinPictureBox5.TabStop = false;
			// 
			// pnlUserImage100
			// 
			this.pnlUserImage100.BackColor = System.Drawing.Color.Transparent;
			this.pnlUserImage100.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUserImage100.BackgroundImage")));
			this.pnlUserImage100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlUserImage100.Controls.Add(this.skinPictureBox4);
			this.pnlUserImage100.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlUserImage100.DownBack = null;
			this.pnlUserImage100.Location = new System.Drawing.Point(18, 10);
			this.pnlUserImage100.MouseBack = null;
			this.pnlUserImage100.Name = "pnlUserImage100";
			this.pnlUserImage100.NormlBack = null;
			this.pnlUserImage100.Size = new System.Drawing.Size(100, 100);
			this.pnlUserImage100.TabIndex = 266;
			// 
			// skinPictureBox4
			// 
			this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox4.BackgroundImage")));
			this.skinPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.skinPictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinPictureBox4.Location = new System.Drawing.Point(0, 0);
			this.skinPictureBox4.Name = "skinPictureBox4";
			this.skinPictureBox4.Size = new System.Drawing.Size(100, 100);
			this.skinPictureBox4.TabIndex = 0;
			this.skinPictureBox4.TabStop = false;
			// 
			// lblImg40
			// 
			this.lblImg40.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblImg40.AutoSize = true;
			this.lblImg40.BackColor = System.Drawing.Color.Transparent;
			this.lblImg40.BorderColor = System.Drawing.Color.White;
			this.lblImg40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblImg40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.lblImg40.Location = new System.Drawing.Point(44, 342);
			this.lblImg40.Name = "lblImg40";
			this.lblImg40.Size = new System.Drawing.Size(45, 17);
			this.lblImg40.TabIndex = 281;
			this.lblImg40.Text = "40×40";
			this.lblImg40.Visible = false;
			// 
			// lblImg60
			// 
			this.lblImg60.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblImg60.AutoSize = true;
			this.lblImg60.BackColor = System.Drawing.Color.Transparent;
			this.lblImg60.BorderColor = System.Drawing.Color.White;
			this.lblImg60.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblImg60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.lblImg60.Location = new System.Drawing.Point(45, 241);
			this.lblImg60.Name = "lblImg60";
			this.lblImg60.Size = new System.Drawing.Size(45, 17);
			this.lblImg60.TabIndex = 282;
			this.lblImg60.Text = "60×60";
			this.lblImg60.Visible = false;
			// 
			// lblChangeImage
			// 
			this.lblChangeImage.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblChangeImage.AutoSize = true;
			this.lblChangeImage.BackColor = System.Drawing.Color.Transparent;
			this.lblChangeImage.BorderColor = System.Drawing.Color.White;
			this.lblChangeImage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblChangeImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.lblChangeImage.Location = new System.Drawing.Point(41, 115);
			this.lblChangeImage.Name = "lblChangeImage";
			this.lblChangeImage.Size = new System.Drawing.Size(56, 17);
			this.lblChangeImage.TabIndex = 241;
			this.lblChangeImage.Text = "更换头像";
			this.lblChangeImage.Click += new System.EventHandler(this.lblChangeImage_Click);
			// 
			// lblImg100
			// 
			this.lblImg100.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblImg100.AutoSize = true;
			this.lblImg100.BackColor = System.Drawing.Color.Transparent;
			this.lblImg100.BorderColor = System.Drawing.Color.White;
			this.lblImg100.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblImg100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.lblImg100.Location = new System.Drawing.Point(38, 115);
			this.lblImg100.Name = "lblImg100";
			this.lblImg100.Size = new System.Drawing.Size(59, 17);
			this.lblImg100.TabIndex = 241;
			this.lblImg100.Text = "100×100";
			this.lblImg100.Visible = false;
			this.lblImg100.Click += new System.EventHandler(this.lblChangeImage_Click);
			// 
			// pnlRegist
			// 
			this.pnlRegist.BackColor = System.Drawing.Color.Transparent;
			this.pnlRegist.Controls.Add(this.txtNickName);
			this.pnlRegist.Controls.Add(this.txtEmail);
			this.pnlRegist.Controls.Add(this.txtEmailVerify);
			this.pnlRegist.Controls.Add(this.txtPwd);
			this.pnlRegist.Controls.Add(this.txtPwdConfirm);
			this.pnlRegist.Controls.Add(this.btnRegist);
			this.pnlRegist.Controls.Add(this.chkAgree);
			this.pnlRegist.Controls.Add(this.skinLabel15);
			this.pnlRegist.Controls.Add(this.skinLabel4);
			this.pnlRegist.Controls.Add(this.lblEmailVerify);
			this.pnlRegist.Controls.Add(this.skinLabel2);
			this.pnlRegist.Controls.Add(this.skinLabel1);
			this.pnlRegist.Controls.Add(this.lblDoc);
			this.pnlRegist.Controls.Add(this.ptbEmailVerify);
			this.pnlRegist.Controls.Add(this.ptbNameRight);
			this.pnlRegist.Controls.Add(this.ptbEmailRight);
			this.pnlRegist.Controls.Add(this.ptbPwdConfirmRight);
			this.pnlRegist.Controls.Add(this.skinPictureBox1);
			this.pnlRegist.Controls.Add(this.ptbPwdRight);
			this.pnlRegist.Controls.Add(this.btnSendVerifyEmail);
			this.pnlRegist.Controls.Add(this.btnChangeEmail);
			this.pnlRegist.Controls.Add(this.ptbNameInfor);
			this.pnlRegist.Controls.Add(this.ptbNameError);
			this.pnlRegist.Controls.Add(this.lblNickNameErr);
			this.pnlRegist.Controls.Add(this.lblEmailVerifyInfor);
			this.pnlRegist.Controls.Add(this.ptbPwdInfor);
			this.pnlRegist.Controls.Add(this.ptbPwdError);
			this.pnlRegist.Controls.Add(this.ptbPwdConfirmInfor);
			this.pnlRegist.Controls.Add(this.ptbPwdConfirmError);
			this.pnlRegist.Controls.Add(this.ptbEmailInfor);
			this.pnlRegist.Controls.Add(this.ptbEmailError);
			this.pnlRegist.Controls.Add(this.lblEmailCheckErr);
			this.pnlRegist.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlRegist.DownBack = null;
			this.pnlRegist.Location = new System.Drawing.Point(133, 0);
			this.pnlRegist.MouseBack = null;
			this.pnlRegist.Name = "pnlRegist";
			this.pnlRegist.NormlBack = null;
			this.pnlRegist.Size = new System.Drawing.Size(599, 384);
			this.pnlRegist.TabIndex = 247;
			// 
			// txtNickName
			// 
			this.txtNickName.BackColor = System.Drawing.Color.Transparent;
			this.txtNickName.DownBack = null;
			this.txtNickName.Icon = null;
			this.txtNickName.IconIsButton = false;
			this.txtNickName.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtNickName.IsPasswordChat = '\0';
			this.txtNickName.IsSystemPasswordChar = false;
			this.txtNickName.Lines = new string[0];
			this.txtNickName.Location = new System.Drawing.Point(104, 22);
			this.txtNickName.Margin = new System.Windows.Forms.Padding(0);
			this.txtNickName.MaxLength = 32767;
			this.txtNickName.MinimumSize = new System.Drawing.Size(28, 28);
			this.txtNickName.MouseBack = null;
			this.txtNickName.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtNickName.Multiline = false;
			this.txtNickName.Name = "txtNickName";
			this.txtNickName.NormlBack = null;
			this.txtNickName.Padding = new System.Windows.Forms.Padding(5);
			this.txtNickName.ReadOnly = false;
			this.txtNickName.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtNickName.Size = new System.Drawing.Size(194, 28);
			// 
			// 
			// 
			this.txtNickName.SkinTxt.BackColor = System.Drawing.Color.White;
			this.txtNickName.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtNickName.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNickName.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtNickName.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
			this.txtNickName.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.txtNickName.SkinTxt.Name = "BaseText";
			this.txtNickName.SkinTxt.Size = new System.Drawing.Size(184, 19);
			this.txtNickName.SkinTxt.TabIndex = 0;
			this.txtNickName.SkinTxt.WaterColor = System.Drawing.Color.Silver;
			this.txtNickName.SkinTxt.WaterText = "请输入昵称";
			this.txtNickName.SkinTxt.WordWrap = false;
			// 
			// 
			// 
			this.txtNickName.TabIndex = 251;
			this.txtNickName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtNickName.WaterColor = System.Drawing.Color.Silver;
			this.txtNickName.WaterText = "请输入昵称";
			this.txtNickName.WordWrap = false;
			// 
			// txtEmail
			// 
			this.txtEmail.BackColor = System.Drawing.Color.Transparent;
			this.txtEmail.DownBack = null;
			this.txtEmail.Icon = null;
			this.txtEmail.IconIsButton = false;
			this.txtEmail.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtEmail.IsPasswordChat = '\0';
			this.txtEmail.IsSystemPasswordChar = false;
			this.txtEmail.Lines = new string[0];
			this.txtEmail.Location = new System.Drawing.Point(104, 72);
			this.txtEmail.Margin = new System.Windows.Forms.Padding(0);
			this.txtEmail.MaxLength = 32767;
			this.txtEmail.MinimumSize = new System.Drawing.Size(28, 28);
			this.txtEmail.MouseBack = null;
			this.txtEmail.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtEmail.Multiline = false;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.NormlBack = null;
			this.txtEmail.Padding = new System.Windows.Forms.Padding(5);
			this.txtEmail.ReadOnly = false;
			this.txtEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtEmail.Size = new System.Drawing.Size(194, 28);
			// 
			// 
			// 
			this.txtEmail.SkinTxt.BackColor = System.Drawing.Color.White;
			this.txtEmail.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEmail.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmail.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtEmail.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
			this.txtEmail.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.txtEmail.SkinTxt.Name = "BaseText";
			this.txtEmail.SkinTxt.Size = new System.Drawing.Size(184, 19);
			this.txtEmail.SkinTxt.TabIndex = 0;
			this.txtEmail.SkinTxt.WaterColor = System.Drawing.Color.Silver;
			this.txtEmail.SkinTxt.WaterText = "请输入邮箱";
			this.txtEmail.SkinTxt.WordWrap = false;
			// 
			// 
			// 
			this.txtEmail.TabIndex = 252;
			this.txtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtEmail.WaterColor = System.Drawing.Color.Silver;
			this.txtEmail.WaterText = "请输入邮箱";
			this.txtEmail.WordWrap = false;
			// 
			// txtEmailVerify
			// 
			this.txtEmailVerify.BackColor = System.Drawing.Color.Transparent;
			this.txtEmailVerify.DownBack = null;
			this.txtEmailVerify.Icon = null;
			this.txtEmailVerify.IconIsButton = false;
			this.txtEmailVerify.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtEmailVerify.IsPasswordChat = '\0';
			this.txtEmailVerify.IsSystemPasswordChar = false;
			this.txtEmailVerify.Lines = new string[0];
			this.txtEmailVerify.Location = new System.Drawing.Point(104, 122);
			this.txtEmailVerify.Margin = new System.Windows.Forms.Padding(0);
			this.txtEmailVerify.MaxLength = 32767;
			this.txtEmailVerify.MinimumSize = new System.Drawing.Size(28, 28);
			this.txtEmailVerify.MouseBack = null;
			this.txtEmailVerify.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtEmailVerify.Multiline = false;
			this.txtEmailVerify.Name = "txtEmailVerify";
			this.txtEmailVerify.NormlBack = null;
			this.txtEmailVerify.Padding = new System.Windows.Forms.Padding(5);
			this.txtEmailVerify.ReadOnly = false;
			this.txtEmailVerify.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtEmailVerify.Size = new System.Drawing.Size(194, 28);
			// 
			// 
			// 
			this.txtEmailVerify.SkinTxt.BackColor = System.Drawing.Color.White;
			this.txtEmailVerify.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEmailVerify.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEmailVerify.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtEmailVerify.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
			this.txtEmailVerify.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.txtEmailVerify.SkinTxt.Name = "BaseText";
			this.txtEmailVerify.SkinTxt.Size = new System.Drawing.Size(184, 19);
			this.txtEmailVerify.SkinTxt.TabIndex = 0;
			this.txtEmailVerify.SkinTxt.WaterColor = System.Drawing.Color.Silver;
			this.txtEmailVerify.SkinTxt.WaterText = "请输入验证邮件中的验证码";
			// 
			// 
			// 
			this.txtEmailVerify.TabIndex = 253;
			this.txtEmailVerify.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtEmailVerify.WaterColor = System.Drawing.Color.Silver;
			this.txtEmailVerify.WaterText = "请输入验证邮件中的验证码";
			this.txtEmailVerify.WordWrap = true;
			// 
			// txtPwd
			// 
			this.txtPwd.BackColor = System.Drawing.Color.Transparent;
			this.txtPwd.DownBack = null;
			this.txtPwd.Icon = null;
			this.txtPwd.IconIsButton = false;
			this.txtPwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtPwd.IsPasswordChat = '●';
			this.txtPwd.IsSystemPasswordChar = true;
			this.txtPwd.Lines = new string[0];
			this.txtPwd.Location = new System.Drawing.Point(104, 172);
			this.txtPwd.Margin = new System.Windows.Forms.Padding(0);
			this.txtPwd.MaxLength = 32767;
			this.txtPwd.MinimumSize = new System.Drawing.Size(28, 28);
			this.txtPwd.MouseBack = null;
			this.txtPwd.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtPwd.Multiline = false;
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.NormlBack = null;
			this.txtPwd.Padding = new System.Windows.Forms.Padding(5);
			this.txtPwd.ReadOnly = false;
			this.txtPwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPwd.Size = new System.Drawing.Size(194, 28);
			// 
			// 
			// 
			this.txtPwd.SkinTxt.BackColor = System.Drawing.Color.White;
			this.txtPwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPwd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPwd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtPwd.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
			this.txtPwd.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.txtPwd.SkinTxt.Name = "BaseText";
			this.txtPwd.SkinTxt.PasswordChar = '●';
			this.txtPwd.SkinTxt.Size = new System.Drawing.Size(184, 19);
			this.txtPwd.SkinTxt.TabIndex = 0;
			this.txtPwd.SkinTxt.UseSystemPasswordChar = true;
			this.txtPwd.SkinTxt.WaterColor = System.Drawing.Color.Silver;
			this.txtPwd.SkinTxt.WaterText = "请输入登录密码";
			this.txtPwd.SkinTxt.WordWrap = false;
			// 
			// 
			// 
			this.txtPwd.TabIndex = 254;
			this.txtPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPwd.WaterColor = System.Drawing.Color.Silver;
			this.txtPwd.WaterText = "请输入登录密码";
			this.txtPwd.WordWrap = false;
			this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
			// 
			// txtPwdConfirm
			// 
			this.txtPwdConfirm.BackColor = System.Drawing.Color.Transparent;
			this.txtPwdConfirm.DownBack = null;
			this.txtPwdConfirm.Enabled = false;
			this.txtPwdConfirm.Icon = null;
			this.txtPwdConfirm.IconIsButton = false;
			this.txtPwdConfirm.IconMouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtPwdConfirm.IsPasswordChat = '●';
			this.txtPwdConfirm.IsSystemPasswordChar = true;
			this.txtPwdConfirm.Lines = new string[0];
			this.txtPwdConfirm.Location = new System.Drawing.Point(104, 222);
			this.txtPwdConfirm.Margin = new System.Windows.Forms.Padding(0);
			this.txtPwdConfirm.MaxLength = 32767;
			this.txtPwdConfirm.MinimumSize = new System.Drawing.Size(28, 28);
			this.txtPwdConfirm.MouseBack = null;
			this.txtPwdConfirm.MouseState = CCWin.SkinClass.ControlState.Normal;
			this.txtPwdConfirm.Multiline = false;
			this.txtPwdConfirm.Name = "txtPwdConfirm";
			this.txtPwdConfirm.NormlBack = null;
			this.txtPwdConfirm.Padding = new System.Windows.Forms.Padding(5);
			this.txtPwdConfirm.ReadOnly = false;
			this.txtPwdConfirm.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPwdConfirm.Size = new System.Drawing.Size(194, 28);
			// 
			// 
			// 
			this.txtPwdConfirm.SkinTxt.BackColor = System.Drawing.Color.White;
			this.txtPwdConfirm.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPwdConfirm.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtPwdConfirm.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtPwdConfirm.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
			this.txtPwdConfirm.SkinTxt.Location = new System.Drawing.Point(5, 5);
			this.txtPwdConfirm.SkinTxt.Name = "BaseText";
			this.txtPwdConfirm.SkinTxt.PasswordChar = '●';
			this.txtPwdConfirm.SkinTxt.Size = new System.Drawing.Size(184, 19);
			this.txtPwdConfirm.SkinTxt.TabIndex = 0;
			this.txtPwdConfirm.SkinTxt.UseSystemPasswordChar = true;
			this.txtPwdConfirm.SkinTxt.WaterColor = System.Drawing.Color.Silver;
			this.txtPwdConfirm.SkinTxt.WaterText = "请再次输入密码";
			this.txtPwdConfirm.SkinTxt.WordWrap = false;
			// 
			// 
			// 
			this.txtPwdConfirm.TabIndex = 255;
			this.txtPwdConfirm.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPwdConfirm.WaterColor = System.Drawing.Color.Silver;
			this.txtPwdConfirm.WaterText = "请再次输入密码";
			this.txtPwdConfirm.WordWrap = false;
			// 
			// btnRegist
			// 
			this.btnRegist.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnRegist.BackColor = System.Drawing.Color.Transparent;
			this.btnRegist.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.btnRegist.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnRegist.DownBack = ((System.Drawing.Image)(resources.GetObject("btnRegist.DownBack")));
			this.btnRegist.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnRegist.Enabled = false;
			this.btnRegist.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
			this.btnRegist.ForeColor = System.Drawing.Color.White;
			this.btnRegist.Location = new System.Drawing.Point(104, 329);
			this.btnRegist.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnRegist.MouseBack")));
			this.btnRegist.Name = "btnRegist";
			this.btnRegist.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnRegist.NormlBack")));
			this.btnRegist.Palace = true;
			this.btnRegist.Radius = 4;
			this.btnRegist.Size = new System.Drawing.Size(194, 33);
			this.btnRegist.TabIndex = 261;
			this.btnRegist.Text = "就酱紫啦！";
			this.btnRegist.UseVisualStyleBackColor = false;
			this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
			// 
			// chkAgree
			// 
			this.chkAgree.AutoSize = true;
			this.chkAgree.BackColor = System.Drawing.Color.Transparent;
			this.chkAgree.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.chkAgree.DownBack = null;
			this.chkAgree.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.chkAgree.ForeColor = System.Drawing.Color.DimGray;
			this.chkAgree.LightEffect = false;
			this.chkAgree.Location = new System.Drawing.Point(14, 280);
			this.chkAgree.MouseBack = null;
			this.chkAgree.Name = "chkAgree";
			this.chkAgree.NormlBack = null;
			this.chkAgree.SelectedDownBack = null;
			this.chkAgree.SelectedMouseBack = null;
			this.chkAgree.SelectedNormlBack = null;
			this.chkAgree.Size = new System.Drawing.Size(63, 21);
			this.chkAgree.TabIndex = 258;
			this.chkAgree.Text = "我同意";
			this.chkAgree.UseVisualStyleBackColor = false;
			this.chkAgree.CheckedChanged += new System.EventHandler(this.chkAgree_CheckedChanged);
			// 
			// skinLabel15
			// 
			this.skinLabel15.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel15.AutoSize = true;
			this.skinLabel15.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel15.BorderColor = System.Drawing.Color.White;
			this.skinLabel15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel15.ForeColor = System.Drawing.Color.DimGray;
			this.skinLabel15.Location = new System.Drawing.Point(10, 225);
			this.skinLabel15.Name = "skinLabel15";
			this.skinLabel15.Size = new System.Drawing.Size(79, 19);
			this.skinLabel15.TabIndex = 249;
			this.skinLabel15.Text = "密码确认：";
			// 
			// skinLabel4
			// 
			this.skinLabel4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel4.AutoSize = true;
			this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel4.BorderColor = System.Drawing.Color.White;
			this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel4.ForeColor = System.Drawing.Color.DimGray;
			this.skinLabel4.Location = new System.Drawing.Point(10, 175);
			this.skinLabel4.Name = "skinLabel4";
			this.skinLabel4.Size = new System.Drawing.Size(79, 19);
			this.skinLabel4.TabIndex = 248;
			this.skinLabel4.Text = "设置密码：";
			// 
			// lblEmailVerify
			// 
			this.lblEmailVerify.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblEmailVerify.AutoSize = true;
			this.lblEmailVerify.BackColor = System.Drawing.Color.Transparent;
			this.lblEmailVerify.BorderColor = System.Drawing.Color.White;
			this.lblEmailVerify.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblEmailVerify.ForeColor = System.Drawing.Color.DimGray;
			this.lblEmailVerify.Location = new System.Drawing.Point(10, 125);
			this.lblEmailVerify.Name = "lblEmailVerify";
			this.lblEmailVerify.Size = new System.Drawing.Size(93, 19);
			this.lblEmailVerify.TabIndex = 247;
			this.lblEmailVerify.Text = "邮箱验证码：";
			// 
			// skinLabel2
			// 
			this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel2.AutoSize = true;
			this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel2.BorderColor = System.Drawing.Color.White;
			this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel2.ForeColor = System.Drawing.Color.DimGray;
			this.skinLabel2.Location = new System.Drawing.Point(10, 75);
			this.skinLabel2.Name = "skinLabel2";
			this.skinLabel2.Size = new System.Drawing.Size(51, 19);
			this.skinLabel2.TabIndex = 250;
			this.skinLabel2.Text = "邮箱：";
			// 
			// skinLabel1
			// 
			this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel1.AutoSize = true;
			this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel1.BorderColor = System.Drawing.Color.White;
			this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel1.ForeColor = System.Drawing.Color.DimGray;
			this.skinLabel1.Location = new System.Drawing.Point(10, 25);
			this.skinLabel1.Name = "skinLabel1";
			this.skinLabel1.Size = new System.Drawing.Size(51, 19);
			this.skinLabel1.TabIndex = 252;
			this.skinLabel1.Text = "昵称：";
			// 
			// lblDoc
			// 
			this.lblDoc.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblDoc.AutoSize = true;
			this.lblDoc.BackColor = System.Drawing.Color.Transparent;
			this.lblDoc.BorderColor = System.Drawing.Color.White;
			this.lblDoc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblDoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.lblDoc.Location = new System.Drawing.Point(72, 282);
			this.lblDoc.Name = "lblDoc";
			this.lblDoc.Size = new System.Drawing.Size(128, 17);
			this.lblDoc.TabIndex = 251;
			this.lblDoc.Text = "《图解电影投稿守则》";
			this.lblDoc.Click += new System.EventHandler(this.lblDoc_Click);
			// 
			// ptbEmailVerify
			// 
			this.ptbEmailVerify.BackColor = System.Drawing.Color.White;
			this.ptbEmailVerify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbEmailVerify.BackgroundImage")));
			this.ptbEmailVerify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbEmailVerify.Location = new System.Drawing.Point(92, 116);
			this.ptbEmailVerify.Name = "ptbEmailVerify";
			this.ptbEmailVerify.Size = new System.Drawing.Size(220, 40);
			this.ptbEmailVerify.TabIndex = 271;
			this.ptbEmailVerify.TabStop = false;
			this.ptbEmailVerify.Visible = false;
			// 
			// ptbNameRight
			// 
			this.ptbNameRight.BackColor = System.Drawing.Color.White;
			this.ptbNameRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbNameRight.BackgroundImage")));
			this.ptbNameRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbNameRight.Location = new System.Drawing.Point(346, 22);
			this.ptbNameRight.Name = "ptbNameRight";
			this.ptbNameRight.Size = new System.Drawing.Size(28, 28);
			this.ptbNameRight.TabIndex = 273;
			this.ptbNameRight.TabStop = false;
			this.ptbNameRight.Visible = false;
			// 
			// ptbEmailRight
			// 
			this.ptbEmailRight.BackColor = System.Drawing.Color.White;
			this.ptbEmailRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbEmailRight.BackgroundImage")));
			this.ptbEmailRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbEmailRight.Location = new System.Drawing.Point(346, 72);
			this.ptbEmailRight.Name = "ptbEmailRight";
			this.ptbEmailRight.Size = new System.Drawing.Size(28, 28);
			this.ptbEmailRight.TabIndex = 272;
			this.ptbEmailRight.TabStop = false;
			this.ptbEmailRight.Visible = false;
			// 
			// ptbPwdConfirmRight
			// 
			this.ptbPwdConfirmRight.BackColor = System.Drawing.Color.White;
			this.ptbPwdConfirmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbPwdConfirmRight.BackgroundImage")));
			this.ptbPwdConfirmRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbPwdConfirmRight.Location = new System.Drawing.Point(346, 222);
			this.ptbPwdConfirmRight.Name = "ptbPwdConfirmRight";
			this.ptbPwdConfirmRight.Size = new System.Drawing.Size(28, 28);
			this.ptbPwdConfirmRight.TabIndex = 276;
			this.ptbPwdConfirmRight.TabStop = false;
			this.ptbPwdConfirmRight.Visible = false;
			// 
			// skinPictureBox1
			// 
			this.skinPictureBox1.BackColor = System.Drawing.Color.White;
			this.skinPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.BackgroundImage")));
			this.skinPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.skinPictureBox1.Location = new System.Drawing.Point(346, 222);
			this.skinPictureBox1.Name = "skinPictureBox1";
			this.skinPictureBox1.Size = new System.Drawing.Size(28, 28);
			this.skinPictureBox1.TabIndex = 274;
			this.skinPictureBox1.TabStop = false;
			this.skinPictureBox1.Visible = false;
			// 
			// ptbPwdRight
			// 
			this.ptbPwdRight.BackColor = System.Drawing.Color.White;
			this.ptbPwdRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbPwdRight.BackgroundImage")));
			this.ptbPwdRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbPwdRight.Location = new System.Drawing.Point(346, 172);
			this.ptbPwdRight.Name = "ptbPwdRight";
			this.ptbPwdRight.Size = new System.Drawing.Size(28, 28);
			this.ptbPwdRight.TabIndex = 275;
			this.ptbPwdRight.TabStop = false;
			this.ptbPwdRight.Visible = false;
			// 
			// btnSendVerifyEmail
			// 
			this.btnSendVerifyEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnSendVerifyEmail.BackColor = System.Drawing.Color.Transparent;
			this.btnSendVerifyEmail.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.btnSendVerifyEmail.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnSendVerifyEmail.DownBack = ((System.Drawing.Image)(resources.GetObject("btnSendVerifyEmail.DownBack")));
			this.btnSendVerifyEmail.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnSendVerifyEmail.Enabled = false;
			this.btnSendVerifyEmail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
			this.btnSendVerifyEmail.ForeColor = System.Drawing.Color.White;
			this.btnSendVerifyEmail.Location = new System.Drawing.Point(322, 119);
			this.btnSendVerifyEmail.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnSendVerifyEmail.MouseBack")));
			this.btnSendVerifyEmail.Name = "btnSendVerifyEmail";
			this.btnSendVerifyEmail.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnSendVerifyEmail.NormlBack")));
			this.btnSendVerifyEmail.Palace = true;
			this.btnSendVerifyEmail.Radius = 4;
			this.btnSendVerifyEmail.Size = new System.Drawing.Size(96, 33);
			this.btnSendVerifyEmail.TabIndex = 259;
			this.btnSendVerifyEmail.Text = "发送验证码";
			this.btnSendVerifyEmail.UseVisualStyleBackColor = false;
			this.btnSendVerifyEmail.Click += new System.EventHandler(this.btnSendVerifyEmail_Click);
			// 
			// btnChangeEmail
			// 
			this.btnChangeEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnChangeEmail.BackColor = System.Drawing.Color.Transparent;
			this.btnChangeEmail.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.btnChangeEmail.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnChangeEmail.DownBack = ((System.Drawing.Image)(resources.GetObject("btnChangeEmail.DownBack")));
			this.btnChangeEmail.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnChangeEmail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
			this.btnChangeEmail.ForeColor = System.Drawing.Color.White;
			this.btnChangeEmail.Location = new System.Drawing.Point(322, 69);
			this.btnChangeEmail.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnChangeEmail.MouseBack")));
			this.btnChangeEmail.Name = "btnChangeEmail";
			this.btnChangeEmail.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnChangeEmail.NormlBack")));
			this.btnChangeEmail.Palace = true;
			this.btnChangeEmail.Radius = 4;
			this.btnChangeEmail.Size = new System.Drawing.Size(96, 33);
			this.btnChangeEmail.TabIndex = 260;
			this.btnChangeEmail.Text = "更改邮箱";
			this.btnChangeEmail.UseVisualStyleBackColor = false;
			this.btnChangeEmail.Visible = false;
			this.btnChangeEmail.Click += new System.EventHandler(this.btnChangeEmail_Click);
			// 
			// ptbNameInfor
			// 
			this.ptbNameInfor.BackColor = System.Drawing.Color.Transparent;
			this.ptbNameInfor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbNameInfor.BackgroundImage")));
			this.ptbNameInfor.Location = new System.Drawing.Point(313, 22);
			this.ptbNameInfor.Name = "ptbNameInfor";
			this.ptbNameInfor.Size = new System.Drawing.Size(276, 28);
			this.ptbNameInfor.TabIndex = 263;
			this.ptbNameInfor.TabStop = false;
			// 
			// ptbNameError
			// 
			this.ptbNameError.BackColor = System.Drawing.Color.Transparent;
			this.ptbNameError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbNameError.BackgroundImage")));
			this.ptbNameError.Location = new System.Drawing.Point(313, 22);
			this.ptbNameError.Name = "ptbNameError";
			this.ptbNameError.Size = new System.Drawing.Size(276, 28);
			this.ptbNameError.TabIndex = 270;
			this.ptbNameError.TabStop = false;
			this.ptbNameError.Visible = false;
			// 
			// lblNickNameErr
			// 
			this.lblNickNameErr.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblNickNameErr.BackColor = System.Drawing.Color.Transparent;
			this.lblNickNameErr.BorderColor = System.Drawing.Color.Transparent;
			this.lblNickNameErr.BorderSize = 0;
			this.lblNickNameErr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblNickNameErr.ForeColor = System.Drawing.Color.Red;
			this.lblNickNameErr.Location = new System.Drawing.Point(316, 22);
			this.lblNickNameErr.Name = "lblNickNameErr";
			this.lblNickNameErr.Size = new System.Drawing.Size(276, 28);
			this.lblNickNameErr.TabIndex = 278;
			this.lblNickNameErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNickNameErr.Visible = false;
			// 
			// lblEmailVerifyInfor
			// 
			this.lblEmailVerifyInfor.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblEmailVerifyInfor.BackColor = System.Drawing.Color.Transparent;
			this.lblEmailVerifyInfor.BorderColor = System.Drawing.Color.Transparent;
			this.lblEmailVerifyInfor.BorderSize = 0;
			this.lblEmailVerifyInfor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblEmailVerifyInfor.ForeColor = System.Drawing.Color.Red;
			this.lblEmailVerifyInfor.Location = new System.Drawing.Point(424, 125);
			this.lblEmailVerifyInfor.Name = "lblEmailVerifyInfor";
			this.lblEmailVerifyInfor.Size = new System.Drawing.Size(168, 23);
			this.lblEmailVerifyInfor.TabIndex = 278;
			this.lblEmailVerifyInfor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmailVerifyInfor.Visible = false;
			// 
			// ptbPwdInfor
			// 
			this.ptbPwdInfor.BackColor = System.Drawing.Color.Transparent;
			this.ptbPwdInfor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbPwdInfor.BackgroundImage")));
			this.ptbPwdInfor.Location = new System.Drawing.Point(313, 172);
			this.ptbPwdInfor.Name = "ptbPwdInfor";
			this.ptbPwdInfor.Size = new System.Drawing.Size(276, 28);
			this.ptbPwdInfor.TabIndex = 265;
			this.ptbPwdInfor.TabStop = false;
			// 
			// ptbPwdError
			// 
			this.ptbPwdError.BackColor = System.Drawing.Color.Transparent;
			this.ptbPwdError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbPwdError.BackgroundImage")));
			this.ptbPwdError.Location = new System.Drawing.Point(313, 172);
			this.ptbPwdError.Name = "ptbPwdError";
			this.ptbPwdError.Size = new System.Drawing.Size(276, 28);
			this.ptbPwdError.TabIndex = 268;
			this.ptbPwdError.TabStop = false;
			this.ptbPwdError.Visible = false;
			// 
			// ptbPwdConfirmInfor
			// 
			this.ptbPwdConfirmInfor.BackColor = System.Drawing.Color.Transparent;
			this.ptbPwdConfirmInfor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbPwdConfirmInfor.BackgroundImage")));
			this.ptbPwdConfirmInfor.Location = new System.Drawing.Point(313, 222);
			this.ptbPwdConfirmInfor.Name = "ptbPwdConfirmInfor";
			this.ptbPwdConfirmInfor.Size = new System.Drawing.Size(276, 28);
			this.ptbPwdConfirmInfor.TabIndex = 269;
			this.ptbPwdConfirmInfor.TabStop = false;
			// 
			// ptbPwdConfirmError
			// 
			this.ptbPwdConfirmError.BackColor = System.Drawing.Color.Transparent;
			this.ptbPwdConfirmError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbPwdConfirmError.BackgroundImage")));
			this.ptbPwdConfirmError.Location = new System.Drawing.Point(313, 222);
			this.ptbPwdConfirmError.Name = "ptbPwdConfirmError";
			this.ptbPwdConfirmError.Size = new System.Drawing.Size(276, 28);
			this.ptbPwdConfirmError.TabIndex = 262;
			this.ptbPwdConfirmError.TabStop = false;
			this.ptbPwdConfirmError.Visible = false;
			// 
			// ptbEmailInfor
			// 
			this.ptbEmailInfor.BackColor = System.Drawing.Color.Transparent;
			this.ptbEmailInfor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbEmailInfor.BackgroundImage")));
			this.ptbEmailInfor.Location = new System.Drawing.Point(313, 72);
			this.ptbEmailInfor.Name = "ptbEmailInfor";
			this.ptbEmailInfor.Size = new System.Drawing.Size(276, 28);
			this.ptbEmailInfor.TabIndex = 266;
			this.ptbEmailInfor.TabStop = false;
			// 
			// ptbEmailError
			// 
			this.ptbEmailError.BackColor = System.Drawing.Color.Transparent;
			this.ptbEmailError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbEmailError.BackgroundImage")));
			this.ptbEmailError.Location = new System.Drawing.Point(313, 72);
			this.ptbEmailError.Name = "ptbEmailError";
			this.ptbEmailError.Size = new System.Drawing.Size(276, 28);
			this.ptbEmailError.TabIndex = 264;
			this.ptbEmailError.TabStop = false;
			this.ptbEmailError.Visible = false;
			// 
			// lblEmailCheckErr
			// 
			this.lblEmailCheckErr.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.lblEmailCheckErr.BackColor = System.Drawing.Color.Transparent;
			this.lblEmailCheckErr.BorderColor = System.Drawing.Color.Transparent;
			this.lblEmailCheckErr.BorderSize = 0;
			this.lblEmailCheckErr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblEmailCheckErr.ForeColor = System.Drawing.Color.Red;
			this.lblEmailCheckErr.Location = new System.Drawing.Point(316, 72);
			this.lblEmailCheckErr.Name = "lblEmailCheckErr";
			this.lblEmailCheckErr.Size = new System.Drawing.Size(276, 28);
			this.lblEmailCheckErr.TabIndex = 278;
			this.lblEmailCheckErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEmailCheckErr.Visible = false;
			// 
			// pnlUserImg
			// 
			this.pnlUserImg.BackColor = System.Drawing.Color.Transparent;
			this.pnlUserImg.Controls.Add(this.btnImageCancel);
			this.pnlUserImg.Controls.Add(this.btnImageOK);
			this.pnlUserImg.Controls.Add(this.skinPictureBox2);
			this.pnlUserImg.Controls.Add(this.pnlGmImage);
			this.pnlUserImg.Controls.Add(this.PnlUserSelImage);
			this.pnlUserImg.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlUserImg.DownBack = null;
			this.pnlUserImg.Location = new System.Drawing.Point(133, 0);
			this.pnlUserImg.MouseBack = null;
			this.pnlUserImg.Name = "pnlUserImg";
			this.pnlUserImg.NormlBack = null;
			this.pnlUserImg.Size = new System.Drawing.Size(599, 384);
			this.pnlUserImg.TabIndex = 278;
			this.pnlUserImg.Visible = false;
			// 
			// btnImageCancel
			// 
			this.btnImageCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnImageCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnImageCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
			this.btnImageCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImageCancel.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImageCancel.DownBack")));
			this.btnImageCancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImageCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
			this.btnImageCancel.ForeColor = System.Drawing.Color.DimGray;
			this.btnImageCancel.Location = new System.Drawing.Point(492, 342);
			this.btnImageCancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImageCancel.MouseBack")));
			this.btnImageCancel.Name = "btnImageCancel";
			this.btnImageCancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImageCancel.NormlBack")));
			this.btnImageCancel.Palace = true;
			this.btnImageCancel.Radius = 4;
			this.btnImageCancel.Size = new System.Drawing.Size(83, 33);
			this.btnImageCancel.TabIndex = 262;
			this.btnImageCancel.Text = "取消";
			this.btnImageCancel.UseVisualStyleBackColor = false;
			this.btnImageCancel.Click += new System.EventHandler(this.btnImageCancel_Click);
			// 
			// btnImageOK
			// 
			this.btnImageOK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnImageOK.BackColor = System.Drawing.Color.Transparent;
			this.btnImageOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
			this.btnImageOK.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImageOK.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImageOK.DownBack")));
			this.btnImageOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImageOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
			this.btnImageOK.ForeColor = System.Drawing.Color.White;
			this.btnImageOK.Location = new System.Drawing.Point(378, 342);
			this.btnImageOK.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImageOK.MouseBack")));
			this.btnImageOK.Name = "btnImageOK";
			this.btnImageOK.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImageOK.NormlBack")));
			this.btnImageOK.Palace = true;
			this.btnImageOK.Radius = 4;
			this.btnImageOK.Size = new System.Drawing.Size(83, 33);
			this.btnImageOK.TabIndex = 261;
			this.btnImageOK.Text = "确定";
			this.btnImageOK.UseVisualStyleBackColor = false;
			this.btnImageOK.Click += new System.EventHandler(this.btnImageOK_Click);
			// 
			// skinPictureBox2
			// 
			this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox2.BackgroundImage")));
			this.skinPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinPictureBox2.Location = new System.Drawing.Point(0, 14);
			this.skinPictureBox2.Name = "skinPictureBox2";
			this.skinPictureBox2.Size = new System.Drawing.Size(18, 357);
			this.skinPictureBox2.TabIndex = 260;
			this.skinPictureBox2.TabStop = false;
			// 
			// pnlGmImage
			// 
			this.pnlGmImage.BackColor = System.Drawing.Color.Transparent;
			this.pnlGmImage.Controls.Add(this.skinPictureBox3);
			this.pnlGmImage.Controls.Add(this.btnImg21);
			this.pnlGmImage.Controls.Add(this.btnImg14);
			this.pnlGmImage.Controls.Add(this.btnImg20);
			this.pnlGmImage.Controls.Add(this.skinLabel5);
			this.pnlGmImage.Controls.Add(this.btnImg13);
			this.pnlGmImage.Controls.Add(this.skinLabel3);
			this.pnlGmImage.Controls.Add(this.btnImg19);
			this.pnlGmImage.Controls.Add(this.btnImport);
			this.pnlGmImage.Controls.Add(this.btnImg12);
			this.pnlGmImage.Controls.Add(this.btnImg7);
			this.pnlGmImage.Controls.Add(this.btnImg6);
			this.pnlGmImage.Controls.Add(this.btnImg5);
			this.pnlGmImage.Controls.Add(this.btnImg18);
			this.pnlGmImage.Controls.Add(this.btnImg11);
			this.pnlGmImage.Controls.Add(this.btnImg4);
			this.pnlGmImage.Controls.Add(this.btnImg17);
			this.pnlGmImage.Controls.Add(this.btnImg10);
			this.pnlGmImage.Controls.Add(this.btnImg3);
			this.pnlGmImage.Controls.Add(this.btnImg16);
			this.pnlGmImage.Controls.Add(this.btnImg9);
			this.pnlGmImage.Controls.Add(this.btnImg2);
			this.pnlGmImage.Controls.Add(this.btnImg15);
			this.pnlGmImage.Controls.Add(this.btnImg8);
			this.pnlGmImage.Controls.Add(this.btnImg1);
			this.pnlGmImage.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlGmImage.DownBack = null;
			this.pnlGmImage.Location = new System.Drawing.Point(24, 3);
			this.pnlGmImage.MouseBack = null;
			this.pnlGmImage.Name = "pnlGmImage";
			this.pnlGmImage.NormlBack = null;
			this.pnlGmImage.Size = new System.Drawing.Size(AreaWidth, 329);
			this.pnlGmImage.TabIndex = 263;
			// 
			// skinPictureBox3
			// 
			this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox3.BackgroundImage")));
			this.skinPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinPictureBox3.Location = new System.Drawing.Point(278, 263);
			this.skinPictureBox3.Name = "skinPictureBox3";
			this.skinPictureBox3.Size = new System.Drawing.Size(18, 59);
			this.skinPictureBox3.TabIndex = 280;
			this.skinPictureBox3.TabStop = false;
			// 
			// btnImg21
			// 
			this.btnImg21.BackColor = System.Drawing.Color.White;
			this.btnImg21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg21.BackgroundImage")));
			this.btnImg21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg21.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg21.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg21.DownBack")));
			this.btnImg21.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg21.FadeGlow = false;
			this.btnImg21.Location = new System.Drawing.Point(207, 263);
			this.btnImg21.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg21.MouseBack")));
			this.btnImg21.Name = "btnImg21";
			this.btnImg21.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg21.NormlBack")));
			this.btnImg21.Size = new System.Drawing.Size(60, 60);
			this.btnImg21.TabIndex = 273;
			this.btnImg21.UseVisualStyleBackColor = false;
			this.btnImg21.Click += new System.EventHandler(this.btnImg21_Click);
			// 
			// btnImg14
			// 
			this.btnImg14.BackColor = System.Drawing.Color.White;
			this.btnImg14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg14.BackgroundImage")));
			this.btnImg14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg14.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg14.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg14.DownBack")));
			this.btnImg14.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg14.FadeGlow = false;
			this.btnImg14.Location = new System.Drawing.Point(507, 92);
			this.btnImg14.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg14.MouseBack")));
			this.btnImg14.Name = "btnImg14";
			this.btnImg14.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg14.NormlBack")));
			this.btnImg14.Size = new System.Drawing.Size(60, 60);
			this.btnImg14.TabIndex = 274;
			this.btnImg14.UseVisualStyleBackColor = false;
			this.btnImg14.Click += new System.EventHandler(this.btnImg14_Click);
			// 
			// btnImg20
			// 
			this.btnImg20.BackColor = System.Drawing.Color.White;
			this.btnImg20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg20.BackgroundImage")));
			this.btnImg20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg20.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg20.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg20.DownBack")));
			this.btnImg20.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg20.FadeGlow = false;
			this.btnImg20.Location = new System.Drawing.Point(507, 177);
			this.btnImg20.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg20.MouseBack")));
			this.btnImg20.Name = "btnImg20";
			this.btnImg20.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg20.NormlBack")));
			this.btnImg20.Size = new System.Drawing.Size(60, 60);
			this.btnImg20.TabIndex = 271;
			this.btnImg20.UseVisualStyleBackColor = false;
			this.btnImg20.Click += new System.EventHandler(this.btnImg20_Click);
			// 
			// skinLabel5
			// 
			this.skinLabel5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel5.AutoSize = true;
			this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel5.BorderColor = System.Drawing.Color.White;
			this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel5.ForeColor = System.Drawing.Color.DimGray;
			this.skinLabel5.Location = new System.Drawing.Point(376, 294);
			this.skinLabel5.Name = "skinLabel5";
			this.skinLabel5.Size = new System.Drawing.Size(192, 17);
			this.skinLabel5.TabIndex = 257;
			this.skinLabel5.Text = "(300×300像素以内，不大于1MB)";
			// 
			// btnImg13
			// 
			this.btnImg13.BackColor = System.Drawing.Color.White;
			this.btnImg13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg13.BackgroundImage")));
			this.btnImg13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg13.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg13.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg13.DownBack")));
			this.btnImg13.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg13.FadeGlow = false;
			this.btnImg13.Location = new System.Drawing.Point(407, 92);
			this.btnImg13.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg13.MouseBack")));
			this.btnImg13.Name = "btnImg13";
			this.btnImg13.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg13.NormlBack")));
			this.btnImg13.Size = new System.Drawing.Size(60, 60);
			this.btnImg13.TabIndex = 272;
			this.btnImg13.UseVisualStyleBackColor = false;
			this.btnImg13.Click += new System.EventHandler(this.btnImg13_Click);
			// 
			// skinLabel3
			// 
			this.skinLabel3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel3.AutoSize = true;
			this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel3.BorderColor = System.Drawing.Color.White;
			this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel3.ForeColor = System.Drawing.Color.Black;
			this.skinLabel3.Location = new System.Drawing.Point(380, 274);
			this.skinLabel3.Name = "skinLabel3";
			this.skinLabel3.Size = new System.Drawing.Size(121, 19);
			this.skinLabel3.TabIndex = 259;
			this.skinLabel3.Text = "上传一张本地照片";
			// 
			// btnImg19
			// 
			this.btnImg19.BackColor = System.Drawing.Color.White;
			this.btnImg19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg19.BackgroundImage")));
			this.btnImg19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg19.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg19.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg19.DownBack")));
			this.btnImg19.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg19.FadeGlow = false;
			this.btnImg19.Location = new System.Drawing.Point(107, 262);
			this.btnImg19.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg19.MouseBack")));
			this.btnImg19.Name = "btnImg19";
			this.btnImg19.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg19.NormlBack")));
			this.btnImg19.Size = new System.Drawing.Size(60, 60);
			this.btnImg19.TabIndex = 275;
			this.btnImg19.UseVisualStyleBackColor = false;
			this.btnImg19.Click += new System.EventHandler(this.btnImg19_Click);
			// 
			// btnImport
			// 
			this.btnImport.BackColor = System.Drawing.Color.White;
			this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImport.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImport.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImport.DownBack")));
			this.btnImport.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImport.FadeGlow = false;
			this.btnImport.Location = new System.Drawing.Point(307, 263);
			this.btnImport.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImport.MouseBack")));
			this.btnImport.Name = "btnImport";
			this.btnImport.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImport.NormlBack")));
			this.btnImport.Size = new System.Drawing.Size(60, 60);
			this.btnImport.TabIndex = 248;
			this.btnImport.UseVisualStyleBackColor = false;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnImg12
			// 
			this.btnImg12.BackColor = System.Drawing.Color.White;
			this.btnImg12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg12.BackgroundImage")));
			this.btnImg12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg12.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg12.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg12.DownBack")));
			this.btnImg12.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg12.FadeGlow = false;
			this.btnImg12.Location = new System.Drawing.Point(307, 92);
			this.btnImg12.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg12.MouseBack")));
			this.btnImg12.Name = "btnImg12";
			this.btnImg12.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg12.NormlBack")));
			this.btnImg12.Size = new System.Drawing.Size(60, 60);
			this.btnImg12.TabIndex = 276;
			this.btnImg12.UseVisualStyleBackColor = false;
			this.btnImg12.Click += new System.EventHandler(this.btnImg12_Click);
			// 
			// btnImg7
			// 
			this.btnImg7.BackColor = System.Drawing.Color.White;
			this.btnImg7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg7.BackgroundImage")));
			this.btnImg7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg7.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg7.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg7.DownBack")));
			this.btnImg7.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg7.FadeGlow = false;
			this.btnImg7.Location = new System.Drawing.Point(507, 7);
			this.btnImg7.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg7.MouseBack")));
			this.btnImg7.Name = "btnImg7";
			this.btnImg7.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg7.NormlBack")));
			this.btnImg7.Size = new System.Drawing.Size(60, 60);
			this.btnImg7.TabIndex = 279;
			this.btnImg7.UseVisualStyleBackColor = false;
			this.btnImg7.Click += new System.EventHandler(this.btnImg7_Click);
			// 
			// btnImg6
			// 
			this.btnImg6.BackColor = System.Drawing.Color.White;
			this.btnImg6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg6.BackgroundImage")));
			this.btnImg6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg6.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg6.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg6.DownBack")));
			this.btnImg6.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg6.FadeGlow = false;
			this.btnImg6.Location = new System.Drawing.Point(407, 7);
			this.btnImg6.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg6.MouseBack")));
			this.btnImg6.Name = "btnImg6";
			this.btnImg6.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg6.NormlBack")));
			this.btnImg6.Size = new System.Drawing.Size(60, 60);
			this.btnImg6.TabIndex = 278;
			this.btnImg6.UseVisualStyleBackColor = false;
			this.btnImg6.Click += new System.EventHandler(this.btnImg6_Click);
			// 
			// btnImg5
			// 
			this.btnImg5.BackColor = System.Drawing.Color.White;
			this.btnImg5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg5.BackgroundImage")));
			this.btnImg5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg5.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg5.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg5.DownBack")));
			this.btnImg5.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg5.FadeGlow = false;
			this.btnImg5.Location = new System.Drawing.Point(307, 7);
			this.btnImg5.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg5.MouseBack")));
			this.btnImg5.Name = "btnImg5";
			this.btnImg5.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg5.NormlBack")));
			this.btnImg5.Size = new System.Drawing.Size(60, 60);
			this.btnImg5.TabIndex = 277;
			this.btnImg5.UseVisualStyleBackColor = false;
			this.btnImg5.Click += new System.EventHandler(this.btnImg5_Click);
			// 
			// btnImg18
			// 
			this.btnImg18.BackColor = System.Drawing.Color.White;
			this.btnImg18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg18.BackgroundImage")));
			this.btnImg18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg18.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg18.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg18.DownBack")));
			this.btnImg18.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg18.FadeGlow = false;
			this.btnImg18.Location = new System.Drawing.Point(8, 262);
			this.btnImg18.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg18.MouseBack")));
			this.btnImg18.Name = "btnImg18";
			this.btnImg18.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg18.NormlBack")));
			this.btnImg18.Size = new System.Drawing.Size(60, 60);
			this.btnImg18.TabIndex = 270;
			this.btnImg18.UseVisualStyleBackColor = false;
			this.btnImg18.Click += new System.EventHandler(this.btnImg18_Click);
			// 
			// btnImg11
			// 
			this.btnImg11.BackColor = System.Drawing.Color.White;
			this.btnImg11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg11.BackgroundImage")));
			this.btnImg11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg11.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg11.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg11.DownBack")));
			this.btnImg11.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg11.FadeGlow = false;
			this.btnImg11.Location = new System.Drawing.Point(207, 92);
			this.btnImg11.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg11.MouseBack")));
			this.btnImg11.Name = "btnImg11";
			this.btnImg11.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg11.NormlBack")));
			this.btnImg11.Size = new System.Drawing.Size(60, 60);
			this.btnImg11.TabIndex = 269;
			this.btnImg11.UseVisualStyleBackColor = false;
			this.btnImg11.Click += new System.EventHandler(this.btnImg11_Click);
			// 
			// btnImg4
			// 
			this.btnImg4.BackColor = System.Drawing.Color.White;
			this.btnImg4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg4.BackgroundImage")));
			this.btnImg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg4.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg4.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg4.DownBack")));
			this.btnImg4.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg4.FadeGlow = false;
			this.btnImg4.Location = new System.Drawing.Point(207, 7);
			this.btnImg4.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg4.MouseBack")));
			this.btnImg4.Name = "btnImg4";
			this.btnImg4.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg4.NormlBack")));
			this.btnImg4.Size = new System.Drawing.Size(60, 60);
			this.btnImg4.TabIndex = 262;
			this.btnImg4.UseVisualStyleBackColor = false;
			this.btnImg4.Click += new System.EventHandler(this.btnImg4_Click);
			// 
			// btnImg17
			// 
			this.btnImg17.BackColor = System.Drawing.Color.White;
			this.btnImg17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg17.BackgroundImage")));
			this.btnImg17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg17.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg17.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg17.DownBack")));
			this.btnImg17.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg17.FadeGlow = false;
			this.btnImg17.Location = new System.Drawing.Point(206, 177);
			this.btnImg17.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg17.MouseBack")));
			this.btnImg17.Name = "btnImg17";
			this.btnImg17.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg17.NormlBack")));
			this.btnImg17.Size = new System.Drawing.Size(60, 60);
			this.btnImg17.TabIndex = 259;
			this.btnImg17.UseVisualStyleBackColor = false;
			this.btnImg17.Click += new System.EventHandler(this.btnImg17_Click);
			// 
			// btnImg10
			// 
			this.btnImg10.BackColor = System.Drawing.Color.White;
			this.btnImg10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg10.BackgroundImage")));
			this.btnImg10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg10.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg10.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg10.DownBack")));
			this.btnImg10.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg10.FadeGlow = false;
			this.btnImg10.Location = new System.Drawing.Point(107, 92);
			this.btnImg10.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg10.MouseBack")));
			this.btnImg10.Name = "btnImg10";
			this.btnImg10.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg10.NormlBack")));
			this.btnImg10.Size = new System.Drawing.Size(60, 60);
			this.btnImg10.TabIndex = 260;
			this.btnImg10.UseVisualStyleBackColor = false;
			this.btnImg10.Click += new System.EventHandler(this.btnImg10_Click);
			// 
			// btnImg3
			// 
			this.btnImg3.BackColor = System.Drawing.Color.White;
			this.btnImg3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg3.BackgroundImage")));
			this.btnImg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg3.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg3.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg3.DownBack")));
			this.btnImg3.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg3.FadeGlow = false;
			this.btnImg3.Location = new System.Drawing.Point(406, 177);
			this.btnImg3.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg3.MouseBack")));
			this.btnImg3.Name = "btnImg3";
			this.btnImg3.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg3.NormlBack")));
			this.btnImg3.Size = new System.Drawing.Size(60, 60);
			this.btnImg3.TabIndex = 261;
			this.btnImg3.UseVisualStyleBackColor = false;
			this.btnImg3.Click += new System.EventHandler(this.btnImg3_Click);
			// 
			// btnImg16
			// 
			this.btnImg16.BackColor = System.Drawing.Color.White;
			this.btnImg16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg16.BackgroundImage")));
			this.btnImg16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg16.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg16.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg16.DownBack")));
			this.btnImg16.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg16.FadeGlow = false;
			this.btnImg16.Location = new System.Drawing.Point(106, 177);
			this.btnImg16.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg16.MouseBack")));
			this.btnImg16.Name = "btnImg16";
			this.btnImg16.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg16.NormlBack")));
			this.btnImg16.Size = new System.Drawing.Size(60, 60);
			this.btnImg16.TabIndex = 267;
			this.btnImg16.UseVisualStyleBackColor = false;
			this.btnImg16.Click += new System.EventHandler(this.btnImg16_Click);
			// 
			// btnImg9
			// 
			this.btnImg9.BackColor = System.Drawing.Color.White;
			this.btnImg9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg9.BackgroundImage")));
			this.btnImg9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg9.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg9.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg9.DownBack")));
			this.btnImg9.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg9.FadeGlow = false;
			this.btnImg9.Location = new System.Drawing.Point(7, 92);
			this.btnImg9.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg9.MouseBack")));
			this.btnImg9.Name = "btnImg9";
			this.btnImg9.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg9.NormlBack")));
			this.btnImg9.Size = new System.Drawing.Size(60, 60);
			this.btnImg9.TabIndex = 266;
			this.btnImg9.UseVisualStyleBackColor = false;
			this.btnImg9.Click += new System.EventHandler(this.btnImg9_Click);
			// 
			// btnImg2
			// 
			this.btnImg2.BackColor = System.Drawing.Color.White;
			this.btnImg2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg2.BackgroundImage")));
			this.btnImg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg2.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg2.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg2.DownBack")));
			this.btnImg2.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg2.FadeGlow = false;
			this.btnImg2.Location = new System.Drawing.Point(107, 7);
			this.btnImg2.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg2.MouseBack")));
			this.btnImg2.Name = "btnImg2";
			this.btnImg2.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg2.NormlBack")));
			this.btnImg2.Size = new System.Drawing.Size(60, 60);
			this.btnImg2.TabIndex = 268;
			this.btnImg2.UseVisualStyleBackColor = false;
			this.btnImg2.Click += new System.EventHandler(this.btnImg2_Click);
			// 
			// btnImg15
			// 
			this.btnImg15.BackColor = System.Drawing.Color.White;
			this.btnImg15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg15.BackgroundImage")));
			this.btnImg15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg15.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg15.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg15.DownBack")));
			this.btnImg15.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg15.FadeGlow = false;
			this.btnImg15.Location = new System.Drawing.Point(6, 177);
			this.btnImg15.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg15.MouseBack")));
			this.btnImg15.Name = "btnImg15";
			this.btnImg15.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg15.NormlBack")));
			this.btnImg15.Size = new System.Drawing.Size(60, 60);
			this.btnImg15.TabIndex = 264;
			this.btnImg15.UseVisualStyleBackColor = false;
			this.btnImg15.Click += new System.EventHandler(this.btnImg15_Click);
			// 
			// btnImg8
			// 
			this.btnImg8.BackColor = System.Drawing.Color.White;
			this.btnImg8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg8.BackgroundImage")));
			this.btnImg8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg8.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg8.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg8.DownBack")));
			this.btnImg8.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg8.FadeGlow = false;
			this.btnImg8.Location = new System.Drawing.Point(306, 177);
			this.btnImg8.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg8.MouseBack")));
			this.btnImg8.Name = "btnImg8";
			this.btnImg8.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg8.NormlBack")));
			this.btnImg8.Size = new System.Drawing.Size(60, 60);
			this.btnImg8.TabIndex = 263;
			this.btnImg8.UseVisualStyleBackColor = false;
			this.btnImg8.Click += new System.EventHandler(this.btnImg8_Click);
			// 
			// btnImg1
			// 
			this.btnImg1.BackColor = System.Drawing.Color.White;
			this.btnImg1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImg1.BackgroundImage")));
			this.btnImg1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnImg1.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnImg1.DownBack = ((System.Drawing.Image)(resources.GetObject("btnImg1.DownBack")));
			this.btnImg1.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnImg1.FadeGlow = false;
			this.btnImg1.Location = new System.Drawing.Point(7, 7);
			this.btnImg1.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnImg1.MouseBack")));
			this.btnImg1.Name = "btnImg1";
			this.btnImg1.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnImg1.NormlBack")));
			this.btnImg1.Size = new System.Drawing.Size(60, 60);
			this.btnImg1.TabIndex = 265;
			this.btnImg1.UseVisualStyleBackColor = false;
			this.btnImg1.Click += new System.EventHandler(this.btnImg1_Click);
			// 
			// PnlUserSelImage
			// 
			this.PnlUserSelImage.BackColor = System.Drawing.Color.Transparent;
			this.PnlUserSelImage.Controls.Add(this.pnlShowUserImage);
			this.PnlUserSelImage.Controls.Add(this.lblTbInfor);
			this.PnlUserSelImage.Controls.Add(this.tbPicture);
			this.PnlUserSelImage.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.PnlUserSelImage.DownBack = null;
			this.PnlUserSelImage.Location = new System.Drawing.Point(24, 3);
			this.PnlUserSelImage.MouseBack = null;
			this.PnlUserSelImage.Name = "PnlUserSelImage";
			this.PnlUserSelImage.NormlBack = null;
			this.PnlUserSelImage.Size = new System.Drawing.Size(AreaWidth, 329);
			this.PnlUserSelImage.TabIndex = 265;
			this.PnlUserSelImage.Visible = false;
			// 
			// pnlShowUserImage
			// 
			this.pnlShowUserImage.BackColor = System.Drawing.Color.Transparent;
			this.pnlShowUserImage.Controls.Add(this.ptbUserSelImage);
			this.pnlShowUserImage.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlShowUserImage.DownBack = null;
			this.pnlShowUserImage.Location = new System.Drawing.Point(0, 0);
			this.pnlShowUserImage.MouseBack = null;
			this.pnlShowUserImage.Name = "pnlShowUserImage";
			this.pnlShowUserImage.NormlBack = null;
			this.pnlShowUserImage.Size = new System.Drawing.Size(AreaWidth, AreaHeight);
			this.pnlShowUserImage.TabIndex = 266;
			// 
			// ptbUserSelImage
			// 
			this.ptbUserSelImage.BackColor = System.Drawing.Color.Transparent;
			this.ptbUserSelImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbUserSelImage.BackgroundImage")));
			this.ptbUserSelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ptbUserSelImage.Location = new System.Drawing.Point(0, 0);
			this.ptbUserSelImage.Name = "ptbUserSelImage";
			this.ptbUserSelImage.Size = new System.Drawing.Size(AreaWidth, AreaHeight);
			this.ptbUserSelImage.TabIndex = 265;
			this.ptbUserSelImage.TabStop = false;
			this.ptbUserSelImage.SizeChanged += new System.EventHandler(this.ptbUserSelImage_SizeChanged);
			this.ptbUserSelImage.Paint += new System.Windows.Forms.PaintEventHandler(this.ptbUserSelImage_Paint);
			this.ptbUserSelImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ptbUserSelImage_MouseDown);
			this.ptbUserSelImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ptbUserSelImage_MouseMove);
			this.ptbUserSelImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ptbUserSelImage_MouseUp);
			// 
			// lblTbInfor
			// 
			this.lblTbInfor.AutoSize = true;
			this.lblTbInfor.BackColor = System.Drawing.Color.Transparent;
			this.lblTbInfor.BorderColor = System.Drawing.Color.White;
			this.lblTbInfor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTbInfor.ForeColor = System.Drawing.Color.DimGray;
			this.lblTbInfor.Location = new System.Drawing.Point(4, 303);
			this.lblTbInfor.Name = "lblTbInfor";
			this.lblTbInfor.Size = new System.Drawing.Size(79, 22);
			this.lblTbInfor.TabIndex = 267;
			this.lblTbInfor.Text = "尺寸调整:";
			// 
			// tbPicture
			// 
			this.tbPicture.Location = new System.Drawing.Point(87, 302);
			this.tbPicture.Maximum = 100;
			this.tbPicture.Name = "tbPicture";
			this.tbPicture.Size = new System.Drawing.Size(481, 24);
			this.tbPicture.TabIndex = 266;
			this.tbPicture.XTheme = null;
			this.tbPicture.ValueChanged += new System.EventHandler(this.tbPicture_ValueChanged);
			this.tbPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbPicture_MouseUp);
			// 
			// emailTimer
			// 
			this.emailTimer.Tick += new System.EventHandler(this.emailTimer_Tick);
			// 
			// pnlRegistStart
			// 
			this.pnlRegistStart.BackColor = System.Drawing.Color.White;
			this.pnlRegistStart.Controls.Add(this.skinPictureBox7);
			this.pnlRegistStart.Controls.Add(this.btnRegistNew);
			this.pnlRegistStart.Controls.Add(this.ptbLogo);
			this.pnlRegistStart.Controls.Add(this.ptbQrCode);
			this.pnlRegistStart.Controls.Add(this.skinLabel6);
			this.pnlRegistStart.Controls.Add(this.skinLabel7);
			this.pnlRegistStart.Controls.Add(this.skinLabel8);
			this.pnlRegistStart.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.pnlRegistStart.DownBack = null;
			this.pnlRegistStart.Location = new System.Drawing.Point(0, 29);
			this.pnlRegistStart.MouseBack = null;
			this.pnlRegistStart.Name = "pnlRegistStart";
			this.pnlRegistStart.NormlBack = null;
			this.pnlRegistStart.Size = new System.Drawing.Size(732, 384);
			this.pnlRegistStart.TabIndex = 283;
			// 
			// skinPictureBox7
			// 
			this.skinPictureBox7.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox7.BackgroundImage")));
			this.skinPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.skinPictureBox7.Location = new System.Drawing.Point(357, 14);
			this.skinPictureBox7.Name = "skinPictureBox7";
			this.skinPictureBox7.Size = new System.Drawing.Size(18, 357);
			this.skinPictureBox7.TabIndex = 263;
			this.skinPictureBox7.TabStop = false;
			// 
			// btnRegistNew
			// 
			this.btnRegistNew.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnRegistNew.BackColor = System.Drawing.Color.Transparent;
			this.btnRegistNew.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(201)))), ((int)(((byte)(24)))));
			this.btnRegistNew.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btnRegistNew.DownBack = ((System.Drawing.Image)(resources.GetObject("btnRegistNew.DownBack")));
			this.btnRegistNew.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btnRegistNew.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
			this.btnRegistNew.ForeColor = System.Drawing.Color.White;
			this.btnRegistNew.Location = new System.Drawing.Point(446, 191);
			this.btnRegistNew.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnRegistNew.MouseBack")));
			this.btnRegistNew.Name = "btnRegistNew";
			this.btnRegistNew.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnRegistNew.NormlBack")));
			this.btnRegistNew.Palace = true;
			this.btnRegistNew.Radius = 4;
			this.btnRegistNew.Size = new System.Drawing.Size(229, 33);
			this.btnRegistNew.TabIndex = 262;
			this.btnRegistNew.Text = "注册一个新的账号";
			this.btnRegistNew.UseVisualStyleBackColor = false;
			this.btnRegistNew.Click += new System.EventHandler(this.btnRegistNew_Click);
			// 
			// ptbLogo
			// 
			this.ptbLogo.BackColor = System.Drawing.Color.Transparent;
			this.ptbLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbLogo.BackgroundImage")));
			this.ptbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbLogo.Location = new System.Drawing.Point(306, 30);
			this.ptbLogo.Name = "ptbLogo";
			this.ptbLogo.Size = new System.Drawing.Size(45, 45);
			this.ptbLogo.TabIndex = 256;
			this.ptbLogo.TabStop = false;
			this.ptbLogo.Visible = false;
			// 
			// ptbQrCode
			// 
			this.ptbQrCode.BackColor = System.Drawing.Color.Transparent;
			this.ptbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ptbQrCode.Location = new System.Drawing.Point(65, 116);
			this.ptbQrCode.Name = "ptbQrCode";
			this.ptbQrCode.Size = new System.Drawing.Size(226, 226);
			this.ptbQrCode.TabIndex = 255;
			this.ptbQrCode.TabStop = false;
			// 
			// skinLabel6
			// 
			this.skinLabel6.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel6.AutoSize = true;
			this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel6.BorderColor = System.Drawing.Color.Transparent;
			this.skinLabel6.BorderSize = 0;
			this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel6.ForeColor = System.Drawing.Color.Black;
			this.skinLabel6.Location = new System.Drawing.Point(530, 130);
			this.skinLabel6.Name = "skinLabel6";
			this.skinLabel6.Size = new System.Drawing.Size(54, 28);
			this.skinLabel6.TabIndex = 254;
			this.skinLabel6.Text = "或者";
			// 
			// skinLabel7
			// 
			this.skinLabel7.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel7.AutoSize = true;
			this.skinLabel7.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel7.BorderColor = System.Drawing.Color.Transparent;
			this.skinLabel7.BorderSize = 0;
			this.skinLabel7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel7.ForeColor = System.Drawing.Color.Black;
			this.skinLabel7.Location = new System.Drawing.Point(51, 34);
			this.skinLabel7.Name = "skinLabel7";
			this.skinLabel7.Size = new System.Drawing.Size(253, 31);
			this.skinLabel7.TabIndex = 254;
			this.skinLabel7.Text = "已有图解电影App账号";
			// 
			// skinLabel8
			// 
			this.skinLabel8.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
			this.skinLabel8.AutoSize = true;
			this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
			this.skinLabel8.BorderColor = System.Drawing.Color.Transparent;
			this.skinLabel8.BorderSize = 0;
			this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.skinLabel8.ForeColor = System.Drawing.Color.DimGray;
			this.skinLabel8.Location = new System.Drawing.Point(61, 69);
			this.skinLabel8.Name = "skinLabel8";
			this.skinLabel8.Size = new System.Drawing.Size(233, 20);
			this.skinLabel8.TabIndex = 254;
			this.skinLabel8.Text = "（打开图解电影，使用扫一扫登录）";
			// 
			// RegistForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(162)))), ((int)(((byte)(242)))));
			this.BackShade = false;
			this.CanResize = false;
			this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.CaptionHeight = 22;
			this.ClientSize = new System.Drawing.Size(732, 413);
			this.CloseBoxSize = new System.Drawing.Size(27, 22);
			this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
			this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
			this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
			this.Controls.Add(this.pnlRegistStart);
			this.Controls.Add(this.pnlRegistNew);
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
			this.Name = "RegistForm";
			this.Radius = 1;
			this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
			this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
			this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
			this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
			this.ShowBorder = false;
			this.ShowDrawIcon = false;
			this.SkinOpacity = 0.99;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "申请成为图解师";
			this.TitleColor = System.Drawing.Color.White;
			this.TitleOffset = new System.Drawing.Point(13, 4);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegistForm_FormClosing);
			this.pnlRegistNew.ResumeLayout(false);
			this.pnlRegistNew.PerformLayout();
			this.pnlUserImage40.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox6)).EndInit();
			this.pnlUserImage60.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
			this.pnlUserImage100.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
			this.pnlRegist.ResumeLayout(false);
			this.pnlRegist.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailVerify)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbNameRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdConfirmRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbNameInfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbNameError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdInfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdConfirmInfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbPwdConfirmError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailInfor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbEmailError)).EndInit();
			this.pnlUserImg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
			this.pnlGmImage.ResumeLayout(false);
			this.pnlGmImage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
			this.PnlUserSelImage.ResumeLayout(false);
			this.PnlUserSelImage.PerformLayout();
			this.pnlShowUserImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ptbUserSelImage)).EndInit();
			this.pnlRegistStart.ResumeLayout(false);
			this.pnlRegistStart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ptbQrCode)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
