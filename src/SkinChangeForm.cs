/*
 * Shows the available skins as a scrollable wall of thumbnail tiles, downloads any skin images
 * missing from disk, previews a skin on hover and saves the clicked one to the configuration.
 * OnLoad fetches the skin metadata dictionary, keyed by skin folder name, and turns each key into
 * a full "mpic.jpg" path. IniSkinResource lays out one tile per path through ShowImagesWall, then
 * starts asynchronous downloads for missing files, and client_DownloadFileCompleted paints the
 * finished thumbnail onto its tile. The full mpic.jpg path stored in each tile's Tag is the shared
 * key that links tiles, finished downloads, the saved selection and the RefreshSkin event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    public partial class SkinChangeForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Parallel arrays sized together by AddControls: index i in all three belongs to the same
        /// skin, holding its thumbnail tile, its title label and its right-aligned subtitle label.
        /// </summary>
        private Panel[] skinImgArray;
        private Label[] titleArray;
        private Label[] subtitleArray;
        /// <summary>
        /// Full "...\SkinFile\&lt;tag&gt;\mpic.jpg" paths, one per dictionary key; the same strings
        /// become tile Tags.
        /// </summary>
        private List<string> skinImgList;
        private string gmsSkinFilePath = CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile";

        /// <summary>
        /// Keyed by skin folder name; OnLoad replaces this empty instance with the dictionary
        /// returned by SkinResourceOperate.
        /// </summary>
        private Dictionary<string, SkinResource> skinResourceDic = new Dictionary<string, SkinResource>();
        private Queue skinResourceQueue = Queue.Synchronized(new Queue(1000));
        private AutoResetEvent evDownLoadSkinResourceEvent = new AutoResetEvent(false);

        /// <summary>
        /// 皮肤图片下载信息列表
        /// </summary>
        private List<DownloadFileInfor> downloadFileInforList;

        private int totalSkinPage;
        private int curSkinPageNum;
        /// <summary>
        /// Full mpic.jpg path of the current choice; it stays null until GetSkinState finds the
        /// saved skin or a tile is clicked, and MouseLeaveImage relies on that null to fall back to
        /// the default skin.
        /// </summary>
        private string selSkinImgTag;

        /// <summary>
        /// 下载皮肤资源线程
        /// </summary>
        Thread downLoadSkinResourceThread;

        /// <summary>
        /// Receives the full mpic.jpg path of the skin to show.
        /// </summary>
        public delegate void RefreshSkinEventHandle(string skinImgPath);

        /// <summary>
        /// Raised with a full mpic.jpg path on hover, on mouse leave and after a selection is
        /// saved, so a subscriber can repaint with that skin.
        /// </summary>
        public event RefreshSkinEventHandle RefreshSkin;

        private static readonly object _lockReadObj = new object();


        public SkinChangeForm()
        {
            // Besides building the layout, this creates the hidden ptbSkinLoading and ptbSkinSel
            // boxes, whose images are later copied into the per-tile loading and selected
            // overlays.
            InitializeComponent();
        }


        #region 窗体加载
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                this.MouseWheel += new MouseEventHandler(SkinChangeForm_MouseWheel);

                // Metadata has to be loaded before GetSkinResourceDic can return it, so these two
                // calls must stay in this order.
                SkinResourceOperate.GetSkinResource();

                skinResourceDic = SkinResourceOperate.GetSkinResourceDic();

                //加载所有皮肤资源
                skinImgList = new List<string>();
                downloadFileInforList = new List<DownloadFileInfor>();

                foreach (string tag in skinResourceDic.Keys)
                {
                    // The Contains check keeps a path from being listed twice, so a tile is not
                    // built twice for it.
                    if (!skinImgList.Contains(gmsSkinFilePath + "\\" + tag + "\\mpic.jpg"))
                    {
                        skinImgList.Add(gmsSkinFilePath + "\\" + tag + "\\mpic.jpg");
                    }
                }

                // The wall panel starts hidden in the designer and is shown only when there is at
                // least one skin.
                if (skinImgList.Count > 0)
                {
                    pnlSkinImg.Visible = true;
                }

                //显示
                IniSkinResource();

                // This runs after the tiles exist, because it searches skinImgArray for the saved
                // skin's tile.
                GetSkinState();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void SkinChangeForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // Adding the form's location to the event point turns it roughly into screen
            // coordinates, so it can be compared with the panel's display rectangle mapped to the
            // screen.
            Point p = new Point(e.X, e.Y);
            p.Offset(this.Location.X, this.Location.Y);
            if (pnlSkinImg.RectangleToScreen(pnlSkinImg.DisplayRectangle).Contains(p))
            {
                // Scrolling up gives a positive Delta, so the offset shrinks: with the scroll
                // value at 200 and Delta 120, the new position is (0, 80).
                pnlSkinImg.AutoScrollPosition = new Point(0, pnlSkinImg.VerticalScroll.Value - e.Delta);
            }
        }

        private void IniSkinResource()
        {
            try
            {
                // Tiles are built before any download starts, so every completion handler can find
                // a tile whose Tag matches its save path.
                ShowImagesWall(skinImgList);

                //从未下载原始图片下载
                if (skinResourceDic.Count > 0)
                {
                    foreach (string tag in skinResourceDic.Keys)
                    {
                        // DownloadFileAsync writes into this folder, so the folder has to exist
                        // before a download is queued.
                        if (!Directory.Exists(gmsSkinFilePath + "\\" + tag))
                        {
                            Directory.CreateDirectory(gmsSkinFilePath + "\\" + tag);
                        }

                        // Only missing files are queued; the four image kinds (m, t, l, g) each
                        // come from their own URL field on the SkinResource.
                        if (!File.Exists(gmsSkinFilePath + "\\" + tag + "\\mpic.jpg"))
                        {
                            DownloadFileInfor downloadFileInfor = new DownloadFileInfor();
                            downloadFileInfor.DownloadUrl = skinResourceDic[tag].mPath;
                            downloadFileInfor.SavePath = gmsSkinFilePath + "\\" + tag + "\\mpic.jpg";

                            if (!downloadFileInforList.Contains(downloadFileInfor))
                            {
                                downloadFileInforList.Add(downloadFileInfor);
                            }
                        }

                        if (!File.Exists(gmsSkinFilePath + "\\" + tag + "\\tpic.jpg"))
                        {
                            DownloadFileInfor downloadFileInfor = new DownloadFileInfor();
                            downloadFileInfor.DownloadUrl = skinResourceDic[tag].tPath;
                            downloadFileInfor.SavePath = gmsSkinFilePath + "\\" + tag + "\\tpic.jpg";

                            if (!downloadFileInforList.Contains(downloadFileInfor))
                            {
                                downloadFileInforList.Add(downloadFileInfor);
                            }
                        }

                        if (!File.Exists(gmsSkinFilePath + "\\" + tag + "\\lpic.jpg"))
                        {
                            DownloadFileInfor downloadFileInfor = new DownloadFileInfor();
                            downloadFileInfor.DownloadUrl = skinResourceDic[tag].lPath;
                            downloadFileInfor.SavePath = gmsSkinFilePath + "\\" + tag + "\\lpic.jpg";

                            if (!downloadFileInforList.Contains(downloadFileInfor))
                            {
                                downloadFileInforList.Add(downloadFileInfor);
                            }
                        }

                        if (!File.Exists(gmsSkinFilePath + "\\" + tag + "\\gpic.jpg"))
                        {
                            DownloadFileInfor downloadFileInfor = new DownloadFileInfor();
                            downloadFileInfor.DownloadUrl = skinResourceDic[tag].gPath;
                            downloadFileInfor.SavePath = gmsSkinFilePath + "\\" + tag + "\\gpic.jpg";

                            if (!downloadFileInforList.Contains(downloadFileInfor))
                            {
                                downloadFileInforList.Add(downloadFileInfor);
                            }
                        }
                    }


                    // The thread pool is capped before the downloads start.
                    ThreadPool.SetMaxThreads(4, 4);
                    foreach(DownloadFileInfor downloadFileInfor in downloadFileInforList)
                    {
                         StartDownLoad(downloadFileInfor);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// The parameter is typed as object and cast back. The info object travels as the async
        /// user state, so the completion handler gets back the exact instance to remove and the
        /// path to check.
        /// </summary>
        private void StartDownLoad(object obj)
        {
            DownloadFileInfor downloadFileInfor = (DownloadFileInfor)obj;

            System.Net.WebClient client = new System.Net.WebClient();
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(downloadFileInfor.DownloadUrl), downloadFileInfor.SavePath, downloadFileInfor);
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                DownloadFileInfor downloadFileInfor = (DownloadFileInfor)e.UserState;
                // The entry leaves the pending list whether the download succeeded or not.
                downloadFileInforList.Remove(downloadFileInfor);
                if (e.Error != null || e.Cancelled)
                {
                    if (e.Error != null)
                    {
                        CommonMethod.LogException(e.Error);
                    }
                    // After an error or cancellation the partial file is deleted, so the next load
                    // sees it as missing and queues it again.
                    if (File.Exists(downloadFileInfor.SavePath))
                    {
                        File.Delete(downloadFileInfor.SavePath);
                    }
                    return;
                }
                foreach (Control control in pnlSkinImg.Controls)
                {
                    if (control is Panel)
                    {
                        // Only mpic.jpg paths are tile Tags, so finished tpic, lpic and gpic
                        // downloads match no tile and are only saved to disk.
                        if (control.Tag.ToString() == downloadFileInfor.SavePath)
                        {
                            FileInfo fileInfo = new FileInfo(downloadFileInfor.SavePath);
                            // A zero-length file keeps the tile's background unchanged, but the
                            // loading overlay below is still cleared.
                            if (fileInfo.Length > 0)
                            {
                                control.BackgroundImage = ImageToBitmap(downloadFileInfor.SavePath);
                            }

                            control.BackgroundImageLayout = ImageLayout.Stretch;

                            //清除下载中图片
                            control.Controls.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        
        /// <summary>
        /// The image is copied into a new Bitmap and the original is disposed, so the returned
        /// image does not keep the file open the way an Image from Image.FromFile does.
        /// </summary>
        private Bitmap ImageToBitmap(string imgPath)
        {
            Image img = Image.FromFile(Path.GetFullPath(imgPath));
            Bitmap bmp = new Bitmap(img);
            img.Dispose();
            return bmp;
        }

        /// <summary>
        /// Unlike ImageToBitmap, this loads the file directly, so the assigned image holds its
        /// source file open while it is in use.
        /// </summary>
        private void RefreshImg(string fileName)
        {
            foreach (Control control in pnlSkinImg.Controls)
            {
                if (control is Panel)
                    if (control.Tag.ToString() == fileName)
                    {
                        control.BackgroundImage = Image.FromFile(fileName);
                        control.BackgroundImageLayout = ImageLayout.Stretch;
                        control.Controls.Clear();
                    }
            }
        }

        private void ShowImagesWall(List<string> imageList)
        {
            try
            {
                // Clearing first lets this be called again to rebuild the wall from a new list.
                pnlSkinImg.Controls.Clear();

                if (imageList.Count == 0)
                {
                    return;
                }

                // Tiles are 184 wide and placed 210 apart, wrapping once left passes 500. For
                // example, the lefts run 2, 212, 422, then 632 wraps to 2, with top moving from 10
                // to 170, which gives three tiles per row and rows 160 apart.
                int left = 2;
                int top = 10;
                int imgNum = imageList.Count;
                AddControls(imgNum);

                for (int i = 0; i < imgNum; i++)
                {
                    if (left > 500)
                    {
                        left = 2;
                        top += 160;
                    }

                    skinImgArray[i].Left = left;
                    skinImgArray[i].Top = top;
                    skinImgArray[i].Width = 184;
                    skinImgArray[i].Height = 123;
                    skinImgArray[i].Visible = true;
                    skinImgArray[i].Tag = imageList[i];

                    // Handlers are attached to new panels from AddControls, so each runs once per
                    // tile.
                    skinImgArray[i].Click += ClickImage;
                    skinImgArray[i].MouseEnter += MouseEnterImage;
                    skinImgArray[i].MouseLeave += MouseLeaveImage;

                    pnlSkinImg.Controls.Add(skinImgArray[i]);

                    left += 210;

                    // Each tile starts with the loading image centered over it; the overlay is
                    // cleared once the thumbnail is present, here or in the download handler.
                    PictureBox picLoading = new PictureBox();
                    picLoading.Left = 0;
                    picLoading.Top = 0;
                    picLoading.Width = 184;
                    picLoading.Height = 123;
                    picLoading.Tag = skinImgArray[i].Tag.ToString();
                    picLoading.Image = ptbSkinLoading.BackgroundImage;
                    picLoading.SizeMode = PictureBoxSizeMode.CenterImage;
                    picLoading.BackColor = Color.Transparent;
                    picLoading.Parent = skinImgArray[i];
                    skinImgArray[i].Controls.Add(picLoading);
                    picLoading.BringToFront();

                    // The skin key is the name of the folder that holds mpic.jpg: for
                    // "...\SkinFile\abc\mpic.jpg" it is "abc".
                    titleArray[i].Text = skinResourceDic[Path.GetFileName(Path.GetDirectoryName(imageList[i]))].Title;
                    titleArray[i].Left = skinImgArray[i].Location.X - 2;
                    titleArray[i].Top = top + skinImgArray[i].Height + 1;
                    pnlSkinImg.Controls.Add(titleArray[i]);

                    subtitleArray[i].Text = skinResourceDic[Path.GetFileName(Path.GetDirectoryName(imageList[i]))].SubTitle;
                    // The subtitle's right edge is aligned with the tile's right edge plus 9,
                    // using the label's preferred width; for a preferred width of 60 at left 2, it
                    // starts at 2 + 184 - 60 + 9 = 135.
                    subtitleArray[i].Left = skinImgArray[i].Left + skinImgArray[i].Width - subtitleArray[i].PreferredWidth + 9;
                    subtitleArray[i].Top = top + skinImgArray[i].Height + 1;
                    pnlSkinImg.Controls.Add(subtitleArray[i]);

                    if (File.Exists(imageList[i]))
                    {
                        skinImgArray[i].BackgroundImage = Image.FromFile(Path.GetFullPath(imageList[i]));
                        skinImgArray[i].BackgroundImageLayout = ImageLayout.Stretch;
                        skinImgArray[i].Controls.Clear();
                    }

                    // DoEvents lets the form paint each tile as it is added instead of after the
                    // whole loop.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Errors are passed up to IniSkinResource, which logs them.
                throw ex;
            }
        }

        private void AddControls(int ptbNum)
        {
            try
            {
                // New arrays replace any from an earlier call, so the parallel arrays always have
                // the same length as the current image list.
                skinImgArray = new Panel[ptbNum];
                titleArray = new Label[ptbNum];
                subtitleArray = new Label[ptbNum];

                for (int i = 0; i < ptbNum; i++)
                {
                    titleArray[i] = new Label();
                    titleArray[i].AutoSize = true;
                    subtitleArray[i] = new Label();
                    subtitleArray[i].AutoSize = true;
                    subtitleArray[i].ForeColor = Color.Silver;

                    skinImgArray[i] = new Panel();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #region 皮肤点击选中事件

        private void ClickImage(object sender, EventArgs e)
        {
            try
            {
                // The tile's Tag is its full mpic.jpg path and identifies which skin was clicked.
                string tag = ((Panel) sender).Tag.ToString();

                for (int i = 0; i < skinImgArray.Length; i++)
                {
                    if (skinImgArray[i].Tag.ToString() == tag)
                    {
                        PictureBox picLoading = new PictureBox();
                        picLoading.Left = 0;
                        picLoading.Top = 0;
                        picLoading.Width = 184;
                        picLoading.Height = 123;
                        picLoading.Tag = tag;
                        picLoading.Image = ptbSkinSel.Image;
                        picLoading.BackColor = Color.Transparent;
                        picLoading.Parent = skinImgArray[i];
                        skinImgArray[i].Controls.Add(picLoading);
                    }
                    else
                    {
                        // Clearing a tile's child controls removes the selected marker from an
                        // earlier choice, and also any loading overlay still on that tile.
                        skinImgArray[i].Controls.Clear();
                    }
                }

                selSkinImgTag = tag;

                // The saved setting is the skin's folder path, without "\mpic.jpg"; GetSkinState
                // appends that suffix again to find the tile.
                ConfigPara.Instance.SkinPara = Path.GetDirectoryName(selSkinImgTag);
                // SaveSkinPara reads selSkinImgTag to notify listeners, so it has to be called
                // after the field is set.
                SaveSkinPara();
                this.Close();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void MouseEnterImage(object sender, EventArgs e)
        {
            try
            {
                string tag = ((Panel)sender).Tag.ToString();

                if (RefreshSkin != null)
                {
                    // Hovering previews a skin through the event only; nothing is saved.
                    RefreshSkin(tag);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void MouseLeaveImage(object sender, EventArgs e)
        {
            try
            {
                // Restores the preview to the saved choice; with no skin saved, the default skin.
                string tag = selSkinImgTag ?? gmsSkinFilePath + "\\DefaultSkin\\mpic.jpg";

                if (RefreshSkin != null)
                {
                    RefreshSkin(tag);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void GetSkinState()
        {
            try
            {
                // An empty setting means no skin has been chosen, so no tile is marked.
                if (ConfigPara.Instance.SkinPara != "")
                {
                    for (int i = 0; i < skinImgArray.Length; i++)
                    {
                        if (skinImgArray[i].Tag.ToString() == ConfigPara.Instance.SkinPara + "\\" + "mpic.jpg")
                        {
                            PictureBox picLoading = new PictureBox();
                            picLoading.Left = 0;
                            picLoading.Top = 0;
                            picLoading.Width = 184;
                            picLoading.Height = 123;
                            picLoading.Tag = ConfigPara.Instance.SkinPara;
                            picLoading.Image = ptbSkinSel.Image;
                            picLoading.BackColor = Color.Transparent;
                            picLoading.Parent = skinImgArray[i];
                            skinImgArray[i].Controls.Add(picLoading);
                        }
                        else
                        {
                            skinImgArray[i].Controls.Clear();
                        }

                        // This is set inside the loop, so it stays null when the wall has no
                        // tiles.
                        selSkinImgTag = ConfigPara.Instance.SkinPara + "\\" + "mpic.jpg";
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        # endregion

        #region 皮肤参数保存
        /// <summary>
        /// 保存皮肤参数至配置文件
        /// </summary>
        private void SaveSkinPara()
        {
            // The whole ConfigPara instance is written out, including the SkinPara value set just
            // before this call.
            GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\" + "GraphMoviePara" + "\\" +
                                                   CommonPara.GraphEditorPara);

            //发送消息
            if (RefreshSkin != null)
            {
                // The listener gets the full mpic.jpg path, the same form as on hover.
                RefreshSkin(this.selSkinImgTag);
            }
        }
        # endregion

        /// <summary>
        /// Shows the message in a modal PromptForm and returns only after the user closes it.
        /// </summary>
        private void ThrowPromptForm(string prompt)
        {
            PromptForm promptForm = new PromptForm(prompt);
            promptForm.ShowDialog();
        }
        #endregion



    }
}
