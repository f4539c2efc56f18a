namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCWin.CCSkinMain
    {

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileForm));

            this.pnlOnlineUserShow.NormlBack = null;
            this.pnlOnlineUserShow.Size = new System.Drawing.Size(433, 265);
            this.pnlOnlineUserShow.TabIndex = 293;
            // 
            // pnlOnline1
            // 
            this.pnlOnline1.BackColor = System.Drawing.Color.White;
            this.pnlOnline1.Controls.Add(this.ptbOnlineFileScore1);
            this.pnlOnline1.Controls.Add(this.lblOnlineFileTitile1);
            this.pnlOnline1.Controls.Add(this.lblOnlineFileScore1);
            this.pnlOnline1.Controls.Add(this.lblOnlineFileEditor1);
            this.pnlOnline1.Controls.Add(this.lblOnlineFileSubTitile1);
            this.pnlOnline1.Controls.Add(this.skinLabel62);
            this.pnlOnline1.Controls.Add(this.pnlOnlineFileImg1);
            this.pnlOnline1.Controls.Add(this.skinPictureBox3);
            this.pnlOnline1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnline1.DownBack = null;
            this.pnlOnline1.Location = new System.Drawing.Point(8, 13);
            this.pnlOnline1.MouseBack = null;
            this.pnlOnline1.Name = "pnlOnline1";
            this.pnlOnline1.NormlBack = null;
            this.pnlOnline1.Size = new System.Drawing.Size(416, 110);
            this.pnlOnline1.TabIndex = 291;
            this.pnlOnline1.Visible = false;
            // 
            // ptbOnlineFileScore1
            // 
            this.ptbOnlineFileScore1.BackColor = System.Drawing.Color.White;
            this.ptbOnlineFileScore1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbOnlineFileScore1.BackgroundImage")));
            this.ptbOnlineFileScore1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbOnlineFileScore1.Location = new System.Drawing.Point(190, 82);
            this.ptbOnlineFileScore1.Name = "ptbOnlineFileScore1";
            this.ptbOnlineFileScore1.Size = new System.Drawing.Size(60, 15);
            this.ptbOnlineFileScore1.TabIndex = 302;
            this.ptbOnlineFileScore1.TabStop = false;
            // 
            // lblOnlineFileTitile1
            // 
            this.lblOnlineFileTitile1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileTitile1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileTitile1.AutoEllipsis = true;
            this.lblOnlineFileTitile1.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileTitile1.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileTitile1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileTitile1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOnlineFileTitile1.Location = new System.Drawing.Point(150, 7);
            this.lblOnlineFileTitile1.Name = "lblOnlineFileTitile1";
            this.lblOnlineFileTitile1.Size = new System.Drawing.Size(263, 28);
            this.lblOnlineFileTitile1.TabIndex = 1;
            this.lblOnlineFileTitile1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnlineFileScore1
            // 
            this.lblOnlineFileScore1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileScore1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileScore1.AutoEllipsis = true;
            this.lblOnlineFileScore1.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileScore1.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileScore1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileScore1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.lblOnlineFileScore1.Location = new System.Drawing.Point(259, 80);
            this.lblOnlineFileScore1.Name = "lblOnlineFileScore1";
            this.lblOnlineFileScore1.Size = new System.Drawing.Size(154, 19);
            this.lblOnlineFileScore1.TabIndex = 1;
            this.lblOnlineFileScore1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnlineFileEditor1
            // 
            this.lblOnlineFileEditor1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileEditor1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileEditor1.AutoEllipsis = true;
            this.lblOnlineFileEditor1.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileEditor1.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileEditor1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileEditor1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblOnlineFileEditor1.Location = new System.Drawing.Point(151, 61);
            this.lblOnlineFileEditor1.Name = "lblOnlineFileEditor1";
            this.lblOnlineFileEditor1.Size = new System.Drawing.Size(262, 19);
            this.lblOnlineFileEditor1.TabIndex = 1;
            this.lblOnlineFileEditor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnlineFileSubTitile1
            // 
            this.lblOnlineFileSubTitile1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileSubTitile1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileSubTitile1.AutoEllipsis = true;
            this.lblOnlineFileSubTitile1.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileSubTitile1.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileSubTitile1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileSubTitile1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblOnlineFileSubTitile1.Location = new System.Drawing.Point(151, 33);
            this.lblOnlineFileSubTitile1.Name = "lblOnlineFileSubTitile1";
            this.lblOnlineFileSubTitile1.Size = new System.Drawing.Size(262, 19);
            this.lblOnlineFileSubTitile1.TabIndex = 1;
            this.lblOnlineFileSubTitile1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLabel62
            // 
            this.skinLabel62.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel62.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel62.AutoEllipsis = true;
            this.skinLabel62.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel62.BorderColor = System.Drawing.Color.White;
            this.skinLabel62.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.skinLabel62.Location = new System.Drawing.Point(151, 80);
            this.skinLabel62.Name = "skinLabel62";
            this.skinLabel62.Size = new System.Drawing.Size(44, 19);
            this.skinLabel62.TabIndex = 1;
            this.skinLabel62.Text = "评分：";
            this.skinLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOnlineFileImg1
            // 
            this.pnlOnlineFileImg1.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineFileImg1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnlineFileImg1.BackgroundImage")));
            this.pnlOnlineFileImg1.Controls.Add(this.pnlOnlineFilmPlay1);
            this.pnlOnlineFileImg1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineFileImg1.DownBack = null;
            this.pnlOnlineFileImg1.Location = new System.Drawing.Point(5, 5);
            this.pnlOnlineFileImg1.MouseBack = null;
            this.pnlOnlineFileImg1.Name = "pnlOnlineFileImg1";
            this.pnlOnlineFileImg1.NormlBack = null;
            this.pnlOnlineFileImg1.Size = new System.Drawing.Size(140, 100);
            this.pnlOnlineFileImg1.TabIndex = 303;
            // 
            // pnlOnlineFilmPlay1
            // 
            this.pnlOnlineFilmPlay1.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineFilmPlay1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnlineFilmPlay1.BackgroundImage")));
            this.pnlOnlineFilmPlay1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineFilmPlay1.DownBack = null;
            this.pnlOnlineFilmPlay1.Location = new System.Drawing.Point(0, 0);
            this.pnlOnlineFilmPlay1.MouseBack = null;
            this.pnlOnlineFilmPlay1.Name = "pnlOnlineFilmPlay1";
            this.pnlOnlineFilmPlay1.NormlBack = null;
            this.pnlOnlineFilmPlay1.Size = new System.Drawing.Size(140, 100);
            this.pnlOnlineFilmPlay1.TabIndex = 304;
            // 
            // skinPictureBox3
            // 
            this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox3.Image")));
            this.skinPictureBox3.Location = new System.Drawing.Point(5, 5);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new System.Drawing.Size(140, 100);
            this.skinPictureBox3.TabIndex = 304;
            this.skinPictureBox3.TabStop = false;
            // 
            // pnlOnline2
            // 
            this.pnlOnline2.BackColor = System.Drawing.Color.White;
            this.pnlOnline2.Controls.Add(this.ptbOnlineFileScore2);
            this.pnlOnline2.Controls.Add(this.lblOnlineFileTitile2);
            this.pnlOnline2.Controls.Add(this.lblOnlineFileScore2);
            this.pnlOnline2.Controls.Add(this.lblOnlineFileEditor2);
            this.pnlOnline2.Controls.Add(this.lblOnlineFileSubTitile2);
            this.pnlOnline2.Controls.Add(this.skinLabel64);
            this.pnlOnline2.Controls.Add(this.pnlOnlineFileImg2);
            this.pnlOnline2.Controls.Add(this.skinPictureBox5);
            this.pnlOnline2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnline2.DownBack = null;
            this.pnlOnline2.Location = new System.Drawing.Point(8, 142);
            this.pnlOnline2.MouseBack = null;
            this.pnlOnline2.Name = "pnlOnline2";
            this.pnlOnline2.NormlBack = null;
            this.pnlOnline2.Size = new System.Drawing.Size(416, 110);
            this.pnlOnline2.TabIndex = 291;
            this.pnlOnline2.Visible = false;
            // 
            // ptbOnlineFileScore2
            // 
            this.ptbOnlineFileScore2.BackColor = System.Drawing.Color.Transparent;
            this.ptbOnlineFileScore2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ptbOnlineFileScore2.BackgroundImage")));
            this.ptbOnlineFileScore2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptbOnlineFileScore2.Location = new System.Drawing.Point(190, 82);
            this.ptbOnlineFileScore2.Name = "ptbOnlineFileScore2";
            this.ptbOnlineFileScore2.Size = new System.Drawing.Size(60, 15);
            this.ptbOnlineFileScore2.TabIndex = 302;
            this.ptbOnlineFileScore2.TabStop = false;
            // 
            // lblOnlineFileTitile2
            // 
            this.lblOnlineFileTitile2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileTitile2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileTitile2.AutoEllipsis = true;
            this.lblOnlineFileTitile2.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileTitile2.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileTitile2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileTitile2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOnlineFileTitile2.Location = new System.Drawing.Point(150, 7);
            this.lblOnlineFileTitile2.Name = "lblOnlineFileTitile2";
            this.lblOnlineFileTitile2.Size = new System.Drawing.Size(263, 28);
            this.lblOnlineFileTitile2.TabIndex = 1;
            this.lblOnlineFileTitile2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnlineFileScore2
            // 
            this.lblOnlineFileScore2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileScore2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileScore2.AutoEllipsis = true;
            this.lblOnlineFileScore2.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileScore2.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileScore2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileScore2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(185)))), ((int)(((byte)(255)))));
            this.lblOnlineFileScore2.Location = new System.Drawing.Point(259, 80);
            this.lblOnlineFileScore2.Name = "lblOnlineFileScore2";
            this.lblOnlineFileScore2.Size = new System.Drawing.Size(154, 19);
            this.lblOnlineFileScore2.TabIndex = 1;
            this.lblOnlineFileScore2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnlineFileEditor2
            // 
            this.lblOnlineFileEditor2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileEditor2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileEditor2.AutoEllipsis = true;
            this.lblOnlineFileEditor2.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileEditor2.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileEditor2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileEditor2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblOnlineFileEditor2.Location = new System.Drawing.Point(151, 61);
            this.lblOnlineFileEditor2.Name = "lblOnlineFileEditor2";
            this.lblOnlineFileEditor2.Size = new System.Drawing.Size(262, 19);
            this.lblOnlineFileEditor2.TabIndex = 1;
            this.lblOnlineFileEditor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOnlineFileSubTitile2
            // 
            this.lblOnlineFileSubTitile2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOnlineFileSubTitile2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblOnlineFileSubTitile2.AutoEllipsis = true;
            this.lblOnlineFileSubTitile2.BackColor = System.Drawing.Color.Transparent;
            this.lblOnlineFileSubTitile2.BorderColor = System.Drawing.Color.White;
            this.lblOnlineFileSubTitile2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFileSubTitile2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblOnlineFileSubTitile2.Location = new System.Drawing.Point(151, 33);
            this.lblOnlineFileSubTitile2.Name = "lblOnlineFileSubTitile2";
            this.lblOnlineFileSubTitile2.Size = new System.Drawing.Size(262, 19);
            this.lblOnlineFileSubTitile2.TabIndex = 1;
            this.lblOnlineFileSubTitile2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinLabel64
            // 
            this.skinLabel64.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinLabel64.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel64.AutoEllipsis = true;
            this.skinLabel64.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel64.BorderColor = System.Drawing.Color.White;
            this.skinLabel64.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.skinLabel64.Location = new System.Drawing.Point(151, 80);
            this.skinLabel64.Name = "skinLabel64";
            this.skinLabel64.Size = new System.Drawing.Size(44, 19);
            this.skinLabel64.TabIndex = 1;
            this.skinLabel64.Text = "评分：";
            this.skinLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOnlineFileImg2
            // 
            this.pnlOnlineFileImg2.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineFileImg2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnlineFileImg2.BackgroundImage")));
            this.pnlOnlineFileImg2.Controls.Add(this.pnlOnlineFilmPlay2);
            this.pnlOnlineFileImg2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineFileImg2.DownBack = null;
            this.pnlOnlineFileImg2.Location = new System.Drawing.Point(5, 5);
            this.pnlOnlineFileImg2.MouseBack = null;
            this.pnlOnlineFileImg2.Name = "pnlOnlineFileImg2";
            this.pnlOnlineFileImg2.NormlBack = null;
            this.pnlOnlineFileImg2.Size = new System.Drawing.Size(140, 100);
            this.pnlOnlineFileImg2.TabIndex = 303;
            // 
            // pnlOnlineFilmPlay2
            // 
            this.pnlOnlineFilmPlay2.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineFilmPlay2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOnlineFilmPlay2.BackgroundImage")));
            this.pnlOnlineFilmPlay2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlOnlineFilmPlay2.DownBack = null;
            this.pnlOnlineFilmPlay2.Location = new System.Drawing.Point(0, 0);
            this.pnlOnlineFilmPlay2.MouseBack = null;
            this.pnlOnlineFilmPlay2.Name = "pnlOnlineFilmPlay2";
            this.pnlOnlineFilmPlay2.NormlBack = null;
            this.pnlOnlineFilmPlay2.Size = new System.Drawing.Size(140, 100);
            this.pnlOnlineFilmPlay2.TabIndex = 304;
            // 
            // skinPictureBox5
            // 
            this.skinPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox5.Image")));
            this.skinPictureBox5.Location = new System.Drawing.Point(5, 5);
            this.skinPictureBox5.Name = "skinPictureBox5";
            this.skinPictureBox5.Size = new System.Drawing.Size(140, 100);
            this.skinPictureBox5.TabIndex = 304;
            this.skinPictureBox5.TabStop = false;
            // 
            // pnlDoingUserShow
            // 
            this.pnlDoingUserShow.AutoScroll = true;
            this.pnlDoingUserShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.pnlDoingUserShow.Controls.Add(this.pnlDoing1);
            this.pnlDoingUserShow.Controls.Add(this.pnlDoing5);
            this.pnlDoingUserShow.Controls.Add(this.pnlDoing2);
            this.pnlDoingUserShow.Controls.Add(this.pnlDoing4);
            this.pnlDoingUserShow.Controls.Add(this.pnlDoing3);
            this.pnlDoingUserShow.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoingUserShow.DownBack = null;
            this.pnlDoingUserShow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlDoingUserShow.ForeColor = System.Drawing.Color.Black;
            this.pnlDoingUserShow.Location = new System.Drawing.Point(11, 247);
            this.pnlDoingUserShow.MouseBack = null;
            this.pnlDoingUserShow.Name = "pnlDoingUserShow";
            this.pnlDoingUserShow.NormlBack = null;
            this.pnlDoingUserShow.Size = new System.Drawing.Size(332, 265);
            this.pnlDoingUserShow.TabIndex = 292;
            // 
            // pnlDoing1
            // 
            this.pnlDoing1.BackColor = System.Drawing.Color.White;
            this.pnlDoing1.Controls.Add(this.pnlDoingUserImg1);
            this.pnlDoing1.Controls.Add(this.lblDoingLastEdit1);
            this.pnlDoing1.Controls.Add(this.lblDoingFinishCount1);
            this.pnlDoing1.Controls.Add(this.lblDoingUserName1);
            this.pnlDoing1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoing1.DownBack = null;
            this.pnlDoing1.Location = new System.Drawing.Point(12, 14);
            this.pnlDoing1.MouseBack = null;
            this.pnlDoing1.Name = "pnlDoing1";
            this.pnlDoing1.NormlBack = null;
            this.pnlDoing1.Size = new System.Drawing.Size(306, 44);
            this.pnlDoing1.TabIndex = 291;
            this.pnlDoing1.Visible = false;
            // 
            // pnlDoingUserImg1
            // 
            this.pnlDoingUserImg1.BackColor = System.Drawing.Color.Transparent;
            this.pnlDoingUserImg1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDoingUserImg1.BackgroundImage")));
            this.pnlDoingUserImg1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDoingUserImg1.Controls.Add(this.skinPictureBox32);
            this.pnlDoingUserImg1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoingUserImg1.DownBack = null;
            this.pnlDoingUserImg1.Location = new System.Drawing.Point(7, 7);
            this.pnlDoingUserImg1.MouseBack = null;
            this.pnlDoingUserImg1.Name = "pnlDoingUserImg1";
            this.pnlDoingUserImg1.NormlBack = null;
            this.pnlDoingUserImg1.Size = new System.Drawing.Size(31, 31);
            this.pnlDoingUserImg1.TabIndex = 293;
            // 
            // skinPictureBox32
            // 
            this.skinPictureBox32.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPictureBox32.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox32.Image")));
            this.skinPictureBox32.Location = new System.Drawing.Point(0, 0);
            this.skinPictureBox32.Name = "skinPictureBox32";
            this.skinPictureBox32.Size = new System.Drawing.Size(31, 31);
            this.skinPictureBox32.TabIndex = 292;
            this.skinPictureBox32.TabStop = false;
            // 
            // lblDoingLastEdit1
            // 
            this.lblDoingLastEdit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingLastEdit1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingLastEdit1.AutoEllipsis = true;
            this.lblDoingLastEdit1.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingLastEdit1.BorderColor = System.Drawing.Color.White;
            this.lblDoingLastEdit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingLastEdit1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.lblDoingLastEdit1.Location = new System.Drawing.Point(157, 14);
            this.lblDoingLastEdit1.Name = "lblDoingLastEdit1";
            this.lblDoingLastEdit1.Size = new System.Drawing.Size(145, 19);
            this.lblDoingLastEdit1.TabIndex = 1;
            this.lblDoingLastEdit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingFinishCount1
            // 
            this.lblDoingFinishCount1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingFinishCount1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingFinishCount1.AutoEllipsis = true;
            this.lblDoingFinishCount1.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingFinishCount1.BorderColor = System.Drawing.Color.White;
            this.lblDoingFinishCount1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingFinishCount1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(1)))), ((int)(((byte)(132)))));
            this.lblDoingFinishCount1.Location = new System.Drawing.Point(116, 14);
            this.lblDoingFinishCount1.Name = "lblDoingFinishCount1";
            this.lblDoingFinishCount1.Size = new System.Drawing.Size(46, 19);
            this.lblDoingFinishCount1.TabIndex = 1;
            this.lblDoingFinishCount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDoingUserName1
            // 
            this.lblDoingUserName1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingUserName1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingUserName1.AutoEllipsis = true;
            this.lblDoingUserName1.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingUserName1.BorderColor = System.Drawing.Color.White;
            this.lblDoingUserName1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingUserName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblDoingUserName1.Location = new System.Drawing.Point(47, 14);
            this.lblDoingUserName1.Name = "lblDoingUserName1";
            this.lblDoingUserName1.Size = new System.Drawing.Size(63, 19);
            this.lblDoingUserName1.TabIndex = 1;
            this.lblDoingUserName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDoing5
            // 
            this.pnlDoing5.BackColor = System.Drawing.Color.White;
            this.pnlDoing5.Controls.Add(this.pnlDoingUserImg5);
            this.pnlDoing5.Controls.Add(this.lblDoingUserName5);
            this.pnlDoing5.Controls.Add(this.lblDoingLastEdit5);
            this.pnlDoing5.Controls.Add(this.lblDoingFinishCount5);
            this.pnlDoing5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoing5.DownBack = null;
            this.pnlDoing5.Location = new System.Drawing.Point(12, 210);
            this.pnlDoing5.MouseBack = null;
            this.pnlDoing5.Name = "pnlDoing5";
            this.pnlDoing5.NormlBack = null;
            this.pnlDoing5.Size = new System.Drawing.Size(306, 44);
            this.pnlDoing5.TabIndex = 291;
            this.pnlDoing5.Visible = false;
            // 
            // pnlDoingUserImg5
            // 
            this.pnlDoingUserImg5.BackColor = System.Drawing.Color.Transparent;
            this.pnlDoingUserImg5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDoingUserImg5.BackgroundImage")));
            this.pnlDoingUserImg5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDoingUserImg5.Controls.Add(this.skinPictureBox36);
            this.pnlDoingUserImg5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoingUserImg5.DownBack = null;
            this.pnlDoingUserImg5.Location = new System.Drawing.Point(7, 7);
            this.pnlDoingUserImg5.MouseBack = null;
            this.pnlDoingUserImg5.Name = "pnlDoingUserImg5";
            this.pnlDoingUserImg5.NormlBack = null;
            this.pnlDoingUserImg5.Size = new System.Drawing.Size(31, 31);
            this.pnlDoingUserImg5.TabIndex = 294;
            // 
            // skinPictureBox36
            // 
            this.skinPictureBox36.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPictureBox36.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox36.Image")));
            this.skinPictureBox36.Location = new System.Drawing.Point(0, 0);
            this.skinPictureBox36.Name = "skinPictureBox36";
            this.skinPictureBox36.Size = new System.Drawing.Size(31, 31);
            this.skinPictureBox36.TabIndex = 292;
            this.skinPictureBox36.TabStop = false;
            // 
            // lblDoingUserName5
            // 
            this.lblDoingUserName5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingUserName5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingUserName5.AutoEllipsis = true;
            this.lblDoingUserName5.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingUserName5.BorderColor = System.Drawing.Color.White;
            this.lblDoingUserName5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingUserName5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblDoingUserName5.Location = new System.Drawing.Point(47, 16);
            this.lblDoingUserName5.Name = "lblDoingUserName5";
            this.lblDoingUserName5.Size = new System.Drawing.Size(63, 19);
            this.lblDoingUserName5.TabIndex = 1;
            this.lblDoingUserName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingLastEdit5
            // 
            this.lblDoingLastEdit5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingLastEdit5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingLastEdit5.AutoEllipsis = true;
            this.lblDoingLastEdit5.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingLastEdit5.BorderColor = System.Drawing.Color.White;
            this.lblDoingLastEdit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingLastEdit5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.lblDoingLastEdit5.Location = new System.Drawing.Point(157, 14);
            this.lblDoingLastEdit5.Name = "lblDoingLastEdit5";
            this.lblDoingLastEdit5.Size = new System.Drawing.Size(145, 19);
            this.lblDoingLastEdit5.TabIndex = 1;
            this.lblDoingLastEdit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingFinishCount5
            // 
            this.lblDoingFinishCount5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingFinishCount5.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingFinishCount5.AutoEllipsis = true;
            this.lblDoingFinishCount5.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingFinishCount5.BorderColor = System.Drawing.Color.White;
            this.lblDoingFinishCount5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingFinishCount5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(1)))), ((int)(((byte)(132)))));
            this.lblDoingFinishCount5.Location = new System.Drawing.Point(116, 14);
            this.lblDoingFinishCount5.Name = "lblDoingFinishCount5";
            this.lblDoingFinishCount5.Size = new System.Drawing.Size(46, 19);
            this.lblDoingFinishCount5.TabIndex = 1;
            this.lblDoingFinishCount5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDoing2
            // 
            this.pnlDoing2.BackColor = System.Drawing.Color.White;
            this.pnlDoing2.Controls.Add(this.pnlDoingUserImg2);
            this.pnlDoing2.Controls.Add(this.lblDoingUserName2);
            this.pnlDoing2.Controls.Add(this.lblDoingLastEdit2);
            this.pnlDoing2.Controls.Add(this.lblDoingFinishCount2);
            this.pnlDoing2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoing2.DownBack = null;
            this.pnlDoing2.Location = new System.Drawing.Point(12, 63);
            this.pnlDoing2.MouseBack = null;
            this.pnlDoing2.Name = "pnlDoing2";
            this.pnlDoing2.NormlBack = null;
            this.pnlDoing2.Size = new System.Drawing.Size(306, 44);
            this.pnlDoing2.TabIndex = 291;
            this.pnlDoing2.Visible = false;
            // 
            // pnlDoingUserImg2
            // 
            this.pnlDoingUserImg2.BackColor = System.Drawing.Color.Transparent;
            this.pnlDoingUserImg2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDoingUserImg2.BackgroundImage")));
            this.pnlDoingUserImg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDoingUserImg2.Controls.Add(this.skinPictureBox33);
            this.pnlDoingUserImg2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoingUserImg2.DownBack = null;
            this.pnlDoingUserImg2.Location = new System.Drawing.Point(7, 7);
            this.pnlDoingUserImg2.MouseBack = null;
            this.pnlDoingUserImg2.Name = "pnlDoingUserImg2";
            this.pnlDoingUserImg2.NormlBack = null;
            this.pnlDoingUserImg2.Size = new System.Drawing.Size(31, 31);
            this.pnlDoingUserImg2.TabIndex = 294;
            // 
            // skinPictureBox33
            // 
            this.skinPictureBox33.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPictureBox33.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox33.Image")));
            this.skinPictureBox33.Location = new System.Drawing.Point(0, 0);
            this.skinPictureBox33.Name = "skinPictureBox33";
            this.skinPictureBox33.Size = new System.Drawing.Size(31, 31);
            this.skinPictureBox33.TabIndex = 292;
            this.skinPictureBox33.TabStop = false;
            // 
            // lblDoingUserName2
            // 
            this.lblDoingUserName2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingUserName2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingUserName2.AutoEllipsis = true;
            this.lblDoingUserName2.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingUserName2.BorderColor = System.Drawing.Color.White;
            this.lblDoingUserName2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingUserName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblDoingUserName2.Location = new System.Drawing.Point(47, 14);
            this.lblDoingUserName2.Name = "lblDoingUserName2";
            this.lblDoingUserName2.Size = new System.Drawing.Size(63, 19);
            this.lblDoingUserName2.TabIndex = 1;
            this.lblDoingUserName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingLastEdit2
            // 
            this.lblDoingLastEdit2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingLastEdit2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingLastEdit2.AutoEllipsis = true;
            this.lblDoingLastEdit2.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingLastEdit2.BorderColor = System.Drawing.Color.White;
            this.lblDoingLastEdit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingLastEdit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.lblDoingLastEdit2.Location = new System.Drawing.Point(157, 14);
            this.lblDoingLastEdit2.Name = "lblDoingLastEdit2";
            this.lblDoingLastEdit2.Size = new System.Drawing.Size(145, 19);
            this.lblDoingLastEdit2.TabIndex = 1;
            this.lblDoingLastEdit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingFinishCount2
            // 
            this.lblDoingFinishCount2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingFinishCount2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingFinishCount2.AutoEllipsis = true;
            this.lblDoingFinishCount2.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingFinishCount2.BorderColor = System.Drawing.Color.White;
            this.lblDoingFinishCount2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingFinishCount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(1)))), ((int)(((byte)(132)))));
            this.lblDoingFinishCount2.Location = new System.Drawing.Point(116, 14);
            this.lblDoingFinishCount2.Name = "lblDoingFinishCount2";
            this.lblDoingFinishCount2.Size = new System.Drawing.Size(46, 19);
            this.lblDoingFinishCount2.TabIndex = 1;
            this.lblDoingFinishCount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDoing4
            // 
            this.pnlDoing4.BackColor = System.Drawing.Color.White;
            this.pnlDoing4.Controls.Add(this.pnlDoingUserImg4);
            this.pnlDoing4.Controls.Add(this.lblDoingUserName4);
            this.pnlDoing4.Controls.Add(this.lblDoingLastEdit4);
            this.pnlDoing4.Controls.Add(this.lblDoingFinishCount4);
            this.pnlDoing4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoing4.DownBack = null;
            this.pnlDoing4.Location = new System.Drawing.Point(12, 161);
            this.pnlDoing4.MouseBack = null;
            this.pnlDoing4.Name = "pnlDoing4";
            this.pnlDoing4.NormlBack = null;
            this.pnlDoing4.Size = new System.Drawing.Size(306, 44);
            this.pnlDoing4.TabIndex = 291;
            this.pnlDoing4.Visible = false;
            // 
            // pnlDoingUserImg4
            // 
            this.pnlDoingUserImg4.BackColor = System.Drawing.Color.Transparent;
            this.pnlDoingUserImg4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDoingUserImg4.BackgroundImage")));
            this.pnlDoingUserImg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDoingUserImg4.Controls.Add(this.skinPictureBox35);
            this.pnlDoingUserImg4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoingUserImg4.DownBack = null;
            this.pnlDoingUserImg4.Location = new System.Drawing.Point(7, 7);
            this.pnlDoingUserImg4.MouseBack = null;
            this.pnlDoingUserImg4.Name = "pnlDoingUserImg4";
            this.pnlDoingUserImg4.NormlBack = null;
            this.pnlDoingUserImg4.Size = new System.Drawing.Size(31, 31);
            this.pnlDoingUserImg4.TabIndex = 294;
            // 
            // skinPictureBox35
            // 
            this.skinPictureBox35.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPictureBox35.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox35.Image")));
            this.skinPictureBox35.Location = new System.Drawing.Point(0, 0);
            this.skinPictureBox35.Name = "skinPictureBox35";
            this.skinPictureBox35.Size = new System.Drawing.Size(31, 31);
            this.skinPictureBox35.TabIndex = 292;
            this.skinPictureBox35.TabStop = false;
            // 
            // lblDoingUserName4
            // 
            this.lblDoingUserName4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingUserName4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingUserName4.AutoEllipsis = true;
            this.lblDoingUserName4.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingUserName4.BorderColor = System.Drawing.Color.White;
            this.lblDoingUserName4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingUserName4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblDoingUserName4.Location = new System.Drawing.Point(47, 14);
            this.lblDoingUserName4.Name = "lblDoingUserName4";
            this.lblDoingUserName4.Size = new System.Drawing.Size(63, 19);
            this.lblDoingUserName4.TabIndex = 1;
            this.lblDoingUserName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingLastEdit4
            // 
            this.lblDoingLastEdit4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingLastEdit4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingLastEdit4.AutoEllipsis = true;
            this.lblDoingLastEdit4.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingLastEdit4.BorderColor = System.Drawing.Color.White;
            this.lblDoingLastEdit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingLastEdit4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.lblDoingLastEdit4.Location = new System.Drawing.Point(157, 14);
            this.lblDoingLastEdit4.Name = "lblDoingLastEdit4";
            this.lblDoingLastEdit4.Size = new System.Drawing.Size(145, 19);
            this.lblDoingLastEdit4.TabIndex = 1;
            this.lblDoingLastEdit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingFinishCount4
            // 
            this.lblDoingFinishCount4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingFinishCount4.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingFinishCount4.AutoEllipsis = true;
            this.lblDoingFinishCount4.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingFinishCount4.BorderColor = System.Drawing.Color.White;
            this.lblDoingFinishCount4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingFinishCount4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(1)))), ((int)(((byte)(132)))));
            this.lblDoingFinishCount4.Location = new System.Drawing.Point(116, 14);
            this.lblDoingFinishCount4.Name = "lblDoingFinishCount4";
            this.lblDoingFinishCount4.Size = new System.Drawing.Size(46, 19);
            this.lblDoingFinishCount4.TabIndex = 1;
            this.lblDoingFinishCount4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDoing3
            // 
            this.pnlDoing3.BackColor = System.Drawing.Color.White;
            this.pnlDoing3.Controls.Add(this.pnlDoingUserImg3);
            this.pnlDoing3.Controls.Add(this.lblDoingUserName3);
            this.pnlDoing3.Controls.Add(this.lblDoingLastEdit3);
            this.pnlDoing3.Controls.Add(this.lblDoingFinishCount3);
            this.pnlDoing3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoing3.DownBack = null;
            this.pnlDoing3.Location = new System.Drawing.Point(12, 112);
            this.pnlDoing3.MouseBack = null;
            this.pnlDoing3.Name = "pnlDoing3";
            this.pnlDoing3.NormlBack = null;
            this.pnlDoing3.Size = new System.Drawing.Size(306, 44);
            this.pnlDoing3.TabIndex = 291;
            this.pnlDoing3.Visible = false;
            // 
            // pnlDoingUserImg3
            // 
            this.pnlDoingUserImg3.BackColor = System.Drawing.Color.Transparent;
            this.pnlDoingUserImg3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDoingUserImg3.BackgroundImage")));
            this.pnlDoingUserImg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDoingUserImg3.Controls.Add(this.skinPictureBox34);
            this.pnlDoingUserImg3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnlDoingUserImg3.DownBack = null;
            this.pnlDoingUserImg3.Location = new System.Drawing.Point(7, 7);
            this.pnlDoingUserImg3.MouseBack = null;
            this.pnlDoingUserImg3.Name = "pnlDoingUserImg3";
            this.pnlDoingUserImg3.NormlBack = null;
            this.pnlDoingUserImg3.Size = new System.Drawing.Size(31, 31);
            this.pnlDoingUserImg3.TabIndex = 294;
            // 
            // skinPictureBox34
            // 
            this.skinPictureBox34.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinPictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox34.Image")));
            this.skinPictureBox34.Location = new System.Drawing.Point(0, 0);
            this.skinPictureBox34.Name = "skinPictureBox34";
            this.skinPictureBox34.Size = new System.Drawing.Size(31, 31);
            this.skinPictureBox34.TabIndex = 292;
            this.skinPictureBox34.TabStop = false;
            // 
            // lblDoingUserName3
            // 
            this.lblDoingUserName3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingUserName3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingUserName3.AutoEllipsis = true;
            this.lblDoingUserName3.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingUserName3.BorderColor = System.Drawing.Color.White;
            this.lblDoingUserName3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingUserName3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.lblDoingUserName3.Location = new System.Drawing.Point(47, 12);
            this.lblDoingUserName3.Name = "lblDoingUserName3";
            this.lblDoingUserName3.Size = new System.Drawing.Size(63, 19);
            this.lblDoingUserName3.TabIndex = 1;
            this.lblDoingUserName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDoingLastEdit3
            // 
            this.lblDoingLastEdit3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDoingLastEdit3.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblDoingLastEdit3.AutoEllipsis = true;
            this.lblDoingLastEdit3.BackColor = System.Drawing.Color.Transparent;
            this.lblDoingLastEdit3.BorderColor = System.Drawing.Color.White;
            this.lblDoingLastEdit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDoingLastEdit3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.lblDoingLastEdit3.Location = new System.Drawing.Point(157, 14);
            this.lblDoingLastEdit3.Name = "lblDoingLastEdit3";
            this.lblDoingLastEdit3.Size = new System.Drawing.Size(145, 19);
        }
    }
}
