/*
 * Shows a small window that uploads one movie's images and captions on a background thread, then
 * closes itself when the upload is done, fails or is cancelled. OnLoad starts UploadMovieFileToGM.
 * That method reads the item list from UploadMovieOperate.GetUploadScriptInfo and stages each
 * image in a temp folder, either as a copy or as a thumbnail. It then rejects neighbouring
 * duplicates by file hash, sends each image through QiniuTransOperate, and posts each caption and
 * image address through UploadMovieOperate. The worker changes controls only through Invoke and
 * reports its result in CommonPara.IsTransFileFinish, which this class sets true only after every
 * pass has succeeded.
 */
using CCWin;
using ZenvaRen.Business;
using ZenvaRen.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WinSCP;

namespace ZenvaRen.UI
{
    public class TransFileForm : CCSkinMain
    {
        private string gmLibraryPath = CommonPara.GmDocumentPath + @"\GraphEditor\GraphEditorLibrary";//作品库
        private string gmsFilePath = CommonPara.GmDocumentPath + @"\ZenvaRens";//所有影片文件夹
        /// <summary>
        /// Holds the staged copies and thumbnails that get uploaded; it is created at the start of
        /// each run, and this class never deletes what it writes there.
        /// </summary>
        private string gmsQiniuTransTempPath = CommonPara.GmDocumentPath + @"\ZenvaRens\QiniuTransTemp";

        private Panel[] movieFileArray;

        private string editMovieFile = "";
        private bool isImportImage = false;

        byte[] uploadImageByte = null;
        private UploadFile uploadImageFile = null;

        private Thread UploadThread = null;//走文件传输流程需要开启此线程
        /// <summary>
        /// Checked only at the top of each item in the staging and image-upload loops, so an item
        /// already in progress finishes first; the caption loop does not check it.
        /// </summary>
        private bool isExitThread = false;//是否退出上传线程
        private bool isContinueTrans = false;

        private Panel pnlTrans;
        private CCWin.SkinControl.SkinButton btnCancleTrans;
        private CCWin.SkinControl.SkinLabel lblTransDetial;
        private CCWin.SkinControl.SkinProgressBar pgbTransFinish;
        private CCWin.SkinControl.SkinLabel lblFilmName;
        private IContainer components = null;

        public TransFileForm()
        {
            InitializeComponent();
        }

        #region 窗体方法
        /// <summary>
        /// A failure to start the worker is only logged, which leaves the window open with an empty
        /// progress bar.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                //开启上传线程
                UploadThread = new Thread(UploadMovieFileToGM);
                // The worker shows modal dialogs itself through ThrowErrorForm, so it runs in a
                // single-threaded apartment, as Windows Forms UI threads do.
                UploadThread.SetApartmentState(ApartmentState.STA);
                UploadThread.Start();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #region 传输
        /// <summary>
        /// Runs on the worker thread and makes four passes over one dictionary: staging, duplicate
        /// check, image upload and caption upload. Each failure path sets IsTransFileFinish false
        /// and closes the form through Invoke before returning; only the end of the fourth pass
        /// sets it true.
        /// </summary>
        private void UploadMovieFileToGM()
        {
            try
            {
                // Reset first so that any early exit, including a cancel, leaves the result as not
                // finished.
                CommonPara.IsTransFileFinish = false;
                Directory.CreateDirectory(gmsQiniuTransTempPath);

                Dictionary<string, QiniuTransImageInfor> imageQiniuTransInfor = new Dictionary<string, QiniuTransImageInfor>();
                UploadMoviePara.Instance.UploadMovieImageAndIntroDic = new Dictionary<string, string>();
                // Each key names an image file. Its value is either that image's caption or one of
                // the markers 01.png, 02.png, 03.png or 00.png, which select the special handling
                // below.
                UploadMoviePara.Instance.UploadMovieImageAndIntroDic = UploadMovieOperate.GetUploadScriptInfo();

                // imageCount numbers ordinary images from 1 and supplies their keys; imageIndex
                // counts every item for the progress text.
                int imageCount = 1;
                int imageIndex = 1;
                string bcatimg_path_list_temp = "";
                foreach (string fullPath in UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Keys)
                {
                    if (isExitThread)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            this.Close();
                        }));
                        return;
                    }

