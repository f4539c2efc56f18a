/*
 * Drives the main window of an image commentary editor: four tabs (editing, recycle bin, showcase
 * films, library) are switched by showing one full-size panel and hiding the rest, and tabs whose
 * Tag is false cannot be selected. Inside the editing tab, PanelChange rotates among the edit,
 * preview, filter and sort panels. Commentary text lives in editInfoDic, keyed by the image name
 * before the full-width colon '：' in each list item, and is written whole to a .ges script file
 * when the tab changes, when the form closes and when the last page is saved. Startup clears
 * temporary image folders and a bundled capture tool. Keyboard shortcuts go to the same button
 * handlers the panels use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Net;

using CCWin;

using ZenvaRen.Common;
using ZenvaRen.Business;

namespace ZenvaRen.UI
{
    public partial class GraphEditorForm : CCSkinMain 
    {
        #region 消息提示设置

        /// <summary>
        /// Created on first read of FaceFormShow, which also subscribes its choice event; if the
        /// field is set back to null, the next read builds a new form.
        /// </summary>
        public FaceForm faceForm = null;
        #endregion

        #region 新增共用的参数信息

        /// <summary>
        /// All three folders are built from CommonPara.GmDocumentPath when the form is constructed,
        /// so a later change to that path does not move them.
        /// </summary>
        private string gmFilePath = CommonPara.GmDocumentPath + "\\GraphEditor";
        private string gmsFilePath = CommonPara.GmDocumentPath + "\\GraphMovieStudios";
        private string gmLibraryPath = CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary";
        /// <summary>
        /// Maps image name (list item text before '：') to its commentary text; the whole dictionary
        /// is handed to GraphScriptOperate.SaveGraphEditorScript on every save.
        /// </summary>
        private Dictionary<string, string> editInfoDic = new Dictionary<string, string>();
        private bool isLastNextShow = true;
        /// <summary>
        /// Current page of the filter image wall, passed by ref to ShowImagesWall so it can update
        /// it.
        /// </summary>
        private int curFilterPageNum = 0;
        private int curRecyclePageNum = 0;
        private List<string> sortSourceList = new List<string>();//交换顺序排序,源列表
        private List<string> sortAimList = new List<string>();//交换顺序排序,目标列表
        private bool isClickEditLst = true;
        private bool isLoadScript = false;
        private bool isRecyclePage = false;
        /// <summary>
        /// Replaced with a new empty list each time the filter wall is imported.
        /// </summary>
        private List<string> tempSelFilterImg = new List<string>();
        /// <summary>
        /// Replaced with a new empty list each time the recycle wall is imported.
        /// </summary>
        private List<string> tempSelRecycleImg = new List<string>();
        private bool isSortDo = false;
        #endregion

        #region 发布相关

        private bool isDoPackage = true;
        private bool isPackageSuccess = false;
        #endregion

        #region 宣传片放映共有变量

        /// <summary>
        /// Makes InitMovieShowInforPanel run only the first time the showcase tab is selected.
        /// </summary>
        private bool isFirstMovieShow = true;

        #endregion

        /// <summary>
        /// 解说数据各种参数设置初始化
        /// </summary>
        public GraphEditorForm()
        {
            // Selecting is hooked after the designer code so tbcMain_Selecting can veto tabs whose
            // Tag is false.
            InitializeComponent();
            tbcMain.Selecting += new TabControlCancelEventHandler(tbcMain_Selecting);
            // Stores the enum member's name as a string.
            realFilmType = CommonPara.FilmType.公司.ToString();
        }
        
        /// <summary>
        /// 窗体加载处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                GetSkinResource();

                //根据配置文件设置初始化字体大小
                if (ConfigPara.Instance.WordSize == 0) //小字体
                {
                    rtbEditInfo.Font = new Font("微软雅黑", 9, FontStyle.Bold);
                    tsbWordSize.ToolTipText = "切换到大字体";
                }
                else if (ConfigPara.Instance.WordSize == 1)//大字体
                {
                    rtbEditInfo.Font = new Font("微软雅黑", 15, FontStyle.Bold);
                    tsbWordSize.ToolTipText = "切换到小字体";
                }

                // Passed by ref to every SaveGraphEditorScript call as the time of the last draft
                // save.
                curSaveScriptTime = DateTime.Now;//保存一次草稿的时间

                PanelChange(pnlEdit, pnlPreview, pnlFilter, pnlSort);//默认选择解说编辑界面

                // Tag false makes tbcMain_Selecting cancel selection; recycle uses image index 3
                // while blocked and 2 once InitEditPanel unblocks it, library uses 5 and 4.
                tbpRecycle.Tag = false;
                tbpRecycle.ImageIndex = 3;

                tbpLibrary.Tag = false;
                tbpLibrary.ImageIndex = 5;

                // Kills any running capture tool and removes its executable before anything else
                // starts.
                DeleteScreenCapture();//关闭已经开启的应用

                DeleteImageFileRub();//原先未完成任务清理图片垃圾文件

                // Offline, login, upload records and movie import are all skipped and the library
                // tab is opened directly.
                if (CommonPara.IsOfflineEdit)
                {
                    //强制跳转到解说片库界面
                    tbpLibrary.Tag = true;
                    tbpLibrary.ImageIndex = 4;
                    // Tag is set to true before SelectTab, otherwise tbcMain_Selecting would
                    // cancel this selection.
                    tbcMain.SelectTab(tbpLibrary);
                }
                else
                {
                    GetLoginUserInfor();//获取本地登录的用户信息
                    // Online start opens the showcase tab when requested; otherwise upload records
                    // are parsed first, because ImportMovieFile runs after them.
                    if (CommonPara.IsUserJumpToMovieShow)
                    {
                        tbcMain.SelectTab(tbpMovie);
                    }
                    else
                    {
                        UploadMoviePara.Instance.UploadMovieInforDic = UploadMovieOperate.GetUploadMovieFileInfor();//解析上传记录文件
                        ImportMovieFile();//导入已经制作的解说
                    }
                }

                #region 皮肤修改

                // Writes the form's current background image out as the default skin picture only
                // when that file does not exist yet.
                if (!File.Exists(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin\\gpic.jpg"))
                {
                    Image img = this.BackgroundImage;
                    img.Save(Path.GetFullPath(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin\\gpic.jpg"));
                }
                #endregion
            }
            catch(Exception er)
            {
                //记录错误日志
                CommonMethod.LogException(er);
            }
        }

        #region FormClosing事件处理

        /// <summary>
        /// 关闭窗体前的询问
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt and save happen only while the tab named "tbpMain" is selected; on
                // any other tab the form closes with no question and no save.
                if (tbcMain.SelectedTab.Name == "tbpMain")
                {
                    ThrowWarningForm("确认保存解说并退出编辑吗？");
                    // IsDoOperate holds the answer from the warning dialog. Saving and cleanup
                    // happen only when the user confirms; No keeps the editor open.
                    e.Cancel = !CommonPara.IsDoOperate;
                    // On confirmation the order is: save the script, report the finish count,
                    // clear temporary image folders, then stop the loader thread if it is still
                    // running.
                    if (CommonPara.IsDoOperate)
                    {
                        //如果没有保存最后停留页面
                        SaveGraphEditorScript();
                        MovieLibraryOperate.ReportFinishCount();
                        DeleteImageFileRub();//将剪切板图片存储文件清除

                        //不管在哪个界面都退出信息强制线程终止

                        if (this.loadInforThread != null)
                        {
                            if (this.loadInforThread.IsAlive)
                            {
                                this.loadInforThread.Abort();
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                //记录错误日志
                CommonMethod.LogException(er);
            }
        }

        #endregion

        #region SelectIndexChanged事件处理

        /// <summary>
        /// 主窗体tab页面选择listener
        /// </summary>
        private void tbcMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // A null Tag always allows selection, and only a bool false blocks it; a Tag of any
            // other type would throw here.
            if (e.TabPage.Tag!=null&&(bool)e.TabPage.Tag == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 各个选项卡响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //只要做出了选项卡变化，便要清理因过滤和循环而保存的缩略图，清理垃圾
                pnlFilterImg.Controls.Clear();
                pnlRecycleImg.Controls.Clear();

                //如果此时还停留在编辑页面，进行数据保存
                if (this.lstEditImage.Items.Count != 0)
                {
                    SaveEditInfor(rtbEditInfo.Text, true, true);
                    SaveLastEditPageInfo(this.lstEditImage.SelectedIndex + 1);
                }
                
                // Each branch shows exactly one of the four tab panels and sends the other three
                // back.
                if (tbcMain.SelectedTab == tbpRecycle)
                {
                    pnlMain.Visible = false;
                    pnlMain.SendToBack();
                    pnlMovieShow.Visible = false;
                    pnlMovieShow.SendToBack();
                    pnlRecyclePage.Visible = true;
                    pnlRecyclePage.BringToFront();
                    pnlLibrary.Visible = false;
                    pnlLibrary.SendToBack();
                    isRecyclePage = true;
                    isLoadRecycle = true;
                    // The recycle data is reloaded from disk every time this tab opens; paging
                    // controls start hidden and ImportRecycleImage shows them again only when
                    // there is more than one page.
                    noNeedImageDic = GraphScriptOperate.GetRecycleInfo();//load到内存

                    reAddImageList = new List<string>();
                    btnRecycleLastPage.Visible = false;
                    btnRecycleNextPage.Visible = false;
                    txtRecycleJumpNum.Visible = false;
                    btnRecycleJump.Visible = false;
                    btnReAdd.Visible = false;
                    ImportRecycleImage();
                }
                else if (tbcMain.SelectedTab == tbpMain)
                {
                    pnlMain.Visible = true;
                    pnlMain.BringToFront();
                    pnlMovieShow.Visible = false;
                    pnlMovieShow.SendToBack();
                    pnlRecyclePage.Visible = false;
                    pnlRecyclePage.SendToBack();
                    pnlLibrary.Visible = false;
                    pnlLibrary.SendToBack();
                    
                    pnlRecycleImg.Controls.Clear();
                    isRecyclePage = false;

                    // Returning with the filter panel open runs the filter button handler with
                    // null arguments, the same path as pressing that button.
                    if (this.pnlFilter.Visible)
                    {
                        btnFilter_Click(null, null);
                    }
                }
                else if (tbcMain.SelectedTab == tbpMovie)
                {
                    pnlMain.Visible = false;
                    pnlMain.SendToBack();
                    pnlMovieShow.Visible = true;
                    pnlMovieShow.BringToFront();
                    pnlRecyclePage.Visible = false;
                    pnlRecyclePage.SendToBack();
                    pnlLibrary.Visible = false;
                    pnlLibrary.SendToBack();
                    pnlRecycleImg.Controls.Clear();

                    if (isFirstMovieShow)
                    {
                        InitMovieShowInforPanel();
                        isFirstMovieShow = false;
                    }

                    //首次选择放映选项卡，创建视频缓存目录

                    if (!Directory.Exists(CommonPara.GmDocumentPath + "\\GraphMovieShow"))
                    {
                        Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphMovieShow");
                    }
                }
                else if (tbcMain.SelectedTab == tbpLibrary)
                {
                    pnlMain.Visible = false;
                    pnlMain.SendToBack();
                    pnlMovieShow.Visible = false;
                    pnlMovieShow.SendToBack();
                    pnlRecyclePage.Visible = false;
                    pnlRecyclePage.SendToBack();
                    pnlLibrary.Visible = true;
                    pnlLibrary.BringToFront();
                    pnlRecycleImg.Controls.Clear();
                    isRecyclePage = false;

                    // The library list is reloaded before the current edit file is marked in it.
                    ImportGraphEditorLibraryFile();
                    GetCurrentEditFileChecked();
                }
            }
            catch (Exception er)
            {
                //记录错误日志
                CommonMethod.LogException(er);
            }
        }

        #endregion 

        #region 菜单栏按钮事件处理

        private void MainForm_SysBottomClick(object sender, CCWin.SkinControl.SysButtonEventArgs e)
        {
            try
            {
                // The menu is anchored just under the system button: for a button at screen (500,
                // 10) with height 24, the menu opens at (500, 35).
                Point point = this.PointToScreen(e.SysButton.Location);
                point.Y = point.Y + e.SysButton.Size.Height + 1;
                // Buttons are told apart by SysButton.Name; any other name does nothing.
                if (e.SysButton.Name == "SysMsg")//意见反馈
                {
                    AdviceForm adviceForm = new AdviceForm();
                    adviceForm.ShowDialog();
                }
                else if (e.SysButton.Name == "SysTool")//配置菜单选择界面
                {
                    this.cmsConfig.Show(point);
                }
                else if (e.SysButton.Name == "SysSkin")//换肤
                {
                    skinChangeForm = new SkinChangeForm();
                    skinChangeForm.ShowDialog();
                }
            }
            catch (Exception er)
            {
                //记录错误日志
                CommonMethod.LogException(er);
            }
        }

        #endregion

        #region Keydown事件处理

        /// <summary>
        /// 快捷键实现窗体事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The showcase panel is checked first; otherwise only the first visible panel
                // among edit, preview and filter, then the recycle tab, gets the key.
                if (this.pnlHMovie.Visible)
                {
                    //首先判断是否在查看宣传片
                    if (lstMovieShow.Items.Count > 0)
                    {
                        if (e.KeyData == Keys.Up)
                        {
                            btnMovieShowLast_Click(null, null);
                            e.Handled = true;
                        }
                        else if (e.KeyData == Keys.Down)
                        {
                            btnMovieShowNext_Click(null, null);
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    if (pnlEdit.Visible)//解说编辑快捷键实时生效
                    {
                        if (lstEditImage.Items.Count > 0)
                        {
                            // Up is compared by KeyCode, so Shift+Up or Ctrl+Up also go back a
                            // page, while every other key here is compared by KeyData and must be
                            // pressed without modifiers.
                            if (e.KeyCode == Keys.Up)
                            {
                                btnEditLast_Click(null, null);
                                e.Handled = true;
                            }
                            else if (e.KeyData == Keys.Down || e.KeyData == Keys.Return)
                            {
                                btnEditNext_Click(null, null);
                                e.Handled = true;
                            }
                            else if (e.KeyData == Keys.Delete)
                            {
                                // Delete first asks for confirmation; the key counts as handled
                                // whether or not the user agrees.
                                ThrowWarningForm("确认要将选择的图片移动到回收站吗？");
                                if (CommonPara.IsDoOperate)
                                {
                                    btnImageDelete_Click(null, null);
                                }
                                e.Handled = true;
                            }
                            else if (e.KeyData == Keys.PageUp)
                            {
                                btnImageUp_Click(null, null);
                                e.Handled = true;
                            }
                            else if (e.KeyData == Keys.PageDown)
                            {
                                btnImageDown_Click(null, null);
                                e.Handled = true;
                            }
                        }
                    }
                    else if (this.pnlPreview.Visible)//预览快捷键实时生效
                    {
                        if (lstPreview.Items.Count > 0)
                        {
                            if (e.KeyData == Keys.Up)
                            {
                                btnPreviewLast_Click(null, null);
                                e.Handled = true;
                            }
                            else if (e.KeyData == Keys.Down)
                            {
                                btnPreviewNext_Click(null, null);
                                e.Handled = true;
                            }
                        }
                    }
                    else if (pnlFilter.Visible)//过滤选择界面
                    {
                        // Return runs the jump action here but leaves e.Handled unset, so the key
                        // goes on to the focused control as well.
                        if (e.KeyData == Keys.Return)
                        {
                            btnJump_Click(null, null);
                        }
                    }
                    else if (tbcMain.SelectedTab == tbpRecycle)//回收站界面
                    {
                        if (e.KeyData == Keys.Return)
                        {
                            btnRecycleJump_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                //记录错误日志
                CommonMethod.LogException(er);
            }
        }

        #endregion

        /// <summary>
        /// Building the form only once and subscribing here keeps FaceChioce from being attached
        /// more than once to the same instance.
        /// </summary>
        public FaceForm FaceFormShow 
        {
            get
            {
                if (faceForm == null)
                {
                    faceForm = new FaceForm();
                    faceForm.FaceChioce += new FaceForm.FaceChioceEventHandle(faceForm_FaceChioce);
                }
                return faceForm;
            }
        }

        /// <summary>
        /// The chosen text is appended at the end rather than at the caret; the caret is then moved
        /// to the end and the finish count is refreshed.
        /// </summary>
        private void faceForm_FaceChioce(string strYWZ)
        {
            this.rtbEditInfo.Text += strYWZ;
            MoveCurorLast(this.rtbEditInfo);
            GetFinishCount();
        }

        #region 快捷键操作需要被调用到的方法处理

        /// <summary>
        /// Saves the current text, writes the script, reloads the same image and then saves the
        /// page again; it does nothing when the edit list is empty.
        /// </summary>
        private void SaveGraphEditorScript()
        {
            try
            {
                if (this.lstEditImage.Items.Count != 0)
                {
                    // The selected index is captured before saving and used afterwards to reload
                    // the same image.
                    int surplusNum = selectImgListCount;
                    SaveLastSelectInfor(rtbEditInfo.Text.Trim());
                    GetFinishCount();
                    CommonPara.LastEditPageNum = this.lstEditImage.SelectedIndex + 1;
                    GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                    LoadEditImage(surplusNum, false);
                    SaveLastEditPageInfo(this.lstEditImage.SelectedIndex + 1);
                }
            }
            catch (Exception er)
            {
                //记录错误日志
                CommonMethod.LogException(er);
            }
        }

        /// <summary>
        /// Takes an object so it can serve as a thread or callback entry; the DownloadFileInfor is
        /// passed as the async user state so the completion handler knows which entry finished.
        /// </summary>
        private void StartDownLoad(object obj)
        {
            DownloadFileInfor downloadFileInfor = (DownloadFileInfor)obj;
            //开始下载
            WebClient webC = new WebClient();
            webC.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            webC.DownloadFileAsync((new Uri(downloadFileInfor.DownloadUrl)), downloadFileInfor.SavePath, downloadFileInfor);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The entry is removed whatever the outcome, since e.Error and e.Cancelled are not
            // checked.
            DownloadFileInfor downloadFileInfor = (DownloadFileInfor)e.UserState;
            downloadFileInforList.Remove(downloadFileInfor);//移除已下载完成的数据
        }

        /// <summary>
        /// Copies the response to the file in 1024-byte blocks, calling Application.DoEvents around
        /// each block so window messages keep being processed while it downloads.
        /// </summary>
        private void DownloadMovieShowPic(string downloadURL, string filename)
        {
            try
            {
                //开始进行下载
                HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(downloadURL);
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                long totalBytes = webResponse.ContentLength;//下载文件大小
                Stream stream = webResponse.GetResponseStream();
                Stream outStream = new FileStream(filename, FileMode.Create);
                byte[] buffer = new byte[1024];
                int size = stream.Read(buffer, 0, buffer.Length);
                while (size > 0)
                {
                    Application.DoEvents();
                    outStream.Write(buffer, 0, size);
                    size = stream.Read(buffer, 0, buffer.Length);
                    Application.DoEvents();
                }
                outStream.Close();
                stream.Close();
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        #region 适劳提示设置

        /// <summary>
        /// Never returns unless an exception is thrown, so it has to run off the UI thread. Each
        /// pass spins until more than 30 minutes separate now and restStartTime (Duration makes the
        /// gap positive either way), then restarts the clock and shakes the window: a start of
        /// 10:00 triggers just after 10:30.
        /// </summary>
        private void RestWarn()
        {
            try
            {
                while (true)
                {
                    TimeSpan restSpan;
                    do
                    {
                        restSpan = this.restStartTime.Subtract(DateTime.Now).Duration();                        
                    }
                    while (restSpan.TotalMinutes <= 30.0);
                    this.restStartTime = DateTime.Now;
                    this.FormShake();
                }
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        #endregion

        #region 窗体抖动模拟

        private void FormShake()
        {
            try
            {
                // BeginInvoke moves the work onto the UI thread that owns the form. Each of the 40
                // steps moves the window by random.Next(8) - 4, that is -4 to 3 pixels on each
                // axis, waits 15 ms, puts it back and waits 15 ms again, about 1.2 s in all.
                this.BeginInvoke(new EventHandler((object obj, EventArgs e) =>
                {
                    Random random = new Random((int)DateTime.Now.Ticks);
                    Point oldPoint = this.Location;
                    for (int i = 0; i < 40; i++)
                    {
                        this.Location = new Point(oldPoint.X + random.Next(8) - 4, oldPoint.Y + random.Next(8) - 4);
                        Thread.Sleep(15);
                        this.Location = oldPoint;
                        Thread.Sleep(15);
                    }
                }));
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        #endregion
        
        /// <summary>
        /// 关闭应用截图
        /// </summary>
        private void CloseScreenCapture()
        {
            // Kills every process with that name without waiting for it to exit.
            Process[] processList = Process.GetProcesses();
            foreach (Process process in processList)
            {
                if (process.ProcessName == "GraphScreenCapture")
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Each process is waited on after Kill so it has exited before its executable is deleted;
        /// nothing happens if the file is absent.
        /// </summary>
        private void DeleteScreenCapture()
        {
            if (File.Exists(Application.StartupPath + "\\GraphScreenCapture.exe"))
            {
                Process[] processList = Process.GetProcesses();
                foreach (Process process in processList)
                {
                    if (process.ProcessName == "GraphScreenCapture")
                    {
                        process.Kill();
                        process.WaitForExit();
                    }
                }

                File.Delete(Application.StartupPath + "\\GraphScreenCapture.exe");
            }
        }

        /// <summary>
        /// 保存最后编辑页面界面
        /// </summary>
        /// <param name="pageNum">页码</param>
        private void SaveLastEditPageInfo(int pageNum)
        {
            try
            {
                // The page is stored 1-based, and the whole dictionary is then rewritten to the
                // script file.
                CommonPara.LastEditPageNum = pageNum;
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        private void FocusLastEditImage()
        {
            try
            {
                // Clamps a page outside 1..Count to 1: with 5 items a stored 7 gives index 6 ≥ 5
                // and becomes 1, and a stored 0 gives -1 and also becomes 1, so index 0 is loaded.
                if ((CommonPara.LastEditPageNum - 1) >= this.lstEditImage.Items.Count || (CommonPara.LastEditPageNum - 1) < 0)
                {
                    CommonPara.LastEditPageNum = 1;
                }
                selectImgListCount = CommonPara.LastEditPageNum - 1;
                //定位到上次编辑页面
                LoadEditImage(selectImgListCount, false);
                // A null value shows as empty text; a key not in the dictionary throws, and the
                // catch logs it.
                this.rtbEditInfo.Text = editInfoDic[this.lstEditImage.Items[selectImgListCount].ToString().Split(new char[] { '：' })[0]] == null ? "" : editInfoDic[this.lstEditImage.Items[selectImgListCount].ToString().Split(new char[] { '：' })[0]];
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        //消息提示、警告、错误对话框
        private void ThrowPromptForm(string prompt)
        {
            // Modal; returns only after the user closes the dialog.
            PromptForm promptForm = new PromptForm(prompt);
            promptForm.ShowDialog();
        }
        private void ThrowWarningForm(string warningInfor)
        {
            // Modal; callers read the user's answer from CommonPara.IsDoOperate after it returns.
            WarningForm warningForm = new WarningForm(warningInfor);
            warningForm.ShowDialog();
        }

        private void ThrowErrorForm(string errorInfor)
        {
            ErrorForm errorForm = new ErrorForm(errorInfor);
            errorForm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 开始制作显示界面
        /// </summary>
        private void InitEditPanel()
        {
            try
            {
                // The waiting indicator is ended both after loading and in the catch.
                WaitingHelper.Start("导入数据中");

                #region 加载解说数据

                //dispose释放资源
                if (ptbEdit.Image != null)
                {
                    ptbEdit.Image.Dispose();
                    ptbEdit.Image = null;
                }
                if (ptbPreview.Image != null)
                {
                    ptbPreview.Image.Dispose();
                    ptbPreview.Image = null;
                }

                //确定没有在进行解说制作的时候才删除上次废弃的图片
                DeleteImageFileRub();

                //创建海报图片文件夹
                if (!Directory.Exists(GraphScriptPara.Instance.EditFilePath + "\\PosterImages"))
                {
                    Directory.CreateDirectory(GraphScriptPara.Instance.EditFilePath + "\\PosterImages");
                }

                isFirstStart = false;
                this.lstEditImage.Items.Clear();
                ShowEditImageList();
                // Relies on ShowEditImageList leaving an item selected; with none, SelectedItem is
                // null and the catch logs the error.
                this.rtbEditInfo.Text = editInfoDic[this.lstEditImage.SelectedItem.ToString().Split(new char[] { '：' })[0]];
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                // Shows the 1-based page and the total, e.g. 3 of 12 when the third item is
                // selected.
                this.lblCurPageNum.Text = "第" + (lstEditImage.SelectedIndex + 1) + "页（共" + this.lstEditImage.Items.Count + "页）";
                
                WaitingHelper.End();

                #region Tab选项页面设置

                //将过滤界面选中的项清除
                if (!isLoadScript)
                {
                    DisposeImageWall();
                    isLoadScript = true;
                }

                //当前加载有数据则激活回收站界面
                tbpRecycle.Tag = true;
                tbpRecycle.ImageIndex = 2;
                #endregion

                #endregion

                MoveCurorLast(rtbEditInfo);
                GetFinishCount();
            }
            catch (Exception er)
            {
                WaitingHelper.End();
                CommonMethod.LogException(er);
            }
        }

        /// <summary>
        /// 开启应用删除之前生成的图片存储文件
        /// </summary>
        private void DeleteImageFileRub()
        {
            try
            {
                // Each of the five temporary folders is deleted recursively only while
                // isFirstStart is true; all are then created again, and CreateDirectory leaves
                // existing folders untouched.
                if (Directory.Exists(CommonPara.GmDocumentPath + "\\GraphEditor\\EditTemp"))
                {
                    DirectoryInfo dInfo = new DirectoryInfo(CommonPara.GmDocumentPath + "\\GraphEditor\\EditTemp");
                    if (isFirstStart)//解决图片文字按钮资源获取失败
                        dInfo.Delete(true);
                }
                if (Directory.Exists(CommonPara.GmDocumentPath + "\\GraphEditor\\PreviewTemp"))
                {
                    DirectoryInfo dInfo = new DirectoryInfo(CommonPara.GmDocumentPath + "\\GraphEditor\\PreviewTemp");
                    if (isFirstStart)//解决图片文字按钮资源获取失败
                        dInfo.Delete(true);
                }
                if (Directory.Exists(CommonPara.GmDocumentPath + "\\GraphEditor\\EasyTemp"))
                {
                    DirectoryInfo dInfo = new DirectoryInfo(CommonPara.GmDocumentPath + "\\GraphEditor\\EasyTemp");
                    if (isFirstStart)//解决图片文字按钮资源获取失败
                        dInfo.Delete(true);
                }
                if (Directory.Exists(CommonPara.GmDocumentPath + "\\GraphEditor\\SortTemp"))
                {
                    DirectoryInfo dInfo = new DirectoryInfo(CommonPara.GmDocumentPath + "\\GraphEditor\\SortTemp");
                    if (isFirstStart)//解决图片文字按钮资源获取失败
                        dInfo.Delete(true);
                }

                //删除未上传完成缓存目录
                if (Directory.Exists(CommonPara.GmDocumentPath + "\\GraphMovieShow"))
                {
                    DirectoryInfo dInfo = new DirectoryInfo(CommonPara.GmDocumentPath + "\\GraphMovieShow");
                    if (isFirstStart)//解决图片文字按钮资源获取失败
                        dInfo.Delete(true);
                }

                Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphEditor\\EditTemp");
                Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphEditor\\PreviewTemp");
                Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphEditor\\EasyTemp");
                Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphEditor\\SortTemp");
                Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphMovieShow");
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        private void InitPreviewPanel()
        {
            try
            {
                // The preview copies the edit list in its current order; with an empty list
                // setting SelectedIndex to 0 throws and the catch logs it.
                lstPreview.Items.Clear();
                //预览页面加载缩略图
                for (int i = 0; i < this.lstEditImage.Items.Count; i++)
                {
                    //将调整顺序的锻炼缩略图全部补全
                    lstPreview.Items.Add(this.lstEditImage.Items[i]);
                }
                lstPreview.SelectedIndex = 0;
                LoadPreviewImage(lstPreview.SelectedIndex);
                // The track bar runs from 0 to Count - 1, e.g. 0 to 9 for 10 pages, matching list
                // indexes.
                this.tbPreview.Maximum = this.lstPreview.Items.Count - 1;//进度条从0开始
                this.tbPreview.Value = this.lstPreview.SelectedIndex;
                PanelChange(pnlPreview, pnlEdit, pnlFilter, pnlSort);
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }

        #region 过滤界面
        /// <summary>
        /// 图片过滤
        /// </summary>
        private void ImportFilterImage()
        {
            try
            {
                //添加、取消删除按钮切换显示
                btnFinishFilter.Visible = true;
                btnCancleFilter.Visible = true;

                WaitingHelper.Start("导入数据中");

                tempSelFilterImg = new List<string>();
                if (!Directory.Exists(GraphScriptPara.Instance.EditFilePath + "\\RecycleImages"))
                {
                    Directory.CreateDirectory(GraphScriptPara.Instance.EditFilePath + "\\RecycleImages");
                }
                noNeedImageDic = GraphScriptOperate.GetRecycleInfo();//load进入内存

                this.pnlFilterImg.Controls.Clear();
                btnLastPage.Visible = false;
                btnNextPage.Visible = false;
                txtJumpNum.Visible = false;
                btnJump.Visible = false;
                PanelChange(pnlFilter, pnlEdit, pnlPreview, pnlSort);

                #region 图片墙的创建

                // Coming from the edit list, the wall holds the listed images as full paths in
                // list order; otherwise it holds every file FileInFolder finds in the edit folder.
                if (isEditToFilter)
                {
                    imgList = new List<string>();
                    for (int i = 0; i < this.lstEditImage.Items.Count; i++)
                    {
                        imgList.Add(GraphScriptPara.Instance.EditFilePath + "\\" + this.lstEditImage.Items[i].ToString().Split(new char[] { '：' })[0]);
                    }
                }
                else
                {
                    imgList = FileInFolder(GraphScriptPara.Instance.EditFilePath);//在同一路径下读取Images文件夹里的全部图片
                }

                //去掉包含已经被选择的图片的路径
                foreach (string key in noNeedImageDic.Keys)
                {
                    if (imgList.Contains(key))
                    {
                        imgList.Remove(key);
                    }
                }

                // On the first page only next, jump box and jump button are shown, and only when
                // there is more than one page.
                ShowImagesWall(imgList, pnlFilterImg, lblCurFilterPage, ref curFilterPageNum, ref totalFilterPage, pnlFilterImg, true);
                if (totalFilterPage > 1)
                {
                    btnNextPage.Visible = true;
                    txtJumpNum.Visible = true;
                    btnJump.Visible = true;
                }

                #endregion

                WaitingHelper.End();
            } 
            catch (Exception er)
            {
                WaitingHelper.End();
                CommonMethod.LogException(er);
            }
        }
        #endregion

        #region 顺序调整
        /// <summary>
        /// Source list, target list and sortConfirmList are filled with the same image names in the
        /// same order, so all three start out matching the edit list.
        /// </summary>
        private void ImportSort()
        {
            try
            {
                clbSource.Items.Clear();
                clbAim.Items.Clear();

                sortConfirmList = new List<string>();
                for (int i = 0; i < lstEditImage.Items.Count; i++)
                {
                    clbSource.Items.Add(lstEditImage.Items[i].ToString().Split(new char[] { '：' })[0]);
                    clbAim.Items.Add(lstEditImage.Items[i].ToString().Split(new char[] { '：' })[0]);
                    sortConfirmList.Add(lstEditImage.Items[i].ToString().Split(new char[] { '：' })[0]);
                }
                PanelChange(pnlSort, pnlEdit, pnlPreview, pnlFilter);
            }
            catch (Exception er)
            {
                WaitingHelper.End();
                CommonMethod.LogException(er);
            }
        }
        #endregion

        #region 回收站
        private void ImportRecycleImage()
        {
            try
            {
                //创建图片展览区域
                WaitingHelper.Start("导入数据中");

                tempSelRecycleImg = new List<string>();
                recycleImgList = new List<string>();
                // The wall lists recycled images in the dictionary's enumeration order.
                foreach (string key in noNeedImageDic.Keys)
                {
                    recycleImgList.Add(key);
                }

                ShowImagesWall(recycleImgList, pnlRecycleImg, lblCurRecyclePage, ref curRecyclePageNum, ref totalRecyclePage, pnlRecycleImg, true);
                if (totalRecyclePage > 1)
                {
                    btnRecycleNextPage.Visible = true;
                    txtRecycleJumpNum.Visible = true;
                    btnRecycleJump.Visible = true;
                }

                // An empty recycle bin hides the page label, the wall and the re-add button.
                if (recycleImgList.Count == 0)
                {
                    lblCurRecyclePage.Visible = false;
                    pnlRecycleImg.Visible = false;
                    btnReAdd.Visible = false;
                }
                else
                {
                    lblCurRecyclePage.Visible = true;
                    pnlRecycleImg.Visible = true;
                    btnReAdd.Visible = true;
                }
                WaitingHelper.End();
            }
            catch (Exception er)
            {
                WaitingHelper.End();
                CommonMethod.LogException(er);
            }
        }
        #endregion

        /// <summary>
        /// 主界面切换方法
        /// </summary>
        /// <param name="visablePanel">可见panel</param>
        /// <param name="unVisPanel1">不可见panel</param>
        /// <param name="unVisPanel2">不可见panel</param>
        /// <param name="unVisPanel3">不可见panel</param>
        private void PanelChange(Panel visablePanel, Panel unVisPanel1, Panel unVisPanel2, Panel unVisPanel3)
        {
            // The chosen panel is brought to the front and shown, and each of the other three is
            // sent back and hidden; callers pass all four sub-panels each time, changing only
            // which comes first.
            try
            {

                visablePanel.BringToFront();
                visablePanel.Visible = true;

                unVisPanel1.SendToBack();
                unVisPanel1.Visible = false;

                unVisPanel2.SendToBack();
                unVisPanel2.Visible = false;

                unVisPanel3.SendToBack();
                unVisPanel3.Visible = false;
            }
            catch (Exception er)
            {
                CommonMethod.LogException(er);
            }
        }
    }
}
