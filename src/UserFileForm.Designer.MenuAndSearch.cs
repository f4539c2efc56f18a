using System;
using System.Windows.Forms;
using ZenvaRen.Common;
using System.Drawing;
using CCWin.SkinClass;
using System.Security;
namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCWin.CCSkinMain
    {  
        #region 初始化构造
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileForm));
            this.pnlUserImage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlUserImage.DownBack = null;
            this.pnlUserImage.Location = new System.Drawing.Point(31, 9);
            this.pnlUserImage.MouseBack = null;
            this.pnlUserImage.Name = "pnlUserImage";
            this.pnlUserImage.NormlBack = null;
            this.pnlUserImage.Size = new System.Drawing.Size(44, 44);
            this.pnlUserImage.TabIndex = 280;
            // 
            // skinPictureBox4
            // 
            this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox4.BackgroundImage")));
            this.skinPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.skinPictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPictureBox4.Location = new System.Drawing.Point(0, 0);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new System.Drawing.Size(44, 44);
            this.skinPictureBox4.TabIndex = 0;
            this.skinPictureBox4.TabStop = false;
            // 
            // skinPictureBox7
            // 
            this.skinPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox7.BackgroundImage")));
            this.skinPictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.skinPictureBox7.Location = new System.Drawing.Point(853, 18);
            this.skinPictureBox7.Name = "skinPictureBox7";
            this.skinPictureBox7.Size = new System.Drawing.Size(10, 26);
            this.skinPictureBox7.TabIndex = 285;
            this.skinPictureBox7.TabStop = false;
            // 
            // pnlMenuItem
            // 
            this.pnlMenuItem.AutoScroll = true;
            this.pnlMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMenuItem.BackgroundImage")));
            this.pnlMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMenuItem.Controls.Add(this.skinPanel2);
            this.pnlMenuItem.Controls.Add(this.skinPanel3);
            this.pnlMenuItem.Controls.Add(this.pnlOfficialBtn);
            this.pnlMenuItem.Controls.Add(this.pnlOfficialBtnSel);
            this.pnlMenuItem.Controls.Add(this.pnlMainBtn);
            this.pnlMenuItem.Controls.Add(this.pnlMainBtnSel);
            this.pnlMenuItem.Controls.Add(this.pnlEditBtn);
            this.pnlMenuItem.Controls.Add(this.pnlEditBtnSel);
            this.pnlMenuItem.Controls.Add(this.pnlOfflineBtn);
            this.pnlMenuItem.Controls.Add(this.pnlOfflineBtnSel);
            this.pnlMenuItem.Controls.Add(this.pnlOnlineBtn);
            this.pnlMenuItem.Controls.Add(this.pnlOnDateBtn);
            this.pnlMenuItem.Controls.Add(this.pnlOnlineBtnSel);
            this.pnlMenuItem.Controls.Add(this.pnlOnDateBtnSel);
            this.pnlMenuItem.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlMenuItem.DownBack = null;
            this.pnlMenuItem.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.pnlMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(150)))), ((int)(((byte)(219)))));
            this.pnlMenuItem.Location = new System.Drawing.Point(0, 60);
            this.pnlMenuItem.MouseBack = null;
            this.pnlMenuItem.Name = "pnlMenuItem";
            this.pnlMenuItem.NormlBack = null;
            this.pnlMenuItem.Size = new System.Drawing.Size(200, 540);
            this.pnlMenuItem.TabIndex = 289;
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel2.BackgroundImage")));
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(0, 0);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(200, 36);
            this.skinPanel2.TabIndex = 273;

            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPanel3.BackgroundImage")));
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(0, 76);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(200, 36);
            this.skinPanel3.TabIndex = 275;
            // 
            // pnlOfficialBtn
            // 
            this.pnlOfficialBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlOfficialBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOfficialBtn.BackgroundImage")));
            this.pnlOfficialBtn.Controls.Add(this.lblOfficalNumB);
            this.pnlOfficialBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOfficialBtn.DownBack = null;
            this.pnlOfficialBtn.Location = new System.Drawing.Point(0, 232);
            this.pnlOfficialBtn.MouseBack = null;
            this.pnlOfficialBtn.Name = "pnlOfficialBtn";
            this.pnlOfficialBtn.NormlBack = null;
            this.pnlOfficialBtn.Size = new System.Drawing.Size(200, 40);
            this.pnlOfficialBtn.TabIndex = 273;
            this.pnlOfficialBtn.Click += new System.EventHandler(this.pnlOfficialBtn_Click);
            // 
            // lblOfficalNumB
            // 
            this.lblOfficalNumB.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOfficalNumB.AutoEllipsis = true;
            this.lblOfficalNumB.BackColor = System.Drawing.Color.Transparent;
            this.lblOfficalNumB.BorderColor = System.Drawing.Color.White;
            this.lblOfficalNumB.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOfficalNumB.ForeColor = System.Drawing.Color.White;
            this.lblOfficalNumB.Location = new System.Drawing.Point(143, 10);
            this.lblOfficalNumB.Name = "lblOfficalNumB";
            this.lblOfficalNumB.Size = new System.Drawing.Size(47, 20);
            this.lblOfficalNumB.TabIndex = 274;
            this.lblOfficalNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOfficialBtnSel
            // 
            this.pnlOfficialBtnSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlOfficialBtnSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOfficialBtnSel.BackgroundImage")));
            this.pnlOfficialBtnSel.Controls.Add(this.lblOfficalNumH);
            this.pnlOfficialBtnSel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOfficialBtnSel.DownBack = null;
            this.pnlOfficialBtnSel.Location = new System.Drawing.Point(0, 232);
            this.pnlOfficialBtnSel.MouseBack = null;
            this.pnlOfficialBtnSel.Name = "pnlOfficialBtnSel";
            this.pnlOfficialBtnSel.NormlBack = null;
            this.pnlOfficialBtnSel.Size = new System.Drawing.Size(200, 40);
            this.pnlOfficialBtnSel.TabIndex = 278;
            this.pnlOfficialBtnSel.Visible = false;
            // 
            // lblOfficalNumH
            // 
            this.lblOfficalNumH.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOfficalNumH.BackColor = System.Drawing.Color.Transparent;
            this.lblOfficalNumH.BorderColor = System.Drawing.Color.White;
            this.lblOfficalNumH.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOfficalNumH.ForeColor = System.Drawing.Color.White;
            this.lblOfficalNumH.Location = new System.Drawing.Point(143, 10);
            this.lblOfficalNumH.Name = "lblOfficalNumH";
            this.lblOfficalNumH.Size = new System.Drawing.Size(47, 20);
            this.lblOfficalNumH.TabIndex = 276;
            this.lblOfficalNumH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMainBtn
            // 
            this.pnlMainBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMainBtn.BackgroundImage")));
            this.pnlMainBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlMainBtn.DownBack = null;
            this.pnlMainBtn.Location = new System.Drawing.Point(0, 36);
            this.pnlMainBtn.MouseBack = null;
            this.pnlMainBtn.Name = "pnlMainBtn";
            this.pnlMainBtn.NormlBack = null;
            this.pnlMainBtn.Size = new System.Drawing.Size(200, 40);
            this.pnlMainBtn.TabIndex = 273;
            this.pnlMainBtn.Click += new System.EventHandler(this.pnlMainBtn_Click);
            // 
            // pnlMainBtnSel
            // 
            this.pnlMainBtnSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainBtnSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMainBtnSel.BackgroundImage")));
            this.pnlMainBtnSel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlMainBtnSel.DownBack = null;
            this.pnlMainBtnSel.Location = new System.Drawing.Point(0, 36);
            this.pnlMainBtnSel.MouseBack = null;
            this.pnlMainBtnSel.Name = "pnlMainBtnSel";
            this.pnlMainBtnSel.NormlBack = null;
            this.pnlMainBtnSel.Size = new System.Drawing.Size(200, 40);
            this.pnlMainBtnSel.TabIndex = 280;
            this.pnlMainBtnSel.Visible = false;
            // 
            // pnlEditBtn
            // 
            this.pnlEditBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlEditBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEditBtn.BackgroundImage")));
            this.pnlEditBtn.Controls.Add(this.lblEditNumB);
            this.pnlEditBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlEditBtn.DownBack = null;
            this.pnlEditBtn.Location = new System.Drawing.Point(0, 112);
            this.pnlEditBtn.MouseBack = null;
            this.pnlEditBtn.Name = "pnlEditBtn";
            this.pnlEditBtn.NormlBack = null;
            this.pnlEditBtn.Size = new System.Drawing.Size(200, 40);
            this.pnlEditBtn.TabIndex = 273;
            this.pnlEditBtn.Click += new System.EventHandler(this.pnlEditBtn_Click);
            // 
            // lblEditNumB
            // 
            this.lblEditNumB.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblEditNumB.AutoEllipsis = true;
            this.lblEditNumB.BackColor = System.Drawing.Color.Transparent;
            this.lblEditNumB.BorderColor = System.Drawing.Color.White;
            this.lblEditNumB.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEditNumB.ForeColor = System.Drawing.Color.White;
            this.lblEditNumB.Location = new System.Drawing.Point(143, 10);
            this.lblEditNumB.Name = "lblEditNumB";
            this.lblEditNumB.Size = new System.Drawing.Size(47, 20);
            this.lblEditNumB.TabIndex = 274;
            this.lblEditNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlEditBtnSel
            // 
            this.pnlEditBtnSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlEditBtnSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEditBtnSel.BackgroundImage")));
            this.pnlEditBtnSel.Controls.Add(this.lblEditNumH);
            this.pnlEditBtnSel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlEditBtnSel.DownBack = null;
            this.pnlEditBtnSel.Location = new System.Drawing.Point(0, 112);
            this.pnlEditBtnSel.MouseBack = null;
            this.pnlEditBtnSel.Name = "pnlEditBtnSel";
            this.pnlEditBtnSel.NormlBack = null;
            this.pnlEditBtnSel.Size = new System.Drawing.Size(200, 40);
            this.pnlEditBtnSel.TabIndex = 282;
            this.pnlEditBtnSel.Visible = false;
            // 
            // lblEditNumH
            // 
            this.lblEditNumH.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblEditNumH.AutoEllipsis = true;
            this.lblEditNumH.BackColor = System.Drawing.Color.Transparent;
            this.lblEditNumH.BorderColor = System.Drawing.Color.White;
            this.lblEditNumH.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblEditNumH.ForeColor = System.Drawing.Color.White;
            this.lblEditNumH.Location = new System.Drawing.Point(143, 10);
            this.lblEditNumH.Name = "lblEditNumH";
            this.lblEditNumH.Size = new System.Drawing.Size(47, 20);
            this.lblEditNumH.TabIndex = 275;
            this.lblEditNumH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOfflineBtn
            // 
            this.pnlOfflineBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlOfflineBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOfflineBtn.BackgroundImage")));
            this.pnlOfflineBtn.Controls.Add(this.lblOfflineNumB);
            this.pnlOfflineBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOfflineBtn.DownBack = null;
            this.pnlOfflineBtn.Location = new System.Drawing.Point(0, 272);
            this.pnlOfflineBtn.MouseBack = null;
            this.pnlOfflineBtn.Name = "pnlOfflineBtn";
            this.pnlOfflineBtn.NormlBack = null;
            this.pnlOfflineBtn.Size = new System.Drawing.Size(200, 40);
            this.pnlOfflineBtn.TabIndex = 273;
            this.pnlOfflineBtn.Click += new System.EventHandler(this.pnlOfflineBtn_Click);
            // 
            // lblOfflineNumB
            // 
            this.lblOfflineNumB.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOfflineNumB.AutoEllipsis = true;
            this.lblOfflineNumB.BackColor = System.Drawing.Color.Transparent;
            this.lblOfflineNumB.BorderColor = System.Drawing.Color.White;
            this.lblOfflineNumB.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOfflineNumB.ForeColor = System.Drawing.Color.White;
            this.lblOfflineNumB.Location = new System.Drawing.Point(143, 10);
            this.lblOfflineNumB.Name = "lblOfflineNumB";
            this.lblOfflineNumB.Size = new System.Drawing.Size(47, 20);
            this.lblOfflineNumB.TabIndex = 274;
            this.lblOfflineNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOfflineBtnSel
            // 
            this.pnlOfflineBtnSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlOfflineBtnSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOfflineBtnSel.BackgroundImage")));
            this.pnlOfflineBtnSel.Controls.Add(this.lblOfflineNumH);
            this.pnlOfflineBtnSel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOfflineBtnSel.DownBack = null;
            this.pnlOfflineBtnSel.Location = new System.Drawing.Point(0, 272);
            this.pnlOfflineBtnSel.MouseBack = null;
            this.pnlOfflineBtnSel.Name = "pnlOfflineBtnSel";
            this.pnlOfflineBtnSel.NormlBack = null;
            this.pnlOfflineBtnSel.Size = new System.Drawing.Size(200, 40);
            this.pnlOfflineBtnSel.TabIndex = 279;
            this.pnlOfflineBtnSel.Visible = false;
            // 
            // lblOfflineNumH
            // 
            this.lblOfflineNumH.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOfflineNumH.BackColor = System.Drawing.Color.Transparent;
            this.lblOfflineNumH.BorderColor = System.Drawing.Color.White;
            this.lblOfflineNumH.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOfflineNumH.ForeColor = System.Drawing.Color.White;
            this.lblOfflineNumH.Location = new System.Drawing.Point(143, 10);
            this.lblOfflineNumH.Name = "lblOfflineNumH";
            this.lblOfflineNumH.Size = new System.Drawing.Size(47, 20);
            this.lblOfflineNumH.TabIndex = 276;
            this.lblOfflineNumH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOnlineBtn
            // 
            this.pnlOnlineBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnlineBtn.BackgroundImage")));
            this.pnlOnlineBtn.Controls.Add(this.lblOnlineNumB);
            this.pnlOnlineBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineBtn.DownBack = null;
            this.pnlOnlineBtn.Location = new System.Drawing.Point(0, 152);
            this.pnlOnlineBtn.MouseBack = null;
            this.pnlOnlineBtn.Name = "pnlOnlineBtn";
            this.pnlOnlineBtn.NormlBack = null;
            this.pnlOnlineBtn.Size = new System.Drawing.Size(200, 40);
            this.pnlOnlineBtn.TabIndex = 273;
            this.pnlOnlineBtn.Click += new System.EventHandler(this.pnlOnlineBtn_Click);
            // 
            // lblOnlineNumB
            // 
            this.lblOnlineNumB.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineNumB.AutoEllipsis = true;
            this.lblOnlineNumB.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineNumB.BorderColor = System.Drawing.Color.White;
            this.lblOnlineNumB.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOnlineNumB.ForeColor = System.Drawing.Color.White;
            this.lblOnlineNumB.Location = new System.Drawing.Point(143, 10);
            this.lblOnlineNumB.Name = "lblOnlineNumB";
            this.lblOnlineNumB.Size = new System.Drawing.Size(47, 20);
            this.lblOnlineNumB.TabIndex = 274;
            this.lblOnlineNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOnDateBtn
            // 
            this.pnlOnDateBtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnDateBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnDateBtn.BackgroundImage")));
            this.pnlOnDateBtn.Controls.Add(this.lblOnDateNumB);
            this.pnlOnDateBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnDateBtn.DownBack = null;
            this.pnlOnDateBtn.Location = new System.Drawing.Point(0, 192);
            this.pnlOnDateBtn.MouseBack = null;
            this.pnlOnDateBtn.Name = "pnlOnDateBtn";
            this.pnlOnDateBtn.NormlBack = null;
            this.pnlOnDateBtn.Size = new System.Drawing.Size(200, 40);
            this.pnlOnDateBtn.TabIndex = 283;
            this.pnlOnDateBtn.Click += new System.EventHandler(this.pnlOnDateBtn_Click);
            // 
            // lblOnDateNumB
            // 
            this.lblOnDateNumB.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnDateNumB.AutoEllipsis = true;
            this.lblOnDateNumB.BackColor = System.Drawing.Color.Transparent;
            this.lblOnDateNumB.BorderColor = System.Drawing.Color.White;
            this.lblOnDateNumB.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOnDateNumB.ForeColor = System.Drawing.Color.White;
            this.lblOnDateNumB.Location = new System.Drawing.Point(143, 10);
            this.lblOnDateNumB.Name = "lblOnDateNumB";
            this.lblOnDateNumB.Size = new System.Drawing.Size(47, 20);
            this.lblOnDateNumB.TabIndex = 274;
            this.lblOnDateNumB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOnlineBtnSel
            // 
            this.pnlOnlineBtnSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineBtnSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnlineBtnSel.BackgroundImage")));
            this.pnlOnlineBtnSel.Controls.Add(this.lblOnlineNumH);
            this.pnlOnlineBtnSel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineBtnSel.DownBack = null;
            this.pnlOnlineBtnSel.Location = new System.Drawing.Point(0, 152);
            this.pnlOnlineBtnSel.MouseBack = null;
            this.pnlOnlineBtnSel.Name = "pnlOnlineBtnSel";
            this.pnlOnlineBtnSel.NormlBack = null;
            this.pnlOnlineBtnSel.Size = new System.Drawing.Size(200, 40);
            this.pnlOnlineBtnSel.TabIndex = 276;
            this.pnlOnlineBtnSel.Visible = false;
            // 
            // lblOnlineNumH
            // 
            this.lblOnlineNumH.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineNumH.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineNumH.BorderColor = System.Drawing.Color.White;
            this.lblOnlineNumH.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOnlineNumH.ForeColor = System.Drawing.Color.White;
            this.lblOnlineNumH.Location = new System.Drawing.Point(143, 10);
            this.lblOnlineNumH.Name = "lblOnlineNumH";
            this.lblOnlineNumH.Size = new System.Drawing.Size(47, 20);
            this.lblOnlineNumH.TabIndex = 276;
            this.lblOnlineNumH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOnDateBtnSel
            // 
            this.pnlOnDateBtnSel.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnDateBtnSel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnDateBtnSel.BackgroundImage")));
            this.pnlOnDateBtnSel.Controls.Add(this.lblOnDateNumH);
            this.pnlOnDateBtnSel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnDateBtnSel.DownBack = null;
            this.pnlOnDateBtnSel.Location = new System.Drawing.Point(0, 192);
            this.pnlOnDateBtnSel.MouseBack = null;
            this.pnlOnDateBtnSel.Name = "pnlOnDateBtnSel";
            this.pnlOnDateBtnSel.NormlBack = null;
            this.pnlOnDateBtnSel.Size = new System.Drawing.Size(200, 40);
            this.pnlOnDateBtnSel.TabIndex = 284;
            this.pnlOnDateBtnSel.Visible = false;
            // 
            // lblOnDateNumH
            // 
            this.lblOnDateNumH.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnDateNumH.BackColor = System.Drawing.Color.Transparent;
            this.lblOnDateNumH.BorderColor = System.Drawing.Color.White;
            this.lblOnDateNumH.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblOnDateNumH.ForeColor = System.Drawing.Color.White;
            this.lblOnDateNumH.Location = new System.Drawing.Point(143, 10);
            this.lblOnDateNumH.Name = "lblOnDateNumH";
            this.lblOnDateNumH.Size = new System.Drawing.Size(47, 20);
            this.lblOnDateNumH.TabIndex = 276;
            this.lblOnDateNumH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSearchMovie
            // 
            this.pnlSearchMovie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.pnlSearchMovie.Controls.Add(this.ptbNoDbImage);
            this.pnlSearchMovie.Controls.Add(this.ptbSearchResultLoading);
            this.pnlSearchMovie.Controls.Add(this.txtDbSearchJumpNum);
            this.pnlSearchMovie.Controls.Add(this.btnDbSearchEnd);
            this.pnlSearchMovie.Controls.Add(this.btnDbSearchNext);
            this.pnlSearchMovie.Controls.Add(this.btnDbSearchJump);
            this.pnlSearchMovie.Controls.Add(this.btnDbSearchLast);
            this.pnlSearchMovie.Controls.Add(this.btnDbSearchFirst);
            this.pnlSearchMovie.Controls.Add(this.lblDbSearchTotalNum);
            this.pnlSearchMovie.Controls.Add(this.pnlDbSearchImg);
            this.pnlSearchMovie.Controls.Add(this.skinPictureBox10);
            this.pnlSearchMovie.Controls.Add(this.skinPictureBox1);
            this.pnlSearchMovie.Controls.Add(this.btnNoFoundMovie);
            this.pnlSearchMovie.Controls.Add(this.lblDbSearchInfor);
            this.pnlSearchMovie.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlSearchMovie.DownBack = null;
            this.pnlSearchMovie.Location = new System.Drawing.Point(200, 60);
            this.pnlSearchMovie.MouseBack = null;
            this.pnlSearchMovie.Name = "pnlSearchMovie";
            this.pnlSearchMovie.NormlBack = null;
            this.pnlSearchMovie.Size = new System.Drawing.Size(800, 540);
            this.pnlSearchMovie.TabIndex = 290;
            this.pnlSearchMovie.Visible = false;
            // 
            // ptbNoDbImage
            // 
            this.ptbNoDbImage.BackColor = System.Drawing.Color.White;
            this.ptbNoDbImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbNoDbImage.BackgroundImage")));
            this.ptbNoDbImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ptbNoDbImage.Location = new System.Drawing.Point(230, 522);
            this.ptbNoDbImage.Name = "ptbNoDbImage";
            this.ptbNoDbImage.Size = new System.Drawing.Size(100, 141);
            this.ptbNoDbImage.TabIndex = 232;
            this.ptbNoDbImage.TabStop = false;
            this.ptbNoDbImage.Visible = false;
            // 
            // ptbSearchResultLoading
            // 
            this.ptbSearchResultLoading.BackColor = System.Drawing.Color.White;
            this.ptbSearchResultLoading.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbSearchResultLoading.BackgroundImage")));
            this.ptbSearchResultLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ptbSearchResultLoading.Location = new System.Drawing.Point(83, 522);
            this.ptbSearchResultLoading.Name = "ptbSearchResultLoading";
            this.ptbSearchResultLoading.Size = new System.Drawing.Size(100, 141);
            this.ptbSearchResultLoading.TabIndex = 231;
            this.ptbSearchResultLoading.TabStop = false;
            this.ptbSearchResultLoading.Visible = false;
            // 
            // txtDbSearchJumpNum
            // 
            this.txtDbSearchJumpNum.BackColor = System.Drawing.Color.Transparent;
            this.txtDbSearchJumpNum.DownBack = null;
            this.txtDbSearchJumpNum.Icon = null;
            this.txtDbSearchJumpNum.IconIsButton = false;
            this.txtDbSearchJumpNum.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtDbSearchJumpNum.IsPasswordChat = '\0';
            this.txtDbSearchJumpNum.IsSystemPasswordChar = false;
            this.txtDbSearchJumpNum.Lines = new string[0];
            this.txtDbSearchJumpNum.Location = new System.Drawing.Point(178, 487);
            this.txtDbSearchJumpNum.Margin = new System.Windows.Forms.Padding(0);
            this.txtDbSearchJumpNum.MaxLength = 32767;
            this.txtDbSearchJumpNum.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtDbSearchJumpNum.MouseBack = null;
            this.txtDbSearchJumpNum.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtDbSearchJumpNum.Multiline = false;
            this.txtDbSearchJumpNum.Name = "txtDbSearchJumpNum";
            this.txtDbSearchJumpNum.NormlBack = null;
            this.txtDbSearchJumpNum.Padding = new System.Windows.Forms.Padding(5);
            this.txtDbSearchJumpNum.ReadOnly = false;
            this.txtDbSearchJumpNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDbSearchJumpNum.Size = new System.Drawing.Size(93, 28);
            this.txtDbSearchJumpNum.SkinTxt.BackColor = System.Drawing.Color.White;
            this.txtDbSearchJumpNum.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDbSearchJumpNum.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDbSearchJumpNum.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDbSearchJumpNum.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txtDbSearchJumpNum.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtDbSearchJumpNum.SkinTxt.Name = "BaseText";
            this.txtDbSearchJumpNum.SkinTxt.Size = new System.Drawing.Size(83, 19);
            this.txtDbSearchJumpNum.SkinTxt.TabIndex = 0;
            this.txtDbSearchJumpNum.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDbSearchJumpNum.SkinTxt.WaterColor = System.Drawing.Color.Silver;
            this.txtDbSearchJumpNum.SkinTxt.WaterText = "填写跳转页数";
            this.txtDbSearchJumpNum.TabIndex = 311;
            this.txtDbSearchJumpNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDbSearchJumpNum.WaterColor = System.Drawing.Color.Silver;
            this.txtDbSearchJumpNum.WaterText = "填写跳转页数";
            this.txtDbSearchJumpNum.WordWrap = true;
            // 
            // btnDbSearchEnd
            // 
            this.btnDbSearchEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDbSearchEnd.BackColor = System.Drawing.Color.Transparent;
            this.btnDbSearchEnd.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnDbSearchEnd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDbSearchEnd.DownBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchEnd.DownBack")));
            this.btnDbSearchEnd.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDbSearchEnd.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDbSearchEnd.Location = new System.Drawing.Point(142, 486);
            this.btnDbSearchEnd.Margin = new System.Windows.Forms.Padding(0);
            this.btnDbSearchEnd.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchEnd.MouseBack")));
            this.btnDbSearchEnd.Name = "btnDbSearchEnd";
            this.btnDbSearchEnd.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchEnd.NormlBack")));
            this.btnDbSearchEnd.Size = new System.Drawing.Size(30, 30);
            this.btnDbSearchEnd.TabIndex = 309;
            this.btnDbSearchEnd.UseVisualStyleBackColor = false;
            this.btnDbSearchEnd.Click += new System.EventHandler(this.btnDbSearchEnd_Click);
            // 
            // btnDbSearchNext
            // 
            this.btnDbSearchNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDbSearchNext.BackColor = System.Drawing.Color.Transparent;
            this.btnDbSearchNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnDbSearchNext.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDbSearchNext.DownBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchNext.DownBack")));
            this.btnDbSearchNext.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDbSearchNext.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDbSearchNext.Location = new System.Drawing.Point(105, 486);
            this.btnDbSearchNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnDbSearchNext.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchNext.MouseBack")));
            this.btnDbSearchNext.Name = "btnDbSearchNext";
            this.btnDbSearchNext.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchNext.NormlBack")));
            this.btnDbSearchNext.Size = new System.Drawing.Size(30, 30);
            this.btnDbSearchNext.TabIndex = 310;
            this.btnDbSearchNext.UseVisualStyleBackColor = false;
            this.btnDbSearchNext.Click += new System.EventHandler(this.btnDbSearchNext_Click);
            // 
            // btnDbSearchJump
            // 
            this.btnDbSearchJump.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDbSearchJump.BackColor = System.Drawing.Color.Transparent;
            this.btnDbSearchJump.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnDbSearchJump.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDbSearchJump.DownBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchJump.DownBack")));
            this.btnDbSearchJump.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDbSearchJump.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDbSearchJump.ForeColor = System.Drawing.Color.DimGray;
            this.btnDbSearchJump.Location = new System.Drawing.Point(276, 486);
            this.btnDbSearchJump.Margin = new System.Windows.Forms.Padding(0);
            this.btnDbSearchJump.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchJump.MouseBack")));
            this.btnDbSearchJump.Name = "btnDbSearchJump";
            this.btnDbSearchJump.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchJump.NormlBack")));
            this.btnDbSearchJump.Size = new System.Drawing.Size(50, 30);
            this.btnDbSearchJump.TabIndex = 308;
            this.btnDbSearchJump.Text = "跳转";
            this.btnDbSearchJump.UseVisualStyleBackColor = false;
            this.btnDbSearchJump.Click += new System.EventHandler(this.btnDbSearchJump_Click);
            // 
            // btnDbSearchLast
            // 
            this.btnDbSearchLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDbSearchLast.BackColor = System.Drawing.Color.Transparent;
            this.btnDbSearchLast.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnDbSearchLast.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDbSearchLast.DownBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchLast.DownBack")));
            this.btnDbSearchLast.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDbSearchLast.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDbSearchLast.Location = new System.Drawing.Point(61, 486);
            this.btnDbSearchLast.Margin = new System.Windows.Forms.Padding(0);
            this.btnDbSearchLast.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchLast.MouseBack")));
            this.btnDbSearchLast.Name = "btnDbSearchLast";
            this.btnDbSearchLast.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchLast.NormlBack")));
            this.btnDbSearchLast.Size = new System.Drawing.Size(30, 30);
            this.btnDbSearchLast.TabIndex = 306;
            this.btnDbSearchLast.UseVisualStyleBackColor = false;
            this.btnDbSearchLast.Click += new System.EventHandler(this.btnDbSearchLast_Click);
            // 
            // btnDbSearchFirst
            // 
            this.btnDbSearchFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDbSearchFirst.BackColor = System.Drawing.Color.Transparent;
            this.btnDbSearchFirst.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnDbSearchFirst.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDbSearchFirst.DownBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchFirst.DownBack")));
            this.btnDbSearchFirst.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDbSearchFirst.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDbSearchFirst.Location = new System.Drawing.Point(24, 486);
            this.btnDbSearchFirst.Margin = new System.Windows.Forms.Padding(0);
            this.btnDbSearchFirst.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchFirst.MouseBack")));
            this.btnDbSearchFirst.Name = "btnDbSearchFirst";
            this.btnDbSearchFirst.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnDbSearchFirst.NormlBack")));
            this.btnDbSearchFirst.Size = new System.Drawing.Size(30, 30);
            this.btnDbSearchFirst.TabIndex = 307;
            this.btnDbSearchFirst.UseVisualStyleBackColor = false;
            this.btnDbSearchFirst.Click += new System.EventHandler(this.btnDbSearchFirst_Click);
            // 
            // lblDbSearchTotalNum
            // 
            this.lblDbSearchTotalNum.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDbSearchTotalNum.AutoEllipsis = true;
            this.lblDbSearchTotalNum.BackColor = System.Drawing.Color.Transparent;
            this.lblDbSearchTotalNum.BorderColor = System.Drawing.Color.White;
            this.lblDbSearchTotalNum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDbSearchTotalNum.ForeColor = System.Drawing.Color.DimGray;
            this.lblDbSearchTotalNum.Location = new System.Drawing.Point(336, 491);
            this.lblDbSearchTotalNum.Name = "lblDbSearchTotalNum";
            this.lblDbSearchTotalNum.Size = new System.Drawing.Size(269, 21);
            this.lblDbSearchTotalNum.TabIndex = 305;
            // 
            // pnlDbSearchImg
            // 
            this.pnlDbSearchImg.AutoScroll = true;
            this.pnlDbSearchImg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.pnlDbSearchImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDbSearchImg.DownBack = null;
            this.pnlDbSearchImg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlDbSearchImg.ForeColor = System.Drawing.Color.Black;
            this.pnlDbSearchImg.Location = new System.Drawing.Point(8, 55);
            this.pnlDbSearchImg.MouseBack = null;
            this.pnlDbSearchImg.Name = "pnlDbSearchImg";
            this.pnlDbSearchImg.NormlBack = null;
            this.pnlDbSearchImg.Size = new System.Drawing.Size(784, 419);
            this.pnlDbSearchImg.TabIndex = 290;
            // 
            // skinPictureBox10
            // 
            this.skinPictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox10.Image")));
            this.skinPictureBox10.Location = new System.Drawing.Point(617, 487);
            this.skinPictureBox10.Name = "skinPictureBox10";
            this.skinPictureBox10.Size = new System.Drawing.Size(158, 29);
            this.skinPictureBox10.TabIndex = 288;
            this.skinPictureBox10.TabStop = false;
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.BackgroundImage")));
            this.skinPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.skinPictureBox1.Location = new System.Drawing.Point(24, 28);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(20, 20);
            this.skinPictureBox1.TabIndex = 0;
            this.skinPictureBox1.TabStop = false;
            // 
            // btnNoFoundMovie
            // 
            this.btnNoFoundMovie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNoFoundMovie.BackColor = System.Drawing.Color.Transparent;
            this.btnNoFoundMovie.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btnNoFoundMovie.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnNoFoundMovie.DownBack = ((System.Drawing.Image)(resources.GetObject("btnNoFoundMovie.DownBack")));
            this.btnNoFoundMovie.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnNoFoundMovie.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNoFoundMovie.Location = new System.Drawing.Point(634, 24);
            this.btnNoFoundMovie.Margin = new System.Windows.Forms.Padding(0);
            this.btnNoFoundMovie.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnNoFoundMovie.MouseBack")));
            this.btnNoFoundMovie.Name = "btnNoFoundMovie";
            this.btnNoFoundMovie.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnNoFoundMovie.NormlBack")));
            this.btnNoFoundMovie.Size = new System.Drawing.Size(140, 26);
            this.btnNoFoundMovie.TabIndex = 287;
            this.btnNoFoundMovie.Text = "没找到？点此自动关联";
            this.btnNoFoundMovie.UseVisualStyleBackColor = false;
            this.btnNoFoundMovie.Click += new System.EventHandler(this.btnNoFoundMovie_Click);
            // 
            // lblDbSearchInfor
            // 
            this.lblDbSearchInfor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDbSearchInfor.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDbSearchInfor.AutoEllipsis = true;
            this.lblDbSearchInfor.BackColor = System.Drawing.Color.Transparent;
            this.lblDbSearchInfor.BorderColor = System.Drawing.Color.White;
            this.lblDbSearchInfor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDbSearchInfor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(125)))), ((int)(((byte)(152)))));
            this.lblDbSearchInfor.Location = new System.Drawing.Point(52, 29);
            this.lblDbSearchInfor.Name = "lblDbSearchInfor";
            this.lblDbSearchInfor.Size = new System.Drawing.Size(442, 19);
            this.lblDbSearchInfor.TabIndex = 1;
            this.lblDbSearchInfor.Text = "共搜索到0部影片：";
            // 
            // pnlMovieDoing
            // 
            this.pnlMovieDoing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.pnlMovieDoing.Controls.Add(this.ptbNoFileFound);
            this.pnlMovieDoing.Controls.Add(this.ptbNoDbImg);
            this.pnlMovieDoing.Controls.Add(this.pnlOnlineUserShow);
            this.pnlMovieDoing.Controls.Add(this.pnlDoingUserShow);
            this.pnlMovieDoing.Controls.Add(this.skinPanel1);
            this.pnlMovieDoing.Controls.Add(this.skinLabel30);
            this.pnlMovieDoing.Controls.Add(this.skinLabel53);
            this.pnlMovieDoing.Controls.Add(this.lblWeiAndOnlineNum);
            this.pnlMovieDoing.Controls.Add(this.ptbScore0);
            this.pnlMovieDoing.Controls.Add(this.ptbScore10);
            this.pnlMovieDoing.Controls.Add(this.lblDoingNum);
            this.pnlMovieDoing.Controls.Add(this.skinPictureBox19);
            this.pnlMovieDoing.Controls.Add(this.skinPictureBox30);
            this.pnlMovieDoing.Controls.Add(this.ptbScore9);
            this.pnlMovieDoing.Controls.Add(this.ptbScore8);
            this.pnlMovieDoing.Controls.Add(this.ptbScore7);
            this.pnlMovieDoing.Controls.Add(this.ptbScore6);
            this.pnlMovieDoing.Controls.Add(this.ptbScore5);
            this.pnlMovieDoing.Controls.Add(this.ptbScore4);
            this.pnlMovieDoing.Controls.Add(this.ptbScore3);
            this.pnlMovieDoing.Controls.Add(this.ptbScore2);
            this.pnlMovieDoing.Controls.Add(this.ptbScore1);
            this.pnlMovieDoing.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlMovieDoing.DownBack = null;
            this.pnlMovieDoing.Location = new System.Drawing.Point(200, 60);
            this.pnlMovieDoing.MouseBack = null;
            this.pnlMovieDoing.Name = "pnlMovieDoing";
            this.pnlMovieDoing.NormlBack = null;
            this.pnlMovieDoing.Size = new System.Drawing.Size(800, 540);
            this.pnlMovieDoing.TabIndex = 291;
            this.pnlMovieDoing.Visible = false;
            // 
            // ptbNoFileFound
            // 
            this.ptbNoFileFound.BackColor = System.Drawing.Color.Transparent;
            this.ptbNoFileFound.Image = ((System.Drawing.Image)(resources.GetObject("ptbNoFileFound.Image")));
            this.ptbNoFileFound.Location = new System.Drawing.Point(786, 211);
            this.ptbNoFileFound.Name = "ptbNoFileFound";
            this.ptbNoFileFound.Size = new System.Drawing.Size(166, 160);
            this.ptbNoFileFound.TabIndex = 312;
            this.ptbNoFileFound.TabStop = false;
            this.ptbNoFileFound.Visible = false;
            // 
            // ptbNoDbImg
            // 
            this.ptbNoDbImg.BackColor = System.Drawing.Color.Transparent;
            this.ptbNoDbImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbNoDbImg.BackgroundImage")));
            this.ptbNoDbImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ptbNoDbImg.DownBack = null;
            this.ptbNoDbImg.Location = new System.Drawing.Point(780, 49);
            this.ptbNoDbImg.MouseBack = null;
            this.ptbNoDbImg.Name = "ptbNoDbImg";
            this.ptbNoDbImg.NormlBack = null;
            this.ptbNoDbImg.Size = new System.Drawing.Size(100, 141);
            this.ptbNoDbImg.TabIndex = 303;
            this.ptbNoDbImg.Visible = false;
            // 
            // pnlOnlineUserShow
            // 
            this.pnlOnlineUserShow.AutoScroll = true;
            this.pnlOnlineUserShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.pnlOnlineUserShow.Controls.Add(this.pnlOnline1);
            this.pnlOnlineUserShow.Controls.Add(this.pnlOnline2);
            this.pnlOnlineUserShow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineUserShow.DownBack = null;
            this.pnlOnlineUserShow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlOnlineUserShow.ForeColor = System.Drawing.Color.Black;
            this.pnlOnlineUserShow.Location = new System.Drawing.Point(349, 247);
            this.pnlOnlineUserShow.MouseBack = null;
            this.pnlOnlineUserShow.Name = "pnlOnlineUserShow";
        }
        #endregion
    }
}
