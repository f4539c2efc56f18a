/*
 * Runs the editor's filter wall, recycle bin, reorder panel, show viewer, user menu and library
 * progress bar. Filtering and restoring move images between editInfoDic (file name to caption, in
 * page order) and noNeedImageDic (full path to caption). Both of these actions save the script and
 * the recycle store through GraphScriptOperate. Both image walls page through TurnWallPage, which
 * checks bounds, clears the wall and redraws it with ShowImagesWall. Reordering edits
 * sortConfirmList, and the page dictionary is rebuilt only when isSortDo is set. The show viewer
 * keeps one work, chosen by movieShowIndex in movieShowArray, and fetches each page image into a
 * local cache on demand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using Newtonsoft.Json.Linq;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    public partial class GraphEditorForm : CCSkinMain
    {
        #region 筛图界面与回收站的按钮

        /// <summary>
        /// 筛图完成：选中的图片留作图解的页面（带着已有的解说），其余放入回收站
        /// </summary>
        private void btnFinishFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing ticked, nothing is saved and the recycle bin is left untouched.
                if (tempSelFilterImg.Count == 0)
                {
                    ThrowPromptForm("还没有选择图片~");
                    return;
                }
                // The old captions are kept aside because the dictionary is rebuilt from imgList.
                // Kept pages therefore follow imgList order, not the previous page order.
                Dictionary<string, string> tmpDic = editInfoDic;
                editInfoDic = new Dictionary<string, string>();
                foreach (string img in imgList)
                {
                    // Captions are looked up by file name because editInfoDic keys are names,
                    // while imgList and noNeedImageDic use full paths. An image that has no
                    // caption yet gets an empty one.
                    string info = tmpDic.ContainsKey(Path.GetFileName(img)) ? tmpDic[Path.GetFileName(img)] : "";
                    if (tempSelFilterImg.Contains(img))
                    {
                        editInfoDic.Add(Path.GetFileName(img), info);
                    }
                    else if (!noNeedImageDic.ContainsKey(img))
                    {
                        // An image already in the recycle bin keeps its earlier caption, and the
                        // ContainsKey check prevents a duplicate-key add.
                        noNeedImageDic.Add(img, info);
                    }
                }
                // The script path is the edit folder plus CommonPara.GraphEditorScript with a .ges
                // extension. curSaveScriptTime is passed by ref, so the save call can update it.
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                GraphScriptOperate.SaveRecycleImage(noNeedImageDic);
                DisposeImageWall();
                btnBackToEdit_Click(sender, e);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 取消筛图：已有图解时不做改动回到编辑，否则清除所选
        /// </summary>
        private void btnCancleFilter_Click(object sender, EventArgs e)
        {
            tempSelFilterImg = new List<string>();
            // An existing page list means there is an edit to return to. With no pages, the
            // current filter page is redrawn instead of leaving the filter view.
            if (lstEditImage.Items.Count != 0)
            {
                DisposeImageWall();
                btnBackToEdit_Click(sender, e);
            }
            else
            {
                TurnWallPage(false, curFilterPageNum);
            }
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // TurnWallPage refuses out-of-range targets with a prompt; for example, page 0 when
            // already on page 1.
            TurnWallPage(false, curFilterPageNum - 1);
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            TurnWallPage(false, curFilterPageNum + 1);
        }

        /// <summary>
        /// 跳到txtJumpNum中的页码（回车也调用，跳转框不显示时不动）
        /// </summary>
        private void btnJump_Click(object sender, EventArgs e)
        {
            int pageNum;
            // A non-numeric entry is ignored without a prompt. A number outside the page range is
            // reported by TurnWallPage.
            if (txtJumpNum.Visible && int.TryParse(txtJumpNum.Text, out pageNum))
            {
                TurnWallPage(false, pageNum);
            }
        }

        private void btnRecycleLastPage_Click(object sender, EventArgs e)
        {
            // Same paging rules as the filter wall, but using the recycle page counters.
            TurnWallPage(true, curRecyclePageNum - 1);
        }

        private void btnRecycleNextPage_Click(object sender, EventArgs e)
        {
            TurnWallPage(true, curRecyclePageNum + 1);
        }

        private void btnRecycleJump_Click(object sender, EventArgs e)
        {
            int pageNum;
            if (txtRecycleJumpNum.Visible && int.TryParse(txtRecycleJumpNum.Text, out pageNum))
            {
                TurnWallPage(true, pageNum);
            }
        }

        /// <summary>
        /// 图片墙翻到第pageNum页（isRecycle为true时是回收站的墙），页码须在1和总页数之间
        /// </summary>
        private void TurnWallPage(bool isRecycle, int pageNum)
        {
            try
            {
                // Example: with 5 pages, 0 or 6 shows a prompt and leaves the wall as it is, while
                // 3 clears it and redraws page 3.
                int totalPageNum = isRecycle ? totalRecyclePage : totalFilterPage;
                if (pageNum < 1 || pageNum > totalPageNum)
                {
                    ThrowPromptForm("没有第" + pageNum + "页~");
                    return;
                }
                DisposeImageWall();
                if (isRecycle)
                {
                    // The current page is set before ShowImagesWall, which receives both the
                    // current page and the total by ref.
                    curRecyclePageNum = pageNum;
                    ShowImagesWall(recycleImgList, pnlRecycleImg, lblCurRecyclePage, ref curRecyclePageNum, ref totalRecyclePage, pnlRecycleImg, false);
                }
                else
                {
                    // Afterwards, the previous and next buttons are shown only when a page exists
                    // on that side. This check uses the total read before the redraw.
                    curFilterPageNum = pageNum;
                    ShowImagesWall(imgList, pnlFilterImg, lblCurFilterPage, ref curFilterPageNum, ref totalFilterPage, pnlFilterImg, false);
                }
                (isRecycle ? btnRecycleLastPage : btnLastPage).Visible = pageNum > 1;
                (isRecycle ? btnRecycleNextPage : btnNextPage).Visible = pageNum < totalPageNum;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 回收站中选中的图片带着原解说恢复到图解末尾
        /// </summary>
        private void btnReAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (reAddImageList.Count == 0)
                {
                    ThrowPromptForm("还没有选择图片~");
                    return;
                }
                //复制一份，恢复的图片才会排在末尾（字典会把新键放进删掉的键空出的位置）
                editInfoDic = new Dictionary<string, string>(editInfoDic);
                // Each picked image is added once by file name. If that name is already a page,
                // its existing caption stays, but the image still leaves the recycle bin.
                foreach (string img in reAddImageList)
                {
                    if (!editInfoDic.ContainsKey(Path.GetFileName(img)))
                    {
                        // noNeedImageDic is keyed by full path, so the caption comes straight from
                        // the picked path.
                        editInfoDic.Add(Path.GetFileName(img), noNeedImageDic[img]);
                    }
                    noNeedImageDic.Remove(img);
                }
                // Both stores are saved first. Then the edit panel is rebuilt and the last page
                // focused, which is where the restored images were appended.
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                GraphScriptOperate.SaveRecycleImage(noNeedImageDic);
                InitEditPanel();
                FocusLastEditImage();
                //重新载入回收站
                tbcMain_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 顺序调整的按钮

        /// <summary>
        /// Previews whichever item is highlighted, regardless of whether it is checked.
        /// </summary>
        private void clbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clbSource.SelectedItem != null)
            {
                LoadSortImage(clbSource.SelectedItem.ToString(), ptbSource, lblSourceInfor);
            }
        }

        private void clbAim_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clbAim.SelectedItem != null)
            {
                LoadSortImage(clbAim.SelectedItem.ToString(), ptbAim, lblAimInfor);
            }
        }

        /// <summary>
        /// 原顺序中勾选的图片移到新顺序中勾选的那张之前或之后
        /// </summary>
        private void btnSortInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked items define the move, not the highlighted ones: any number of sources
                // and exactly one target.
                sortSourceList = clbSource.CheckedItems.Cast<string>().ToList();
                sortAimList = clbAim.CheckedItems.Cast<string>().ToList();
                // A target that is also a source is refused, because once the sources are removed
                // it would have no index (IndexOf would give -1).
                if (sortSourceList.Count == 0 || sortAimList.Count != 1 || sortSourceList.Contains(sortAimList[0]))
                {
                    ThrowPromptForm("请在原顺序中勾选要移动的图片，在新顺序中勾选另一张作为位置~");
                    return;
                }
                // Sources are removed first so the target index is taken from the shortened list.
                // Example: [a,b,c,d], moving b after d: removal gives [a,c,d], d is at 2, and
                // inserting at 3 gives [a,c,d,b]. Moving b before d inserts at 2 instead, giving
                // [a,c,b,d].
                sortConfirmList.RemoveAll(img => sortSourceList.Contains(img));
                // Moved images keep their relative order from the source list's checked items.
                sortConfirmList.InsertRange(sortConfirmList.IndexOf(sortAimList[0]) + (rdbSortAfter.Checked ? 1 : 0), sortSourceList);
                // Only the target list is rebuilt, which also clears its tick. The source list
                // keeps the original order and just loses its ticks.
                clbAim.Items.Clear();
                clbAim.Items.AddRange(sortConfirmList.ToArray());
                for (int i = 0; i < clbSource.Items.Count; i++)
                {
                    clbSource.SetItemChecked(i, false);
                }
                // Marks that sortConfirmList has changed, so saving will rewrite the script.
                isSortDo = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 按新顺序保存图解并回到编辑
        /// </summary>
        private void btnSaveSort_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSortDo)
                {
                    Dictionary<string, string> tmpDic = editInfoDic;
                    // The new dictionary is built in sortConfirmList order, taking each caption
                    // from the old one by name. This makes the key order the new page order.
                    editInfoDic = sortConfirmList.ToDictionary(img => img, img => tmpDic[img]);
                    GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                }
                // Save and cancel end the same way: isSortDo is cleared, the sort images are
                // disposed and the edit view returns.
                btnCancleSort_Click(sender, e);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnCancleSort_Click(object sender, EventArgs e)
        {
            isSortDo = false;
            DisposeSortImage();
            btnBackToEdit_Click(sender, e);
        }

        #endregion

        #region 图解放映

        //放映中的作品，当前显示的是第movieShowIndex部
        private JArray movieShowArray = new JArray();
        /// <summary>
        /// -1 means no work is shown yet. btnChangeMovie_Click advances before displaying, so the
        /// first call shows index 0.
        /// </summary>
        private int movieShowIndex = -1;

        /// <summary>
        /// 取服务上放映中的作品，显示第一部的信息
        /// </summary>
        private void InitMovieShowInforPanel()
        {
            MovieLibraryOperate.GetMovieShow();
            movieShowArray = MovieLibraryOperate.GetMovieShowResult();
            // Resetting to -1 and calling the change handler with null arguments displays the
            // first work of the fresh list.
            movieShowIndex = -1;
            btnChangeMovie_Click(null, null);
        }

        /// <summary>
        /// 换一部：显示下一部作品的名称、副标题、简介和封面，最后一部之后回到第一部
        /// </summary>
        private void btnChangeMovie_Click(object sender, EventArgs e)
        {
            try
            {
                // With no works, both the watch and change buttons are hidden, so neither button
                // can act on an empty array.
                btnHMovieShow.Visible = btnChangeMovie.Visible = movieShowArray.Count != 0;
                if (movieShowArray.Count == 0)
                {
                    lblMovieName.Text = "暂无放映的图解~";
                    return;
                }
                // The index wraps around: with 3 works it goes 0, 1, 2, 0, and from the initial -1
                // it starts at 0.
                movieShowIndex = (movieShowIndex + 1) % movieShowArray.Count;
                lblMovieName.Text = (string)movieShowArray[movieShowIndex]["name"];
                lblSubtitle.Text = (string)movieShowArray[movieShowIndex]["subtitle"];
                lblMovieintro.Text = (string)movieShowArray[movieShowIndex]["intro"];
                // The info card uses the image of page 0 as the cover.
                ptbMovieShowPic.BackgroundImage = MovieShowImage(0);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 观看当前作品：页面列表、进度条，从第一页开始
        /// </summary>
        private void btnHMovieShow_Click(object sender, EventArgs e)
        {
            lstMovieShow.Items.Clear();
            // List entries are numbered from 1 in page order and show each page's caption.
            foreach (JToken page in movieShowArray[movieShowIndex]["pages"])
            {
                lstMovieShow.Items.Add((lstMovieShow.Items.Count + 1) + "：" + page["intro"]);
            }
            // The track bar runs from 0 to count-1, so its value is directly a page index for
            // ShowMoviePage.
            tbMovieShow.Maximum = lstMovieShow.Items.Count - 1;
            pnlHMovie.Visible = true;
            pnlHMovie.BringToFront();
            ShowMoviePage(0);
        }

        private void btnBackToMovieInfor_Click(object sender, EventArgs e)
        {
            pnlHMovie.Visible = false;
        }

        private void btnMovieShowLast_Click(object sender, EventArgs e)
        {
            // Clamped at the first page, so repeated presses stay there instead of wrapping.
            ShowMoviePage(Math.Max(0, movieShowSelectCount - 1));
        }

        private void btnMovieShowNext_Click(object sender, EventArgs e)
        {
            // Clamped at the last page of the list.
            ShowMoviePage(Math.Min(lstMovieShow.Items.Count - 1, movieShowSelectCount + 1));
        }

        private void tbMovieShow_MouseUp(object sender, MouseEventArgs e)
        {
            // The page is loaded when the mouse is released, using the track bar's value at that
            // moment.
            ShowMoviePage(tbMovieShow.Value);
        }

        private void lstMovieShow_Click(object sender, EventArgs e)
        {
            ShowMoviePage(lstMovieShow.SelectedIndex);
        }

        /// <summary>
        /// 显示当前作品的第page页（从0开始）及其解说，“（i/n）”
        /// </summary>
        private void ShowMoviePage(int page)
        {
            try
            {
                // movieShowSelectCount holds the current page index that the previous and next
                // buttons step from.
                movieShowSelectCount = page;
                ptbMovieShowH.Image = MovieShowImage(page);
                lblMovieShowIntroH.Text = (string)movieShowArray[movieShowIndex]["pages"][page]["intro"];
                // Example: page index 0 of a 12-page work reads (1/12).
                lblMovieShow.Text = "（" + (page + 1) + "/" + lstMovieShow.Items.Count + "）";
                // Setting the list and track bar here keeps all three controls on the same page,
                // whichever one triggered the change.
                lstMovieShow.SelectedIndex = page;
                tbMovieShow.Value = page;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 当前作品第page页的图片，下载到放映缓存目录（已下载的不再下载）
        /// </summary>
        private Bitmap MovieShowImage(int page)
        {
            string url = (string)movieShowArray[movieShowIndex]["pages"][page]["url"];
            // The cache file name is workid, an underscore and the page index, plus the URL's
            // extension; for example, page 3 of a .jpg URL gives workid_3.jpg. A file already at
            // that path is used as is.
            string savePath = CommonPara.GmDocumentPath + "\\GraphMovieShow\\" + movieShowArray[movieShowIndex]["workid"] + "_" + page + Path.GetExtension(url);
            if (!File.Exists(savePath))
            {
                DownloadMovieShowPic(url, savePath);
            }
            return ImageToBitmap(savePath);
        }

        #endregion

        #region 用户信息、菜单

        /// <summary>
        /// 显示登录用户的昵称、邮箱和头像，未登录时显示注册
        /// </summary>
        private void GetLoginUserInfor()
        {
            // Values come from the shared UserLoginPara instance, so this shows whatever the last
            // login filled in.
            lblUserName.Text = UserLoginPara.Instance.NickName;
            lblEmailInfor.Text = UserLoginPara.Instance.UserEmail;
            lblToRegist.Visible = !UserLoginPara.Instance.IsLoginSuccess;
            // The avatar is loaded asynchronously, and only when a location is set.
            if (!string.IsNullOrEmpty(UserLoginPara.Instance.Avatar))
            {
                ptbUserImg.LoadAsync(UserLoginPara.Instance.Avatar);
            }
        }

        private void lblToRegist_Click(object sender, EventArgs e)
        {
            new RegistForm().ShowDialog();
        }

        private void ConfigTSMItem_Click(object sender, EventArgs e)
        {
            new ConfigForm().ShowDialog();
        }

        private void AboutTSMItem_Click(object sender, EventArgs e)
        {
            new AboutForm().ShowDialog();
        }

        /// <summary>
        /// 检查更新：有新版本时打开下载窗体
        /// </summary>
        private void CheckUpdateTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateVersionOperate.GetUpdateInfor();
                // A failed request shows the shared error prompt. Otherwise the configured
                // internal version, parsed as an integer, must be strictly greater than the
                // running one to offer the update.
                if (!UpdateVersionOperate.GetUpdateInforResult())
                {
                    ThrowPromptForm(CommonPara.PostGetErrInfor);
                }
                else if (Convert.ToInt32(ConfigPara.Instance.InternalVersion) > CommonPara.InternalVersion)
                {
                    new UpdateForm().ShowDialog();
                }
                else
                {
                    ThrowPromptForm("已是最新版了~");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void tsmNotifyExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 片库

        /// <summary>
        /// 片库中按完成度显示对应的进度图（0、10……90、95、100），完成度未知（-1）时都不显示
        /// </summary>
        private void RefreshFinishCountBar()
        {
            SkinPanel[] finishImgs = { pnlFinishImg0, pnlFinishImg10, pnlFinishImg20, pnlFinishImg30, pnlFinishImg40, pnlFinishImg50,
                pnlFinishImg60, pnlFinishImg70, pnlFinishImg80, pnlFinishImg90, pnlFinishImg95, pnlFinishImg100 };
            // finishSteps has one more entry than the panels; the extra 101 closes the last range
            // so that 100 falls in [100,101). Example: 93 matches only [90,95) and shows
            // pnlFinishImg90 alone, while -1 matches no range and hides them all.
            int[] finishSteps = { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 95, 100, 101 };
            for (int i = 0; i < finishImgs.Length; i++)
            {
                finishImgs[i].Visible = CommonPara.FinishCount >= finishSteps[i] && CommonPara.FinishCount < finishSteps[i + 1];
            }
        }

        /// <summary>
        /// 鼠标离开海报时重新显示选中作品的信息
        /// </summary>
        private void MouseLeaveLibraryImage(object sender, EventArgs e)
        {
            // Finds the panel whose Tag equals editMovieFile and reruns the hover handler on it.
            // This puts the selected work's details back in the info area.
            foreach (Panel moviePanel in movieFileArray)
            {
                if (moviePanel.Tag.ToString() == editMovieFile)
                {
                    MouseEnterLibraryImage(moviePanel, e);
                }
            }
        }

        #endregion
    }
}
