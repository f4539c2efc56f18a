using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using System.IO;
using CCWin;
using CCWin.SkinClass;
using System.Drawing.Imaging;
using Microsoft.Win32;
using CL.IO;
using CL.IO.Zip;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel.Design;
using Gdu;
using System.Data.SqlClient;
using Newtonsoft.Json;
using WinSCP;

namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCSkinMain
    {
        #region 窗体对象
        private DataTable OfflineDatatable = new DataTable();
        #endregion

        public UserFileForm()
        {
            InitializeComponent();
            // Double buffering with user painting reduces flicker while the skinned controls
            // redraw.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.Load += new EventHandler(pnlMainBtn_Click);
        }

        // Another program's code under this class name (a film-library player), kept out of the build.
#if OTHER_PROGRAM
        #region 初始化界面
        /// <summary>加载界面</summary>
        private void UserFileForm_Load(object sender, EventArgs e)
        {
            CommonMethod.ChangeSkin(this);
            CommonMethod.ChangeSkin(pnlMainPage);
            pnlUserImage.BackgroundImage = CommonMethod.NewUserSelect ? Resources.NoUserImg : Resources.UserImg;
            // doMainWork makes this block run only once, even if Load fires again.
            if (!doMainWork)
            {
                //检测是否安装了数字电影远程放映系统
                if (!File.Exists(string.Format(@"{0}\vod\public\vodserver.exe", Application.StartupPath)))
                {
                    isNoVOD = true;
                }
                StreamReader sReader = null;
                if (File.Exists(string.Format(@"{0}\userInfo.txt", Application.StartupPath)))
                {
                    sReader = new StreamReader(string.Format(@"{0}\userInfo.txt", Application.StartupPath), Encoding.UTF8);
                    String strLine = sReader.ReadLine();
                    // Only the last line of userInfo.txt is kept; an empty or missing file leaves
                    // watchOfficial unchanged.
                    while (strLine != null)
                    {
                        watchOfficial = strLine;
                        strLine = sReader.ReadLine();
                    }
                    sReader.Close();
                }
                //到官方片库
                webMainPage.Url = new Uri(string.Format(@"{0}?method=HomeOfficialMainPage1&watchOfficial={1}", CommonMethod.webUrl, watchOfficial));
                doMainWork = true;
            }
            // The labels move left by 140 pixels when this folder exists and by 110 otherwise. The
            // shift is relative to the current Left, so running it again would move them further.
            if (Directory.Exists(@"C:\Program Files (x86)"))
            {
                this.lblAddOriginal.Left = this.lblAddOriginal.Left - 140;
                this.lblMessage.Left = this.lblMessage.Left - 140;
                this.lblUserName.Left = this.lblUserName.Left - 140;
                lblUserName.Width = 140;
            }
            else
            {
                this.lblAddOriginal.Left = this.lblAddOriginal.Left - 110;
                this.lblMessage.Left = this.lblMessage.Left - 110;
                this.lblUserName.Left = this.lblUserName.Left - 110;
                lblUserName.Width = 110;
            }
        }
        #endregion
        #region 产品切换事件
        /// <summary>切换到官方片库</summary>
        private void pnlOfficialPage_Click(object sender, EventArgs e)
        {
            LoadingPicturePanel(pnlOfficialImg);
            CommonMethod.ChangeSkin(pnlOfficial);
            pnlOfficial.BackgroundImage = Resources.renzhengbackcolor;
            ((Label)sender).Image = Resources._05;
            // Drops the cached offline table so the next offline visit reloads it.
            OfflineDatatable = null;
            //状态置1，标识当前是在官方片库界面
            inOfflinePage = 1;
            //先将界面隐藏
            pnlMainPage.Visible = false;
            pnlOffline.Visible = false;
            pnlOfficial.Visible = true;
            //到官方片库
            webMainPage.Url = new Uri(string.Format(@"{0}?method=HomeOfficialMainPage1&watchOfficial={1}", CommonMethod.webUrl, watchOfficial));
        }

        /// <summary>切换到上传片库</summary>
        private void pnlUploadPage_Click(object sender, EventArgs e)
        {
            CommentWork();
            inOfflinePage = 1;
            //到官方片库
            webMainPage.Url = new Uri(string.Format(@"{0}?method=HomeOfficialMainPage1&watchOfficial={1}", CommonMethod.webUrl, watchOfficial));
            OfflineDatatable = null;
        }

        /// <summary>切换到离线片库</summary>
        private void pnlOfflinePage_Click(object sender, EventArgs e)
        {
            // The back end is reset and page 1 is reloaded only when coming from another library;
            // a second click while already on the offline page does neither.
            if (inOfflinePage != 0)
            {
                //离线片库单独的封装在了后台，因此多次切换时，会导致后台的状态值不对，需要手动的初始化状态
                object obj;
                NetUtil.CallHttpJson(@"HomeUser/BackOffline", new Dictionary<string, Object> { }, out obj);
                //重置离线片库信息
                OfflineDatatable = null;
                LoadingOffline(1);
            }
            if (OfficialDataGridView.Rows.Count > 0)
            {
                OfficialDataGridView.ClearSelection();
            }
            ptbOfficialSelect.Visible = false;
            ptbOfflineSelect.Visible = false;
            oldOfficialRowIndex = 0;
            oldOfflineRowIndex = 0;
            //状态置0，标识当前是在离线片库界面
            inOfflinePage = 0;
            CommentWork();
            webMainPage.Url = new Uri(string.Format(@"{0}?method=HomeOfficialMainPage4&watchOfficial={1}", CommonMethod.webUrl, watchOfficial));
        }

        #endregion

        #region 操作方法
        /// <summary>打开制效编辑界面</summary>
        private void OpenEditForm(object obj)
        {
            // The official intro is imported only when watchOfficial is not "0"; otherwise the
            // editor opens directly without disabling the form.
            if (watchOfficial != "0")
            {
                try
                {
                    #region 播放官方模块片头
                    DateTime d1 = DateTime.Now;
                    (new Method()).ImportVideo(Path.Combine(Application.StartupPath, @"PK\MD\Official\TOP\TOP.xml"), false);
                    this.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    #region 等待UITimerView.UITimer.AfterTimer响应完成
                    // Polls on the UI thread, so the window cannot repaint while waiting; each
                    // loop gives up after CommonMethod.TimeoutTime seconds counted from d1, even
                    // if the lock is still held.
                    while ((UITimerView.UITimer.AfterTimerLock > 0) && ((DateTime.Now - d1).TotalSeconds < CommonMethod.TimeoutTime))
                    {
                        Thread.Sleep(12);
                    }
                    while (UITimerView.UITimer.ThumbControlLock > 0 && ((DateTime.Now - d1).TotalSeconds < CommonMethod.TimeoutTime) && ((DateTime.Now - d1).TotalSeconds < CommonMethod.TimeoutTime))
                    {
                        Thread.Sleep(4);
                    }
                    #endregion
                    CommonMethod.addLog("播放官方模块片头：");
                    // Elapsed time is measured from timerLog, not from d1, so this logs the time
                    // since that earlier mark rather than the wait above.
                    CommonMethod.addLog((DateTime.Now - timerLog).TotalMilliseconds.ToString());
                    true_OpenEditForm(obj);
                    #endregion
                }
                finally
                {
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                true_OpenEditForm(obj);
            }
        }
        private void true_OpenEditForm(object obj)
        {
            // A negative HomeFormClose means the home form is closing, so the editor is not
            // opened.
            if (CommonMethod.HomeFormClose < 0) return;
            if (VirtualMethod.IsValid(new object[1] { this }))
            {
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                DateTime d1 = DateTime.Now;
                try
                {
                    EditTableLayoutPanel.CurrentFolder = (Folder)obj;
                    d1 = DateTime.Now;
                    //离线片库打开视频快慢
                    if (!string.IsNullOrEmpty(CommonMethod.gPathOffLine) && CommonMethod.gPathOffLine.Contains("Offline"))
                    {
                        SendMovieUpdateByFolder(EditTableLayoutPanel.CurrentFolder);
                    }
                    LoadEffectView(false, false);
                    d1 = DateTime.Now;
                    if (CurrentMPicture != null && CurrentMPicture.ParentLibrary != null && CurrentMPicture.ParentLibrary.PictureColl != null && CurrentMPicture.ParentLibrary.PictureColl.Parent != null)
                    {
                        // Waits until at most 3 thumbnail loads remain, bounded by the same
                        // timeout.
                        while (CommonMethod.ThumbControlLock > 3 && ((DateTime.Now - d1).TotalSeconds < CommonMethod.TimeoutTime))
                        {
                            Thread.Sleep(4);
                        }
                        if (CommonMethod.MPictureThreadOnGo)
                        {
                            // Fixed 5 second pause while the picture thread is still running,
                            // blocking the UI thread.
                            Thread.Sleep(5000);
                        }
                        CommonMethod.ChangeThumbControl(CurrentMPicture);
                        #region 更新待同步影片状态属性同步到界面
                        // A picture whose sync failed keeps its failed status; the others show a
                        // status based on their library: the centre status for customer libraries,
                        // "local file missing" otherwise.
                        if (CurrentMPicture.StatusInCenter == (int)MPictureStatusEnum.同步失败)
                        {
                            CurrentMPicture.labelMPictureBigN2.Text = Resources.加载失败;
                            CurrentMPicture.Status = MPictureStatusEnum.同步失败;
                        }
                        else
                        {
                            if (CurrentMPicture.ParentLibrary.Status == LibraryStatusEnum.Customer)
                            {
                                CurrentMPicture.labelMPictureBigN2.Text = ThumbControl.StatusToString(CurrentMPicture.StatusInCenter, true);//加载中...
                            }
                            else
                            {
                                CurrentMPicture.labelMPictureBigN2.Text = ThumbControl.StatusToString((int)MPictureStatusEnum.本地文件不存在, true);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // No usable current picture: save the layout XML and leave; the finally
                        // block re-enables the form again.
                        this.Enabled = true;
                        this.Cursor = Cursors.Default;
                        EditTableLayoutPanel.SaveXml();
                        CommonMethod.EditXml(new AsyncEditXmlParam(false, true));
                        return;
                    }
                }
                finally
                {
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        /// <summary>窗体关闭</summary>
        private void UserFileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            string vodServerPath = string.Empty;
            // Picks which server executable must exist before the program may exit; any vodType
            // other than these two falls back to the public vod path.
            if (vodType == "jcvod")
            {
                vodServerPath = @"jcvod/jcvodserver.exe";
            }
            else if (vodType == "hdvod")
            {
                vodServerPath = @"hdvod/hdvodserver.exe";
            }
            else
            {
                vodServerPath = @"vod/public/vodserver.exe";
            }

            // When isNoVOD was set at load, the process ends at once without offering the import;
            // Environment.Exit does not return, so the return after it is never reached.
            if (isNoVOD)
            {
                Environment.Exit(0);
                return;
            }
            else if (File.Exists(string.Format(@"{0}/{1}", Application.StartupPath, vodServerPath)))
            {
                Environment.Exit(0);
                return;
            }
            else
            {
                // Only when the server for the current vodType is missing: the import form is
                // shown on top and the close is cancelled, so this form stays open behind it.
                SubForm_Import VODForm = new SubForm_Import(1);
                VODForm.isClose = true;
                VODForm.TopMost = true;
                VODForm.Show();
                e.Cancel = true;
                return;
            }
        }
#endif

        #region 控件布局
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserFileForm));
            btnOfflineSend.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineSend.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineSend.MouseBack");
            btnOfflineSend.Name = "btnOfflineSend";
            btnOfflineSend.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineSend.NormlBack");
            btnOfflineSend.Size = new System.Drawing.Size(30, 48);
            btnOfflineSend.TabIndex = 272;
            btnOfflineSend.UseVisualStyleBackColor = false;
            btnOfflineSend.Visible = false;
            btnOfflineSend.Click += new System.EventHandler(btnOfflineSend_Click);
            btnOfflineEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfflineEdit.BackColor = System.Drawing.Color.Transparent;
            btnOfflineEdit.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfflineEdit.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfflineEdit.DownBack = (System.Drawing.Image)resources.GetObject("btnOfflineEdit.DownBack");
            btnOfflineEdit.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfflineEdit.Enabled = false;
            btnOfflineEdit.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfflineEdit.Location = new System.Drawing.Point(19, 480);
            btnOfflineEdit.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineEdit.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineEdit.MouseBack");
            btnOfflineEdit.Name = "btnOfflineEdit";
            btnOfflineEdit.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineEdit.NormlBack");
            btnOfflineEdit.Size = new System.Drawing.Size(30, 48);
            btnOfflineEdit.TabIndex = 272;
            btnOfflineEdit.UseVisualStyleBackColor = false;
            btnOfflineEdit.Click += new System.EventHandler(btnOfflineEdit_Click);
            //主页
            pnlMainPage.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            pnlMainPage.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlMainPage.BackgroundImage");
            pnlMainPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pnlMainPage.Controls.Add(webMainPage);
            pnlMainPage.ControlState = CCWin.SkinClass.ControlState.Normal;
            pnlMainPage.DownBack = null;
            pnlMainPage.Location = new System.Drawing.Point(200, 60);
            pnlMainPage.MouseBack = null;
            pnlMainPage.Name = "pnlMainPage";
            pnlMainPage.NormlBack = null;
            pnlMainPage.Size = new System.Drawing.Size(800, 540);
            pnlMainPage.TabIndex = 0;
            webMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            webMainPage.Location = new System.Drawing.Point(0, 0);
            webMainPage.MinimumSize = new System.Drawing.Size(20, 20);
            webMainPage.Name = "webMainPage";
            webMainPage.ScriptErrorsSuppressed = true;
            webMainPage.Size = new System.Drawing.Size(800, 540);
            webMainPage.TabIndex = 0;
            webMainPage.Url = new System.Uri("", System.UriKind.Relative);
            webMainPage.NewWindow += new System.ComponentModel.CancelEventHandler(webMainPage_NewWindow);
            //官方片库
            pnlOfficial.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            pnlOfficial.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlOfficial.BackgroundImage");
            pnlOfficial.Controls.Add(ptbUserFileNoImage);
            pnlOfficial.Controls.Add(txtOfficialJumpNum);
            pnlOfficial.Controls.Add(btnOfficialEnd);
            pnlOfficial.Controls.Add(btnOfficialNext);
            pnlOfficial.Controls.Add(btnOfficialJump);
            pnlOfficial.Controls.Add(btnOfficialLast);
            pnlOfficial.Controls.Add(btnOfficialFirst);
            pnlOfficial.Controls.Add(lblOfficialTotalNum);
            pnlOfficial.Controls.Add(ptbOfficialLoading);
            pnlOfficial.Controls.Add(ptbOfficialSelect);
            pnlOfficial.Controls.Add(pnlOfficialImg);
            pnlOfficial.Controls.Add(pnlOfficialZT);
            pnlOfficial.Controls.Add(pnlOfficialLX);
            pnlOfficial.Controls.Add(pnlOfficialJZ);
            pnlOfficial.ControlState = CCWin.SkinClass.ControlState.Normal;
            pnlOfficial.DownBack = null;
            pnlOfficial.Location = new System.Drawing.Point(200, 60);
            pnlOfficial.MouseBack = null;
            pnlOfficial.Name = "pnlOfficial";
            pnlOfficial.NormlBack = null;
            pnlOfficial.Size = new System.Drawing.Size(550, 540);
            pnlOfficial.TabIndex = 275;
            pnlOfficial.Visible = false;
            ptbUserFileNoImage.BackColor = System.Drawing.Color.White;
            ptbUserFileNoImage.BackgroundImage = (System.Drawing.Image)resources.GetObject("ptbUserFileNoImage.BackgroundImage");
            ptbUserFileNoImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ptbUserFileNoImage.Location = new System.Drawing.Point(368, 515);
            ptbUserFileNoImage.Name = "ptbUserFileNoImage";
            ptbUserFileNoImage.Size = new System.Drawing.Size(160, 115);
            ptbUserFileNoImage.TabIndex = 305;
            ptbUserFileNoImage.TabStop = false;
            ptbUserFileNoImage.Visible = false;
            txtOfficialJumpNum.BackColor = System.Drawing.Color.Transparent;
            txtOfficialJumpNum.DownBack = null;
            txtOfficialJumpNum.Icon = null;
            txtOfficialJumpNum.IconIsButton = false;
            txtOfficialJumpNum.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            txtOfficialJumpNum.IsPasswordChat = '\0';
            txtOfficialJumpNum.IsSystemPasswordChar = false;
            txtOfficialJumpNum.Lines = new string[0];
            txtOfficialJumpNum.Location = new System.Drawing.Point(368, 479);
            txtOfficialJumpNum.Margin = new System.Windows.Forms.Padding(0);
            txtOfficialJumpNum.MaxLength = 32767;
            txtOfficialJumpNum.MinimumSize = new System.Drawing.Size(28, 28);
            txtOfficialJumpNum.MouseBack = null;
            txtOfficialJumpNum.MouseState = CCWin.SkinClass.ControlState.Normal;
            txtOfficialJumpNum.Multiline = false;
            txtOfficialJumpNum.Name = "txtOfficialJumpNum";
            txtOfficialJumpNum.NormlBack = null;
            txtOfficialJumpNum.Padding = new System.Windows.Forms.Padding(5);
            txtOfficialJumpNum.ReadOnly = false;
            txtOfficialJumpNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtOfficialJumpNum.Size = new System.Drawing.Size(93, 28);
            txtOfficialJumpNum.SkinTxt.BackColor = System.Drawing.Color.White;
            txtOfficialJumpNum.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtOfficialJumpNum.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            txtOfficialJumpNum.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            txtOfficialJumpNum.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            txtOfficialJumpNum.SkinTxt.Location = new System.Drawing.Point(5, 5);
            txtOfficialJumpNum.SkinTxt.Name = "BaseText";
            txtOfficialJumpNum.SkinTxt.Size = new System.Drawing.Size(83, 19);
            txtOfficialJumpNum.SkinTxt.TabIndex = 0;
            txtOfficialJumpNum.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtOfficialJumpNum.SkinTxt.WaterColor = System.Drawing.Color.Silver;
            txtOfficialJumpNum.SkinTxt.WaterText = "填写跳转页数";
            txtOfficialJumpNum.TabIndex = 304;
            txtOfficialJumpNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtOfficialJumpNum.WaterColor = System.Drawing.Color.Silver;
            txtOfficialJumpNum.WaterText = "填写跳转页数";
            txtOfficialJumpNum.WordWrap = true;
            btnOfficialEnd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfficialEnd.BackColor = System.Drawing.Color.Transparent;
            btnOfficialEnd.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfficialEnd.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfficialEnd.DownBack = (System.Drawing.Image)resources.GetObject("btnOfficialEnd.DownBack");
            btnOfficialEnd.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfficialEnd.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfficialEnd.Location = new System.Drawing.Point(332, 478);
            btnOfficialEnd.Margin = new System.Windows.Forms.Padding(0);
            btnOfficialEnd.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfficialEnd.MouseBack");
            btnOfficialEnd.Name = "btnOfficialEnd";
            btnOfficialEnd.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfficialEnd.NormlBack");
            btnOfficialEnd.Size = new System.Drawing.Size(30, 30);
            btnOfficialEnd.TabIndex = 302;
            btnOfficialEnd.UseVisualStyleBackColor = false;
            btnOfficialEnd.Click += new System.EventHandler(btnOfficialEnd_Click);
            btnOfficialNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfficialNext.BackColor = System.Drawing.Color.Transparent;
            btnOfficialNext.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfficialNext.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfficialNext.DownBack = (System.Drawing.Image)resources.GetObject("btnOfficialNext.DownBack");
            btnOfficialNext.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfficialNext.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfficialNext.Location = new System.Drawing.Point(295, 478);
            btnOfficialNext.Margin = new System.Windows.Forms.Padding(0);
            btnOfficialNext.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfficialNext.MouseBack");
            btnOfficialNext.Name = "btnOfficialNext";
            btnOfficialNext.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfficialNext.NormlBack");
            btnOfficialNext.Size = new System.Drawing.Size(30, 30);
            btnOfficialNext.TabIndex = 303;
            btnOfficialNext.UseVisualStyleBackColor = false;
            btnOfficialNext.Click += new System.EventHandler(btnOfficialNext_Click);
            btnOfficialJump.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfficialJump.BackColor = System.Drawing.Color.Transparent;
            btnOfficialJump.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfficialJump.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfficialJump.DownBack = (System.Drawing.Image)resources.GetObject("btnOfficialJump.DownBack");
            btnOfficialJump.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfficialJump.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfficialJump.ForeColor = System.Drawing.Color.DimGray;
            btnOfficialJump.Location = new System.Drawing.Point(466, 478);
            btnOfficialJump.Margin = new System.Windows.Forms.Padding(0);
            btnOfficialJump.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfficialJump.MouseBack");
            btnOfficialJump.Name = "btnOfficialJump";
            btnOfficialJump.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfficialJump.NormlBack");
            btnOfficialJump.Size = new System.Drawing.Size(50, 30);
            btnOfficialJump.TabIndex = 301;
            btnOfficialJump.Text = "跳转";
            btnOfficialJump.UseVisualStyleBackColor = false;
            btnOfficialJump.Click += new System.EventHandler(btnOfficialJump_Click);
            btnOfficialLast.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfficialLast.BackColor = System.Drawing.Color.Transparent;
            btnOfficialLast.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfficialLast.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfficialLast.DownBack = (System.Drawing.Image)resources.GetObject("btnOfficialLast.DownBack");
            btnOfficialLast.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfficialLast.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfficialLast.Location = new System.Drawing.Point(251, 478);
            btnOfficialLast.Margin = new System.Windows.Forms.Padding(0);
            btnOfficialLast.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfficialLast.MouseBack");
            btnOfficialLast.Name = "btnOfficialLast";
            btnOfficialLast.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfficialLast.NormlBack");
            btnOfficialLast.Size = new System.Drawing.Size(30, 30);
            btnOfficialLast.TabIndex = 299;
            btnOfficialLast.UseVisualStyleBackColor = false;
            btnOfficialLast.Click += new System.EventHandler(btnOfficialLast_Click);
            btnOfficialFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfficialFirst.BackColor = System.Drawing.Color.Transparent;
            btnOfficialFirst.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfficialFirst.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfficialFirst.DownBack = (System.Drawing.Image)resources.GetObject("btnOfficialFirst.DownBack");
            btnOfficialFirst.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfficialFirst.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfficialFirst.Location = new System.Drawing.Point(214, 478);
            btnOfficialFirst.Margin = new System.Windows.Forms.Padding(0);
            btnOfficialFirst.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfficialFirst.MouseBack");
            btnOfficialFirst.Name = "btnOfficialFirst";
            btnOfficialFirst.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfficialFirst.NormlBack");
            btnOfficialFirst.Size = new System.Drawing.Size(30, 30);
            btnOfficialFirst.TabIndex = 300;
            btnOfficialFirst.UseVisualStyleBackColor = false;
            btnOfficialFirst.Click += new System.EventHandler(btnOfficialFirst_Click);
            lblOfficialTotalNum.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            lblOfficialTotalNum.AutoEllipsis = true;
            lblOfficialTotalNum.BackColor = System.Drawing.Color.Transparent;
            lblOfficialTotalNum.BorderColor = System.Drawing.Color.White;
            lblOfficialTotalNum.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            lblOfficialTotalNum.ForeColor = System.Drawing.Color.DimGray;
            lblOfficialTotalNum.Location = new System.Drawing.Point(26, 483);
            lblOfficialTotalNum.Name = "lblOfficialTotalNum";
            lblOfficialTotalNum.Size = new System.Drawing.Size(185, 21);
            lblOfficialTotalNum.TabIndex = 298;
            ptbOfficialLoading.BackColor = System.Drawing.Color.White;
            ptbOfficialLoading.BackgroundImage = (System.Drawing.Image)resources.GetObject("ptbOfficialLoading.BackgroundImage");
            ptbOfficialLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ptbOfficialLoading.Location = new System.Drawing.Point(183, 522);
            ptbOfficialLoading.Name = "ptbOfficialLoading";
            ptbOfficialLoading.Size = new System.Drawing.Size(160, 115);
            ptbOfficialLoading.TabIndex = 245;
            ptbOfficialLoading.TabStop = false;
            ptbOfficialLoading.Visible = false;
            ptbOfficialSelect.BackColor = System.Drawing.Color.Transparent;
            ptbOfficialSelect.BackgroundImage = (System.Drawing.Image)resources.GetObject("ptbOfficialSelect.BackgroundImage");
            ptbOfficialSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ptbOfficialSelect.Location = new System.Drawing.Point(14, 522);
            ptbOfficialSelect.Name = "ptbOfficialSelect";
            ptbOfficialSelect.Size = new System.Drawing.Size(160, 115);
            ptbOfficialSelect.TabIndex = 247;
            ptbOfficialSelect.TabStop = false;
            ptbOfficialSelect.Visible = false;
            pnlOfficialImg.AutoScroll = true;
            pnlOfficialImg.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            pnlOfficialImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            pnlOfficialImg.DownBack = null;
            pnlOfficialImg.Font = new System.Drawing.Font("微软雅黑", 8f, System.Drawing.FontStyle.Bold);
            pnlOfficialImg.ForeColor = System.Drawing.Color.Black;
            pnlOfficialImg.Location = new System.Drawing.Point(33, 110);
            pnlOfficialImg.MouseBack = null;
            pnlOfficialImg.Name = "pnlOfficialImg";
            pnlOfficialImg.NormlBack = null;
            pnlOfficialImg.Size = new System.Drawing.Size(484, 350);
            pnlOfficialImg.TabIndex = 246;
            pnlOfficialZT.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            pnlOfficialZT.AutoEllipsis = true;
            pnlOfficialZT.BackColor = System.Drawing.Color.Transparent;
            pnlOfficialZT.BorderColor = System.Drawing.Color.White;
            pnlOfficialZT.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pnlOfficialZT.ForeColor = System.Drawing.Color.Black;
            pnlOfficialZT.Image = (System.Drawing.Image)resources.GetObject("pnlOfficialZT.Image");
            pnlOfficialZT.Location = new System.Drawing.Point(353, 79);
            pnlOfficialZT.Name = "pnlOfficialZT";
            pnlOfficialZT.Size = new System.Drawing.Size(162, 30);
            pnlOfficialZT.TabIndex = 242;
            pnlOfficialZT.Text = "状态：全部";
            pnlOfficialZT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlOfficialZT.Click += new System.EventHandler(pnlOfficialZT_Click);
            pnlOfficialLX.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            pnlOfficialLX.AutoEllipsis = true;
            pnlOfficialLX.BackColor = System.Drawing.Color.Transparent;
            pnlOfficialLX.BorderColor = System.Drawing.Color.White;
            pnlOfficialLX.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pnlOfficialLX.ForeColor = System.Drawing.Color.Black;
            pnlOfficialLX.Image = (System.Drawing.Image)resources.GetObject("pnlOfficialLX.Image");
            pnlOfficialLX.Location = new System.Drawing.Point(192, 79);
            pnlOfficialLX.Name = "pnlOfficialLX";
            pnlOfficialLX.Size = new System.Drawing.Size(162, 30);
            pnlOfficialLX.TabIndex = 243;
            pnlOfficialLX.Text = "类型：全部";
            pnlOfficialLX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlOfficialLX.Click += new System.EventHandler(pnlOfficialLX_Click);
            pnlOfficialJZ.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            pnlOfficialJZ.AutoEllipsis = true;
            pnlOfficialJZ.BackColor = System.Drawing.Color.Transparent;
            pnlOfficialJZ.BorderColor = System.Drawing.Color.White;
            pnlOfficialJZ.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pnlOfficialJZ.ForeColor = System.Drawing.Color.Black;
            pnlOfficialJZ.Image = (System.Drawing.Image)resources.GetObject("pnlOfficialJZ.Image");
            pnlOfficialJZ.Location = new System.Drawing.Point(31, 79);
            pnlOfficialJZ.Name = "pnlOfficialJZ";
            pnlOfficialJZ.Size = new System.Drawing.Size(162, 30);
            pnlOfficialJZ.TabIndex = 244;
            pnlOfficialJZ.Text = "剧种：全部";
            pnlOfficialJZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlOfficialJZ.Click += new System.EventHandler(pnlOfficialJZ_Click);
            //离线片库
            pnlOffline.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            pnlOffline.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlOffline.BackgroundImage");
            pnlOffline.Controls.Add(ptbNoOperate);
            pnlOffline.Controls.Add(txtOfflineJumpNum);
            pnlOffline.Controls.Add(btnOfflineEnd);
            pnlOffline.Controls.Add(btnOfflineNext);
            pnlOffline.Controls.Add(btnOfflineJump);
            pnlOffline.Controls.Add(btnOfflineLast);
            pnlOffline.Controls.Add(btnOfflineFirst);
            pnlOffline.Controls.Add(lblOfflineTotalNum);
            pnlOffline.Controls.Add(ptbOfflineLoading);
            pnlOffline.Controls.Add(ptbOfflineSelect);
            pnlOffline.Controls.Add(pnlOfflineImg);
            pnlOffline.Controls.Add(pnlOfflineZT);
            pnlOffline.Controls.Add(pnlOfflineLX);
            pnlOffline.Controls.Add(pnlOfflineJZ);
            pnlOffline.ControlState = CCWin.SkinClass.ControlState.Normal;
            pnlOffline.DownBack = null;
            pnlOffline.Location = new System.Drawing.Point(200, 60);
            pnlOffline.MouseBack = null;
            pnlOffline.Name = "pnlOffline";
            pnlOffline.NormlBack = null;
            pnlOffline.Size = new System.Drawing.Size(550, 540);
            pnlOffline.TabIndex = 276;
            pnlOffline.Visible = false;
            ptbNoOperate.BackColor = System.Drawing.Color.White;
            ptbNoOperate.BackgroundImage = (System.Drawing.Image)resources.GetObject("ptbNoOperate.BackgroundImage");
            ptbNoOperate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ptbNoOperate.Location = new System.Drawing.Point(352, 522);
            ptbNoOperate.Name = "ptbNoOperate";
            ptbNoOperate.Size = new System.Drawing.Size(160, 115);
            ptbNoOperate.TabIndex = 305;
            ptbNoOperate.TabStop = false;
            ptbNoOperate.Visible = false;
            txtOfflineJumpNum.BackColor = System.Drawing.Color.Transparent;
            txtOfflineJumpNum.DownBack = null;
            txtOfflineJumpNum.Icon = null;
            txtOfflineJumpNum.IconIsButton = false;
            txtOfflineJumpNum.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            txtOfflineJumpNum.IsPasswordChat = '\0';
            txtOfflineJumpNum.IsSystemPasswordChar = false;
            txtOfflineJumpNum.Lines = new string[0];
            txtOfflineJumpNum.Location = new System.Drawing.Point(368, 479);
            txtOfflineJumpNum.Margin = new System.Windows.Forms.Padding(0);
            txtOfflineJumpNum.MaxLength = 32767;
            txtOfflineJumpNum.MinimumSize = new System.Drawing.Size(28, 28);
            txtOfflineJumpNum.MouseBack = null;
            txtOfflineJumpNum.MouseState = CCWin.SkinClass.ControlState.Normal;
            txtOfflineJumpNum.Multiline = false;
            txtOfflineJumpNum.Name = "txtOfflineJumpNum";
            txtOfflineJumpNum.NormlBack = null;
            txtOfflineJumpNum.Padding = new System.Windows.Forms.Padding(5);
            txtOfflineJumpNum.ReadOnly = false;
            txtOfflineJumpNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtOfflineJumpNum.Size = new System.Drawing.Size(93, 28);
            txtOfflineJumpNum.SkinTxt.BackColor = System.Drawing.Color.White;
            txtOfflineJumpNum.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtOfflineJumpNum.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            txtOfflineJumpNum.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            txtOfflineJumpNum.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            txtOfflineJumpNum.SkinTxt.Location = new System.Drawing.Point(5, 5);
            txtOfflineJumpNum.SkinTxt.Name = "BaseText";
            txtOfflineJumpNum.SkinTxt.Size = new System.Drawing.Size(83, 19);
            txtOfflineJumpNum.SkinTxt.TabIndex = 0;
            txtOfflineJumpNum.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtOfflineJumpNum.SkinTxt.WaterColor = System.Drawing.Color.Silver;
            txtOfflineJumpNum.SkinTxt.WaterText = "填写跳转页数";
            txtOfflineJumpNum.TabIndex = 304;
            txtOfflineJumpNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtOfflineJumpNum.WaterColor = System.Drawing.Color.Silver;
            txtOfflineJumpNum.WaterText = "填写跳转页数";
            txtOfflineJumpNum.WordWrap = true;
            btnOfflineEnd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfflineEnd.BackColor = System.Drawing.Color.Transparent;
            btnOfflineEnd.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfflineEnd.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfflineEnd.DownBack = (System.Drawing.Image)resources.GetObject("btnOfflineEnd.DownBack");
            btnOfflineEnd.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfflineEnd.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfflineEnd.Location = new System.Drawing.Point(332, 478);
            btnOfflineEnd.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineEnd.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineEnd.MouseBack");
            btnOfflineEnd.Name = "btnOfflineEnd";
            btnOfflineEnd.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineEnd.NormlBack");
            btnOfflineEnd.Size = new System.Drawing.Size(30, 30);
            btnOfflineEnd.TabIndex = 302;
            btnOfflineEnd.UseVisualStyleBackColor = false;
            btnOfflineEnd.Click += new System.EventHandler(btnOfflineEnd_Click);
            btnOfflineNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfflineNext.BackColor = System.Drawing.Color.Transparent;
            btnOfflineNext.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfflineNext.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfflineNext.DownBack = (System.Drawing.Image)resources.GetObject("btnOfflineNext.DownBack");
            btnOfflineNext.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfflineNext.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfflineNext.Location = new System.Drawing.Point(295, 478);
            btnOfflineNext.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineNext.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineNext.MouseBack");
            btnOfflineNext.Name = "btnOfflineNext";
            btnOfflineNext.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineNext.NormlBack");
            btnOfflineNext.Size = new System.Drawing.Size(30, 30);
            btnOfflineNext.TabIndex = 303;
            btnOfflineNext.UseVisualStyleBackColor = false;
            btnOfflineNext.Click += new System.EventHandler(btnOfflineNext_Click);
            btnOfflineJump.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfflineJump.BackColor = System.Drawing.Color.Transparent;
            btnOfflineJump.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfflineJump.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfflineJump.DownBack = (System.Drawing.Image)resources.GetObject("btnOfflineJump.DownBack");
            btnOfflineJump.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfflineJump.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfflineJump.ForeColor = System.Drawing.Color.DimGray;
            btnOfflineJump.Location = new System.Drawing.Point(466, 478);
            btnOfflineJump.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineJump.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineJump.MouseBack");
            btnOfflineJump.Name = "btnOfflineJump";
            btnOfflineJump.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineJump.NormlBack");
            btnOfflineJump.Size = new System.Drawing.Size(50, 30);
            btnOfflineJump.TabIndex = 301;
            btnOfflineJump.Text = "跳转";
            btnOfflineJump.UseVisualStyleBackColor = false;
            btnOfflineJump.Click += new System.EventHandler(btnOfflineJump_Click);
            btnOfflineLast.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfflineLast.BackColor = System.Drawing.Color.Transparent;
            btnOfflineLast.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfflineLast.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfflineLast.DownBack = (System.Drawing.Image)resources.GetObject("btnOfflineLast.DownBack");
            btnOfflineLast.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfflineLast.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfflineLast.Location = new System.Drawing.Point(251, 478);
            btnOfflineLast.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineLast.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineLast.MouseBack");
            btnOfflineLast.Name = "btnOfflineLast";
            btnOfflineLast.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineLast.NormlBack");
            btnOfflineLast.Size = new System.Drawing.Size(30, 30);
            btnOfflineLast.TabIndex = 299;
            btnOfflineLast.UseVisualStyleBackColor = false;
            btnOfflineLast.Click += new System.EventHandler(btnOfflineLast_Click);
            btnOfflineFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnOfflineFirst.BackColor = System.Drawing.Color.Transparent;
            btnOfflineFirst.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnOfflineFirst.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnOfflineFirst.DownBack = (System.Drawing.Image)resources.GetObject("btnOfflineFirst.DownBack");
            btnOfflineFirst.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnOfflineFirst.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnOfflineFirst.Location = new System.Drawing.Point(214, 478);
            btnOfflineFirst.Margin = new System.Windows.Forms.Padding(0);
            btnOfflineFirst.MouseBack = (System.Drawing.Image)resources.GetObject("btnOfflineFirst.MouseBack");
            btnOfflineFirst.Name = "btnOfflineFirst";
            btnOfflineFirst.NormlBack = (System.Drawing.Image)resources.GetObject("btnOfflineFirst.NormlBack");
            btnOfflineFirst.Size = new System.Drawing.Size(30, 30);
            btnOfflineFirst.TabIndex = 300;
            btnOfflineFirst.UseVisualStyleBackColor = false;
            btnOfflineFirst.Click += new System.EventHandler(btnOfflineFirst_Click);
            lblOfflineTotalNum.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            lblOfflineTotalNum.AutoEllipsis = true;
            lblOfflineTotalNum.BackColor = System.Drawing.Color.Transparent;
            lblOfflineTotalNum.BorderColor = System.Drawing.Color.White;
            lblOfflineTotalNum.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            lblOfflineTotalNum.ForeColor = System.Drawing.Color.DimGray;
            lblOfflineTotalNum.Location = new System.Drawing.Point(26, 483);
            lblOfflineTotalNum.Name = "lblOfflineTotalNum";
            lblOfflineTotalNum.Size = new System.Drawing.Size(185, 21);
            lblOfflineTotalNum.TabIndex = 298;
            ptbOfflineLoading.BackColor = System.Drawing.Color.White;
            ptbOfflineLoading.BackgroundImage = (System.Drawing.Image)resources.GetObject("ptbOfflineLoading.BackgroundImage");
            ptbOfflineLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ptbOfflineLoading.Location = new System.Drawing.Point(183, 522);
            ptbOfflineLoading.Name = "ptbOfflineLoading";
            ptbOfflineLoading.Size = new System.Drawing.Size(160, 115);
            ptbOfflineLoading.TabIndex = 251;
            ptbOfflineLoading.TabStop = false;
            ptbOfflineLoading.Visible = false;
            ptbOfflineSelect.BackColor = System.Drawing.Color.Transparent;
            ptbOfflineSelect.BackgroundImage = (System.Drawing.Image)resources.GetObject("ptbOfflineSelect.BackgroundImage");
            ptbOfflineSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ptbOfflineSelect.Location = new System.Drawing.Point(14, 522);
            ptbOfflineSelect.Name = "ptbOfflineSelect";
            ptbOfflineSelect.Size = new System.Drawing.Size(160, 115);
            ptbOfflineSelect.TabIndex = 253;
            ptbOfflineSelect.TabStop = false;
            ptbOfflineSelect.Visible = false;
            pnlOfflineImg.AutoScroll = true;
            pnlOfflineImg.BackColor = System.Drawing.Color.FromArgb(245, 247, 250);
            pnlOfflineImg.ControlState = CCWin.SkinClass.ControlState.Normal;
            pnlOfflineImg.DownBack = null;
            pnlOfflineImg.Font = new System.Drawing.Font("微软雅黑", 8f, System.Drawing.FontStyle.Bold);
            pnlOfflineImg.ForeColor = System.Drawing.Color.Black;
            pnlOfflineImg.Location = new System.Drawing.Point(32, 110);
            pnlOfflineImg.MouseBack = null;
            pnlOfflineImg.Name = "pnlOfflineImg";
            pnlOfflineImg.NormlBack = null;
            pnlOfflineImg.Size = new System.Drawing.Size(484, 350);
            pnlOfflineImg.TabIndex = 252;
            pnlOfflineZT.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            pnlOfflineZT.AutoEllipsis = true;
            pnlOfflineZT.BackColor = System.Drawing.Color.Transparent;
            pnlOfflineZT.BorderColor = System.Drawing.Color.White;
            pnlOfflineZT.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pnlOfflineZT.ForeColor = System.Drawing.Color.Black;
            pnlOfflineZT.Image = (System.Drawing.Image)resources.GetObject("pnlOfflineZT.Image");
            pnlOfflineZT.Location = new System.Drawing.Point(353, 79);
            pnlOfflineZT.Name = "pnlOfflineZT";
            pnlOfflineZT.Size = new System.Drawing.Size(162, 30);
            pnlOfflineZT.TabIndex = 248;
            pnlOfflineZT.Text = "状态：全部";
            pnlOfflineZT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlOfflineZT.Click += new System.EventHandler(pnlOfflineZT_Click);
            pnlOfflineLX.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            pnlOfflineLX.AutoEllipsis = true;
            pnlOfflineLX.BackColor = System.Drawing.Color.Transparent;
            pnlOfflineLX.BorderColor = System.Drawing.Color.White;
            pnlOfflineLX.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pnlOfflineLX.ForeColor = System.Drawing.Color.Black;
            pnlOfflineLX.Image = (System.Drawing.Image)resources.GetObject("pnlOfflineLX.Image");
            pnlOfflineLX.Location = new System.Drawing.Point(192, 79);
            pnlOfflineLX.Name = "pnlOfflineLX";
            pnlOfflineLX.Size = new System.Drawing.Size(162, 30);
            pnlOfflineLX.TabIndex = 249;
            pnlOfflineLX.Text = "类型：全部";
            pnlOfflineLX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlOfflineLX.Click += new System.EventHandler(pnlOfflineLX_Click);
            pnlOfflineJZ.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            pnlOfflineJZ.AutoEllipsis = true;
            pnlOfflineJZ.BackColor = System.Drawing.Color.Transparent;
            pnlOfflineJZ.BorderColor = System.Drawing.Color.White;
            pnlOfflineJZ.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            pnlOfflineJZ.ForeColor = System.Drawing.Color.Black;
            pnlOfflineJZ.Image = (System.Drawing.Image)resources.GetObject("pnlOfflineJZ.Image");
            pnlOfflineJZ.Location = new System.Drawing.Point(31, 79);
            pnlOfflineJZ.Name = "pnlOfflineJZ";
            pnlOfflineJZ.Size = new System.Drawing.Size(162, 30);
            pnlOfflineJZ.TabIndex = 250;
            pnlOfflineJZ.Text = "剧种：全部";
            pnlOfflineJZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlOfflineJZ.Click += new System.EventHandler(pnlOfflineJZ_Click);
            //搜索
            btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSearch.BackColor = System.Drawing.Color.Transparent;
            btnSearch.BaseColor = System.Drawing.Color.FromArgb(24, 21, 26);
            btnSearch.ControlState = CCWin.SkinClass.ControlState.Normal;
            btnSearch.DownBack = (System.Drawing.Image)resources.GetObject("btnSearch.DownBack");
            btnSearch.DrawType = CCWin.SkinControl.DrawStyle.Img;
            btnSearch.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnSearch.Location = new System.Drawing.Point(543, 16);
            btnSearch.Margin = new System.Windows.Forms.Padding(0);
            btnSearch.MouseBack = (System.Drawing.Image)resources.GetObject("btnSearch.MouseBack");
            btnSearch.Name = "btnSearch";
            btnSearch.NormlBack = (System.Drawing.Image)resources.GetObject("btnSearch.NormlBack");
            btnSearch.Size = new System.Drawing.Size(58, 30);
            btnSearch.TabIndex = 287;
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            txtSearch.BackColor = System.Drawing.Color.Transparent;
            txtSearch.DownBack = null;
            txtSearch.Icon = (System.Drawing.Image)resources.GetObject("txtSearch.Icon");
            txtSearch.IconIsButton = true;
            txtSearch.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            txtSearch.IsPasswordChat = '\0';
            txtSearch.IsSystemPasswordChar = false;
            txtSearch.Lines = new string[0];
            txtSearch.Location = new System.Drawing.Point(291, 17);
            txtSearch.Margin = new System.Windows.Forms.Padding(0);
            txtSearch.MaxLength = 32767;
            txtSearch.MinimumSize = new System.Drawing.Size(28, 28);
            txtSearch.MouseBack = (System.Drawing.Bitmap)resources.GetObject("txtSearch.MouseBack");
            txtSearch.MouseState = CCWin.SkinClass.ControlState.Normal;
            txtSearch.Multiline = false;
            txtSearch.Name = "txtSearch";
            txtSearch.NormlBack = (System.Drawing.Bitmap)resources.GetObject("txtSearch.NormlBack");
            txtSearch.Padding = new System.Windows.Forms.Padding(5, 5, 51, 5);
            txtSearch.ReadOnly = false;
            txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtSearch.Size = new System.Drawing.Size(240, 28);
            txtSearch.SkinTxt.BackColor = System.Drawing.Color.White;
            txtSearch.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtSearch.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSearch.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            txtSearch.SkinTxt.Location = new System.Drawing.Point(5, 5);
            txtSearch.SkinTxt.Name = "BaseText";
            txtSearch.SkinTxt.Size = new System.Drawing.Size(184, 18);
            txtSearch.SkinTxt.TabIndex = 0;
            txtSearch.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            txtSearch.SkinTxt.WaterText = "搜索一部影片开始创作吧！";
            txtSearch.TabIndex = 286;
            txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtSearch.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            txtSearch.WaterText = "搜索一部影片开始创作吧！";
            txtSearch.WordWrap = true;
            txtSearch.IconClick += new System.EventHandler(btnSearch_Click);
            //顶部用户信息
            lblAddOriginal.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            lblAddOriginal.AutoSize = true;
            lblAddOriginal.BackColor = System.Drawing.Color.Transparent;
            lblAddOriginal.BorderColor = System.Drawing.Color.White;
            lblAddOriginal.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)134);
            lblAddOriginal.ForeColor = System.Drawing.Color.FromArgb(228, 228, 228);
            lblAddOriginal.Location = new System.Drawing.Point(612, 25);
            lblAddOriginal.Name = "lblAddOriginal";
            lblAddOriginal.Size = new System.Drawing.Size(59, 12);
            lblAddOriginal.TabIndex = 279;
            lblAddOriginal.Text = "+原创作品";
            lblAddOriginal.Click += new System.EventHandler(lblAddOriginal_Click);
            lblMessage.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            lblMessage.AutoSize = true;
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.BorderColor = System.Drawing.Color.White;
            lblMessage.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            lblMessage.Location = new System.Drawing.Point(758, 25);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(90, 12);
            lblMessage.TabIndex = 278;
            lblMessage.Text = "未读消息（0）";
            lblMessage.Click += new System.EventHandler(lblMessage_Click);
            lblUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblUserName.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            lblUserName.AutoEllipsis = true;
            lblUserName.BackColor = System.Drawing.Color.Transparent;
            lblUserName.BorderColor = System.Drawing.Color.White;
            lblUserName.Font = new System.Drawing.Font("新宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            lblUserName.Location = new System.Drawing.Point(80, 25);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new System.Drawing.Size(120, 12);
            lblUserName.TabIndex = 277;
            pnlUserImage.BackColor = System.Drawing.Color.Transparent;
            pnlUserImage.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlUserImage.BackgroundImage");
            pnlUserImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pnlUserImage.Controls.Add(skinPictureBox4);
        }
        #endregion
    }
}
