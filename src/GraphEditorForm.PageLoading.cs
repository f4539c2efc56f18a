/*
 * Loads a folder's images into the edit, preview and sort views, and keeps a comment for each
 * image. Comments live in editInfoDic, which maps bare file names to comments and is read from and
 * written back to a .ges script file in the edit folder. Images set aside live in noNeedImageDic,
 * which maps full paths to comments. Each view decodes the chosen file, passes it with the box
 * size to ImageOperate to produce a temp copy in that view's own folder, and shows the copy. List
 * items carry "name：comment" text, and every lookup splits on that full-width colon to get the key
 * back. ShowEditImageList must fill lstEditImage and editInfoDic before the load and save methods
 * index into them, and the tile click handlers toggle a selection overlay and record tags in
 * selection lists.
 */
using ZenvaRen.Business;
using ZenvaRen.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ZenvaRen.UI
{
    public partial class GraphEditorForm : CCWin.CCSkinMain
    {
        #region 图片点击、取消点击样式\方法

        /// <summary>
        /// 点击时显示该图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickImage(object sender, EventArgs e)
        {
            try
            {
                // The sender is the thumbnail panel itself. Its Tag string identifies the image
                // and is matched against each imgArray entry's Tag. A null Tag throws here, and
                // the exception is only logged below.
                string imageTag = ((Panel)sender).Tag.ToString();
                for (int i = 0; i < imgArray.Length; i++)
                {
                    if (imgArray[i].Tag.ToString() == imageTag)
                    {
                        PictureBox ptb;
                        // isLoadRecycle picks the comment source. When it is off, the edit script
                        // is read, whose keys are bare file names. When it is on, noNeedImageDic
                        // is read, whose keys are full paths built in DeleteNoInforPicture.
                        if (!isLoadRecycle)
                        {
                            #region 显示图片信息
                            // If the script file is missing, editInfoDic keeps its previous
                            // contents and no label is added for this tile.
                            if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges"))
                            {
                                // The script is re-read from disk on every click, so editInfoDic
                                // is replaced by whatever the file holds at this moment.
                                editInfoDic = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                                foreach (string key in editInfoDic.Keys)
                                {
                                    // Tags hold full paths, so only the file-name part is compared
                                    // with the script keys. For example, a Tag ending in \a.jpg
                                    // matches the key a.jpg.
                                    if (Path.GetFileName(imgArray[i].Tag.ToString()) == key)
                                    {
                                        // A blank or whitespace-only comment adds no label, but
                                        // the matching key still ends the search through the break
                                        // below.
                                        if (editInfoDic[key].Trim() != "")
                                        {
                                            // The label sits at Top 55 with Height 17 and Width
                                            // 131, so it covers rows 55 to 71 of the 131×72 tile
                                            // as a strip along its bottom edge.
                                            CCWin.SkinControl.SkinLabel lblCommentShow = new CCWin.SkinControl.SkinLabel();
                                            lblCommentShow.AutoEllipsis = true;
                                            lblCommentShow.AutoSize = false;
                                            lblCommentShow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
                                            lblCommentShow.Font = new Font("微软雅黑", 8F, FontStyle.Bold);
                                            lblCommentShow.Left = 0;
                                            lblCommentShow.Top = 55;
                                            lblCommentShow.Width = 131;
                                            lblCommentShow.Height = 17;
                                            lblCommentShow.BackColor = Color.Transparent;
                                            // On the filter view the strip is drawn over the
                                            // background image taken from ptbFilterInfoBG.
                                            lblCommentShow.Image = ptbFilterInfoBG.BackgroundImage;
                                            lblCommentShow.Parent = imgArray[i];
                                            imgArray[i].Controls.Add(lblCommentShow);
                                            lblCommentShow.Text = editInfoDic[key];
                                            lblCommentShow.BringToFront();
                                        }
                                        // At most one key can equal the name, so the loop stops at
                                        // the first hit.
                                        break;
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region 显示图片信息
                            if (noNeedImageDic.Count > 0)
                            {
                                foreach (string key in noNeedImageDic.Keys)
                                {
                                    // Here the whole Tag is compared, because noNeedImageDic keys
                                    // are stored as EditFilePath plus a backslash plus the name.
                                    if (imgArray[i].Tag.ToString() == key)
                                    {
                                        if (noNeedImageDic[key].Trim() != "")
                                        {
                                            CCWin.SkinControl.SkinLabel lblCommentShow = new CCWin.SkinControl.SkinLabel();
                                            lblCommentShow.AutoEllipsis = true;
                                            lblCommentShow.AutoSize = false;
                                            lblCommentShow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
                                            lblCommentShow.Font = new Font("微软雅黑", 8F, FontStyle.Bold);
                                            lblCommentShow.Left = 0;
                                            lblCommentShow.Top = 55;
                                            lblCommentShow.Width = 131;
                                            lblCommentShow.Height = 17;
                                            lblCommentShow.BackColor = Color.Transparent;
                                            // The recycle view uses the background from
                                            // ptbRecycleInfoBG instead of the filter one.
                                            lblCommentShow.Image = ptbRecycleInfoBG.BackgroundImage;
                                            lblCommentShow.Parent = imgArray[i];
                                            imgArray[i].Controls.Add(lblCommentShow);
                                            lblCommentShow.Text = noNeedImageDic[key];
                                            lblCommentShow.BringToFront();
                                        }
                                        break;
                                    }
                                }
                            }

                            #endregion
                        }
                        #region 显示鼠标点击的框
                        // The overlay covers the whole 131×72 tile from its top-left corner and
                        // carries the same Tag as the panel. This shared Tag lets CancleClickImage
                        // find the panel again.
                        ptb = new PictureBox();
                        ptb.Left = 0;
                        ptb.Top = 0;
                        ptb.Width = 131;
                        ptb.Height = 72;
                        ptb.Tag = imageTag;
                        // The overlay picture is chosen by isLoadRecycle, taken from the recycle
                        // or filter template box.
                        ptb.Image = isLoadRecycle ? ptbTemplateRecycle.BackgroundImage : ptbTemplateFilter.BackgroundImage;
                        ptb.BackColor = Color.Transparent;
                        ptb.Parent = imgArray[i];
                        imgArray[i].Controls.Add(ptb);
                        // Clicking the overlay, not the panel, is what deselects. CancleClickImage
                        // clears the panel's controls, which removes this overlay again.
                        ptb.Click += new EventHandler(this.CancleClickImage);
                        // isRecyclePage, not isLoadRecycle, decides which selection lists get the
                        // tag. The Contains checks keep each tag listed at most once, however
                        // often the tile is clicked.
                        if (!isRecyclePage)
                        {
                            if (!tempSelFilterImg.Contains(imageTag))
                            {
                                tempSelFilterImg.Add(imageTag);
                            }
                        }
                        else
                        {
                            // On the recycle page a selected tag is recorded in two lists,
                            // reAddImageList and tempSelRecycleImg.
                            if (!reAddImageList.Contains(imageTag))
                            {
                                reAddImageList.Add(imageTag);
                            }
                            if (!tempSelRecycleImg.Contains(imageTag))
                            {
                                tempSelRecycleImg.Add(imageTag);
                            }
                        }
                        #endregion
                        // Only the first tile whose Tag matches is marked.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so any controls already added before the
                // throw stay on the panel.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 点击取消该图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancleClickImage(object sender, EventArgs e)
        {
            try
            {
                // The sender is the overlay PictureBox made in ClickImage, so its Tag equals the
                // tile panel's Tag.
                string imageTag = ((PictureBox)sender).Tag.ToString();
                for (int i = 0; i < imgArray.Length; i++)
                {
                    if (imgArray[i].Tag.ToString() == imageTag)
                    {
                        // Clearing the panel's controls drops both the overlay and any comment
                        // label. The label is then rebuilt, this time without the background image
                        // that ClickImage gives it.
                        imgArray[i].Controls.Clear();
                        if (!isLoadRecycle)
                        {
                            #region 显示图片信息
                            // As in ClickImage, the script is re-read on every deselect, and a
                            // missing file leaves editInfoDic unchanged and no label shown.
                            if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges"))
                            {
                                editInfoDic = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                                foreach (string key in editInfoDic.Keys)
                                {
                                    // The file-name part of the full-path Tag is compared with the
                                    // bare-name script keys.
                                    if (Path.GetFileName(imgArray[i].Tag.ToString()) == key)
                                    {
                                        if (editInfoDic[key].Trim() != "")
                                        {
                                            CCWin.SkinControl.SkinLabel lblCommentShow = new CCWin.SkinControl.SkinLabel();
                                            lblCommentShow.AutoEllipsis = true;
                                            lblCommentShow.AutoSize = false;
                                            lblCommentShow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
                                            lblCommentShow.Font = new Font("微软雅黑", 8F, FontStyle.Bold);
                                            lblCommentShow.Left = 0;
                                            lblCommentShow.Top = 55;
                                            lblCommentShow.Width = 131;
                                            lblCommentShow.Height = 17;
                                            lblCommentShow.BackColor = Color.Transparent;
                                            lblCommentShow.Parent = imgArray[i];
                                            imgArray[i].Controls.Add(lblCommentShow);
                                            lblCommentShow.Text = editInfoDic[key];
                                            lblCommentShow.BringToFront();
                                        }
                                        break;
                                    }
                                }
                            }
                            // Deselecting on this view also drops the image from noNeedImageDic,
                            // keyed by the full tag, and from the filter selection list. Both
                            // steps are guarded so an absent entry is simply skipped.
                            if (noNeedImageDic.ContainsKey(imageTag))
                            {
                                noNeedImageDic.Remove(imageTag);
                            }
                            if (tempSelFilterImg.Contains(imageTag))
                            {
                                tempSelFilterImg.Remove(imageTag);
                            }
                            #endregion
                        }
                        else
                        {
                            #region 显示图片信息
                            // This branch is chosen by isLoadRecycle, while ClickImage picked its
                            // selection lists by isRecyclePage.
                            if (noNeedImageDic.Count > 0)
                            {
                                foreach (string key in noNeedImageDic.Keys)
                                {
                                    // The full Tag is compared here, matching the full-path keys
                                    // of noNeedImageDic.
                                    if (imgArray[i].Tag.ToString() == key)
                                    {
                                        if (noNeedImageDic[key].Trim() != "")
                                        {
                                            CCWin.SkinControl.SkinLabel lblCommentShow = new CCWin.SkinControl.SkinLabel();
                                            lblCommentShow.AutoEllipsis = true;
                                            lblCommentShow.AutoSize = false;
                                            lblCommentShow.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
                                            lblCommentShow.Font = new Font("微软雅黑", 8F, FontStyle.Bold);
                                            lblCommentShow.Left = 0;
                                            lblCommentShow.Top = 55;
                                            lblCommentShow.Width = 131;
                                            lblCommentShow.Height = 17;
                                            lblCommentShow.BackColor = Color.Transparent;
                                            lblCommentShow.Parent = imgArray[i];
                                            imgArray[i].Controls.Add(lblCommentShow);
                                            lblCommentShow.Text = noNeedImageDic[key];
                                            lblCommentShow.BringToFront();
                                        }
                                        break;
                                    }
                                }
                            }
                            // The tag is taken back out of the two lists that ClickImage fills on
                            // the recycle page.
                            if (reAddImageList.Contains(imageTag))
                            {
                                reAddImageList.Remove(imageTag);
                            }
                            if (tempSelRecycleImg.Contains(imageTag))
                            {
                                tempSelRecycleImg.Remove(imageTag);
                            }
                            #endregion
                        }
                        // Only the first matching tile is reset.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 编辑页面的列表加载与操作

        /// <summary>
        /// 加载编辑页列表中的图片
        /// </summary>
        private void ShowEditImageList()
        {
            try
            {
                // Rebuilds the list from scratch. Each item's text is the file name, a full-width
                // colon and the comment, and later code takes part 0 of a split on that colon as
                // the editInfoDic key.
                lstEditImage.Items.Clear();
                editInfoDic = new Dictionary<string, string>();
                // The empty dictionary created just above is replaced at once by whatever the
                // script reader returns for the .ges file.
                editInfoDic = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                // With an existing script, items follow the dictionary's key order, and each keeps
                // the colon even when its comment is empty, such as a.jpg：. SaveEditInfor relies
                // on this order when it uses a key's position as a list index.
                if (editInfoDic.Count != 0)
                {
                    foreach (string img in editInfoDic.Keys)
                    {
                        lstEditImage.Items.Add(img + "：" + editInfoDic[img]);
                    }
                }
                else
                {
                    // With no script entries, the list is seeded from imgList using bare file
                    // names, and every comment starts blank. These names become the keys that
                    // later saves write to the script.
                    for (int i = 0; i < imgList.Count; i++)
                    {
                        string name = Path.GetFileName(imgList[i]);
                        lstEditImage.Items.Add(name);
                        editInfoDic.Add(name, "");
                    }
                }
                // Selects the first page. With an empty list this assignment throws, and the rest
                // of the method is skipped through the catch.
                lstEditImage.SelectedIndex = 0;
                selectImgListCount = lstEditImage.SelectedIndex;
                // Neighbour previews and their labels start hidden, and LoadEditImage then sets
                // their final state.
                ptbLastImg.Visible = false;
                ptbNextImg.Visible = false;
                lblLastInfo.Visible = false;
                lblNextInfo.Visible = false;
                // Only the next page's comment is prepared, since index 0 has no previous page.
                // For example, with items a.jpg and b.jpg：dog, lblNextInfo shows dog.
                if (lstEditImage.Items.Count > 1)
                {
                    if (editInfoDic[lstEditImage.Items[1].ToString().Split('：')[0]] != "")
                    {
                        lblNextInfo.Visible = true;
                        lblNextInfo.Text = editInfoDic[lstEditImage.Items[1].ToString().Split('：')[0]];
                    }
                }
                // Passing false makes LoadEditImage set the list selection itself.
                LoadEditImage(selectImgListCount, false);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Returning false for these keys tells WinForms they were not used as dialog keys. The
        /// form then skips focus movement and accept-button handling, and the keys go on to the
        /// focused control's key handling. Because keyData carries modifier bits, combinations such
        /// as Shift+Up do not equal Keys.Up and are passed to the base.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Delete ||
                keyData == Keys.PageUp || keyData == Keys.PageDown || keyData == Keys.Enter)
            {
                return false;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>
        /// 设置编辑页面图片和上下图片
        /// </summary>
        /// <param name="selectCount"></param>
        private void LoadEditImage(int selectCount, bool isLstClick)
        {
            try
            {
                // The box size is read first so the temp copy can be made to fit the edit box.
                double ptbWidth = ptbEdit.Width;
                double ptbHeight = ptbEdit.Height;
                string name = Path.GetFileName(Path.GetDirectoryName(GraphScriptPara.Instance.EditFilePath + "\\" + lstEditImage.Items[selectCount].ToString().Split('：')[0]));
                // The file is located by the item text before the full-width colon, joined to the
                // edit folder.
                string filePath = GraphScriptPara.Instance.EditFilePath + "\\" + lstEditImage.Items[selectCount].ToString().Split('：')[0];   //获取当前加载的路径
                // The temp name is the current time in file-time ticks plus the source extension,
                // placed under EditTemp, so each call writes to a new name. For example, a .png
                // source yields <ticks>.png.
                string tempImg = CommonPara.GmDocumentPath + "\\GraphEditor\\EditTemp\\" + DateTime.Now.ToFileTime() + Path.GetExtension(filePath);  //缓存图片预览文件位置
                // The original is read through a stream that is closed once the temp copy exists,
                // so the box ends up showing the copy and not the source.
                FileStream fs = File.OpenRead(filePath);
                System.Drawing.Image imgConImage = System.Drawing.Image.FromStream(fs);   //获取图片流
                // Extensions outside the four cases keep the Jpeg default. For example, a .TIF
                // source is saved with JPEG encoding under a .TIF temp name, because tempImg
                // reuses the source extension.
                ImageFormat imgSaveFormat = ImageFormat.Jpeg;
                string tempPathUpper = Path.GetExtension(filePath).ToUpper();   //获取后缀格式
                switch (tempPathUpper)
                {
                    case ".JPG":
                    case ".JPEG":
                        imgSaveFormat = ImageFormat.Jpeg;
                        break;
                    case ".PNG":
                        imgSaveFormat = ImageFormat.Png;
                        break;
                    case ".BMP":
                        imgSaveFormat = ImageFormat.Bmp;
                        break;
                    case ".GIF":
                        imgSaveFormat = ImageFormat.Gif;
                        break;
                }
                // GIF sources go to GifMethod and others to ZoomAuto. Each gets the decoded image,
                // the temp path and the box size, and the temp file is loaded right after, so each
                // call must leave a file at tempImg.
                if (tempPathUpper == ".GIF")
                {
                    if (!File.Exists(tempImg))
                    {
                        ImageOperate.GifMethod(imgConImage, tempImg, ptbWidth, ptbHeight);
                    }
                }
                else
                {
                    if (!File.Exists(tempImg))
                    {
                        ImageOperate.ZoomAuto(imgConImage, tempImg, ptbWidth, ptbHeight,
                                              "", "", imgSaveFormat);
                    }
                }
                // The image is disposed before its stream is closed. An image made from a stream
                // may still read from it while alive, so the stream has to outlast the image.
                imgConImage.Dispose();
                fs.Close();
                // GIF copies are loaded with Image.FromFile, which keeps the file open while the
                // image lives but keeps every frame. Other formats go through ImageToBitmap.
                if (Path.GetExtension(tempImg).ToUpper() == ".GIF")
                {
                    ptbEdit.Image = System.Drawing.Image.FromFile(Path.GetFullPath(tempImg));
                }
                else
                {
                    ptbEdit.Image = ImageToBitmap(tempImg);
                }
                // CenterImage draws the image unscaled in the middle of the box, so any fit to the
                // box comes from the temp copy's own size.
                ptbEdit.SizeMode = PictureBoxSizeMode.CenterImage;
                // Neighbour thumbnails show only when isLastNextShow is set and there are at least
                // two pages. With 5 items, index 0 shows only the next (item 1), index 4 only the
                // previous (item 3), and index 2 shows both items 1 and 3.
                if (isLastNextShow && lstEditImage.Items.Count > 1)
                {
                    if (selectCount == 0)
                    {
                        ptbLastImg.Visible = false;
                        ptbNextImg.Visible = true;
                        // Neighbours are loaded from the original files, not temp copies, and
                        // stretched into their smaller boxes.
                        ptbNextImg.Image = ImageToBitmap(GraphScriptPara.Instance.EditFilePath + "\\"
                            + lstEditImage.Items[selectCount + 1].ToString().Split('：')[0]);
                        ptbNextImg.SizeMode = PictureBoxSizeMode.StretchImage;
                        lblLastInfo.Visible = false;
                        lblNextInfo.Visible = false;
                        // Comment labels are hidden first and shown again only for a non-blank
                        // comment. A name missing from editInfoDic throws KeyNotFoundException,
                        // which the catch logs.
                        if (editInfoDic[lstEditImage.Items[selectCount + 1].ToString().Split('：')[0]] != "")
                        {
                            lblNextInfo.Visible = true;
                            lblNextInfo.Text = editInfoDic[lstEditImage.Items[selectCount + 1].ToString().Split('：')[0]];
                        }
                    }
                    else if (selectCount == lstEditImage.Items.Count - 1)
                    {
                        ptbLastImg.Visible = true;
                        ptbNextImg.Visible = false;
                        ptbLastImg.Image = ImageToBitmap(GraphScriptPara.Instance.EditFilePath + "\\"
                            + lstEditImage.Items[selectCount - 1].ToString().Split('：')[0]);
                        ptbLastImg.SizeMode = PictureBoxSizeMode.StretchImage;
                        lblLastInfo.Visible = false;
                        lblNextInfo.Visible = false;
                        if (editInfoDic[lstEditImage.Items[selectCount - 1].ToString().Split('：')[0]] != "")
                        {
                            lblLastInfo.Visible = true;
                            lblLastInfo.Text = editInfoDic[lstEditImage.Items[selectCount - 1].ToString().Split('：')[0]];
                        }
                    }
                    else
                    {
                        ptbLastImg.Visible = true;
                        ptbNextImg.Visible = true;
                        ptbNextImg.Image = ImageToBitmap(GraphScriptPara.Instance.EditFilePath + "\\"
                            + lstEditImage.Items[selectCount + 1].ToString().Split('：')[0]);
                        ptbNextImg.SizeMode = PictureBoxSizeMode.StretchImage;
                        ptbLastImg.Image = ImageToBitmap(GraphScriptPara.Instance.EditFilePath + "\\"
                            + lstEditImage.Items[selectCount - 1].ToString().Split('：')[0]);
                        ptbLastImg.SizeMode = PictureBoxSizeMode.StretchImage;
                        lblLastInfo.Visible = false;
                        lblNextInfo.Visible = false;
                        if (editInfoDic[lstEditImage.Items[selectCount - 1].ToString().Split('：')[0]] != "")
                        {
                            lblLastInfo.Visible = true;
                            lblLastInfo.Text = editInfoDic[lstEditImage.Items[selectCount - 1].ToString().Split('：')[0]];
                        }
                        if (editInfoDic[lstEditImage.Items[selectCount + 1].ToString().Split('：')[0]] != "")
                        {
                            lblNextInfo.Visible = true;
                            lblNextInfo.Text = editInfoDic[lstEditImage.Items[selectCount + 1].ToString().Split('：')[0]];
                        }
                    }
                }
                else
                {
                    // With neighbours turned off or only one page, both thumbnails and both
                    // comment labels are hidden.
                    ptbLastImg.Visible = false;
                    ptbNextImg.Visible = false;
                    lblLastInfo.Visible = false;
                    lblNextInfo.Visible = false;
                }
                // When the call comes from a list click, the list already holds the selection, so
                // it is not set again. Otherwise the list is moved to selectCount.
                if (!isLstClick)
                {
                    lstEditImage.SelectedIndex = selectCount;
                }
                // selectImgListCount follows the page shown, and SaveLastSelectInfor later uses it
                // as the index of the previously shown page.
                selectImgListCount = lstEditImage.SelectedIndex;
                // The page label is 1-based. Index 2 of 5 items gives 第3页（共5页）.
                lblCurPageNum.Text = "第" + (lstEditImage.SelectedIndex + 1) + "页（共" + lstEditImage.Items.Count + "页）";
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 预览页面的列表加载

        /// <summary>
        /// 设置预览页面图片和上下图片
        /// </summary>
        /// <param name="selectCount"></param>
        private void LoadPreviewImage(int selectCount)
        {
            try
            {
                // Follows the same decode, temp-copy and display steps as LoadEditImage. It works
                // against lstPreview and ptbPreview, writes temp files under PreviewTemp, and
                // shows no neighbour thumbnails.
                double ptbWidth = ptbPreview.Width;
                double ptbHeight = ptbPreview.Height;
                string name = Path.GetFileName(Path.GetDirectoryName(GraphScriptPara.Instance.EditFilePath + "\\" + lstPreview.Items[selectCount].ToString().Split('：')[0]));
                string filePath = GraphScriptPara.Instance.EditFilePath + "\\" + lstPreview.Items[selectCount].ToString().Split('：')[0];   //获取当前加载的路径
                // The tick-based name gives each preview call its own file under PreviewTemp.
                string tempImg = CommonPara.GmDocumentPath + "\\GraphEditor\\PreviewTemp\\" + DateTime.Now.ToFileTime() + Path.GetExtension(filePath);  //缓存图片预览文件位置
                FileStream fs = File.OpenRead(filePath);
                System.Drawing.Image imgConImage = System.Drawing.Image.FromStream(fs);   //获取图片流
                ImageFormat imgSaveFormat = ImageFormat.Jpeg;
                string tempPathUpper = Path.GetExtension(filePath).ToUpper();   //获取后缀格式
                switch (tempPathUpper)
                {
                    case ".JPG":
                    case ".JPEG":
                        imgSaveFormat = ImageFormat.Jpeg;
                        break;
                    case ".PNG":
                        imgSaveFormat = ImageFormat.Png;
                        break;
                    case ".BMP":
                        imgSaveFormat = ImageFormat.Bmp;
                        break;
                    case ".GIF":
                        imgSaveFormat = ImageFormat.Gif;
                        break;
                }
                if (tempPathUpper == ".GIF")
                {
                    if (!File.Exists(tempImg))
                    {
                        ImageOperate.GifMethod(imgConImage, tempImg, ptbWidth, ptbHeight);
                    }
                }
                else
                {
                    if (!File.Exists(tempImg))
                    {
                        ImageOperate.ZoomAuto(imgConImage, tempImg, ptbWidth, ptbHeight,
                                              "", "", imgSaveFormat);
                    }
                }
                // The decoded image is released before its source stream is closed, in the same
                // order as in LoadEditImage.
                imgConImage.Dispose();
                fs.Close();
                if (Path.GetExtension(tempImg).ToUpper() == ".GIF")
                {
                    ptbPreview.Image = System.Drawing.Image.FromFile(Path.GetFullPath(tempImg));
                }
                else
                {
                    ptbPreview.Image = ImageToBitmap(tempImg);
                }
                ptbPreview.SizeMode = PictureBoxSizeMode.CenterImage;
                // The comment is put into the hidden rich text box and into the form's
                // lblCommentShow field. That field is a different control from the local labels
                // built in the click handlers, and only it is made visible.
                rtbPriviewInfo.Text = editInfoDic[lstPreview.Items[selectCount].ToString().Split('：')[0]];
                rtbPriviewInfo.Visible = false;
                lblCommentShow.Text = editInfoDic[lstPreview.Items[selectCount].ToString().Split('：')[0]];
                lblCommentShow.Visible = true;
                // The counter divides by lstEditImage's count, not lstPreview's. For example,
                // index 0 with 5 edit pages gives （1/5）.
                lblPreview.Text = "（" + (selectCount + 1) + "/" + lstEditImage.Items.Count + "）";
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 分类页面的图片加载

        /// <summary>
        /// 加载分类页面的图片信息
        /// </summary>
        /// <param name="selSortImgName"></param>
        /// <param name="showImgPtb"></param>
        /// <param name="lblSortPtbInfor"></param>
        private void LoadSortImage(string selSortImgName, PictureBox showImgPtb, Label lblSortPtbInfor)
        {
            try
            {
                // Takes a bare file name that must be a key of editInfoDic and renders it into
                // whichever box and label the caller passes. Temp copies go under SortTemp.
                double ptbWidth = showImgPtb.Width;
                double ptbHeight = showImgPtb.Height;
                string name = Path.GetFileName(Path.GetDirectoryName(GraphScriptPara.Instance.EditFilePath + "\\" + selSortImgName));
                string filePath = GraphScriptPara.Instance.EditFilePath + "\\" + selSortImgName;   //获取当前加载的路径
                // Each call writes a new tick-named temp file, even for an image shown before.
                string tempImg = CommonPara.GmDocumentPath + "\\GraphEditor\\SortTemp\\" + DateTime.Now.ToFileTime() + Path.GetExtension(filePath);  //缓存图片预览文件位置
                FileStream fs = File.OpenRead(filePath);
                System.Drawing.Image imgConImage = System.Drawing.Image.FromStream(fs);   //获取图片流
                ImageFormat imgSaveFormat = ImageFormat.Jpeg;
                string tempPathUpper = Path.GetExtension(filePath).ToUpper();   //获取后缀格式
                switch (tempPathUpper)
                {
                    case ".JPG":
                    case ".JPEG":
                        imgSaveFormat = ImageFormat.Jpeg;
                        break;
                    case ".PNG":
                        imgSaveFormat = ImageFormat.Png;
                        break;
                    case ".BMP":
                        imgSaveFormat = ImageFormat.Bmp;
                        break;
                    case ".GIF":
                        imgSaveFormat = ImageFormat.Gif;
                        break;
                }
                if (tempPathUpper == ".GIF")
                {
                    if (!File.Exists(tempImg))
                    {
                        ImageOperate.GifMethod(imgConImage, tempImg, ptbWidth, ptbHeight);
                    }
                }
                else
                {
                    if (!File.Exists(tempImg))
                    {
                        ImageOperate.ZoomAuto(imgConImage, tempImg, ptbWidth, ptbHeight,
                                              "", "", imgSaveFormat);
                    }
                }
                imgConImage.Dispose();
                fs.Close();
                if (Path.GetExtension(tempImg).ToUpper() == ".GIF")
                {
                    showImgPtb.Image = System.Drawing.Image.FromFile(Path.GetFullPath(tempImg));
                }
                else
                {
                    showImgPtb.Image = ImageToBitmap(tempImg);
                }
                showImgPtb.SizeMode = PictureBoxSizeMode.CenterImage;
                // The label is shown only for a non-blank comment and hidden otherwise. This way a
                // box reused for another image does not keep stale text visible.
                if (editInfoDic[selSortImgName] != "")
                {
                    lblSortPtbInfor.Visible = true;
                    lblSortPtbInfor.Text = editInfoDic[selSortImgName];
                }
                else
                {
                    lblSortPtbInfor.Visible = false;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 显示编辑信息与保存编辑信息

        /// <summary>
        /// 保存编辑页面的描述
        /// </summary>
        /// <param name="toSaveValue"></param>
        /// <param name="isNext"></param>
        /// <param name="isJumpToOtherPanel"></param>
        private void SaveEditInfor(string toSaveValue, bool isNext, bool isJumpToOtherPanel)
        {
            try
            {
                // selNum counts the keys passed before the selected one, so it ends as that key's
                // position in editInfoDic. It is then used as a list index, which lines up only
                // while the list holds items in the dictionary's key order, as ShowEditImageList
                // builds them.
                int selNum = 0;
                foreach (string img in editInfoDic.Keys)
                {
                    // The selected item is matched to its key by the text before the full-width
                    // colon.
                    if (lstEditImage.SelectedItem.ToString().Split('：')[0] == img)
                    {
                        // The trimmed text is stored. The break below ends the enumeration right
                        // after this write, so the loop never moves on over a dictionary it has
                        // just changed.
                        editInfoDic[img] = toSaveValue.Trim();
                        // isJumpToOtherPanel only rewrites the current item. The item is removed
                        // and a new string inserted at the same index, then re-selected, because
                        // removing the selected item clears the selection.
                        if (isJumpToOtherPanel)
                        {
                            int selectedIndex = lstEditImage.SelectedIndex;
                            lstEditImage.Items.RemoveAt(lstEditImage.SelectedIndex);
                            // A blank value leaves just the name with no colon. Otherwise, for
                            // example, a.jpg with comment dog becomes a.jpg：dog.
                            string tempStr = toSaveValue.Trim() == "" ? img : img + "：" + toSaveValue;
                            lstEditImage.Items.Insert(selectedIndex, tempStr);
                            lstEditImage.SelectedIndex = selectedIndex;
                        }
                        else
                        {
                            // isNext and the bounds checks lead to four outcomes. A next or
                            // previous page exists, or the list edge is reached and a prompt is
                            // shown after the item is rewritten.
                            if (isNext)
                            {
                                // With 3 keys and selNum 1, the test 2 < 3 holds, so rtbEditInfo
                                // is preloaded with item 2's comment. At selNum 2 the else branch
                                // runs and shows the last-page prompt.
                                if ((selNum + 1) < editInfoDic.Keys.Count)
                                {
                                    rtbEditInfo.Text = editInfoDic[lstEditImage.Items[selNum + 1].ToString().Split('：')[0]] == null ? "" :
                                                       editInfoDic[lstEditImage.Items[selNum + 1].ToString().Split('：')[0]];
                                    int selectedIndex = lstEditImage.SelectedIndex;
                                    string tempSelectedItemStr = lstEditImage.SelectedItem.ToString().Split('：')[0];
                                    lstEditImage.Items.RemoveAt(selectedIndex);
                                    tempSelectedItemStr = toSaveValue.Trim() == "" ? tempSelectedItemStr.ToString() :
                                                        tempSelectedItemStr.ToString() + "：" + toSaveValue;
                                    lstEditImage.Items.Insert(selectedIndex, tempSelectedItemStr);
                                    // The selection returns to the same index here, and only the
                                    // previous-page branch moves it, to selectedIndex - 1.
                                    lstEditImage.SelectedIndex = selectedIndex;
                                }
                                else
                                {
                                    int selectedIndex = lstEditImage.SelectedIndex;
                                    string tempSelectedItemStr = lstEditImage.SelectedItem.ToString().Split('：')[0];
                                    lstEditImage.Items.RemoveAt(selectedIndex);
                                    tempSelectedItemStr = toSaveValue.Trim() == "" ? tempSelectedItemStr.ToString() :
                                                        tempSelectedItemStr.ToString() + "：" + toSaveValue;
                                    lstEditImage.Items.Insert(selectedIndex, tempSelectedItemStr);
                                    lstEditImage.SelectedIndex = selectedIndex;
                                    this.ThrowPromptForm("已是最后一张~");
                                }
                            }
                            else
                            {
                                // At selNum 0 there is no previous page, so the item is still
                                // rewritten and the first-page prompt is shown.
                                if ((selNum - 1) >= 0)
                                {
                                    rtbEditInfo.Text = editInfoDic[lstEditImage.Items[selNum - 1].ToString().Split('：')[0]] == null ? "" :
                                                       editInfoDic[lstEditImage.Items[selNum - 1].ToString().Split('：')[0]];
                                    int selectedIndex = lstEditImage.SelectedIndex;
                                    string tempSelectedItemStr = lstEditImage.SelectedItem.ToString().Split('：')[0];
                                    lstEditImage.Items.RemoveAt(selectedIndex);
                                    tempSelectedItemStr = toSaveValue.Trim() == "" ? tempSelectedItemStr.ToString() :
                                                        tempSelectedItemStr.ToString() + "：" + toSaveValue;
                                    lstEditImage.Items.Insert(selectedIndex, tempSelectedItemStr);
                                    // Here the selection steps back one row, onto the page whose
                                    // comment was just loaded into rtbEditInfo.
                                    lstEditImage.SelectedIndex = selectedIndex - 1;
                                }
                                else
                                {
                                    int selectedIndex = lstEditImage.SelectedIndex;
                                    string tempSelectedItemStr = lstEditImage.SelectedItem.ToString().Split('：')[0];
                                    lstEditImage.Items.RemoveAt(selectedIndex);
                                    tempSelectedItemStr = toSaveValue.Trim() == "" ? tempSelectedItemStr.ToString() :
                                                        tempSelectedItemStr.ToString() + "：" + toSaveValue;
                                    lstEditImage.Items.Insert(selectedIndex, tempSelectedItemStr);
                                    lstEditImage.SelectedIndex = selectedIndex;
                                    this.ThrowPromptForm("已是第一张了~");
                                }
                            }
                        }
                        break;
                    }
                    else
                    {
                        selNum++;
                    }
                }
                // The whole dictionary is written to the script file after every call, even when
                // no key matched. curSaveScriptTime is passed by ref so the save can update it.
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges"
                    , ref curSaveScriptTime);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 保存刚选择的那张的编辑描述
        /// </summary>
        private void SaveLastSelectInfor(string toSaveValue)
        {
            try
            {
                // Writes the comment for the page at selectImgListCount, the index recorded when
                // that page was last shown. This can differ from the list's current selection.
                foreach (string img in editInfoDic.Keys)
                {
                    // An index equal to the item count would be one past the end, so the loop
                    // stops without saving anything.
                    if (lstEditImage.Items.Count == selectImgListCount)
                    {
                        break;
                    }
                    // The stored index is compared key by key, so the save happens only for a key
                    // equal to that item's name part.
                    if (lstEditImage.Items[selectImgListCount].ToString().Split('：')[0] == img)
                    {
                        // Unlike SaveEditInfor, the value is stored untrimmed, and only the blank
                        // test for the item text trims it.
                        editInfoDic[img] = toSaveValue;
                        // When isClickEditLst is set, the old item's text is rewritten.
                        // selectImgListCount then moves to the item the user now has selected,
                        // unless nothing is selected (-1).
                        if (isClickEditLst)
                        {
                            lstEditImage.Items.RemoveAt(selectImgListCount);
                            lstEditImage.Items.Insert(selectImgListCount, toSaveValue.Trim() == "" ? img : img + "：" + toSaveValue);
                            selectImgListCount = lstEditImage.SelectedIndex == -1 ? selectImgListCount : lstEditImage.SelectedIndex;
                        }
                        // Removing an item can clear the selection, so it is restored from
                        // selectImgListCount before SelectedItem is read below.
                        if (lstEditImage.SelectedItem == null)
                        {
                            lstEditImage.SelectedIndex = selectImgListCount;
                        }
                        // The editor box is loaded with the comment of whichever item is now
                        // selected, so it moves on to the new page.
                        rtbEditInfo.Text = editInfoDic[lstEditImage.SelectedItem.ToString().Split('：')[0]] == null ? ""
                            : editInfoDic[lstEditImage.SelectedItem.ToString().Split('：')[0]];
                        // The break ends the enumeration right after editInfoDic was written.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 智能滤除

        /// <summary>
        /// 自动滤除无说明的图片
        /// </summary>
        private void DeleteNoInforPicture()
        {
            try
            {
                // Blank-comment names are collected first and removed in a second loop, because
                // removing keys while enumerating editInfoDic.Keys would throw.
                List<string> tempOpList = new List<string>();
                foreach (string info in editInfoDic.Keys)
                {
                    // Whitespace-only comments count as blank.
                    if (editInfoDic[info].Trim() == "")
                    {
                        tempOpList.Add(info);
                    }
                }
                for (int i = 0; i < tempOpList.Count; i++)
                {
                    // Recycled entries are keyed by EditFilePath, a backslash and the name. For
                    // example, a.jpg in folder <dir> becomes <dir>\a.jpg. A name whose full path
                    // is already in noNeedImageDic is not removed from editInfoDic.
                    if (!noNeedImageDic.ContainsKey(GraphScriptPara.Instance.EditFilePath + "\\" + tempOpList[i]))
                    {
                        // The carried value is the comment as stored, so it is blank or
                        // whitespace, and the recycle-view label code then shows no label for it.
                        noNeedImageDic.Add(GraphScriptPara.Instance.EditFilePath + "\\" + tempOpList[i], editInfoDic[tempOpList[i]]);
                        editInfoDic.Remove(tempOpList[i]);  //移除该图片
                    }
                }
                // The shortened editInfoDic is what goes to the script save, and the recycle
                // dictionary is saved on its own by SaveRecycleImage.
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\"
                    + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                GraphScriptOperate.SaveRecycleImage(noNeedImageDic);
                // The edit panel is rebuilt only after both saves, and CommonPara.IsDoOperate is
                // cleared afterwards.
                InitEditPanel();
                CommonPara.IsDoOperate = false;
            }
            catch (Exception ex)
            {
                // A failure at any step is logged, and the later steps, including the panel
                // rebuild, are skipped.
                CommonMethod.LogException(ex);
            }
        }
        #endregion
    }
}
