namespace ZenvaRen.UI
{
    partial class UserFileForm
    {
        void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileForm));
            CCWin.CmSysButton cmSysButton1 = new CCWin.CmSysButton();
            CCWin.CmSysButton cmSysButton2 = new CCWin.CmSysButton();
            this.tsmOnDateZTAJ.AutoSize = false;
            this.tsmOnDateZTAJ.Name = "tsmOnDateZTAJ";
            this.tsmOnDateZTAJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnDateZTAJ.Text = "        A 级";
            this.tsmOnDateZTAJ.Click += new System.EventHandler(this.tsmOnDateZTAJ_Click);
            // 
            // tsmOnDateZTBJ
            // 
            this.tsmOnDateZTBJ.AutoSize = false;
            this.tsmOnDateZTBJ.Name = "tsmOnDateZTBJ";
            this.tsmOnDateZTBJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnDateZTBJ.Text = "        B 级";
            this.tsmOnDateZTBJ.Click += new System.EventHandler(this.tsmOnDateZTBJ_Click);
            // 
            // tsmOnDateZTCJ
            // 
            this.tsmOnDateZTCJ.AutoSize = false;
            this.tsmOnDateZTCJ.Name = "tsmOnDateZTCJ";
            this.tsmOnDateZTCJ.Size = new System.Drawing.Size(162, 22);
            this.tsmOnDateZTCJ.Text = "        C 级";
            this.tsmOnDateZTCJ.Click += new System.EventHandler(this.tsmOnDateZTCJ_Click);
            // 
            // autoDockerUF
            // 
            this.autoDockerUF.dockForm = this;
            // 
            // UserFileForm
            // 
            this.AcceptButton = this.btnSearch;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.CloseBoxSize = new System.Drawing.Size(27, 22);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.ControlBoxOffset = new System.Drawing.Point(23, 18);
            this.Controls.Add(this.pnlEditor);
            this.Controls.Add(this.pnlOnDate);
            this.Controls.Add(this.pnlOnline);
            this.Controls.Add(this.pnlOffline);
            this.Controls.Add(this.pnlSelectDetail);
            this.Controls.Add(this.btnAhead);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.pnlMenuItem);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblAddOriginal);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.pnlUserImage);
            this.Controls.Add(this.skinPictureBox7);
            this.Controls.Add(this.pnlMainPage);
            this.Controls.Add(this.pnlMovieDoing);
            this.Controls.Add(this.pnlSearchMovie);
            this.Controls.Add(this.pnlSearchNoFound);
            this.Controls.Add(this.pnlOfficial);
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
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new System.Drawing.Size(27, 22);
            this.Name = "UserFileForm";
            this.Radius = 1;
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            cmSysButton1.Bounds = new System.Drawing.Rectangle(896, 18, 27, 22);
            cmSysButton1.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButton1.Location = new System.Drawing.Point(896, 18);
            cmSysButton1.Name = "SysTool";
            cmSysButton1.OwnerForm = this;
            cmSysButton1.Size = new System.Drawing.Size(27, 22);
            cmSysButton1.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonDown")));
            cmSysButton1.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonMouse")));
            cmSysButton1.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton1.SysButtonNorml")));
            cmSysButton1.ToolTip = "点开看看";
            cmSysButton2.Bounds = new System.Drawing.Rectangle(869, 18, 27, 22);
            cmSysButton2.BoxState = CCWin.ControlBoxState.Normal;
            cmSysButton2.Location = new System.Drawing.Point(869, 18);
            cmSysButton2.Name = "SysMsg";
            cmSysButton2.OwnerForm = this;
            cmSysButton2.Size = new System.Drawing.Size(27, 22);
            cmSysButton2.SysButtonDown = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonDown")));
            cmSysButton2.SysButtonMouse = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonMouse")));
            cmSysButton2.SysButtonNorml = ((System.Drawing.Image)(resources.GetObject("cmSysButton2.SysButtonNorml")));
            cmSysButton2.ToolTip = "快来吐槽";
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            cmSysButton1,
            cmSysButton2});
            this.Text = "";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(13, 4);
            this.SysBottomClick += new CCWin.CCSkinMain.SysBottomEventHandler(this.UserFileForm_SysBottomClick);
            // The other program's FormClosing (UserFileForm.Window.cs), kept out of the build.
#if OTHER_PROGRAM
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserFileForm_FormClosing);
#endif
            this.pnlEditor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbLibraryFilter)).EndInit();
            this.pnlSelectDetail.ResumeLayout(false);
            this.pnlFileImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbSZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PtbZJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLD)).EndInit();
            this.pnlEditorDetial.ResumeLayout(false);
            this.pnlOnlineDetial.ResumeLayout(false);
            this.pnlOfficalDetial.ResumeLayout(false);
            this.pnlOnDateDetial.ResumeLayout(false);
            this.pnlOfflineDetial.ResumeLayout(false);
            this.pnlMainPage.ResumeLayout(false);
            this.pnlOfficial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbUserFileNoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbOfficialLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbOfficialSelect)).EndInit();
            this.pnlOffline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbNoOperate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbOfflineLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbOfflineSelect)).EndInit();
            this.pnlUserImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).EndInit();
            this.pnlMenuItem.ResumeLayout(false);
            this.pnlOfficialBtn.ResumeLayout(false);
            this.pnlOfficialBtnSel.ResumeLayout(false);
            this.pnlEditBtn.ResumeLayout(false);
            this.pnlEditBtnSel.ResumeLayout(false);
            this.pnlOfflineBtn.ResumeLayout(false);
            this.pnlOfflineBtnSel.ResumeLayout(false);
            this.pnlOnlineBtn.ResumeLayout(false);
            this.pnlOnDateBtn.ResumeLayout(false);
            this.pnlOnlineBtnSel.ResumeLayout(false);
            this.pnlOnDateBtnSel.ResumeLayout(false);
            this.pnlSearchMovie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbNoDbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbSearchResultLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            this.pnlMovieDoing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbNoFileFound)).EndInit();
            this.pnlOnlineUserShow.ResumeLayout(false);
            this.pnlOnline1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbOnlineFileScore1)).EndInit();
            this.pnlOnlineFileImg1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            this.pnlOnline2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbOnlineFileScore2)).EndInit();
            this.pnlOnlineFileImg2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
            this.pnlDoingUserShow.ResumeLayout(false);
            this.pnlDoing1.ResumeLayout(false);
            this.pnlDoingUserImg1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox32)).EndInit();
            this.pnlDoing5.ResumeLayout(false);
            this.pnlDoingUserImg5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox36)).EndInit();
            this.pnlDoing2.ResumeLayout(false);
            this.pnlDoingUserImg2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox33)).EndInit();
            this.pnlDoing4.ResumeLayout(false);
            this.pnlDoingUserImg4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox35)).EndInit();
            this.pnlDoing3.ResumeLayout(false);
            this.pnlDoingUserImg3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox34)).EndInit();
            this.skinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbWaitScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbScore1)).EndInit();
            this.pnlSearchNoFound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbNoFound)).EndInit();
            this.cmsJZ.ResumeLayout(false);
            this.cmsOnlineZT.ResumeLayout(false);
            this.cmsOfficialZT.ResumeLayout(false);
            this.cmsOfflineZT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbOnlineSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbOnlineLoading)).EndInit();
            this.pnlOnline.ResumeLayout(false);
            this.cmsConfig.ResumeLayout(false);
            this.pnlOnDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbOnDateLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbOnDateSelect)).EndInit();
            this.cmsOnDateZT.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