                    //图片复制到GMS项目临时文件夹下
                    QiniuTransImageInfor imageInfor = new QiniuTransImageInfor();
                    // The temp name is the MD5 of the current file time plus the source path, with
                    // the source extension kept, so equal file names from different sources still
                    // get separate copies.
                    string imageTempPath = gmsQiniuTransTempPath + @"\" + CommonMethod.GetMD5(((DateTime.Now).ToFileTime()).ToString() + fullPath) + Path.GetExtension(fullPath);
                    if (bcatimg_path_list_temp == imageTempPath)
                    {
                        imageTempPath = CommonMethod.GetMD5(imageTempPath + 1);
                    }
                    bcatimg_path_list_temp = imageTempPath;

                    // A marker value makes a thumbnail of the file at the key's own path and
                    // stores it under a fixed key (-1, -2, -3 or 0) with no caption. If the same
                    // marker appears twice, Add throws on the duplicate key and the outer catch
                    // reports it as an error.
                    if (UploadMoviePara.Instance.UploadMovieImageAndIntroDic[fullPath] == "01.png")
                    {
                        // A false return from the thumbnail call ends the whole run with an error
                        // dialog before anything has been uploaded.
                        if (ImageOperate.GetPicThumbnail(fullPath, imageTempPath, 50))
                        {
                            imageInfor.ImagePath = imageTempPath;
                            imageInfor.ImageIntro = "";
                            imageQiniuTransInfor.Add("-1", imageInfor);
                        }
                        else
                        {
                            ThrowErrorForm("图片压缩失败，请重新上传！");

                            CommonPara.IsTransFileFinish = false;

                            this.Invoke(new EventHandler(delegate
                            {
                                this.Close();
                            }));
                            return;
                        }
                    }
                    else if (UploadMoviePara.Instance.UploadMovieImageAndIntroDic[fullPath] == "02.png")
                    {
                        if (ImageOperate.GetPicThumbnail(fullPath, imageTempPath, 50))
                        {
                            imageInfor.ImagePath = imageTempPath;
                            imageInfor.ImageIntro = "";
                            imageQiniuTransInfor.Add("-2", imageInfor);
                        }
                        else
                        {
                            ThrowErrorForm("图片压缩失败，请重新上传！");

                            CommonPara.IsTransFileFinish = false;

                            this.Invoke(new EventHandler(delegate
                            {
                                this.Close();
                            }));
                            return;
                        }
                    }
                    else if (UploadMoviePara.Instance.UploadMovieImageAndIntroDic[fullPath] == "03.png")
                    {
                        if (ImageOperate.GetPicThumbnail(fullPath, imageTempPath, 50))
                        {
                            imageInfor.ImagePath = imageTempPath;
                            imageInfor.ImageIntro = "";
                            imageQiniuTransInfor.Add("-3", imageInfor);
                        }
                        else
                        {
                            ThrowErrorForm("图片压缩失败，请重新上传！");

                            CommonPara.IsTransFileFinish = false;

                            this.Invoke(new EventHandler(delegate
                            {
                                this.Close();
                            }));
                            return;
                        }
                    }
                    else if (UploadMoviePara.Instance.UploadMovieImageAndIntroDic[fullPath] == "00.png")
                    {
                        if (ImageOperate.GetPicThumbnail(fullPath, imageTempPath, 50))
                        {
                            imageInfor.ImagePath = imageTempPath;
                            imageInfor.ImageIntro = "";
                            imageQiniuTransInfor.Add("0", imageInfor);
                        }
                        else
                        {
                            ThrowErrorForm("图片压缩失败，请重新上传！");

                            CommonPara.IsTransFileFinish = false;
                            this.Invoke(new EventHandler(delegate
                            {
                                this.Close();
                            }));
                            return;
                        }
                    }
                    else
                    {
                        // Ordinary images are paths relative to the movie folder in
                        // UploadMovieInforDic. They are copied unchanged, overwriting any file
                        // with the same temp name, and keep their caption.
                        File.Copy(UploadMoviePara.Instance.UploadMovieInforDic["MovieFilePath"] + @"\" + fullPath, imageTempPath, true);

                        imageInfor.ImagePath = imageTempPath;
                        imageInfor.ImageIntro = UploadMoviePara.Instance.UploadMovieImageAndIntroDic[fullPath];
                        imageQiniuTransInfor.Add(imageCount.ToString(), imageInfor);
                        imageCount++;
                    }

                    this.Invoke(new EventHandler(delegate
                    {
                        // The title is the last part of the movie folder path, cut at the first
                        // underscore; for example, a folder named Sea_01 shows Sea.
                        lblFilmName.Text = Path.GetFileNameWithoutExtension(UploadMoviePara.Instance.UploadMovieInforDic["MovieFilePath"]).Split('_')[0];

                        lblTransDetial.Text = "正在处理第 " + imageIndex + " 张(共 " + UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count + " 张)";

                    }));
                    imageIndex++;
                }


