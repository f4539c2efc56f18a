/*
 * Handles the editor's buttons, list navigation, caption context menus, preview browsing and film
 * library wall for the work at GraphScriptPara.Instance.EditFilePath. Captions live in
 * editInfoDic, keyed by the part of a list item's text before the full-width colon '：'; removed
 * images go to noNeedImageDic, keyed by full path. Most actions first save the caption box, then
 * change the list, write the .ges script with curSaveScriptTime and reload the image, so the order
 * of these calls matters. Most handlers log and swallow their own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenvaRen.Common;
using ZenvaRen.Business;
using CCWin;
using System.IO;
using CCWin.SkinControl;

namespace ZenvaRen.UI
{
    public partial class GraphEditorForm : CCSkinMain
    {

        #region 按钮事件


        /// <summary>
        /// 图片替换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens with an empty list, because the replaced entry is the selected
                // one.
                if (lstEditImage.Items.Count != 0)
                {
                    OpenFileDialog fileDialog = new OpenFileDialog();
                    fileDialog.Title = "图解替换图片选择";
                    fileDialog.Filter = "Jpg文件|*.jpg|Png文件|*.png|Gif文件|*.gif";
                    fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    fileDialog.ShowReadOnly = true;

                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        FileInfo fi = new FileInfo(fileDialog.FileName);
                        // 5242880 bytes is 5 × 1024 × 1024, the limit the message names; files of
                        // that size or larger are refused.
                        if (fi.Length >= 5242880)
                        {
                            ThrowPromptForm("图片大于5M~");
                            return;
                        }
                        int selectImgCount = lstEditImage.SelectedIndex;

                        // The file time is appended to the name so every import gets a new name
                        // and File.Copy, which does not overwrite here, never collides. E.g.
                        // "a.jpg" is copied as "a" + file time + ".jpg" into the work folder.
                        string copyStr = GraphScriptPara.Instance.EditFilePath + "\\" + Path.GetFileNameWithoutExtension(fileDialog.FileName) +
                            DateTime.Now.ToFileTime() + Path.GetExtension(fileDialog.FileName);

                        File.Copy(fileDialog.FileName, copyStr);

                        // The replaced image and its caption go to the recycle list under its full
                        // path only once; if that path is already there, the first caption is
                        // kept.
                        if (!noNeedImageDic.ContainsKey(GraphScriptPara.Instance.EditFilePath + "\\" + lstEditImage.Items[selectImgCount].ToString().Split('：')[0]))
                        {
                            string editInfoStr = editInfoDic[lstEditImage.Items[selectImgCount].ToString().Split('：')[0]];
                            noNeedImageDic.Add(GraphScriptPara.Instance.EditFilePath + "\\" + lstEditImage.Items[selectImgCount].ToString().Split('：')[0], editInfoStr);
                        }

                        // The recycle list is written before the edit list changes.
                        GraphScriptOperate.SaveRecycleImage(noNeedImageDic);

                        string imgNameStr = Path.GetFileName(copyStr);
                        // The old key is dropped and the list item is swapped in place, so the new
                        // image keeps the old position and selection. The new item's text has no
                        // part after a colon.
                        editInfoDic.Remove(lstEditImage.Items[selectImgCount].ToString().Split('：')[0]);
                        lstEditImage.Items.RemoveAt(selectImgCount);
                        lstEditImage.Items.Insert(selectImgCount, imgNameStr);
                        lstEditImage.SelectedIndex = selectImgCount;

                        // Rebuilds the dictionary: first every list key in list order with an
                        // empty caption, including the new image, then the remaining old captions
                        // copied back by key.
                        Dictionary<string, string> dicTempStr = editInfoDic;
                        editInfoDic = new Dictionary<string, string>();
                        foreach (string editLstStr in lstEditImage.Items)
                        {
                            editInfoDic.Add(editLstStr.ToString().Split('：')[0],"");
                        }
                        foreach (string dicKeyStr in dicTempStr.Keys)
                        {
                            editInfoDic[dicKeyStr] = dicTempStr[dicKeyStr];
                        }

                        // Writes the script to "<work folder>\<GraphEditorScript>.ges";
                        // curSaveScriptTime is passed by ref so the save can update it.
                        GraphScriptOperate.SaveGraphEditorScript(editInfoDic,
                            GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);

                        // Reloads the edit view for the new image, which is still selected.
                        lstEditImage_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图解插入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // Inserts after the selected image; with nothing selected, SelectedIndex -1
                    // gives position 0.
                    InsertImageToEditList(lstEditImage.SelectedIndex + 1);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 预览按钮,保存当前选中图片的解说和字号，转到预览界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // The caption in the box is saved before the check, so a caption typed but not
                    // yet stored counts.
                    SaveEditInfor(rtbEditInfo.Text, true, true);
                    if (CheckNoInforPicture())
                    {
                        // The answer is read from CommonPara.IsDoOperate after the warning form
                        // returns. Declining keeps the images and still opens the preview.
                        ThrowWarningForm("是否从图解中移除没有解说的图片？");
                        if (CommonPara.IsDoOperate)
                        {
                            DeleteNoInforPicture();
                        }
                    }
                    InitPreviewPanel();
                    // The selected image's 1-based position is passed, e.g. index 0 gives 1.
                    SaveLastEditPageInfo(lstEditImage.SelectedIndex + 1);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图解筛选按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // These flags record that the filter view was entered from the editor; with an
                    // empty list, isEditToFilter is cleared instead.
                    isLoadRecycle = false;
                    isEditToFilter = true;
                    SaveEditInfor(rtbEditInfo.Text, true, true);
                    // The recycle list is reloaded from what GraphScriptOperate stored, so images
                    // moved there by btnImageChange_Click appear in the filter view.
                    noNeedImageDic = GraphScriptOperate.GetRecycleInfo();
                    tbpRecycle.Tag = false;
                    // The recycle tab's Tag and image index are reset before the filter images are
                    // imported.
                    tbpRecycle.ImageIndex = 3;
                    ImportFilterImage();
                    SaveLastEditPageInfo(lstEditImage.SelectedIndex + 1);
                }
                else {
                    isEditToFilter = false;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图解排序按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSort_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // The caption is saved first, so sorting works on the current text.
                    SaveEditInfor(rtbEditInfo.Text, true, true);
                    ImportSort();
                    SaveLastEditPageInfo(lstEditImage.SelectedIndex + 1);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图解还原按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGes_Click(object sender, EventArgs e)
        {
            try
            {
                ThrowWarningForm("是否确定将当前作品的解说还原成上一次备份保存的解说信息？");

                // Confirmation comes from CommonPara.IsDoOperate, which the warning form leaves
                // behind.
                if (CommonPara.IsDoOperate)
                {
                    // The fixed-name backup "GraphEditorScript.gesbak" overwrites
                    // "GraphEditorScript.ges" when it exists. The work is reimported either way.
                    if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\GraphEditorScript.gesbak"))
                    {
                        File.Copy(GraphScriptPara.Instance.EditFilePath + "\\GraphEditorScript.gesbak", 
                            GraphScriptPara.Instance.EditFilePath + "\\GraphEditorScript.ges", true);
                    }
                    ImportMovieFile();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 点击事件

        /// <summary>
        /// 窗口移动点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbYWZ_Click(object sender, EventArgs e)
        {
            Point p = PointToScreen(tsEditTool.Location);
            // The picker goes 80 pixels above the edit toolbar's location in screen coordinates.
            p.Y -= 80;
            FaceFormShow.Location = p;
            // Set before Show so FaceForm.OnDeactivate ignores the first deactivation right after
            // opening.
            CommonPara.IsFaceFormShow = true;
            FaceFormShow.Show();
        }

        /// <summary>
        /// 添加固定东西按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAutoWords_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // The box is set to "——" first; btnEditNext_Click then saves it as this
                    // image's caption and moves on, so this order matters.
                    rtbEditInfo.Text = "——";
                    MoveCurorLast(rtbEditInfo);
                    GetFinishCount();
                    btnEditNext_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 字体大小切换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbWordSize_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // WordSize toggles between 0 and 1: 0 switches the box to 15-point bold, 1 to
                    // 9-point bold. Any other value leaves the font and the setting unchanged but
                    // is still saved.
                    if (ConfigPara.Instance.WordSize == 0)
                    {
                        rtbEditInfo.Font = new Font("微软雅黑", 15, FontStyle.Bold);
                        tsbWordSize.ToolTipText = "切换到小字体";
                        ConfigPara.Instance.WordSize = 1;
                    }
                    else if (ConfigPara.Instance.WordSize == 1)
                    {
                        rtbEditInfo.Font = new Font("微软雅黑", 9, FontStyle.Bold);
                        tsbWordSize.ToolTipText = "切换到大字体";
                        ConfigPara.Instance.WordSize = 0;
                    }
                    // The setting is written under GmDocumentPath\GraphMoviePara and read straight
                    // back.
                    GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath
                 + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
                    GraphScriptOperate.GetConfigPara(CommonPara.GmDocumentPath
                  + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);

                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图片列表点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstEditImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count > 0)
                {
                    // The caption of the image shown before the click is saved before the new
                    // selection loads.
                    SaveLastSelectInfor(rtbEditInfo.Text.Trim());
                    GraphScriptOperate.SaveGraphEditorScript(editInfoDic,
                        GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                    LoadEditImage(lstEditImage.SelectedIndex, true);
                    // Records that the list was clicked; chkLastNextShow_Click clears this flag
                    // before calling here with null arguments.
                    isClickEditLst = true;
                    MoveCurorLast(rtbEditInfo);
                    GetFinishCount();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图片列表上一个点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count > 0)
                {
                    int imgInt;
                    // At the first image, or with no selection, the index is clamped to 0 and the
                    // selection set to 0.
                    if (lstEditImage.SelectedIndex - 1 < 0)
                    {
                        imgInt = lstEditImage.SelectedIndex = 0;
                    }
                    else
                    {
                        imgInt = lstEditImage.SelectedIndex - 1;
                    }
                    // Passes false for both flags, where btnEditNext_Click passes true for the
                    // first.
                    SaveEditInfor(rtbEditInfo.Text.Trim(), false, false);
                    LoadEditImage(imgInt, false);
                    MoveCurorLast(rtbEditInfo);
                    GetFinishCount();
                    SaveLastEditPageInfo(lstEditImage.SelectedIndex + 1);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 下一个点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count > 0)
                {
                    int imgInt;
                    // At the last image the index stays there; with 5 items at index 4, 5 < 5
                    // fails and imgInt is 4.
                    if (lstEditImage.SelectedIndex + 1 < lstEditImage.Items.Count)
                    {
                        imgInt = lstEditImage.SelectedIndex + 1;
                    }
                    else
                    {
                        imgInt = lstEditImage.Items.Count - 1;
                    }
                    SaveEditInfor(rtbEditInfo.Text.Trim(), true, false);

                    LoadEditImage(imgInt, false);
                    MoveCurorLast(rtbEditInfo);
                    GetFinishCount();
                    SaveLastEditPageInfo(lstEditImage.SelectedIndex + 1);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 上一张下一张界面切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLastNextShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The checkbox value goes to isLastNextShow, and lstEditImage_Click then redraws
                // the current image with it.
                isLastNextShow = chkLastNextShow.Checked;
                isClickEditLst = false;
                lstEditImage_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 右键菜单

        /// <summary>
        /// 图解列表重命名项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                // selectImgListCount is read before InitEditPanel rebuilds the list and is then
                // used to restore the caption and the image.
                int cur = selectImgListCount;
                // BatchReName gets the script path, the script info from GetScriptInfo, and the
                // mode "Rename".
                BatchReName(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", 
                    GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false), "Rename");
                InitEditPanel();

                // A stored null caption is shown as "".
                rtbEditInfo.Text = editInfoDic[lstEditImage.Items[cur].ToString().Split('：')[0]] == null ? "" : editInfoDic[lstEditImage.Items[cur].ToString().Split('：')[0]];

                LoadEditImage(cur, false);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图解列表右键菜单打开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsEditList_Opened(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count > 0)
                {
                    // Rename is offered only when the list has items.
                    RenameTSMItem.Enabled = true;
                }
                else
                {
                    RenameTSMItem.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 解说复制项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SourceControl is the control the menu was opened on, cast here to RichTextBox.
                RichTextBox rtb = (RichTextBox)cmsEditTextBox.SourceControl;
                if (rtb.SelectedText.Equals(""))
                {
                    return;
                }
                // The true argument keeps the text on the clipboard after the program exits.
                Clipboard.SetDataObject(rtb.SelectedText, true);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 解说粘贴项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasteTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox rtb = (RichTextBox)cmsEditTextBox.SourceControl;
                int selectInt = rtb.SelectionStart;
                string selectStr = rtb.Text;
                // The selection is removed only from a copy of the text; the box changes only if
                // the clipboard holds text, so otherwise nothing happens.
                selectStr = selectStr.Remove(rtb.SelectionStart, rtb.SelectionLength);
                IDataObject iData = Clipboard.GetDataObject();
                if (iData.GetDataPresent(DataFormats.Text))
                {
                    selectStr = selectStr.Insert(rtb.SelectionStart, Clipboard.GetText());
                    // Setting Text replaces the whole content, so formatting in the box is lost.
                    // The caret returns to the start of the pasted text.
                    rtb.Text = selectStr;
                    rtb.SelectionStart = selectInt;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 解说剪切项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CutTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox rtb = (RichTextBox)cmsEditTextBox.SourceControl;
                if (rtb.SelectedText.Equals(""))
                {
                    return;
                }
                // The new text is built and the selection copied before Text is replaced, because
                // replacing Text clears the selection.
                int selectInt = rtb.SelectionStart;
                string selectStr = rtb.Text;
                selectStr = selectStr.Remove(rtb.SelectionStart, rtb.SelectionLength);
                Clipboard.SetDataObject(rtb.SelectedText, true);
                rtb.Text = selectStr;
                rtb.SelectionStart = selectInt;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 解说右键菜单打开事件
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsEditTextBox_Opened(object sender, EventArgs e)
        {
            try
            {
                RichTextBox rtb = (RichTextBox)cmsEditTextBox.SourceControl;
                string selectStr = rtb.SelectedText;

                if (selectStr != "")
                {
                    // Copy and Cut need selected text; Paste is always enabled and checks the
                    // clipboard itself.
                    CopyTSMItem.Enabled = true;
                    CutTSMItem.Enabled = true;
                }
                else
                {
                    CopyTSMItem.Enabled = false;
                    CutTSMItem.Enabled = false;
                }
                PasteTSMItem.Enabled = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 预览处理函数

        /// <summary>
        /// 导入预览图片界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviewEdit_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 预览界面返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackToEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // PreviewNoSaveWarning runs first on every preview action, before the view or the
                // image changes.
                PreviewNoSaveWarning();

                InitEditPanel();
                PanelChange(pnlEdit, pnlPreview, pnlFilter, pnlSort);
                // After the edit panel is rebuilt and shown, the last edited image regains focus.
                FocusLastEditImage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 预览界面图片变化按钮（上一张）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviewLast_Click(object sender, EventArgs e)
        {
            try
            {
                PreviewNoSaveWarning();

                if (lstPreview.Items.Count > 0)
                {
                    int imgInt;
                    // Clamps at the first image, as btnEditLast_Click does.
                    if (lstPreview.SelectedIndex - 1 < 0)
                    {
                        imgInt = lstPreview.SelectedIndex = 0;
                    }
                    else
                    {
                        imgInt = lstPreview.SelectedIndex - 1;
                    }

                    LoadPreviewImage(imgInt);

                    lstPreview.SelectedIndex = imgInt;
                    // Setting the track bar raises tbPreview_ValueChanged, which keeps
                    // previewSelectCount in step with the list.
                    tbPreview.Value = lstPreview.SelectedIndex;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 预览界面图片变化按钮（下一张）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreviewNext_Click(object sender, EventArgs e)
        {
            try
            {
                PreviewNoSaveWarning();
                if (lstPreview.Items.Count > 0)
                {
                    int imgInt;
                    // Clamps at the last image, e.g. 5 items at index 4 stay at 4.
                    if (lstPreview.SelectedIndex + 1 > lstPreview.Items.Count - 1)
                    {
                        imgInt = lstPreview.Items.Count - 1;
                    }
                    else
                    {
                        imgInt = lstPreview.SelectedIndex + 1;
                    }

                    LoadPreviewImage(imgInt);
                    lstPreview.SelectedIndex = imgInt;
                    tbPreview.Value = lstPreview.SelectedIndex;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void tbPreview_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the position is recorded while dragging; the image is loaded in
                // tbPreview_MouseUp.
                previewSelectCount = tbPreview.Value;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void tbPreview_MouseUp(object sender, MouseEventArgs e)
        {
            // Loading on mouse release means a drag across many images loads only the one where it
            // stops.
            LoadPreviewImage(previewSelectCount);
            lstPreview.SelectedIndex = previewSelectCount;
        }
        #endregion

        #region 电影库处理函数

        private void btnLibraryToEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // editMovieFile holds the folder chosen on the library wall; when it is set, it
                // becomes the edit folder and is imported. The main tab is shown either way.
                if (!string.IsNullOrEmpty(editMovieFile))
                {
                    GraphScriptPara.Instance.EditFilePath = editMovieFile;
                    ImportMovieFile();
                } 
                tbcMain.SelectTab(tbpMain);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ImportGraphEditorLibraryFile()
        {
            try
            {
                MovieLibraryOperate.GetMovieLibrary();
                // A missing library folder is created and nothing is shown; an existing folder
                // shows the wall if the library has entries.
                if (!Directory.Exists(gmLibraryPath))
                {
                    Directory.CreateDirectory(gmLibraryPath);
                }
                else {

                    // The waiting notice is closed both here and in the catch, so an error never
                    // leaves it open.
                    WaitingHelper.Start("玩命的加载");
                    if (UserMovieFilePara.Instance.LocalMovieFileDic.Count != 0)
                    {
                        ShowLibrarysWall();
                    }
                    WaitingHelper.End();
                }
            }
            catch (Exception ex)
            {
                WaitingHelper.End();
                CommonMethod.LogException(ex);
            }
        }

        private void GetCurrentEditFileChecked()
        {
            try
            {
                // Selects the first poster on the wall, the same way ClickLibraryImage does for a
                // clicked one.
                if (movieFileArray != null && movieFileArray.Length != 0)
                 {
                string selectMovie =movieFileArray[0].Tag.ToString();
                lblLibraryMovieName.Text = UserMovieFilePara.Instance.LocalMovieFileDic[selectMovie].MovieName;
                // GetScriptInfo fills these CommonPara values, so they are reset first;
                // FinishCount -1 shows as an empty finish label.
                CommonPara.FinishCount = -1;
                CommonPara.LastEditTime = "";
                //获取最后编辑解说完成度的情况
                if (File.Exists(selectMovie + "\\" + CommonPara.GraphEditorScript + ".ges"))
                {
                    GraphScriptOperate.GetScriptInfo(selectMovie + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                    lblFinishCount.Text = CommonPara.FinishCount == -1 ? "" : CommonPara.FinishCount.ToString() + "%";

                    RefreshFinishCountBar();
                    lblLastEditTime.Text = CommonPara.LastEditTime == "" ? "" : CommonPara.LastEditTime + "";
                    lblCreateTime.Text = CommonPara.CreatTime;
                    lblMoviePageNum.Text = CommonPara.TotalPageNum + " 页";
                    lblLibrarySubTitle.Text = MovieLinkPara.Instance.PopTitle;
                    lblLibraryMovieType.Text = MovieLinkPara.Instance.PopDesc;
                }
                // A 160 × 115 picture box showing ptbLibraryFilter's image covers the poster to
                // mark it as selected.
                PictureBox tempPic = new PictureBox();
                tempPic.Left = 0;
                tempPic.Top = 0;
                tempPic.Width = 160;
                tempPic.Height = 115;
                tempPic.Tag = selectMovie;
                tempPic.Image = ptbLibraryFilter.BackgroundImage;
                tempPic.BackColor = Color.Transparent;
                tempPic.Parent = movieFileArray[0];
                movieFileArray[0].Controls.Add(tempPic);

                // Remembered for btnLibraryToEdit_Click.
                editMovieFile = selectMovie;

                string tempStr = selectMovie;
                ptbLibraryMovieImage.BackgroundImage = ImageToBitmap(tempStr + "\\PosterImages\\PosterBigImage.jpg");


                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ShowLibrarysWall()
        {
            try
            {
                // Existing posters are removed before the wall is rebuilt.
                pnlLibraryImg.Controls.Clear();

                if (UserMovieFilePara.Instance.LocalMovieFileDic.Count==0)
                {
                    return;
                }

                int posX = 14;
                int posY = 14;
                // One panel per entry in LocalMovieFileDic, whose key is a work folder; each
                // panel's Tag keeps that folder for the mouse handlers.
                movieFileArray = new Panel[UserMovieFilePara.Instance.LocalMovieFileDic.Count];

                for (int i = 0; i < UserMovieFilePara.Instance.LocalMovieFileDic.Count; i++)
                {
                    movieFileArray[i] = new Panel();
                }
                int MovieFileCount = 0;
                //加载图片
                foreach (string key in UserMovieFilePara.Instance.LocalMovieFileDic.Keys)
                {
                    string str = key;

                    movieFileArray[MovieFileCount].BackgroundImage = ImageToBitmap(str + "\\PosterImages\\PosterBigImage.jpg");
                    movieFileArray[MovieFileCount].BackgroundImageLayout = ImageLayout.Stretch;

                    // Panels step 170 pixels right from 14: x = 14, 184, 354, 524, 694, and 864
                    // passes 800, so a new row starts 125 pixels lower. Each row therefore holds 5
                    // posters.
                    if (posX >= 800)
                    {
                        posX = 14;
                        posY += 125;
                    }
                    movieFileArray[MovieFileCount].Left = posX;
                    movieFileArray[MovieFileCount].Top = posY;
                    movieFileArray[MovieFileCount].Width = 160;
                    movieFileArray[MovieFileCount].Height = 115;
                    movieFileArray[MovieFileCount].Visible = true;
                    movieFileArray[MovieFileCount].Tag = str;
                    movieFileArray[MovieFileCount].Click += new EventHandler(ClickLibraryImage);
                    movieFileArray[MovieFileCount].MouseEnter += new EventHandler(MouseEnterLibraryImage);
                    movieFileArray[MovieFileCount].MouseLeave += new EventHandler(MouseLeaveLibraryImage);
                    pnlLibraryImg.Controls.Add(movieFileArray[MovieFileCount]);

                    posX += 170;
                    // DoEvents lets the form paint each poster as it is added.
                    Application.DoEvents();
                    MovieFileCount++;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ClickLibraryImage(object sender, EventArgs e)
        {
            try
            {
                string selectMovie = ((Panel)sender).Tag.ToString();
                lblLibraryMovieName.Text = UserMovieFilePara.Instance.LocalMovieFileDic[selectMovie].MovieName;
                CommonPara.FinishCount = -1;
                CommonPara.LastEditTime = "";
                //获取最后编辑解说完成度的情况
                if (File.Exists(selectMovie + "\\" + CommonPara.GraphEditorScript + ".ges"))
                {
                    GraphScriptOperate.GetScriptInfo(selectMovie + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                    // FinishCount -1 means no percentage, so the label stays empty.
                    lblFinishCount.Text = CommonPara.FinishCount == -1 ? "" : CommonPara.FinishCount.ToString() + "%";

                    RefreshFinishCountBar();
                    lblLastEditTime.Text = CommonPara.LastEditTime == "" ? "" : CommonPara.LastEditTime + "";
                    lblCreateTime.Text = CommonPara.CreatTime;
                    lblMoviePageNum.Text = CommonPara.TotalPageNum + " 页";
                    lblLibrarySubTitle.Text = MovieLinkPara.Instance.PopTitle;
                    lblLibraryMovieType.Text = MovieLinkPara.Instance.PopDesc;
                }
                // The clicked panel gets the selection overlay and becomes editMovieFile. Every
                // other panel has its controls cleared, which removes an earlier overlay.
                for (int i = 0; i < movieFileArray.Length; i++)
                {
                    if (movieFileArray[i].Tag.ToString() == selectMovie)
                    {
                        PictureBox tempPic = new PictureBox();
                        tempPic.Left = 0;
                        tempPic.Top = 0;
                        tempPic.Width = 160;
                        tempPic.Height = 115;
                        tempPic.Tag = selectMovie;
                        tempPic.Image = ptbLibraryFilter.BackgroundImage;
                        tempPic.BackColor = Color.Transparent;
                        tempPic.Parent = movieFileArray[i];
                        movieFileArray[i].Controls.Add(tempPic); 
                        
                        editMovieFile = selectMovie;

                        string tempStr = selectMovie;
                        ptbLibraryMovieImage.BackgroundImage = ImageToBitmap(tempStr + "\\PosterImages\\PosterBigImage.jpg");
                    }
                    else
                    {
                        movieFileArray[i].Controls.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void MouseEnterLibraryImage(object sender, EventArgs e)
        {
            try
            {
                // Hovering updates the name, the script details and the large poster for the panel
                // under the mouse, but leaves the selection and editMovieFile unchanged.
                string selectMovie = ((Panel)sender).Tag.ToString();
                lblLibraryMovieName.Text = UserMovieFilePara.Instance.LocalMovieFileDic[selectMovie].MovieName;
                CommonPara.FinishCount = -1;
                CommonPara.LastEditTime = "";
                //获取最后编辑解说完成度的情况
                if (File.Exists(selectMovie + "\\" + CommonPara.GraphEditorScript + ".ges"))
                {
                    GraphScriptOperate.GetScriptInfo(selectMovie + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                    lblFinishCount.Text = CommonPara.FinishCount == -1 ? "" : CommonPara.FinishCount.ToString() + "%";

                    RefreshFinishCountBar();
                    lblLastEditTime.Text = CommonPara.LastEditTime == "" ? "" : CommonPara.LastEditTime + "";
                    lblCreateTime.Text = CommonPara.CreatTime;
                    lblMoviePageNum.Text = CommonPara.TotalPageNum + " 页";
                    lblLibrarySubTitle.Text = MovieLinkPara.Instance.PopTitle;
                    lblLibraryMovieType.Text = MovieLinkPara.Instance.PopDesc;
                }
                for (int i = 0; i < movieFileArray.Length; i++)
                {
                    if (movieFileArray[i].Tag.ToString() == selectMovie)
                    {
                        string tempStr = selectMovie;
                        ptbLibraryMovieImage.BackgroundImage = ImageToBitmap(tempStr + "\\PosterImages\\PosterBigImage.jpg");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
    }
}
