/*
 * Fills the header with the user's nickname, a round avatar and per-state work counts, and builds
 * a paged wall of the logged-in user's works for the current sub-page. GetGraphEditorLibraryFile
 * fills curUserLocalFileList and the page counters, then ShowImagesWall shows one page of it.
 * Clicking a cell calls ShowLocalMovieFile, which stores editMovieFile and fills the detail panel.
 * GetFileChecked must run after the list is built. Small helpers lay out and mark wall cells, load
 * images and format page text, and the rest handles new works, title-bar buttons and update
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CCWin.SkinControl;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// 作品墙每页的作品数（3列2行）
        /// </summary>
        private const int PageFileNum = 6;

        /// <summary>
        /// 当前子页（电脑端、全部、手机端）中登录用户的作品文件夹
        /// </summary>
        private List<string> curUserLocalFileList = new List<string>();

        #region 用户信息

        /// <summary>
        /// 用户的昵称、头像，各状态的作品数和未读消息数
        /// </summary>
        private void IniMovieInfor()
        {
            lblUserName.Text = UserLoginPara.Instance.NickName;
            if ((string)pnlUserImage.Tag != UserLoginPara.Instance.Avatar)
            {
                // The URL is recorded before downloading, so a failed download is not retried
                // until the avatar address changes.
                pnlUserImage.Tag = UserLoginPara.Instance.Avatar;
                Image avatar = DownloadImage(UserLoginPara.Instance.Avatar);
                // When the download fails the panel gets no background; otherwise the image is cut
                // into an ellipse as wide as the panel.
                pnlUserImage.BackgroundImage = avatar == null ? null : ImageOperate.CutImageEllipse(avatar, pnlUserImage.Width);
            }
            ShowMovieNum();
        }

        /// <summary>
        /// 向服务取各状态的作品数和未读消息数，显示在目录按钮和消息上
        /// </summary>
        private void ShowMovieNum()
        {
            // The labels below read the UserMovieFilePara singleton after this call, and each
            // count goes to both a B and an H label.
            UserMovieFileOperate.GetUserMovieNum();
            UserMovieFilePara para = UserMovieFilePara.Instance;
            lblOnlineNumB.Text = lblOnlineNumH.Text = para.OnlineNum.ToString();
            lblOnDateNumB.Text = lblOnDateNumH.Text = para.OnDateNum.ToString();
            lblOfficalNumB.Text = lblOfficalNumH.Text = para.OfficialNum.ToString();
            lblOfflineNumB.Text = lblOfflineNumH.Text = para.OfflineNum.ToString();
            lblMessage.Text = "未读消息（" + para.MessageNum + "）";
        }

        //未读消息：主页显示消息网页
        private void lblMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches to the main page first, passing null sender and arguments.
                pnlMainBtn_Click(null, null);
                UserLoginOperate.GetWebUrl(2);
                this.webMainPage.Url = new Uri(UserLoginOperate.GmsWebUrl());
            }
            catch (Exception ex)
            {
                // Failures are only logged; the switch to the main page has already happened by
                // then.
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 我的图解：作品墙

        /// <summary>
        /// 读取作品库中登录用户在当前子页（editSelectTag）的作品，显示第一页（isFirstPage）或当前页
        /// </summary>
        private void GetGraphEditorLibraryFile(bool isFirstPage)
        {
            MovieLibraryOperate.GetMovieLibrary();
            // With AllMovieFile every work of the user is kept; otherwise a work's being "Mobile"
            // must match whether the tag is MobileMovieFile, so any other tag selects the
            // non-Mobile works. The DirName values must be LocalMovieFileDic keys, because the
            // wall looks names up by them.
            curUserLocalFileList = UserMovieFilePara.Instance.LocalMovieFileDic.Values
                .Where(f => f.OwnerId == UserLoginPara.Instance.UserID && (editSelectTag == "AllMovieFile" || (f.MovieState == "Mobile") == (editSelectTag == "MobileMovieFile")))
                .Select(f => f.DirName).ToList();
            curUserLocalFilmNum = curUserLocalFileList.Count;
            // This is ceiling division: 13 works give (13+5)/6 = 3 pages, and 0 works give 0
            // pages.
            totalLocalFilePageNum = (curUserLocalFilmNum + PageFileNum - 1) / PageFileNum;
            ShowImagesWall(ref curLocalFilePageNum, ref totalLocalFilePageNum, isFirstPage);
        }

        /// <summary>
        /// 作品墙：第curPageNum页（从1起，isFirstPage时为第1页）作品的海报和名称，标记选中的作品
        /// </summary>
        private void ShowImagesWall(ref int curPageNum, ref int totalPageNum, bool isFirstPage)
        {
            // Min runs before Max, so with 0 pages the page becomes 1; page 5 of 3 becomes 3.
            curPageNum = isFirstPage ? 1 : Math.Max(1, Math.Min(curPageNum, totalPageNum));
            lblEditTotalNum.Text = PageText(curUserLocalFilmNum, curPageNum, totalPageNum);
            // Page 3 skips 12 entries and takes up to 6. The click handler reads the work folder
            // back from the clicked control's Tag.
            ShowMovieWall(pnlEditImg, new Size(160, 115), new Size(161, 160), curUserLocalFileList.Skip((curPageNum - 1) * PageFileNum).Take(PageFileNum),
                dir => LoadImage(dir + "\\PosterImages\\PosterSmallImage.jpg"), dir => UserMovieFilePara.Instance.LocalMovieFileDic[dir].MovieName,
                (s, e) => ShowLocalMovieFile((string)((Control)s).Tag));
            // The wall controls were just rebuilt, so the selection mark has to be set again.
            MarkMovie(pnlEditImg, editMovieFile);
        }

        /// <summary>
        /// 选中作品：之前选中的作品仍在当前子页时保留，否则选第一个（没有作品时不选）
        /// </summary>
        private void GetFileChecked()
        {
            // If the earlier selection is not on this sub-page, the first work is chosen; on an
            // empty list FirstOrDefault gives null, which means no selection.
            ShowLocalMovieFile(curUserLocalFileList.Contains(editMovieFile) ? editMovieFile : curUserLocalFileList.FirstOrDefault());
        }

        /// <summary>
        /// 选中作品（null为不选）：作品信息读入MovieLinkPara等，显示在详情中
        /// </summary>
        private void ShowLocalMovieFile(string dir)
        {
            // A null dir becomes "", so paths below are built from "" when nothing is selected;
            // later lines test dir, not editMovieFile.
            editMovieFile = dir ?? "";
            GraphScriptPara.Instance.EditFilePath = editMovieFile;
            string gesPath = editMovieFile + "\\" + CommonPara.GraphEditorScript + ".ges";
            // The script is read even when dir is null, but its page count is shown only when a
            // work is selected.
            int pageNum = GraphScriptOperate.GetScriptInfo(gesPath, false).Count;
            CommonPara.FilmIntroMD5 = dir == null ? "" : CommonMethod.GetMD5HashFromFile(gesPath);
            // A negative FinishCount is shown as 0%.
            int finishCount = Math.Max(CommonPara.FinishCount, 0);
            lblEditMovieName.Text = dir == null ? "" : UserMovieFilePara.Instance.LocalMovieFileDic[dir].MovieName;
            // These MovieLinkPara and CommonPara values are shown as they stand, even when nothing
            // is selected.
            lblEditSubTitle.Text = MovieLinkPara.Instance.PopTitle;
            lblEditMovieType.Text = MovieLinkPara.Instance.PopDesc;
            lblMoviePageNum.Text = dir == null ? "" : pageNum + " 页";
            lblFinishCount.Text = dir == null ? "" : finishCount + "%";
            lblCreateTime.Text = CommonPara.CreatTime;
            lblLastEditTime.Text = CommonPara.LastEditTime;
            // 完成度图：0、10……90、95、100中不大于完成度的最大一档
            int level = new[] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 95, 100 }.Last(l => l <= finishCount);
            // Only the image for the current level stays visible. For example, 93% gives level 90,
            // so pnlFinishImg90 is shown, and anything above 100 maps to 100.
            foreach (Control c in pnlEditorDetial.Controls)
            {
                if (c.Name.StartsWith("pnlFinishImg"))
                {
                    // With no selection every completion image is hidden.
                    c.Visible = dir != null && c.Name == "pnlFinishImg" + level;
                }
            }
            // A missing poster gives a null image, and the null id and level 0 hide the play panel
            // and all rating images.
            ShowFileImage(LoadImage(editMovieFile + "\\PosterImages\\PosterBigImage.jpg"), null, 0);
            MarkMovie(pnlEditImg, editMovieFile);
        }

        /// <summary>
        /// 详情顶部的作品大图；playWorkId不为null时可点开查看该线上作品，weekLevel为官方评级（2略屌，3震精，4神作）
        /// </summary>
        private void ShowFileImage(Image poster, string playWorkId, int weekLevel)
        {
            // The three rating images exclude each other, and any weekLevel other than 2, 3 or 4
            // hides all of them.
            pnlFileImage.BackgroundImage = poster;
            pnlFileImage.BringToFront();
            pnlUserMoviePlay.Tag = playWorkId;
            pnlUserMoviePlay.Visible = playWorkId != null;
            ptbLD.Visible = weekLevel == 2;
            PtbZJ.Visible = weekLevel == 3;
            ptbSZ.Visible = weekLevel == 4;
        }

        /// <summary>
        /// 在墙上排出一页作品：每格一张海报（poster大小，点开选中）及其名称，按格（cell）从左到右、从上到下；作品的key存于Tag
        /// </summary>
        private void ShowMovieWall(Panel wall, Size poster, Size cell, IEnumerable<string> keys, Func<string, Image> posterImage, Func<string, string> name, EventHandler click)
        {
            // Disposing a child removes it from wall.Controls, so index 0 is always the next
            // remaining control.
            while (wall.Controls.Count > 0)
            {
                wall.Controls[0].Dispose();
            }
            int i = 0;
            foreach (string key in keys)
            {
                // Columns equal wall width divided by cell width, so the wall must be at least one
                // cell wide. For a wall 484 wide with 161-wide cells there are 3 columns, and item
                // 4 lands at (161, 160).
                Point p = new Point(i % (wall.Width / cell.Width) * cell.Width, i / (wall.Width / cell.Width) * cell.Height);
                SkinPanel img = new SkinPanel { Location = p, Size = poster, BackColor = Color.Gainsboro, BackgroundImage = posterImage(key), BackgroundImageLayout = ImageLayout.Stretch, Cursor = Cursors.Hand, Tag = key, Name = "pnlWallImg" + i };
                // The i++ happens here, so a cell's panel and label share the same index in their
                // names.
                SkinLabel title = new SkinLabel { Location = new Point(p.X, p.Y + poster.Height + 2), Size = new Size(cell.Width - 1, 36), Text = name(key), TextAlign = ContentAlignment.TopCenter, AutoEllipsis = true, Cursor = Cursors.Hand, Tag = key, Name = "lblWallName" + i++ };
                // The panel and the label share one handler, and both carry the key in Tag.
                img.Click += click;
                title.Click += click;
                wall.Controls.Add(img);
                wall.Controls.Add(title);
            }
        }

        /// <summary>
        /// 标记墙上key所指的作品（加框，名称变蓝）
        /// </summary>
        private static void MarkMovie(Panel wall, string key)
        {
            foreach (Control c in wall.Controls)
            {
                // A null key marks nothing, and string.Equals against the object Tag matches only
                // an equal string.
                bool isSelect = key != null && key.Equals(c.Tag);
                // Only panels get the border, while every control, the panel included, is
                // recolored.
                if (c is Panel)
                {
                    ((Panel)c).BorderStyle = isSelect ? BorderStyle.Fixed3D : BorderStyle.None;
                }
                c.ForeColor = isSelect ? Color.DodgerBlue : Color.Black;
            }
        }

        /// <summary>
        /// 列表底部的总数和页码
        /// </summary>
        private static string PageText(int total, int curPageNum, int totalPageNum)
        {
            // With 0 pages, Min(1, 0) gives "第 0/0 页".
            return "共 " + total + " 部  第 " + Math.Min(Math.Max(curPageNum, 1), totalPageNum) + "/" + totalPageNum + " 页";
        }

        /// <summary>
        /// 读取图片（不占用文件），文件不存在时为null
        /// </summary>
        private static Image LoadImage(string path)
        {
            // The bytes are read first so the file is not kept locked, and the MemoryStream is
            // left open because Image.FromStream needs it for the image's lifetime.
            return File.Exists(path) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(path))) : null;
        }

        /// <summary>
        /// 下载图片，地址为空或下载失败时为null
        /// </summary>
        private static Image DownloadImage(string url)
        {
            try
            {
                // An empty address returns null without any request, and download or decode errors
                // go to the catch.
                return string.IsNullOrEmpty(url) ? null : Image.FromStream(new MemoryStream(new WebClient().DownloadData(url)));
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                return null;
            }
        }

        #endregion

        #region 创建作品

        //+原创作品：不关联影片，同“开始图解”
        private void lblAddOriginal_Click(object sender, EventArgs e)
        {
            DbSearchPara.Instance.PostDbUrl = "";
            // Starts editing with no linked film, passing null sender and arguments.
            btnStartEdit_Click(null, null);
        }

        /// <summary>
        /// 填写影片信息窗口创建了作品（movieFile为其文件夹）
        /// </summary>
        void filmInforForm_RefreshMovieFile(string movieFile)
        {
            // Only the folder and a success flag are recorded here; nothing is refreshed.
            addMovieDir = movieFile;
            isAddFileSuccess = true;
        }

        #endregion

        #region 标题栏按钮与菜单

        /// <summary>
        /// 标题栏按钮：“点开看看”弹出菜单，“快来吐槽”反馈
        /// </summary>
        private void UserFileForm_SysBottomClick(object sender, SysButtonEventArgs e)
        {
            try
            {
                Point p = this.PointToScreen(e.SysButton.Location);
                // The popup point is just below the button: its screen location moved down by its
                // height plus 1.
                p.Y += e.SysButton.Size.Height + 1;
                if (e.SysButton.Name == "SysMsg")
                {
                    AdviceForm adviceForm = new AdviceForm();
                    adviceForm.ShowDialog();
                }
                else if (e.SysButton.Name == "SysTool")
                {
                    cmsConfig.Show(p);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 检查更新：有新版本时下载并启动安装包，关闭窗口；已是最新版时手动检查才提示
        /// </summary>
        private void CheckUpdate(bool isAutoCheck)
        {
            try
            {
                UpdateVersionOperate.GetUpdateInfor();
                UpdateVersionOperate.GetUpdateInforResult();
                // A non-numeric InternalVersion makes Convert throw, which ends up in the log
                // below.
                if (Convert.ToInt32(ConfigPara.Instance.InternalVersion) > CommonPara.InternalVersion)
                {
                    // The flag is cleared first, so only the dialog can report success.
                    CommonPara.IsUpdateSuccess = false;
                    UpdateForm updateform = new UpdateForm();
                    updateform.ShowDialog();
                    if (CommonPara.IsUpdateSuccess)
                    {
                        // Starts the installer from the startup folder, named with AppVersion,
                        // then closes this form.
                        Process.Start(Application.StartupPath + "\\GM Studio V" + ConfigPara.Instance.AppVersion + ".exe");
                        Close();
                    }
                }
                else if (!isAutoCheck)
                {
                    // The "already latest" prompt appears only for a manual check.
                    ThrowPromptForm("已是最新版了~");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged without any prompt, even for a manual check.
                CommonMethod.LogException(ex);
            }
        }

        #endregion
    }
}
