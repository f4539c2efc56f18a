/*
 * Sets the layout, fonts, colors and images of detail labels, panels and drop-down menus, and
 * hooks up their click handlers.
 */
using CCWin;

namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCSkinMain
    {
        /// <summary>
        /// The score images all share one spot and start hidden, and images load from the form's
        /// resources by key.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileForm));
            this.lblDoingLastEdit3.TabIndex = 1;
            this.lblDoingLastEdit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingFinishCount3
            // 
            this.lblDoingFinishCount3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingFinishCount3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingFinishCount3.AutoEllipsis = true;
            this.lblDoingFinishCount3.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingFinishCount3.BorderColor = System.Drawing.Color.White;
            this.lblDoingFinishCount3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingFinishCount3.ForeColor = System.Drawing.Color.FromArgb(255, 1, 132);
            this.lblDoingFinishCount3.Location = new System.Drawing.Point(116, 14);
            this.lblDoingFinishCount3.Name = "lblDoingFinishCount3";
            this.lblDoingFinishCount3.Size = new System.Drawing.Size(46, 19);
            this.lblDoingFinishCount3.TabIndex = 1;
            this.lblDoingFinishCount3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.White;
            this.skinPanel1.Controls.Add(this.ptbWaitScore);
            this.skinPanel1.Controls.Add(this.lblWaitScore);
            this.skinPanel1.Controls.Add(this.btnStartEdit);
            this.skinPanel1.Controls.Add(this.lblContribute);
            this.skinPanel1.Controls.Add(this.lblWaitDirector);
            this.skinPanel1.Controls.Add(this.lblWaitActor);
            this.skinPanel1.Controls.Add(this.lblWaitType);
            this.skinPanel1.Controls.Add(this.lblWaitPlace);
            this.skinPanel1.Controls.Add(this.lblWaitYear);
            this.skinPanel1.Controls.Add(this.lblWaitMovieTitle);
            this.skinPanel1.Controls.Add(this.lblWaitGold);
            this.skinPanel1.Controls.Add(this.lblWaitNum);
            this.skinPanel1.Controls.Add(this.skinLabel34);
            this.skinPanel1.Controls.Add(this.skinPictureBox23);
            this.skinPanel1.Controls.Add(this.pnlWaitMovieImg);
            this.skinPanel1.Controls.Add(this.skinPictureBox2);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(24, 20);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(750, 190);
            this.skinPanel1.TabIndex = 290;
            // 
            // ptbWaitScore
            // 
            this.ptbWaitScore.BackColor = System.Drawing.Color.White;
            this.ptbWaitScore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbWaitScore.BackgroundImage")));
            this.ptbWaitScore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbWaitScore.Location = new System.Drawing.Point(127, 61);
            this.ptbWaitScore.Name = "ptbWaitScore";
            this.ptbWaitScore.Size = new System.Drawing.Size(94, 18);
            this.ptbWaitScore.TabIndex = 302;
            this.ptbWaitScore.TabStop = false;
            // 
            // lblWaitScore
            // 
            this.lblWaitScore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitScore.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitScore.AutoEllipsis = true;
            this.lblWaitScore.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitScore.BorderColor = System.Drawing.Color.White;
            this.lblWaitScore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitScore.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.lblWaitScore.Location = new System.Drawing.Point(236, 60);
            this.lblWaitScore.Name = "lblWaitScore";
            this.lblWaitScore.Size = new System.Drawing.Size(30, 19);
            this.lblWaitScore.TabIndex = 290;
            this.lblWaitScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartEdit
            // 
            this.btnStartEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStartEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnStartEdit.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            this.btnStartEdit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnStartEdit.DownBack = ((System.Drawing.Image)(resources.GetObject("btnStartEdit.DownBack")));
            this.btnStartEdit.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnStartEdit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStartEdit.Location = new System.Drawing.Point(536, 84);
            this.btnStartEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnStartEdit.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnStartEdit.MouseBack")));
            this.btnStartEdit.Name = "btnStartEdit";
            this.btnStartEdit.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnStartEdit.NormlBack")));
            this.btnStartEdit.Size = new System.Drawing.Size(200, 50);
            this.btnStartEdit.TabIndex = 287;
            this.btnStartEdit.Text = "开始图解";
            this.btnStartEdit.UseVisualStyleBackColor = false;
            this.btnStartEdit.Click += new System.EventHandler(this.btnStartEdit_Click);
            // 
            // lblContribute
            // 
            this.lblContribute.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblContribute.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblContribute.AutoEllipsis = true;
            this.lblContribute.BackColor = System.Drawing.Color.Transparent;
            this.lblContribute.BorderColor = System.Drawing.Color.White;
            this.lblContribute.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContribute.ForeColor = System.Drawing.Color.FromArgb(255, 205, 51);
            this.lblContribute.Image = ((System.Drawing.Image)(resources.GetObject("lblContribute.Image")));
            this.lblContribute.Location = new System.Drawing.Point(536, 151);
            this.lblContribute.Name = "lblContribute";
            this.lblContribute.Size = new System.Drawing.Size(200, 20);
            this.lblContribute.TabIndex = 1;
            this.lblContribute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWaitDirector
            // 
            this.lblWaitDirector.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitDirector.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitDirector.AutoEllipsis = true;
            this.lblWaitDirector.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitDirector.BorderColor = System.Drawing.Color.White;
            this.lblWaitDirector.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitDirector.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.lblWaitDirector.Location = new System.Drawing.Point(124, 86);
            this.lblWaitDirector.Name = "lblWaitDirector";
            this.lblWaitDirector.Size = new System.Drawing.Size(379, 19);
            this.lblWaitDirector.TabIndex = 1;
            this.lblWaitDirector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitActor
            // 
            this.lblWaitActor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitActor.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitActor.AutoEllipsis = true;
            this.lblWaitActor.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitActor.BorderColor = System.Drawing.Color.White;
            this.lblWaitActor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitActor.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.lblWaitActor.Location = new System.Drawing.Point(124, 105);
            this.lblWaitActor.Name = "lblWaitActor";
            this.lblWaitActor.Size = new System.Drawing.Size(379, 19);
            this.lblWaitActor.TabIndex = 1;
            this.lblWaitActor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitType
            // 
            this.lblWaitType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitType.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitType.AutoEllipsis = true;
            this.lblWaitType.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitType.BorderColor = System.Drawing.Color.White;
            this.lblWaitType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitType.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.lblWaitType.Location = new System.Drawing.Point(124, 124);
            this.lblWaitType.Name = "lblWaitType";
            this.lblWaitType.Size = new System.Drawing.Size(379, 19);
            this.lblWaitType.TabIndex = 1;
            this.lblWaitType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitPlace
            // 
            this.lblWaitPlace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitPlace.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitPlace.AutoEllipsis = true;
            this.lblWaitPlace.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitPlace.BorderColor = System.Drawing.Color.White;
            this.lblWaitPlace.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitPlace.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.lblWaitPlace.Location = new System.Drawing.Point(124, 143);
            this.lblWaitPlace.Name = "lblWaitPlace";
            this.lblWaitPlace.Size = new System.Drawing.Size(379, 19);
            this.lblWaitPlace.TabIndex = 1;
            this.lblWaitPlace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitYear
            // 
            this.lblWaitYear.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitYear.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitYear.AutoEllipsis = true;
            this.lblWaitYear.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitYear.BorderColor = System.Drawing.Color.White;
            this.lblWaitYear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitYear.ForeColor = System.Drawing.Color.FromArgb(94, 94, 94);
            this.lblWaitYear.Location = new System.Drawing.Point(124, 162);
            this.lblWaitYear.Name = "lblWaitYear";
            this.lblWaitYear.Size = new System.Drawing.Size(379, 19);
            this.lblWaitYear.TabIndex = 1;
            this.lblWaitYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitMovieTitle
            // 
            this.lblWaitMovieTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitMovieTitle.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitMovieTitle.AutoEllipsis = true;
            this.lblWaitMovieTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitMovieTitle.BorderColor = System.Drawing.Color.White;
            this.lblWaitMovieTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitMovieTitle.ForeColor = System.Drawing.Color.FromArgb(51, 119, 170);
            this.lblWaitMovieTitle.Location = new System.Drawing.Point(124, 38);
            this.lblWaitMovieTitle.Name = "lblWaitMovieTitle";
            this.lblWaitMovieTitle.Size = new System.Drawing.Size(379, 19);
            this.lblWaitMovieTitle.TabIndex = 1;
            this.lblWaitMovieTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitGold
            // 
            this.lblWaitGold.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitGold.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitGold.AutoEllipsis = true;
            this.lblWaitGold.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitGold.BorderColor = System.Drawing.Color.White;
            this.lblWaitGold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitGold.ForeColor = System.Drawing.Color.FromArgb(255, 102, 51);
            this.lblWaitGold.Location = new System.Drawing.Point(536, 11);
            this.lblWaitGold.Name = "lblWaitGold";
            this.lblWaitGold.Size = new System.Drawing.Size(179, 19);
            this.lblWaitGold.TabIndex = 1;
            this.lblWaitGold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWaitNum
            // 
            this.lblWaitNum.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWaitNum.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWaitNum.AutoEllipsis = true;
            this.lblWaitNum.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitNum.BorderColor = System.Drawing.Color.White;
            this.lblWaitNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaitNum.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lblWaitNum.Location = new System.Drawing.Point(7, 8);
            this.lblWaitNum.Name = "lblWaitNum";
            this.lblWaitNum.Size = new System.Drawing.Size(200, 19);
            this.lblWaitNum.TabIndex = 1;
            this.lblWaitNum.Text = "1335人期待：";
            this.lblWaitNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLabel34
            // 
            this.skinLabel34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel34.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel34.AutoEllipsis = true;
            this.skinLabel34.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel34.BorderColor = System.Drawing.Color.White;
            this.skinLabel34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel34.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.skinLabel34.Location = new System.Drawing.Point(536, 33);
            this.skinLabel34.Name = "skinLabel34";
            this.skinLabel34.Size = new System.Drawing.Size(200, 19);
            this.skinLabel34.TabIndex = 1;
            this.skinLabel34.Text = "(首个完成并被官方收录的作品可得)";
            this.skinLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // skinPictureBox23
            // 
            this.skinPictureBox23.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox23.BackgroundImage")));
            this.skinPictureBox23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.skinPictureBox23.Location = new System.Drawing.Point(716, 11);
            this.skinPictureBox23.Name = "skinPictureBox23";
            this.skinPictureBox23.Size = new System.Drawing.Size(20, 20);
            this.skinPictureBox23.TabIndex = 0;
            this.skinPictureBox23.TabStop = false;
            // 
            // pnlWaitMovieImg
            // 
            this.pnlWaitMovieImg.BackColor = System.Drawing.Color.Transparent;
            this.pnlWaitMovieImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlWaitMovieImg.BackgroundImage")));
            this.pnlWaitMovieImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlWaitMovieImg.DownBack = null;
            this.pnlWaitMovieImg.Location = new System.Drawing.Point(10, 38);
            this.pnlWaitMovieImg.MouseBack = null;
            this.pnlWaitMovieImg.Name = "pnlWaitMovieImg";
            this.pnlWaitMovieImg.NormlBack = null;
            this.pnlWaitMovieImg.Size = new System.Drawing.Size(100, 141);
            this.pnlWaitMovieImg.TabIndex = 303;
            // 
            // skinPictureBox2
            // 
            this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox2.Image")));
            this.skinPictureBox2.Location = new System.Drawing.Point(10, 38);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new System.Drawing.Size(100, 141);
            this.skinPictureBox2.TabIndex = 304;
            this.skinPictureBox2.TabStop = false;
            // 
            // skinLabel30
            // 
            this.skinLabel30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel30.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel30.AutoEllipsis = true;
            this.skinLabel30.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel30.BorderColor = System.Drawing.Color.White;
            this.skinLabel30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel30.ForeColor = System.Drawing.Color.FromArgb(114, 125, 152);
            this.skinLabel30.Location = new System.Drawing.Point(386, 225);
            this.skinLabel30.Name = "skinLabel30";
            this.skinLabel30.Size = new System.Drawing.Size(130, 19);
            this.skinLabel30.TabIndex = 1;
            this.skinLabel30.Text = "已上线的图解作品有：";
            // 
            // skinLabel53
            // 
            this.skinLabel53.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel53.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel53.AutoEllipsis = true;
            this.skinLabel53.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel53.BorderColor = System.Drawing.Color.White;
            this.skinLabel53.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel53.ForeColor = System.Drawing.Color.FromArgb(114, 125, 152);
            this.skinLabel53.Location = new System.Drawing.Point(52, 227);
            this.skinLabel53.Name = "skinLabel53";
            this.skinLabel53.Size = new System.Drawing.Size(130, 19);
            this.skinLabel53.TabIndex = 1;
            this.skinLabel53.Text = "正在图解该电影的有：";
            // 
            // lblWeiAndOnlineNum
            // 
            this.lblWeiAndOnlineNum.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWeiAndOnlineNum.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblWeiAndOnlineNum.AutoEllipsis = true;
            this.lblWeiAndOnlineNum.BackColor = System.Drawing.Color.Transparent;
            this.lblWeiAndOnlineNum.BorderColor = System.Drawing.Color.White;
            this.lblWeiAndOnlineNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeiAndOnlineNum.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            this.lblWeiAndOnlineNum.Location = new System.Drawing.Point(355, 511);
            this.lblWeiAndOnlineNum.Name = "lblWeiAndOnlineNum";
            this.lblWeiAndOnlineNum.Size = new System.Drawing.Size(419, 19);
            this.lblWeiAndOnlineNum.TabIndex = 1;
            this.lblWeiAndOnlineNum.Text = "...等15篇图解，36篇微图解，更多详情请于星河App中搜索";
            this.lblWeiAndOnlineNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ptbScore0
            // 
            this.ptbScore0.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore0.BackgroundImage")));
            this.ptbScore0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore0.Location = new System.Drawing.Point(669, 219);
            this.ptbScore0.Name = "ptbScore0";
            this.ptbScore0.Size = new System.Drawing.Size(60, 15);
            this.ptbScore0.TabIndex = 301;
            this.ptbScore0.TabStop = false;
            this.ptbScore0.Visible = false;
            // 
            // ptbScore10
            // 
            this.ptbScore10.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore10.BackgroundImage")));
            this.ptbScore10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore10.Location = new System.Drawing.Point(669, 219);
            this.ptbScore10.Name = "ptbScore10";
            this.ptbScore10.Size = new System.Drawing.Size(60, 15);
            this.ptbScore10.TabIndex = 304;
            this.ptbScore10.TabStop = false;
            this.ptbScore10.Visible = false;
            // 
            // lblDoingNum
            // 
            this.lblDoingNum.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingNum.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingNum.AutoEllipsis = true;
            this.lblDoingNum.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingNum.BorderColor = System.Drawing.Color.White;
            this.lblDoingNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingNum.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            this.lblDoingNum.Location = new System.Drawing.Point(21, 511);
            this.lblDoingNum.Name = "lblDoingNum";
            this.lblDoingNum.Size = new System.Drawing.Size(309, 19);
            this.lblDoingNum.TabIndex = 1;
            this.lblDoingNum.Text = "...等38位图解师";
            this.lblDoingNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinPictureBox19
            // 
            this.skinPictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox19.BackgroundImage")));
            this.skinPictureBox19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.skinPictureBox19.Location = new System.Drawing.Point(358, 224);
            this.skinPictureBox19.Name = "skinPictureBox19";
            this.skinPictureBox19.Size = new System.Drawing.Size(20, 20);
            this.skinPictureBox19.TabIndex = 0;
            this.skinPictureBox19.TabStop = false;
            // 
            // skinPictureBox30
            // 
            this.skinPictureBox30.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skinPictureBox30.BackgroundImage")));
            this.skinPictureBox30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.skinPictureBox30.Location = new System.Drawing.Point(24, 226);
            this.skinPictureBox30.Name = "skinPictureBox30";
            this.skinPictureBox30.Size = new System.Drawing.Size(20, 20);
            this.skinPictureBox30.TabIndex = 0;
            this.skinPictureBox30.TabStop = false;
            // 
            // ptbScore9
            // 
            this.ptbScore9.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore9.BackgroundImage")));
            this.ptbScore9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore9.Location = new System.Drawing.Point(669, 219);
            this.ptbScore9.Name = "ptbScore9";
            this.ptbScore9.Size = new System.Drawing.Size(60, 15);
            this.ptbScore9.TabIndex = 308;
            this.ptbScore9.TabStop = false;
            this.ptbScore9.Visible = false;
            // 
            // ptbScore8
            // 
            this.ptbScore8.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore8.BackgroundImage")));
            this.ptbScore8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore8.Location = new System.Drawing.Point(669, 219);
            this.ptbScore8.Name = "ptbScore8";
            this.ptbScore8.Size = new System.Drawing.Size(60, 15);
            this.ptbScore8.TabIndex = 309;
            this.ptbScore8.TabStop = false;
            this.ptbScore8.Visible = false;
            // 
            // ptbScore7
            // 
            this.ptbScore7.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore7.BackgroundImage")));
            this.ptbScore7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore7.Location = new System.Drawing.Point(669, 219);
            this.ptbScore7.Name = "ptbScore7";
            this.ptbScore7.Size = new System.Drawing.Size(60, 15);
            this.ptbScore7.TabIndex = 303;
            this.ptbScore7.TabStop = false;
            this.ptbScore7.Visible = false;
            // 
            // ptbScore6
            // 
            this.ptbScore6.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore6.BackgroundImage")));
            this.ptbScore6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore6.Location = new System.Drawing.Point(669, 219);
            this.ptbScore6.Name = "ptbScore6";
            this.ptbScore6.Size = new System.Drawing.Size(60, 15);
            this.ptbScore6.TabIndex = 307;
            this.ptbScore6.TabStop = false;
            this.ptbScore6.Visible = false;
            // 
            // ptbScore5
            // 
            this.ptbScore5.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore5.BackgroundImage")));
            this.ptbScore5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore5.Location = new System.Drawing.Point(669, 219);
            this.ptbScore5.Name = "ptbScore5";
            this.ptbScore5.Size = new System.Drawing.Size(60, 15);
            this.ptbScore5.TabIndex = 306;
            this.ptbScore5.TabStop = false;
            this.ptbScore5.Visible = false;
            // 
            // ptbScore4
            // 
            this.ptbScore4.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore4.BackgroundImage")));
            this.ptbScore4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore4.Location = new System.Drawing.Point(669, 219);
            this.ptbScore4.Name = "ptbScore4";
            this.ptbScore4.Size = new System.Drawing.Size(60, 15);
            this.ptbScore4.TabIndex = 305;
            this.ptbScore4.TabStop = false;
            this.ptbScore4.Visible = false;
            // 
            // ptbScore3
            // 
            this.ptbScore3.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore3.BackgroundImage")));
            this.ptbScore3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore3.Location = new System.Drawing.Point(669, 219);
            this.ptbScore3.Name = "ptbScore3";
            this.ptbScore3.Size = new System.Drawing.Size(60, 15);
            this.ptbScore3.TabIndex = 310;
            this.ptbScore3.TabStop = false;
            this.ptbScore3.Visible = false;
            // 
            // ptbScore2
            // 
            this.ptbScore2.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore2.BackgroundImage")));
            this.ptbScore2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore2.Location = new System.Drawing.Point(669, 219);
            this.ptbScore2.Name = "ptbScore2";
            this.ptbScore2.Size = new System.Drawing.Size(60, 15);
            this.ptbScore2.TabIndex = 311;
            this.ptbScore2.TabStop = false;
            this.ptbScore2.Visible = false;
            // 
            // ptbScore1
            // 
            this.ptbScore1.BackColor = System.Drawing.Color.Transparent;
            this.ptbScore1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbScore1.BackgroundImage")));
            this.ptbScore1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbScore1.Location = new System.Drawing.Point(669, 219);
            this.ptbScore1.Name = "ptbScore1";
            this.ptbScore1.Size = new System.Drawing.Size(60, 15);
            this.ptbScore1.TabIndex = 302;
            this.ptbScore1.TabStop = false;
            this.ptbScore1.Visible = false;
            // 
            // pnlSearchNoFound
            // 
            this.pnlSearchNoFound.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.pnlSearchNoFound.Controls.Add(this.txtDouBanLink);
            this.pnlSearchNoFound.Controls.Add(this.btnDouBanLink);
            this.pnlSearchNoFound.Controls.Add(this.skinLabel71);
            this.pnlSearchNoFound.Controls.Add(this.skinLabel69);
            this.pnlSearchNoFound.Controls.Add(this.skinPictureBox62);
            this.pnlSearchNoFound.Controls.Add(this.ptbNoFound);
            this.pnlSearchNoFound.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlSearchNoFound.DownBack = null;
            this.pnlSearchNoFound.Location = new System.Drawing.Point(200, 60);
            this.pnlSearchNoFound.MouseBack = null;
            this.pnlSearchNoFound.Name = "pnlSearchNoFound";
            this.pnlSearchNoFound.NormlBack = null;
            this.pnlSearchNoFound.Size = new System.Drawing.Size(800, 540);
            this.pnlSearchNoFound.TabIndex = 292;
            this.pnlSearchNoFound.Visible = false;
            // 
            // txtDouBanLink
            // 
            this.txtDouBanLink.BackColor = System.Drawing.Color.Transparent;
            this.txtDouBanLink.DownBack = null;
            this.txtDouBanLink.Icon = null;
            this.txtDouBanLink.IconIsButton = false;
            this.txtDouBanLink.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtDouBanLink.IsPasswordChat = '\0';
            this.txtDouBanLink.IsSystemPasswordChar = false;
            this.txtDouBanLink.Lines = new string[0];
            this.txtDouBanLink.Location = new System.Drawing.Point(143, 90);
            this.txtDouBanLink.Margin = new System.Windows.Forms.Padding(0);
            this.txtDouBanLink.MaxLength = 32767;
            this.txtDouBanLink.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtDouBanLink.MouseBack = null;
            this.txtDouBanLink.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtDouBanLink.Multiline = false;
            this.txtDouBanLink.Name = "txtDouBanLink";
            this.txtDouBanLink.NormlBack = null;
            this.txtDouBanLink.Padding = new System.Windows.Forms.Padding(5);
            this.txtDouBanLink.ReadOnly = false;
            this.txtDouBanLink.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDouBanLink.Size = new System.Drawing.Size(462, 28);
            // 
            // txtDouBanLink.BaseText
            // 
            this.txtDouBanLink.SkinTxt.BackColor = System.Drawing.Color.White;
            this.txtDouBanLink.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDouBanLink.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDouBanLink.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDouBanLink.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txtDouBanLink.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtDouBanLink.SkinTxt.Name = "BaseText";
            this.txtDouBanLink.SkinTxt.Size = new System.Drawing.Size(452, 19);
            this.txtDouBanLink.SkinTxt.TabIndex = 0;
            this.txtDouBanLink.SkinTxt.WaterColor = System.Drawing.Color.Silver;
            this.txtDouBanLink.SkinTxt.WaterText = "例如：http://movie.douban.com/subject/1295644/";
            this.txtDouBanLink.TabIndex = 291;
            this.txtDouBanLink.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDouBanLink.WaterColor = System.Drawing.Color.Silver;
            this.txtDouBanLink.WaterText = "例如：http://movie.douban.com/subject/1295644/";
            this.txtDouBanLink.WordWrap = true;
            // 
            // btnDouBanLink
            // 
            this.btnDouBanLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDouBanLink.BackColor = System.Drawing.Color.Transparent;
            this.btnDouBanLink.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            this.btnDouBanLink.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDouBanLink.DownBack = ((System.Drawing.Image)(resources.GetObject("btnDouBanLink.DownBack")));
            this.btnDouBanLink.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnDouBanLink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDouBanLink.Location = new System.Drawing.Point(623, 90);
            this.btnDouBanLink.Margin = new System.Windows.Forms.Padding(0);
            this.btnDouBanLink.MouseBack = ((System.Drawing.Image)(resources.GetObject("btnDouBanLink.MouseBack")));
            this.btnDouBanLink.Name = "btnDouBanLink";
            this.btnDouBanLink.NormlBack = ((System.Drawing.Image)(resources.GetObject("btnDouBanLink.NormlBack")));
            this.btnDouBanLink.Size = new System.Drawing.Size(72, 28);
            this.btnDouBanLink.TabIndex = 290;
            this.btnDouBanLink.Text = "关  联";
            this.btnDouBanLink.UseVisualStyleBackColor = false;
            this.btnDouBanLink.Click += new System.EventHandler(this.btnDouBanLink_Click);
            // 
            // skinLabel71
            // 
            this.skinLabel71.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel71.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel71.AutoEllipsis = true;
            this.skinLabel71.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel71.BorderColor = System.Drawing.Color.White;
            this.skinLabel71.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel71.ForeColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.skinLabel71.Location = new System.Drawing.Point(249, 240);
            this.skinLabel71.Name = "skinLabel71";
            this.skinLabel71.Size = new System.Drawing.Size(295, 19);
            this.skinLabel71.TabIndex = 289;
            this.skinLabel71.Text = "如何关联？";
            this.skinLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinLabel69
            // 
            this.skinLabel69.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel69.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel69.AutoEllipsis = true;
            this.skinLabel69.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel69.BorderColor = System.Drawing.Color.White;
            this.skinLabel69.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel69.ForeColor = System.Drawing.Color.FromArgb(59, 64, 79);
            this.skinLabel69.Location = new System.Drawing.Point(252, 36);
            this.skinLabel69.Name = "skinLabel69";
            this.skinLabel69.Size = new System.Drawing.Size(295, 19);
            this.skinLabel69.TabIndex = 289;
            this.skinLabel69.Text = "输入豆瓣电影链接，补充影片信息：";
            this.skinLabel69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // skinPictureBox62
            // 
            this.skinPictureBox62.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox62.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox62.Image")));
            this.skinPictureBox62.Location = new System.Drawing.Point(25, 269);
            this.skinPictureBox62.Name = "skinPictureBox62";
            this.skinPictureBox62.Size = new System.Drawing.Size(750, 240);
            this.skinPictureBox62.TabIndex = 0;
            this.skinPictureBox62.TabStop = false;
            // 
            // ptbNoFound
            // 
            this.ptbNoFound.BackColor = System.Drawing.Color.Transparent;
            this.ptbNoFound.Image = ((System.Drawing.Image)(resources.GetObject("ptbNoFound.Image")));
            this.ptbNoFound.Location = new System.Drawing.Point(295, 147);
            this.ptbNoFound.Name = "ptbNoFound";
            this.ptbNoFound.Size = new System.Drawing.Size(184, 32);
            this.ptbNoFound.TabIndex = 0;
            this.ptbNoFound.TabStop = false;
            this.ptbNoFound.Click += new System.EventHandler(this.ptbNoFound_Click);
            // 
            // cmsJZ
            // 
            this.cmsJZ.Arrow = System.Drawing.Color.Black;
            this.cmsJZ.AutoSize = false;
            this.cmsJZ.Back = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsJZ.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsJZ.BackRadius = 4;
            this.cmsJZ.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.cmsJZ.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cmsJZ.Fore = System.Drawing.Color.Black;
            this.cmsJZ.HoverFore = System.Drawing.Color.White;
            this.cmsJZ.ItemAnamorphosis = false;
            this.cmsJZ.ItemBorder = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsJZ.ItemBorderShow = false;
            this.cmsJZ.ItemHover = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsJZ.ItemPressed = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsJZ.ItemRadius = 1;
            this.cmsJZ.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cmsJZ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmJZQB,
            this.tsmJZDY,
            this.tsmJZDSJ});
            this.cmsJZ.ItemSplitter = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsJZ.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cmsJZ.Name = "cmsEdit";
            this.cmsJZ.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cmsJZ.Size = new System.Drawing.Size(162, 70);
            this.cmsJZ.SkinAllColor = true;
            this.cmsJZ.TitleAnamorphosis = false;
            this.cmsJZ.TitleColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsJZ.TitleRadius = 1;
            this.cmsJZ.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // tsmJZQB
            // 
            this.tsmJZQB.AutoSize = false;
            this.tsmJZQB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsmJZQB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmJZQB.Name = "tsmJZQB";
            this.tsmJZQB.Size = new System.Drawing.Size(162, 22);
            this.tsmJZQB.Text = "      全   部";
            this.tsmJZQB.Click += new System.EventHandler(this.tsmJZQB_Click);
            // 
            // tsmJZDY
            // 
            this.tsmJZDY.AutoSize = false;
            this.tsmJZDY.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmJZDY.Name = "tsmJZDY";
            this.tsmJZDY.Size = new System.Drawing.Size(162, 22);
            this.tsmJZDY.Text = "      电   影";
            this.tsmJZDY.Click += new System.EventHandler(this.tsmJZDY_Click);
            // 
            // tsmJZDSJ
            // 
            this.tsmJZDSJ.AutoSize = false;
            this.tsmJZDSJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmJZDSJ.Name = "tsmJZDSJ";
            this.tsmJZDSJ.Size = new System.Drawing.Size(162, 22);
            this.tsmJZDSJ.Text = "      电视剧";
            this.tsmJZDSJ.Click += new System.EventHandler(this.tsmJZDSJ_Click);
            // 
            // cmsOnlineZT
            // 
            this.cmsOnlineZT.Arrow = System.Drawing.Color.Black;
            this.cmsOnlineZT.AutoSize = false;
            this.cmsOnlineZT.Back = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsOnlineZT.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsOnlineZT.BackRadius = 4;
            this.cmsOnlineZT.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.cmsOnlineZT.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cmsOnlineZT.Fore = System.Drawing.Color.Black;
            this.cmsOnlineZT.HoverFore = System.Drawing.Color.White;
            this.cmsOnlineZT.ItemAnamorphosis = false;
            this.cmsOnlineZT.ItemBorder = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOnlineZT.ItemBorderShow = false;
            this.cmsOnlineZT.ItemHover = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOnlineZT.ItemPressed = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOnlineZT.ItemRadius = 1;
            this.cmsOnlineZT.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cmsOnlineZT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOnlineZTQB,
            this.tsmOnlineZTDS,
            this.tsmOnlineZTSJ,
            this.tsmOnlineZTAJ,
            this.tsmOnlineZTBJ,
            this.tsmOnlineZTCJ});
            this.cmsOnlineZT.ItemSplitter = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOnlineZT.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cmsOnlineZT.Name = "cmsEdit";
            this.cmsOnlineZT.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cmsOnlineZT.Size = new System.Drawing.Size(162, 136);
            this.cmsOnlineZT.SkinAllColor = true;
            this.cmsOnlineZT.TitleAnamorphosis = false;
            this.cmsOnlineZT.TitleColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsOnlineZT.TitleRadius = 1;
            this.cmsOnlineZT.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // tsmOnlineZTQB
            // 
            this.tsmOnlineZTQB.AutoSize = false;
            this.tsmOnlineZTQB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsmOnlineZTQB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmOnlineZTQB.Name = "tsmOnlineZTQB";
            this.tsmOnlineZTQB.Size = new System.Drawing.Size(162, 22);
            this.tsmOnlineZTQB.Text = "        全部";
            this.tsmOnlineZTQB.Click += new System.EventHandler(this.tsmOnlineZTQB_Click);
            // 
            // tsmOnlineZTDS
            // 
            this.tsmOnlineZTDS.AutoSize = false;
            this.tsmOnlineZTDS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmOnlineZTDS.Name = "tsmOnlineZTDS";
            this.tsmOnlineZTDS.Size = new System.Drawing.Size(162, 22);
            this.tsmOnlineZTDS.Text = "        待审";
            this.tsmOnlineZTDS.Click += new System.EventHandler(this.tsmOnlineZTDS_Click);
            // 
            // tsmOnlineZTSJ
            // 
            this.tsmOnlineZTSJ.AutoSize = false;
            this.tsmOnlineZTSJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmOnlineZTSJ.Name = "tsmOnlineZTSJ";
            this.tsmOnlineZTSJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnlineZTSJ.Text = "        S 级";
            this.tsmOnlineZTSJ.Click += new System.EventHandler(this.tsmOnlineZTSJ_Click);
            // 
            // tsmOnlineZTAJ
            // 
            this.tsmOnlineZTAJ.AutoSize = false;
            this.tsmOnlineZTAJ.Name = "tsmOnlineZTAJ";
            this.tsmOnlineZTAJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnlineZTAJ.Text = "        A 级";
            this.tsmOnlineZTAJ.Click += new System.EventHandler(this.tsmOnlineZTAJ_Click);
            // 
            // tsmOnlineZTBJ
            // 
            this.tsmOnlineZTBJ.AutoSize = false;
            this.tsmOnlineZTBJ.Name = "tsmOnlineZTBJ";
            this.tsmOnlineZTBJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnlineZTBJ.Text = "        B 级";
            this.tsmOnlineZTBJ.Click += new System.EventHandler(this.tsmOnlineZTBJ_Click);
            // 
            // tsmOnlineZTCJ
            // 
            this.tsmOnlineZTCJ.AutoSize = false;
            this.tsmOnlineZTCJ.Name = "tsmOnlineZTCJ";
            this.tsmOnlineZTCJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnlineZTCJ.Text = "        C 级";
            this.tsmOnlineZTCJ.Click += new System.EventHandler(this.tsmOnlineZTCJ_Click);
            // 
            // cmsOfficialZT
            // 
            this.cmsOfficialZT.Arrow = System.Drawing.Color.Black;
            this.cmsOfficialZT.AutoSize = false;
            this.cmsOfficialZT.Back = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsOfficialZT.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsOfficialZT.BackRadius = 4;
            this.cmsOfficialZT.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.cmsOfficialZT.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.cmsOfficialZT.Fore = System.Drawing.Color.Black;
            this.cmsOfficialZT.HoverFore = System.Drawing.Color.White;
            this.cmsOfficialZT.ItemAnamorphosis = false;
            this.cmsOfficialZT.ItemBorder = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOfficialZT.ItemBorderShow = false;
            this.cmsOfficialZT.ItemHover = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOfficialZT.ItemPressed = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOfficialZT.ItemRadius = 1;
            this.cmsOfficialZT.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cmsOfficialZT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOfficialZTQB,
            this.tsmOfficialZTWPJ,
            this.tsmOfficialZTLD,
            this.tsmOfficialZTZJ,
            this.tsmOfficialZTSZ});
            this.cmsOfficialZT.ItemSplitter = System.Drawing.Color.FromArgb(165, 170, 187);
            this.cmsOfficialZT.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cmsOfficialZT.Name = "cmsEdit";
            this.cmsOfficialZT.RadiusStyle = CCWin.SkinClass.RoundStyle.None;
            this.cmsOfficialZT.Size = new System.Drawing.Size(162, 113);
            this.cmsOfficialZT.SkinAllColor = true;
            this.cmsOfficialZT.TitleAnamorphosis = false;
            this.cmsOfficialZT.TitleColor = System.Drawing.Color.FromArgb(245, 247, 250);
            this.cmsOfficialZT.TitleRadius = 1;
            this.cmsOfficialZT.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // tsmOfficialZTQB
            // 
            this.tsmOfficialZTQB.AutoSize = false;
            this.tsmOfficialZTQB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsmOfficialZTQB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmOfficialZTQB.Name = "tsmOfficialZTQB";
            this.tsmOfficialZTQB.Size = new System.Drawing.Size(162, 22);
            this.tsmOfficialZTQB.Text = "        全部";
            this.tsmOfficialZTQB.Click += new System.EventHandler(this.tsmOfficialZTQB_Click);
            // 
            // tsmOfficialZTWPJ
            // 
            this.tsmOfficialZTWPJ.AutoSize = false;
        }
    }
}
