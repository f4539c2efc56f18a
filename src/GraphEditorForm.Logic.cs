/*
 * Runs the editor's data side. The image folder is read into imgList. The script dictionary
 * editInfoDic, which maps a bare file name to its commentary, is brought in line with that list
 * and saved to the .ges script through GraphScriptOperate after each change. The recycle
 * dictionary noNeedImageDic is keyed by full folder\name paths instead. ImportMovieFile sets up
 * this state, and in its script branch it also loads noNeedImageDic, which the delete handler and
 * the recycle wall read. ShowImagesWall pages thumbnails 63 at a time into the shared imgArray.
 * The list move, insert and delete paths rebuild editInfoDic in list order, save it, and then
 * refresh the view through lstEditImage_Click.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;
using Microsoft.Win32;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace ZenvaRen.UI
{
    public partial class GraphEditorForm : CCWin.CCSkinMain
    {
        #region 字段

        //存储当前页面和图片墙可加载的图片
        private List<string> imgList = null;
        /// <summary>
        /// Recycle records: the key is the full path (edit folder + "\\" + file name) and the value
        /// is the commentary the image had when it was removed. It stays null until it is loaded
        /// from GraphScriptOperate.GetRecycleInfo, so any path that reads it needs that load first.
        /// </summary>
        private Dictionary<string, string> noNeedImageDic = null;
        //获取图片墙所有Panel控件
        private Panel[] imgArray = null;
        //存储ListBox选择项
        private int selectImgListCount = 0;
        //图解脚本文档名称
        private DateTime curSaveScriptTime = DateTime.Now;
        //判断编辑后再原方式切换到筛图界面
        private bool isEditToFilter = false;
        //标识是否已经打开过回收站,判断字典中删除项是否已经修改过
        private bool isLoadRecycle = false;
        //标识是否首次启动，还是继续上次编辑
        private bool isFirstStart = true;
        
        #endregion

        #region 业务逻辑
        /// <summary>
        /// The pattern allows zero or more digits from start to end. "12" passes, "1.2" and "-1"
        /// fail, and the empty string passes.
        /// </summary>
        public static bool IsInteger(string s)
        {
            string reg = @"^\d*$";
            return Regex.IsMatch(s, reg);
        }

        /// <summary>
        /// Uses precision 32 and scale 0, so the text must be 1 to 32 digits with no sign and no
        /// decimal point.
        /// </summary>
        public static bool IsNumber(string s)
        {
            return IsNumber(s, 32, 0);
        }

        public static bool IsNumber(string s, int precision, int scale)
        {
            // Precision 0 with scale 0 would make an empty pattern, so the method returns false at
            // once.
            if (precision == 0 && scale == 0)
            {
                return false;
            }

            // Builds an alternation. For precision 5 and scale 2 the finished pattern is
            // (^\d{1,5}\.\d{0,2}$)|(^\d{1,5}$). So "123.45", "123." and "123" pass, and "123456"
            // fails.
            string reg = @"(^\d{1," + precision + "}";

            if (scale > 0)
            {
                reg += @"\.\d{0," + scale + "}$)|" + reg;
            }

            reg += @"$)";

            return Regex.IsMatch(s, reg);
        }
        /// <summary>
        /// 过滤非图片文件
        /// </summary>
        /// <param name="toFilterArray"></param>
        /// <returns></returns>
        private List<string> FilterFileToImage(string[] toFilterArray)
        {
            // Keeps the entries whose extension is JPG, JPEG, BMP, GIF or PNG, in input order, and
            // drops all others. Any exception is logged and the images collected so far are
            // returned. A null array gives an empty list.
            List<string> resultList = new List<string>();
            try
            {
                for (int i = 0; i < toFilterArray.Length; i++)
                {
                    // ToUpper makes the match case-insensitive, so ".jpg" and ".Jpg" both pass. A
                    // name with no extension yields "" and falls to default.
                    switch (Path.GetExtension(toFilterArray[i]).ToUpper())
                    {
                        case ".JPG":
                            resultList.Add(toFilterArray[i]);
                            break;
                        case ".JPEG":
                            resultList.Add(toFilterArray[i]);
                            break;
                        case ".BMP":
                            resultList.Add(toFilterArray[i]);
                            break;
                        case ".GIF":
                            resultList.Add(toFilterArray[i]);
                            break;
                        case ".PNG":
                            resultList.Add(toFilterArray[i]);
                            break;
                        default:
                            break;
                    }
                }
                return resultList;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                return resultList;
            }
        }

        /// <summary>
        /// Returns the image paths of one folder, sorted by the FileSortByName comparer. Subfolders
        /// are not searched.
        /// </summary>
        private List<string> FileInFolder(string selectPath)
        {
            // GetFiles sits outside the try, so a missing or unreadable folder throws to the
            // caller. Paths are written folder\name, as the script and the recycle record build them.
            string[] resultArray = Array.ConvertAll(Directory.GetFiles(selectPath), f => selectPath + "\\" + Path.GetFileName(f));
            try
            {
                // If the comparer throws, the catch still filters the array in whatever order it
                // holds at that moment. The listing is returned unsorted instead of failing.
                Array.Sort(resultArray, new FileSortByName());
                return FilterFileToImage(resultArray);
            }
            catch (Exception)
            {
                return FilterFileToImage(resultArray);
            }
        }

        /// <summary>
        /// Fills one page of up to 63 thumbnails. The global isLoadRecycle field chooses the mode.
        /// Filter mode overlays tempSelFilterImg picks and shows commentary from the script.
        /// Recycle mode overlays tempSelRecycleImg picks and shows noNeedImageDic text. curpageNum
        /// and tatalPageNum are passed by ref, so the caller's paging state is updated in place.
        /// </summary>
        private void ShowImagesWall(List<string> imageList, Panel imagePanel, Label pageLabel, ref int curpageNum, ref int tatalPageNum, Panel imgPanel, bool isFirstLoadWall)
        {
            try
            {
                imagePanel.Controls.Clear();
                // An empty list leaves the panel cleared. The page label and page numbers are not
                // touched.
                if (imageList.Count == 0)
                {
                    return;
                }
                // A first load resets to page 1 and rounds the page count up. 130 images give 130
                // / 63 = 2 with a remainder of 4, so 3 pages; 126 images give exactly 2.
                if (isFirstLoadWall)
                {
                    curpageNum = 1;
                    if (imageList.Count % 63 != 0)
                    {
                        tatalPageNum = imageList.Count / 63 + 1;
                    }
                    else
                    {
                        tatalPageNum = imageList.Count / 63;
                    }
                }
                pageLabel.Text = "第" + curpageNum + "页（共" + tatalPageNum + "页）";
                int xStart = 2;
                int yStart = 2;
                // totalCount is the exclusive end index into imageList. On the last page with 130
                // images: totalCount = 130, AddControls(63 - (189 - 130)) creates 4 panels, and i
                // runs from 126 to 129.
                int totalCount = curpageNum * 63;
                if (curpageNum == tatalPageNum)
                {
                    totalCount = imageList.Count;
                    AddControls(63 - (curpageNum * 63 - totalCount));
                }
                else
                {
                    AddControls(63);
                }
                // i - (curpageNum - 1) * 63 maps the global image index to a slot 0..62 in
                // imgArray, which AddControls rebuilt for this page.
                for (int i = (curpageNum - 1) * 63; i < totalCount; i++)
                {
                    // Image.FromFile keeps the file open until the image is disposed. That is why
                    // DisposeImageWall must run before files are moved or renamed.
                    imgArray[i - (curpageNum - 1) * 63].BackgroundImage = Image.FromFile(Path.GetFullPath(imageList[i]));
                    imgArray[i - (curpageNum - 1) * 63].BackgroundImageLayout = ImageLayout.Stretch;
                    // Each tile advances 139 px (131 wide plus an 8 px gap). Columns fall at x =
                    // 2, 141, ..., 1114, and the next would be 1253 > 1200, so it wraps 80 px
                    // down. This gives 9 columns by 7 rows, which is 63 tiles ending at y = 554.
                    if (xStart > 1200)
                    {
                        xStart = 2;
                        yStart += 80;
                    }
                    imgArray[i - (curpageNum - 1) * 63].Left = xStart;
                    imgArray[i - (curpageNum - 1) * 63].Top = yStart;
                    imgArray[i - (curpageNum - 1) * 63].Width = 131;
                    imgArray[i - (curpageNum - 1) * 63].Height = 72;
                    imgArray[i - (curpageNum - 1) * 63].Visible = true;
                    imgArray[i - (curpageNum - 1) * 63].Tag = imageList[i];
                    // The handler is attached to panels that AddControls has just created, so a
                    // tile never gets a second subscription.
                    imgArray[i - (curpageNum - 1) * 63].Click += new EventHandler(ClickImage);
                    imgPanel.Controls.Add(imgArray[i - (curpageNum - 1) * 63]);
                    xStart += 139;
                    //依据图片是否有editInfoDic中对应的图解信息判断是否添加SkinLabel控件显示图片的图解信息
                    if (!isLoadRecycle)
                    {
                        // A thumbnail whose full path is in tempSelFilterImg gets a full-size
                        // overlay showing ptbTemplateFilter's tinted image. Clicking the overlay
                        // goes to CancleClickImage rather than ClickImage.
                        foreach (string addImg in tempSelFilterImg)
                        {
                            if (imgArray[i - (curpageNum - 1) * 63].Tag.ToString() == addImg)
                            {
                                PictureBox sp = new PictureBox();
                                sp.Left = 0;
                                sp.Top = 0;
                                sp.Width = 131;
                                sp.Height = 72;
                                sp.Tag = addImg;
                                sp.Image = this.ptbTemplateFilter.BackgroundImage;
                                sp.BackColor = Color.Transparent;
                                sp.Parent = imgArray[i - (curpageNum - 1) * 63];
                                imgArray[i - (curpageNum - 1) * 63].Controls.Add(sp);
                                sp.BringToFront();
                                sp.Click += new EventHandler(CancleClickImage);
                                break;
                            }
                        }
                        //编辑模式下，显示图解
                        if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges"))
                        {
                            // The script is read from disk again for every tile, and editInfoDic
                            // is replaced with that copy. Keys are bare file names, so the tile's
                            // Tag is reduced with Path.GetFileName before the comparison.
                            editInfoDic = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                            foreach (string editImgTitle in editInfoDic.Keys)
                            {
                                if (Path.GetFileName(imgArray[i - (curpageNum - 1) * 63].Tag.ToString()) == editImgTitle)
                                {
                                    // Blank commentary gets no caption label. The loop still
                                    // breaks, because the name has already matched.
                                    if (editInfoDic[editImgTitle].Trim() != "")
                                    {
                                        CCWin.SkinControl.SkinLabel sl = new CCWin.SkinControl.SkinLabel();
                                        sl.AutoEllipsis = true;
                                        sl.AutoSize = false;
                                        sl.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
                                        sl.Font = new Font("微软雅黑", 8, FontStyle.Bold);
                                        sl.Left = 0;
                                        sl.Top = 55;
                                        sl.Width = 131;
                                        sl.Height = 17;
                                        sl.BackColor = Color.Transparent;
                                        sl.Parent = imgArray[i - (curpageNum - 1) * 63];
                                        imgArray[i - (curpageNum - 1) * 63].Controls.Add(sl);
                                        sl.Text = editInfoDic[editImgTitle];
                                        sl.BringToFront();
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Recycle picks are compared by full path, the same form the Tag holds.
                        foreach (string addImg in tempSelRecycleImg)
                        {
                            if (imgArray[i - (curpageNum - 1) * 63].Tag.ToString() == addImg)
                            {
                                PictureBox sp = new PictureBox();
                                sp.Left = 0;
                                sp.Top = 0;
                                sp.Width = 131;
                                sp.Height = 72;
                                sp.Tag = addImg;
                                sp.Image = this.ptbTemplateRecycle.BackgroundImage;
                                sp.BackColor = Color.Transparent;
                                sp.Parent = imgArray[i - (curpageNum - 1) * 63];
                                imgArray[i - (curpageNum - 1) * 63].Controls.Add(sp);
                                sp.BringToFront();
                                sp.Click += new EventHandler(CancleClickImage);
                                break;
                            }
                        }
                        //回收站模式下，显示回收图片信息
                        if (noNeedImageDic.Count > 0)
                        {
                            // Runs only when noNeedImageDic is already non-empty; it is reloaded
                            // from GetRecycleInfo for each tile. Its keys are full paths, so the
                            // Tag is compared directly. noNeedImageDic must be non-null here.
                            noNeedImageDic = GraphScriptOperate.GetRecycleInfo();
                            foreach (string toDelImgTitle in noNeedImageDic.Keys)
                            {
                                if (imgArray[i - (curpageNum - 1) * 63].Tag.ToString() == toDelImgTitle)
                                {
                                    if (noNeedImageDic[toDelImgTitle].Trim() != "")
                                    {
                                        CCWin.SkinControl.SkinLabel sl = new CCWin.SkinControl.SkinLabel();
                                        sl.AutoEllipsis = true;
                                        sl.AutoSize = false;
                                        sl.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
                                        sl.Font = new Font("微软雅黑", 8, FontStyle.Bold);
                                        sl.Left = 0;
                                        sl.Top = 55;
                                        sl.Width = 131;
                                        sl.Height = 17;
                                        sl.BackColor = Color.Transparent;
                                        sl.Parent = imgArray[i - (curpageNum - 1) * 63];
                                        imgArray[i - (curpageNum - 1) * 63].Controls.Add(sl);
                                        sl.Text = noNeedImageDic[toDelImgTitle];
                                        sl.BringToFront();
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    // Pumps the message queue after each tile, so the wall paints as it fills. It
                    // also means other UI events can run partway through this loop.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Errors are not logged here. They are thrown back to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 检查图解文件与原片文件数量的一致性
        /// </summary>
        private void CheckPictureNumToScrip()
        {
            // Brings editInfoDic in line with imgList. Example: imgList holds a.jpg and b.jpg, and
            // the dictionary holds b.jpg and c.jpg. Then a.jpg is added with empty commentary,
            // c.jpg is removed, and the script is saved as {b.jpg, a.jpg}.
            try
            {
                List<string> addNewList = new List<string>();
                List<string> delNewList = new List<string>();
                //寻找添加图片
                foreach (string imgPath in imgList)
                {
                    if (!editInfoDic.ContainsKey(Path.GetFileName(imgPath)))
                    {
                        addNewList.Add(Path.GetFileName(imgPath));
                    }
                }

                foreach (string hasImgPath in editInfoDic.Keys)
                {
                    // Dictionary keys are bare names, but imgList holds folder\name strings, so
                    // the path is rebuilt before Contains is called.
                    if (!imgList.Contains(GraphScriptPara.Instance.EditFilePath + "\\" + hasImgPath))
                    {
                        delNewList.Add(hasImgPath);
                    }
                }

                //对原图数据信息同步调整,对区间进行了匹配调整
                if (delNewList.Count != 0 || addNewList.Count != 0)
                {
                    for (int i = 0; i < addNewList.Count; i++)
                    {
                        editInfoDic.Add(addNewList[i], "");
                    }
                    // Whenever any image was added or removed, the remembered last edit page is
                    // reset to 1.
                    CommonPara.LastEditPageNum = 1;
                }
                // Removal sits outside the if, but with nothing to delete the loop simply does not
                // run.
                for (int i = 0; i < delNewList.Count; i++)
                {
                    editInfoDic.Remove(delNewList[i]);
                }
                // The script is saved even when nothing changed. This also updates
                // curSaveScriptTime through ref.
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 图解全部完成,Finsh为False
        /// </summary>
        /// <returns></returns>
        private bool CheckNoInforPicture()
        {
            // Returns true as soon as any commentary is blank or whitespace, and false only when
            // every entry is filled. An empty dictionary gives false. Any exception, such as a
            // null value, gives true.
            try
            {
                foreach (string str in editInfoDic.Keys)
                {
                    if (editInfoDic[str].Trim() == "")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                return true;
            }
        }

        /// <summary>
        /// 选中多图并打开文件夹
        /// </summary>
        private void FindFileInExplore(string fileName)
        {
            ProcessStartInfo psi = new ProcessStartInfo("Explorer.exe");
            // Explorer's /select switch opens the containing folder with the file highlighted. The
            // path is quoted so names with spaces work.
            psi.Arguments = "/select, \"" + fileName + "\"";
            Process.Start(psi);
        }

        /// <summary>
        /// 初始化PosterPictureBox
        /// </summary>
        /// <param name="ptbNum"></param>
        private void AddControls(int ptbNum)
        {
            // Replaces imgArray with ptbNum new, empty Panels. The old array is simply dropped, so
            // its images have to be released with DisposeImageWall first. A negative count throws
            // on allocation; that is logged and imgArray is left as it was.
            try
            {
                imgArray = new Panel[ptbNum];
                for (int i = 0; i < ptbNum; i++)
                {
                    imgArray[i] = new Panel();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }


        /// <summary>
        /// 初始化PosterPictureBox
        /// </summary>
        /// <param name="ptbNum"></param>
        private void AddBarrage(int ptbNum)
        {
            try
            {
                // This body matches AddControls and writes the same imgArray field. Calling it
                // replaces the thumbnail panels too.
                imgArray = new Panel[ptbNum];
                for (int i = 0; i < ptbNum; i++)
                {
                    imgArray[i] = new Panel();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void RenamePicture(string fileNamePath, int selectPicIndex)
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
        /// 释放图片墙数据，程序切换页面时调用
        /// </summary>
        private void DisposeImageWall()
        {
            // Disposes every thumbnail's background image, which lets go of the files
            // Image.FromFile kept open. Only pnlFilterImg's controls are cleared here. BatchReName
            // calls this first so its File.Move calls are not blocked.
            try
            {
                if (imgArray != null)
                {

                    for (int i = 0; i < imgArray.Length; i++)
                    {
                        if (imgArray[i].BackgroundImage != null)
                        {
                            imgArray[i].BackgroundImage.Dispose();
                            imgArray[i].BackgroundImage = null;
                        }
                    }
                    pnlFilterImg.Controls.Clear();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 将Image转换为Bitmap
        /// </summary>
        /// <param name="imgPath"></param>
        /// <returns></returns>
        private Bitmap ImageToBitmap(string imgPath)
        {
            // Copies the loaded image into a new Bitmap and disposes the original, so the file is
            // not held open. The caller owns the returned bitmap.
            Image selectImg = Image.FromFile(Path.GetFullPath(imgPath));
            Bitmap tagImg = new Bitmap(selectImg);
            selectImg.Dispose();
            return tagImg;
        }

        /// <summary>
        /// 编辑列表图片上下移动
        /// </summary>
        /// <param name="operate"></param>
        private void MoveEditListItem(string operate)
        {
            try
            {
                // Requires selectImgListCount to equal the selected index. The button handlers
                // block moving the first item up and the last item down. Any operate value other
                // than "上移" moves down.
                string selectItem = lstEditImage.SelectedItem.ToString();
                lstEditImage.Items.RemoveAt(selectImgListCount);
                if (operate == "上移")
                {
                    // Example: list [a, b, c] with b selected at index 1 and moved up. b is
                    // removed to give [a, c], inserted at index 0 to give [b, a, c], and the index
                    // becomes 0.
                    lstEditImage.Items.Insert(selectImgListCount - 1, selectItem);
                    lstEditImage.SelectedIndex = selectImgListCount - 1;
                    selectImgListCount--;
                }
                else
                {
                    lstEditImage.Items.Insert(selectImgListCount + 1, selectItem);
                    lstEditImage.SelectedIndex = selectImgListCount + 1;
                    selectImgListCount++;
                }
                // The dictionary is rebuilt so its insertion order follows the list. New keys
                // start empty, then the old commentary is copied over by key. An old key that is
                // not on the list would be added back after the listed ones.
                Dictionary<string, string> tmpDic = editInfoDic;
                editInfoDic = new Dictionary<string, string>();
                foreach (string lstTtem in lstEditImage.Items)
                {
                    // List text is cut at the full-width colon '：', and the part before it is the
                    // file name key. Text with no colon is used whole.
                    editInfoDic.Add(lstTtem.ToString().Split('：')[0], "");
                }
                foreach (string dicKey in tmpDic.Keys)
                {
                    editInfoDic[dicKey] = tmpDic[dicKey];
                }
                GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                lstEditImage.SelectedIndex = selectImgListCount;
                // The flag is cleared before lstEditImage_Click is called directly with null
                // arguments. The delete and insert paths use the same sequence to refresh the
                // editor for the current selection.
                isClickEditLst = false;
                lstEditImage_Click(null, null);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 释放图片排序窗口资源
        /// </summary>
        private void DisposeSortImage()
        {
            try
            {
                // Hides and clears both sort caption labels. It then disposes both preview images
                // and sets them to null, so neither PictureBox is left showing a disposed image.
                this.lblAimInfor.Visible = false;
                this.lblAimInfor.Text = "";
                this.lblSourceInfor.Visible = false;
                this.lblSourceInfor.Text = "";
                if (ptbAim.Image != null)
                {
                    ptbAim.Image.Dispose();
                    ptbAim.Image = null;
                }
                if (ptbSource.Image != null)
                {
                    ptbSource.Image.Dispose();
                    ptbSource.Image = null;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        ///从文件中插入图片到编辑列表
        /// </summary>
        private void InsertImageToEditList(int insertNum)
        {
            try
            {

                // Files are chosen with multi-select, and the filter offers jpg, png and gif only.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "图解制作器图片选择";
                openFileDialog.Filter = "Jpg文件|*.jpg|Png文件|*.png|Gif文件|*.gif";
                openFileDialog.ShowReadOnly = true;
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Every chosen file is size-checked before any is copied. A single file of
                    // 5242880 bytes (5 × 1024 × 1024) or more stops the whole insertion, and
                    // nothing is added.
                    for (int i = 0; i < openFileDialog.SafeFileNames.Length; i++)
                    {
                        FileInfo fi = new FileInfo(openFileDialog.FileNames[i]);
                        if (fi.Length >= 5242880L)
                        {
                            ThrowPromptForm("图片大于5M~");
                            return;
                        }
                    }
                    for (int i = 0; i < openFileDialog.SafeFileNames.Length; i++)
                    {
                        // Each file is copied into the edit folder under a new name. The name is
                        // CommonMethod.GetMD5 of the name without its extension plus the current
                        // file time, with the original extension kept. File.Copy does not
                        // overwrite, so an existing target throws; the catch then skips the
                        // remaining files, and those already inserted stay.
                        string insertImgPath = GraphScriptPara.Instance.EditFilePath + "\\" + CommonMethod.GetMD5(Path.GetFileNameWithoutExtension(openFileDialog.SafeFileNames[i]) + DateTime.Now.ToFileTime()) + Path.GetExtension(openFileDialog.SafeFileNames[i]);
                        File.Copy(openFileDialog.FileNames[i], insertImgPath);
                        string imgTitle = Path.GetFileName(insertImgPath);
                        lstEditImage.Items.Insert(insertNum, imgTitle);
                        lstEditImage.SelectedIndex = insertNum;
                        // The dictionary is rebuilt in list order, as in MoveEditListItem, so the
                        // new file gets an empty entry at its list position before the save.
                        Dictionary<string, string> tmpDic = editInfoDic;
                        editInfoDic = new Dictionary<string, string>();
                        foreach (string lstTtem in lstEditImage.Items)
                        {
                            editInfoDic.Add(lstTtem.ToString().Split('：')[0], "");
                        }
                        foreach (string dicKey in tmpDic.Keys)
                        {
                            editInfoDic[dicKey] = tmpDic[dicKey];
                        }
                        GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                        isClickEditLst = false;
                        lstEditImage_Click(null, null);
                        // The new image has no commentary yet, so the text box is cleared after
                        // the refresh.
                        rtbEditInfo.Text = "";
                        // The insert point moves past each added file. Starting at 2 with two
                        // files, they land at 2 and 3, and index 3 is left selected.
                        insertNum++;
                        lstEditImage.SelectedIndex = insertNum - 1;
                    }

                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 注册脚本文件扩展名关联
        /// </summary>
        private void SetFileExtend()
        {
            try
            {
                // Registers .ges under HKEY_CLASSES_ROOT. A GES class gets a description, an open
                // command of "<startup>\GM Studio.exe" "%1" and a DefaultIcon. The .ges key's
                // default value then points at GES. Writes to this hive often need elevated
                // rights; a failure is only logged.
                string strAppPath = Application.StartupPath + "\\GM Studio.exe";
                const string extName = ".ges"; //扩展名
                const string openWithName = "GES"; //应用程序名称
                const string description = "图解制作器脚本"; //扩展名描述
                string iconPath = Application.StartupPath + "\\GraphEditorScript.ico"; //扩展名要显示的图标所在的路径

                RegistryKey key;
                key = Registry.ClassesRoot.CreateSubKey(openWithName);
                key.SetValue("", description);
                key = key.CreateSubKey("shell");
                key = key.CreateSubKey("open");
                key = key.CreateSubKey("command");
                key.SetValue("", string.Format("\"{0}\" \"%1\"", strAppPath));  //设置关联程序

                key = Registry.ClassesRoot.OpenSubKey(openWithName, true);
                key = key.CreateSubKey("DefaultIcon");
                key.SetValue("", iconPath); //设置扩展名图标

                key = Registry.ClassesRoot.CreateSubKey(extName);
                key.SetValue("", openWithName);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 重命名功能
        /// </summary>
        /// <param name="reNameDic"></param>
        private void BatchReName(string reNameFilePath, Dictionary<string, string> reNameDic, string reNameType)
        {
            // Renames every image listed in reNameDic to gm_N by its position, starting at 1. It
            // then saves a script keyed by the new names with the same commentary. Thumbnails are
            // released first so open images do not lock the files. Any exception is logged, and
            // files already renamed keep their new names.
            try
            {
                //实现释放权限
                DisposeImageWall();

                int reNamePicCount = 1;
                // "Package" copies the files into the GraphMoviePackge subfolder, overwriting, and
                // the script is saved there. Any other value renames the files in place inside the
                // edit folder.
                string reNamePath = reNameType == "Package" ? "\\GraphMoviePackge\\gm_" : "\\gm_";
                string reNameFilePath_RS = reNameType == "Package" ? "\\GraphMoviePackge\\" : "\\";
                Dictionary<string, string> packageEditDic = new Dictionary<string, string>();
                List<string> hasImgArrayBak = new List<string>();
                foreach (string imgPath in reNameDic.Keys)
                {
                    //检查图片文件是否存在
                    if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\" + imgPath))
                    {
                        //生成合集中拷贝文件
                        if (reNameType == "Package")
                        {
                            //复制文件到图解文件临时目录
                            File.Copy(GraphScriptPara.Instance.EditFilePath + "\\" + imgPath, GraphScriptPara.Instance.EditFilePath + reNamePath + reNamePicCount + Path.GetExtension(imgPath), true);
                        }
                        else
                        {
                            //如果回收站中文件有同名，将修订名字发布
                            string tmpRS_FileName = GraphScriptPara.Instance.EditFilePath + reNamePath + reNamePicCount + Path.GetExtension(imgPath);
                            // If a recycle record already holds the target gm_N path, that
                            // recycled file is first moved to its name plus the current file time.
                            // Its record is re-keyed and saved. Only then is the image moved
                            // straight onto the freed name.
                            if (noNeedImageDic.ContainsKey(tmpRS_FileName))
                            {
                                string tmpRS_Content = noNeedImageDic[tmpRS_FileName];
                                noNeedImageDic.Remove(tmpRS_FileName);
                                string rs_newFileName = GraphScriptPara.Instance.EditFilePath + "\\" + Path.GetFileNameWithoutExtension(tmpRS_FileName) + DateTime.Now.ToFileTime() + Path.GetExtension(tmpRS_FileName);
                                File.Move(GraphScriptPara.Instance.EditFilePath + "\\" + Path.GetFileName(tmpRS_FileName), rs_newFileName);
                                noNeedImageDic.Add(rs_newFileName, tmpRS_Content);
                                GraphScriptOperate.SaveRecycleImage(noNeedImageDic);
                                //重命名图片文件
                                File.Move(GraphScriptPara.Instance.EditFilePath + "\\" + imgPath, GraphScriptPara.Instance.EditFilePath + reNamePath + reNamePicCount + Path.GetExtension(imgPath));
                            }
                            else
                            {
                                File.Move(GraphScriptPara.Instance.EditFilePath + "\\" + imgPath, GraphScriptPara.Instance.EditFilePath + reNamePath + reNamePicCount + Path.GetExtension(imgPath) + "bak");
                                hasImgArrayBak.Add(GraphScriptPara.Instance.EditFilePath + reNamePath + reNamePicCount + Path.GetExtension(imgPath));
                            }
                        }
                        // Keys in the new script are bare gm_N names plus extension. Files that
                        // are missing get no entry.
                        packageEditDic.Add("gm_" + reNamePicCount + Path.GetExtension(imgPath), reNameDic[imgPath]);
                    }
                    // The counter moves on even for a missing file, so numbering keeps list
                    // positions. With the second file missing, the names are gm_1 then gm_3.
                    reNamePicCount++;
                }
                GraphScriptOperate.SaveGraphEditorScript(packageEditDic, GraphScriptPara.Instance.EditFilePath + reNameFilePath_RS + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                foreach (string bakword in hasImgArrayBak)
                {
                    File.Move(bakword + "bak", bakword);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// RichTextBox光标移动到文本结尾
        /// </summary>
        /// <param name="rtb"></param>
        private void MoveCurorLast(RichTextBox rtb)
        {
            try
            {
                // Puts the caret after the last character with nothing selected.
                rtb.Select(rtb.TextLength, 0);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 求已完成个数与总个数
        /// </summary>
        private void GetFinishCount()
        {
            try
            {
                // Counts the entries whose commentary is not blank. The label shows done/total,
                // and the percent uses integer division, so 7 of 9 gives 700 / 9 = 77.
                int finishCount = 0;
                foreach (string key in editInfoDic.Keys)
                {
                    if (editInfoDic[key].Trim() != "")
                    {
                        finishCount++;
                    }
                }
                lblFinishInfo.Text = finishCount.ToString() + "/" + editInfoDic.Count;
                // An empty dictionary divides by zero here. The label has already been set to
                // "0/0", and the exception is logged with the progress bar and FinishCount left
                // unchanged.
                pgbFinish.Percentage = finishCount * 100 / editInfoDic.Count;
                // FinishCount receives the percentage, not the raw count.
                CommonPara.FinishCount = pgbFinish.Percentage;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 读取皮肤资源文件并设置背景信息
        /// </summary>
        private void GetSkinResource()
        {
            // If a skin folder is set and it holds gpic.jpg, that file becomes the form background
            // and stays open, because it is loaded with Image.FromFile. Exceptions are not caught
            // here.
            if (ConfigPara.Instance.SkinPara != "")
            {
                if (File.Exists(ConfigPara.Instance.SkinPara + "\\gpic.jpg"))
                {
                    this.BackgroundImage = Image.FromFile(Path.GetFullPath(ConfigPara.Instance.SkinPara + "\\gpic.jpg"));
                }
                else
                {
                    // When gpic.jpg is missing, only the setting is reset to the default skin
                    // folder; nothing new is loaded in this call.
                    ConfigPara.Instance.SkinPara = CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin";
                }
            }
            // The config XML is saved on every call, including when no skin is set.
            GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
        }

        private void PreviewNoSaveWarning()
        {
        }


        private void ImportMovieFile()
        {
            try
            {
                //脚本文档不存在添加所有选择文件夹下所有图片文件
                if (GraphScriptPara.Instance.EditFilePath != null || GraphScriptPara.Instance.EditFilePath != "")
                {
                    // Each import starts with isEditToFilter false.
                    isEditToFilter = false;
                    // An empty folder prompts the user and ends the import, leaving earlier state
                    // in place.
                    imgList = FileInFolder(GraphScriptPara.Instance.EditFilePath);
                    if (imgList.Count == 0)
                    {
                        ThrowPromptForm("文件夹无图片~");
                        return;
                    }
                    //脚本文档存在
                    if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges"))
                    {
                        // A script on disk marks this session as continuing earlier work rather
                        // than a first start. A RecycleImages subfolder is created if it is
                        // missing.
                        isFirstStart = false;
                        if (!Directory.Exists(GraphScriptPara.Instance.EditFilePath + "\\RecycleImages"))
                        {
                            Directory.CreateDirectory(GraphScriptPara.Instance.EditFilePath + "\\RecycleImages");
                        }
                        imgList = FileInFolder(GraphScriptPara.Instance.EditFilePath);
                        if (imgList.Count == 0)
                        {
                            ThrowPromptForm("文件夹无图片~");
                            return;
                        }
                        // Each recycle key is re-based onto the current edit folder by keeping
                        // only its file name. If two records map to the same path, the first one
                        // is kept. Example: a record for some other folder's x.jpg becomes
                        // EditFilePath\x.jpg. The result is saved and then read back.
                        noNeedImageDic = GraphScriptOperate.GetRecycleInfo();
                        Dictionary<string, string> testRSInfo = new Dictionary<string, string>();
                        //将回收站图片路径修正到当前文件夹
                        foreach (string imgPath in noNeedImageDic.Keys)
                        {
                            string realPath = GraphScriptPara.Instance.EditFilePath + "\\" + Path.GetFileName(imgPath);
                            string realInfo = noNeedImageDic[imgPath];
                            if (!testRSInfo.ContainsKey(realPath))
                            {
                                testRSInfo.Add(realPath, realInfo);
                            }
                        }
                        GraphScriptOperate.SaveRecycleImage(testRSInfo);
                        noNeedImageDic = GraphScriptOperate.GetRecycleInfo();
                        // Recycled images are removed from imgList. Both sides use folder\name
                        // strings, so Contains is an exact string match.
                        foreach (string hasDelImgPath in noNeedImageDic.Keys)
                        {
                            if (imgList.Contains(hasDelImgPath))
                            {
                                imgList.Remove(hasDelImgPath);
                            }
                        }
                        //拉取图解信息显示到编辑模式
                        editInfoDic = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                        CheckPictureNumToScrip();
                        InitEditPanel();
                        FocusLastEditImage();
                    }
                    else
                    {
                        // With no script the import goes to the filter step. The recycle tab is
                        // marked not loaded and given image 3, the locked icon in imageTabList.
                        ImportFilterImage();
                        //继续引入图解后初始化筛图界面为未加载过回收站
                        tbpRecycle.Tag = false;
                        tbpRecycle.ImageIndex = 3;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the wait helper is ended before the exception is logged.
                WaitingHelper.End();
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 上移编辑列表中图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageUp_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list does nothing. Index 0 prompts instead of moving, because
                // MoveEditListItem would insert at -1.
                if (lstEditImage.Items.Count != 0)
                {
                    if (lstEditImage.SelectedIndex == 0)
                    {
                        ThrowPromptForm("不能移动了哦~");
                    }
                    else
                    {
                        MoveEditListItem("上移");
                    }
                }

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }


        /// <summary>
        /// 下移编辑列表中图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    // The last item prompts instead of moving, because an insert past the end
                    // would be out of range.
                    if (lstEditImage.SelectedIndex == lstEditImage.Items.Count - 1)
                    {
                        ThrowPromptForm("不能移动了哦~");
                    }
                    else
                    {
                        MoveEditListItem("下移");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 删除编辑列表中当前图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImageDelete_Click(object sender, EventArgs e)
        {
            // Removes the selected page from the list and the script, then records its commentary
            // in the recycle dictionary. The image file itself is not moved here.
            try
            {
                if (lstEditImage.Items.Count != 0)
                {
                    //////删除lst图片
                    int deleteIndex = lstEditImage.SelectedIndex;
                    string toDelItem = lstEditImage.SelectedItem.ToString();

                    lstEditImage.Items.RemoveAt(deleteIndex);
                    // The next item is selected, or the new last item if the removed one was last.
                    // With 5 items, deleting index 4 selects 3; deleting index 1 selects index 1,
                    // the item that followed.
                    lstEditImage.SelectedIndex = deleteIndex == lstEditImage.Items.Count ? lstEditImage.Items.Count - 1 : deleteIndex;
                    //////修改图解字典
                    string toRS_Aim = editInfoDic[toDelItem.ToString().Split('：')[0]];
                    editInfoDic.Remove(toDelItem.ToString().Split('：')[0]);
                    GraphScriptOperate.SaveGraphEditorScript(editInfoDic, GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", ref curSaveScriptTime);
                    // Once the list is empty, SelectedItem is null and the text box is cleared.
                    rtbEditInfo.Text = lstEditImage.SelectedItem == null || editInfoDic[lstEditImage.SelectedItem.ToString().Split('：')[0]] == null ? "" : editInfoDic[lstEditImage.SelectedItem.ToString().Split('：')[0]];
                    //添加到回收站信息文档
                    if (!noNeedImageDic.ContainsKey(GraphScriptPara.Instance.EditFilePath + "\\" + toDelItem.ToString().Split('：')[0]))
                    {
                        // An existing recycle record for the same path is kept and not
                        // overwritten. The dictionary is saved in either case.
                        noNeedImageDic.Add(GraphScriptPara.Instance.EditFilePath + "\\" + toDelItem.ToString().Split('：')[0], toRS_Aim);
                    }
                    GraphScriptOperate.SaveRecycleImage(noNeedImageDic);
                    //释放图片资源
                    isClickEditLst = false;
                    lstEditImage_Click(null, null);
                    // After the last page is deleted, the image, page label, finish label and
                    // progress are all reset.
                    if (lstEditImage.Items.Count == 0)
                    {
                        //最后一页也已删除：清空显示
                        ptbEdit.Image = null;
                        lblCurPageNum.Text = lblFinishInfo.Text = "";
                        pgbFinish.Percentage = 0;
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