                imageCount = 1;
                int errorImageLocation = 1;
                string imageMD5String = "";
                // Only neighbouring entries are compared: each non-empty hash is checked against
                // the last non-empty hash before it. errorImageLocation is the 1-based position,
                // and it advances even when a hash is empty.
                foreach (string key in imageQiniuTransInfor.Keys)
                {
                    string imageMD5 = CommonMethod.GetMD5HashFromFile(imageQiniuTransInfor[key].ImagePath);
                    if (imageMD5 != "")
                    {
                        if (imageMD5 == imageMD5String)
                        {
                            ThrowErrorForm("第" + (errorImageLocation - 1).ToString() + "张和第" + errorImageLocation + "张图片重复了!");

                            CommonPara.IsTransFileFinish = false;

                            this.Invoke(new EventHandler(delegate
                            {
                                this.Close();
                            }));
                            return;
                        }
                        imageMD5String = imageMD5;
                    }
                    errorImageLocation += 1;
                }

                //图片传输
                foreach (string key in imageQiniuTransInfor.Keys)
                {
                    if (isExitThread)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            this.Close();
                        }));
                        return;
                    }

                    //图片上传
                    imageQiniuTransInfor[key].ImageQiniuRet = QiniuTransOperate.TransImageToQiniu(imageQiniuTransInfor[key].ImagePath);
                    QiniuTransImageInfor imageQiniuTransInforClassTemp = imageQiniuTransInfor[key];
                    if (QiniuTransOperate.TransToQiniuSuccess(ref imageQiniuTransInforClassTemp))
                    {
                        imageQiniuTransInfor[key].ImageUrl = imageQiniuTransInforClassTemp.ImageUrl;
                        imageQiniuTransInfor[key].ImageType = imageQiniuTransInforClassTemp.ImageType;
                        imageQiniuTransInfor[key].ImageWidth = imageQiniuTransInforClassTemp.ImageWidth;
                        imageQiniuTransInfor[key].ImageHeight = imageQiniuTransInforClassTemp.ImageHeight;
                        imageQiniuTransInfor[key].ImageSize = imageQiniuTransInforClassTemp.ImageSize;

                        //刷新界面
                        this.Invoke(new EventHandler(delegate
                        {
                            lblFilmName.Text = Path.GetFileNameWithoutExtension(UploadMoviePara.Instance.UploadMovieInforDic["MovieFilePath"]).Split('_')[0];

                            lblTransDetial.Text = "正在传输第 " + imageCount + " 张图片(共 " + UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count + " 张)";

                        }));

                        this.Invoke(new EventHandler(delegate
                        {
                            // Image uploads fill the bar from 0 to 80. With 4 images, counts 1 to
                            // 4 give 20, 40 and 60, and then the first branch pins the last count
                            // at exactly 80. The divisor is the item count, so it includes the
                            // marker images.
                            pgbTransFinish.Value = (imageCount * 100 / UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count) >= 100 ? 80 : imageCount * 80 / UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count;
                        }));
                        imageCount++;
                    }
                    else
                    {
                        // An upload failure closes the window without an error dialog of its own.
                        CommonPara.IsTransFileFinish = false;

                        this.Invoke(new EventHandler(delegate
                        {
                            this.Close();
                        }));
                        return;
                    }
                }

                imageCount = 1;
                int isLast = 0;
                foreach (string key in imageQiniuTransInfor.Keys)
                {
                    // Only the final entry is sent with "1"; every earlier entry is sent with "0".
                    isLast = imageCount == imageQiniuTransInfor.Count ? 1 : 0;
                    UploadMovieOperate.UploadMovieIntroAndQiniuUrl(
                        key,
                        imageQiniuTransInfor[key],
                        isLast.ToString());

                    //获取解说信息和图片地址的上传结果
                    UploadMovieOperate.GetMovieIntroAndQiniuUrlUploadResult();
                    // The outcome of each post is read from IsImageUploadSuccess after the result
                    // fetch; on failure, UploadMovieImageError supplies the dialog text.
                    if (UploadMoviePara.Instance.IsImageUploadSuccess)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            lblFilmName.Text = Path.GetFileNameWithoutExtension(UploadMoviePara.Instance.UploadMovieInforDic["MovieFilePath"]).Split('_')[0];

                            lblTransDetial.Text = "正在传输第 " + imageCount + " 张解说信息(共 " + UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count + " 张)";

                        }));

                        this.Invoke(new EventHandler(delegate
                        {
                            // Caption posts fill the bar from 80 to 100. With 4 entries it reads
                            // 85, 90 and 95, and the first branch sets 100 on the last.
                            pgbTransFinish.Value = (imageCount * 100 / UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count) >= 100 ? 100 : 80 + imageCount * 20 / UploadMoviePara.Instance.UploadMovieImageAndIntroDic.Count;
                        }));

                        imageCount++;
                    }
                    else
                    {
                        ThrowErrorForm(UploadMoviePara.Instance.UploadMovieImageError);

                        CommonPara.IsTransFileFinish = false;

                        this.Invoke(new EventHandler(delegate
                        {
                            this.Close();
                        }));
                        return;
                    }
                }
                // Set before the close so that FormClosing sees a finished run and does not abort
                // the thread.
                CommonPara.IsTransFileFinish = true;

                this.Invoke(new EventHandler(delegate
                {
                    this.Close();
                }));
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                CommonPara.IsTransFileFinish = false;
                // An abort from FormClosing arrives here as ThreadAbortException and gets no
                // dialog, because the form is already closing; the runtime re-raises it after this
                // block. For other errors the dialog and the close sit in their own try, since
                // Invoke throws if the form is already gone.
                if (!(ex is ThreadAbortException))
                {
                    try
                    {
                        ThrowErrorForm(ex.Message);
                        this.Invoke(new EventHandler(delegate
                        {
                            this.Close();
                        }));
                    }
                    catch (Exception closeEx)
                    {
                        CommonMethod.LogException(closeEx);
                    }
                }
            }
        }

        /// <summary>
        /// These helpers show a modal dialog on whichever thread calls them. Called from the
        /// worker, a dialog blocks the upload until the user dismisses it, while the progress
        /// window keeps running on the UI thread.
        /// </summary>
        private void ThrowPromptForm(string prompt)
        {
            PromptForm pForm = new PromptForm(prompt);
            pForm.ShowDialog();
        }

        private void ThrowWarningForm(string warningInfor)
        {
            WarningForm wForm = new WarningForm(warningInfor);
            wForm.ShowDialog();
        }

        private void ThrowErrorForm(string errorInfor)
        {
            ErrorForm eForm = new ErrorForm(errorInfor);
            eForm.ShowDialog();
        }
        #endregion

        #endregion

        #region 窗体线程

        /// <summary>
        /// Also runs when the worker closes the form after a failure. The flag is still false then,
        /// so the worker is aborted while it waits on its own Invoke call, and its catch logs the
        /// ThreadAbortException without a dialog.
        /// </summary>
        private void LibraryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //关闭线程
                if (UploadThread != null)
                {
                    if (UploadThread.IsAlive && !CommonPara.IsTransFileFinish)
                    {
                        // Closing the form stops an upload thread that has not finished; after
                        // success the thread's own close leaves it to end by itself.
                        UploadThread.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 界面事件
        /// <summary>
        /// Close runs FormClosing, which aborts an unfinished worker. isExitThread is also set, so
        /// a worker that reaches a loop check closes and returns on its own.
        /// </summary>
        private void btnCancleTrans_Click(object sender, EventArgs e)
        {
            try
            {
                isExitThread = true;
                this.Close();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Disposes only the designer container; the worker thread is not touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. lblFilmName, lblTransDetial and pgbTransFinish are the three controls
        /// the worker writes through Invoke, and FormClosing is wired to LibraryForm_FormClosing
        /// near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransFileForm));
            this.pnlTrans = new Panel();
            this.pgbTransFinish = new CCWin.SkinControl.SkinProgressBar();
            this.btnCancleTrans = new CCWin.SkinControl.SkinButton();
            this.lblFilmName = new CCWin.SkinControl.SkinLabel();
            this.lblTransDetial = new CCWin.SkinControl.SkinLabel();
            this.pnlTrans.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTrans
            // 
            this.pnlTrans.BackColor = Color.White;
            this.pnlTrans.BackgroundImageLayout = ImageLayout.Zoom;
            this.pnlTrans.Controls.Add(this.pgbTransFinish);
            this.pnlTrans.Controls.Add(this.btnCancleTrans);
            this.pnlTrans.Controls.Add(this.lblFilmName);
            this.pnlTrans.Controls.Add(this.lblTransDetial);
            this.pnlTrans.Location = new Point(0, 29);
            this.pnlTrans.Name = "pnlTrans";
            this.pnlTrans.Size = new Size(381, 140);
            this.pnlTrans.TabIndex = 250;
            // 
            // pgbTransFinish
            // 
            this.pgbTransFinish.Back = ((Image)(resources.GetObject("pgbTransFinish.Back")));
            this.pgbTransFinish.BackColor = Color.Transparent;
            this.pgbTransFinish.BarBack = ((Image)(resources.GetObject("pgbTransFinish.BarBack")));
            this.pgbTransFinish.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.pgbTransFinish.ForeColor = Color.Red;
            this.pgbTransFinish.Location = new Point(21, 55);
            this.pgbTransFinish.Name = "pgbTransFinish";
            this.pgbTransFinish.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.pgbTransFinish.Size = new Size(340, 10);
            this.pgbTransFinish.TabIndex = 251;
            this.pgbTransFinish.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Percentage;
            // 
            // btnCancleTrans
            // 
            this.btnCancleTrans.Anchor = AnchorStyles.None;
            this.btnCancleTrans.BackColor = Color.Transparent;
            this.btnCancleTrans.BaseColor = Color.FromArgb(90, 201, 24);
            this.btnCancleTrans.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnCancleTrans.DownBack = ((Image)(resources.GetObject("btnCancleTrans.DownBack")));
            this.btnCancleTrans.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btnCancleTrans.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            this.btnCancleTrans.ForeColor = Color.White;
            this.btnCancleTrans.Location = new Point(271, 102);
            this.btnCancleTrans.MouseBack = ((Image)(resources.GetObject("btnCancleTrans.MouseBack")));
            this.btnCancleTrans.Name = "btnCancleTrans";
            this.btnCancleTrans.NormlBack = ((Image)(resources.GetObject("btnCancleTrans.NormlBack")));
            this.btnCancleTrans.Palace = true;
            this.btnCancleTrans.Radius = 4;
            this.btnCancleTrans.Size = new Size(90, 33);
            this.btnCancleTrans.TabIndex = 249;
            this.btnCancleTrans.Text = "取消传输";
            this.btnCancleTrans.UseVisualStyleBackColor = false;
            this.btnCancleTrans.Click += new EventHandler(this.btnCancleTrans_Click);
            // 
            // lblFilmName
            // 
            this.lblFilmName.Anchor = AnchorStyles.None;
            this.lblFilmName.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblFilmName.AutoEllipsis = true;
            this.lblFilmName.BackColor = Color.Transparent;
            this.lblFilmName.BorderColor = Color.White;
            this.lblFilmName.Font = new Font("微软雅黑", 16F);
            this.lblFilmName.ForeColor = Color.Black;
            this.lblFilmName.Location = new Point(16, 11);
            this.lblFilmName.Name = "lblFilmName";
            this.lblFilmName.Size = new Size(267, 32);
            this.lblFilmName.TabIndex = 245;
            this.lblFilmName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTransDetial
            // 
            this.lblTransDetial.Anchor = AnchorStyles.None;
            this.lblTransDetial.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.lblTransDetial.AutoEllipsis = true;
            this.lblTransDetial.BackColor = Color.Transparent;
            this.lblTransDetial.BorderColor = Color.White;
            this.lblTransDetial.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTransDetial.ForeColor = Color.Black;
            this.lblTransDetial.Location = new Point(17, 69);
            this.lblTransDetial.Name = "lblTransDetial";
            this.lblTransDetial.Size = new Size(344, 25);
            this.lblTransDetial.TabIndex = 245;
            this.lblTransDetial.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // TransFileForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0, 169, 255);
            this.BackShade = false;
            this.CanResize = false;
            this.CaptionFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 22;
            this.ClientSize = new Size(381, 169);
            this.CloseBoxSize = new Size(27, 22);
            this.CloseDownBack = ((Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.pnlTrans);
            this.EffectBack = Color.Black;
            this.EffectCaption = CCWin.TitleType.GlowTitle;
            this.EffectWidth = 0;
            this.ForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(2, 3, 2, 3);
            this.MaxDownBack = ((Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MaxSize = new Size(27, 22);
            this.MiniDownBack = ((Image)(resources.GetObject("$this.MiniDownBack")));
            this.MinimizeBox = false;
            this.MiniMouseBack = ((Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((Image)(resources.GetObject("$this.MiniNormlBack")));
            this.MiniSize = new Size(27, 22);
            this.Name = "TransFileForm";
            this.Radius = 1;
            this.RestoreDownBack = ((Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.SkinOpacity = 0.99D;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "作品上传";
            this.TitleColor = Color.White;
            this.TitleOffset = new Point(13, 4);
            this.FormClosing += new FormClosingEventHandler(this.LibraryForm_FormClosing);
            this.pnlTrans.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
