/*
 * Runs a step-by-step wizard that either creates a new film work or edits an existing one. The
 * info page fills the shared userCreatMovieFileInfor and filmSE through ReadFilmInfor. Three crop
 * steps follow: big cover, small cover and first page. In each, the user sizes a selection
 * rectangle with a slider and drags it on a scaled preview box, and ShowPosterView crops the
 * matching area from the original file. A blur step overlays the title text on the first page. The
 * final click saves the posters and copies a chosen folder of images into a new library folder.
 * Each step requires the image produced by the step before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CCWin;              //定义skin标题栏
using CCWin.SkinControl;
using Gdu.WinFormUI;
using ZenvaRen.Common;
using ZenvaRen.Business;
using static ZenvaRen.Business.HardDiskPartition;
using System.IO;
using CL.IO.Zip;

namespace ZenvaRen.UI
{
    public partial class FilmInforForm : CCWin.CCSkinMain
    {
        #region 字段
        /// <summary>
        /// 作品创建后刷新作品列表的回调方法
        /// </summary>
        /// <param name="movieFile">新作品的文件夹</param>
        public delegate void RefreshMovieFileEventHandle(string movieFile);
        /// <summary>
        /// 作品创建后刷新作品列表的事件
        /// </summary>
        public event RefreshMovieFileEventHandle RefreshMovieFile;

        /// <summary>
        /// Matches the signature of CopyFileImage, so the create step can run it through
        /// BeginInvoke and EndInvoke and get its success flag back.
        /// </summary>
        private delegate bool OperateDelegate();

        /// <summary>
        /// 剪裁编辑框能占的最大宽高
        /// </summary>
        private const int AreaWidth = 400;
        /// <summary>
        /// Together with AreaWidth, these keep every crop edit box inside 400×300 while it follows
        /// the imported image's aspect ratio. For example, a 1920×1080 image gets a 400×225 box.
        /// </summary>
        private const int AreaHeight = 300;

        //选择框，及剪裁成图的宽高
        private Rectangle posterBigImgRect, posterSmallImgRect, posterFirstPageRect;
        /// <summary>
        /// Output size of each crop in pixels. It also sets the selection's aspect ratio and the
        /// smallest image that may be imported for that step.
        /// </summary>
        private int posterBigImgEditWidth = 640, posterBigImgEditHeight = 460;
        private int posterSmallImgEditWidth = 640, posterSmallImgEditHeight = 230;
        private int posterFirstPageEditWidth = 960, posterFirstPageEditHeight = 540;
        //上一次放得下的滑块值和选择框大小
        private int lastBigImgTbValue, lastBigImgSelectWidth, lastBigImgSelectHeight;
        /// <summary>
        /// The initial zeros mean that an overflow before any fitting size has been recorded
        /// shrinks the selection to 0×0, which ShowPosterView then ignores.
        /// </summary>
        private int lastSmallImgTbValue, lastSmallImgSelectWidth, lastSmallImgSelectHeight;
        private int lastFirstPageTbValue, lastFirstPageSelectWidth, lastFirstPageSelectHeight;
        /// <summary>
        /// All three editors share the drag state. Each MouseDown overwrites it and each MouseUp
        /// clears canMove, so only one selection moves at a time.
        /// </summary>
        private int mouseLocationX, mouseLocationY;
        private bool canMove;

        /// <summary>
        /// These hold the cropped results written by ShowPosterView through its ref parameter. They
        /// stay null until a crop succeeds, and ShowNextStep and btnToGuassianImage test them
        /// before moving on.
        /// </summary>
        private Image posterBigImage, posterSmallImage, posterFirstPageImage, originalFirstImage;
        /// <summary>
        /// posterBMP is reused as scratch space for each JPEG save. posterAimMap and
        /// GaussianBlurBmp point to the same copy of the first-page crop, which is the bitmap that
        /// gets blurred.
        /// </summary>
        private Bitmap posterBMP, posterAimMap, GaussianBlurBmp;
        /// <summary>
        /// ShowPosterView reopens these paths on every crop, so the crop always comes from the
        /// full-resolution file and not from the scaled preview.
        /// </summary>
        private string posterBigImgSelectPath, posterSmallImgSelectPath, posterFirstPageSelectPath;
        /// <summary>
        /// 标题后的季、集，如“第2季第3集”，电影为空
        /// </summary>
        private string filmSE = "";
        /// <summary>
        /// Holds the Poster*.jpg files written at creation time. They are overwritten each time,
        /// and CopyFileImage copies them into the new work folder.
        /// </summary>
        private string gmPosterTempPath = CommonPara.GmDocumentPath + "\\GraphEditor\\PosterTemp";
        /// <summary>
        /// Root under which each created work gets its own folder, named from the title,
        /// season/episode text and a time stamp.
        /// </summary>
        private string gmLibraryPath = CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary";
        /// <summary>
        /// These are set only during creation. addMovieFile is set after the copy succeeds and is
        /// passed to RefreshMovieFile.
        /// </summary>
        private string filmFoldName, selectImageFold, addMovieFile;
        /// <summary>
        /// Image files of the chosen folder in sorted order, filled by btnImportFilmPictures_Click
        /// before CopyFileImage reads them.
        /// </summary>
        private List<string> imgList;
        /// <summary>
        /// Holds the data that ReadFilmInfor and the first-page title boxes write into, and that is
        /// then sent for update or creation.
        /// </summary>
        private UserMovieFileInfor userCreatMovieFileInfor;
        #endregion

        /// <summary>
        /// 填写影片信息：info为null时创建新作品，否则编辑该作品的信息
        /// </summary>
        /// <param name="dbUrl">豆瓣链接</param>
        /// <param name="info">要编辑的作品信息</param>
        public FilmInforForm(string dbUrl, UserMovieFileInfor info)
        {
            // Must run first, because the lines below attach handlers to the inner text boxes it
            // creates.
            InitializeComponent();
            // The first-page title boxes write back into the film info and the info-page boxes.
            // These handlers also fire when btnToGuassianImage fills them in.
            txtFirstImageTitle.SkinTxt.TextChanged += new EventHandler(txtFirstImageTitle_SkinTxt_TextChanged);
            txtFirstImageSubTitle.SkinTxt.TextChanged += new EventHandler(txtFirstImageSubTitle_SkinTxt_TextChanged);
            // Creating the folder here means the poster saves at creation time have a target. It
            // does nothing if the folder already exists.
            Directory.CreateDirectory(gmPosterTempPath);
            lblBigImgUserName.Text = UserLoginPara.Instance.NickName;
            lblSmallImgUserName.Text = UserLoginPara.Instance.NickName;
            // With no info this is a blank new work. Otherwise the form fills its controls from
            // the given object and later writes the edits into it.
            userCreatMovieFileInfor = info ?? new UserMovieFileInfor();
            // An empty dbUrl keeps whatever link the info already has. A non-empty one replaces
            // it.
            if (!string.IsNullOrEmpty(dbUrl))
            {
                userCreatMovieFileInfor.DbUrl = dbUrl;
            }
            if (info != null)
            {
                // The film type is stored as the radio button's own text, so the stored value is
                // compared with each button's Text, the same way ReadFilmInfor writes it.
                rdbSingleTV.Checked = info.FilmType == rdbSingleTV.Text;
                rdbSeasonTV.Checked = info.FilmType == rdbSeasonTV.Text;
                SetSeasonEpisode(rdbSeasonTV.Checked, !rdbMovie.Checked);
                // The text boxes are filled after SetSeasonEpisode has cleared the disabled ones.
                // A disabled season or episode box still shows the stored value.
                txtFilmName.SkinTxt.Text = info.FilmName;
                txtSubHead.SkinTxt.Text = info.SubTitle;
                txtSeason.SkinTxt.Text = info.Season;
                txtEpisode.SkinTxt.Text = info.Episode;
                txtDirector.SkinTxt.Text = info.Director;
                txtStarring.SkinTxt.Text = info.Starring;
                txtScore.SkinTxt.Text = info.Score;
                txtFilmYear.SkinTxt.Text = info.FilmYear;
                txtFilmPosition.SkinTxt.Text = info.FilmPosition;
                txtEditorNote.SkinTxt.Text = info.EditorNote;
                txtFilmIntro.SkinTxt.Text = info.FilmIntro;
                foreach (SkinCheckBox chk in pnlFilmInfo.Controls.OfType<SkinCheckBox>())
                {
                    // Tags are stored joined with "/". A check box is ticked when its text equals
                    // one of the parts, so "A/B" ticks the boxes labelled A and B and clears all
                    // others.
                    chk.Checked = info.Tags.Split('/').Contains(chk.Text);
                }
                //编辑信息时只有信息页，“提交修改”代替“下一步”
                btnToBigImage.Visible = false;
                btnCommitChange.Visible = true;
            }
        }

        #region 影片信息
        /// <summary>
        /// Movie enables neither box, single-season TV enables only the episode box, and
        /// multi-season TV enables both. Disabled boxes are cleared.
        /// </summary>
        private void rdbMovie_Click(object sender, EventArgs e)
        {
            SetSeasonEpisode(false, false);
        }

        private void rdbSingleTV_Click(object sender, EventArgs e)
        {
            SetSeasonEpisode(false, true);
        }

        private void rdbSeasonTV_Click(object sender, EventArgs e)
        {
            SetSeasonEpisode(true, true);
        }

        /// <summary>
        /// 电影不填季、集，单季剧只填集，多季剧填季和集
        /// </summary>
        private void SetSeasonEpisode(bool hasSeason, bool hasEpisode)
        {
            // Clearing a disabled box makes ReadFilmInfor store an empty season or episode. It
            // also keeps filmSE from mentioning a part the film type doesn't use.
            txtSeason.Enabled = hasSeason;
            txtEpisode.Enabled = hasEpisode;
            if (!hasSeason)
            {
                txtSeason.SkinTxt.Text = "";
            }
            if (!hasEpisode)
            {
                txtEpisode.SkinTxt.Text = "";
            }
        }

        /// <summary>
        /// 读取信息页到作品信息，标题、季集或类型没填好时提示
        /// </summary>
        /// <returns>是否填好</returns>
        private bool ReadFilmInfor()
        {
            // Collects ticked tags in on-screen order. Top/35 uses integer division, so boxes at
            // Top 10 and 30 share row 0 and sort by Left, while a box at Top 40 falls into row 1.
            List<string> tags = new List<string>();
            //按界面上的先后顺序：逐行（行高35）从左到右
            foreach (SkinCheckBox chk in pnlFilmInfo.Controls.OfType<SkinCheckBox>().OrderBy(c => c.Top / 35).ThenBy(c => c.Left))
            {
                if (chk.Checked)
                {
                    tags.Add(chk.Text);
                }
            }
            // Checks run in this order: title, then season/episode, then tag count. The first
            // failure prompts and returns before any field is written, so a failed read leaves the
            // film info unchanged.
            if (txtFilmName.SkinTxt.Text.Trim() == "")
            {
                ThrowPromptForm("请填写标题~");
                return false;
            }
            // Only enabled boxes are required. A movie passes with both boxes empty, and
            // single-season TV needs only the episode.
            if ((txtSeason.Enabled && txtSeason.SkinTxt.Text.Trim() == "") || (txtEpisode.Enabled && txtEpisode.SkinTxt.Text.Trim() == ""))
            {
                ThrowPromptForm("请填写第几季、第几集~");
                return false;
            }
            // Between one and three tags are allowed. Three is also the number of type labels that
            // btnToBigImage_Click fills.
            if (tags.Count == 0 || tags.Count > 3)
            {
                ThrowPromptForm("作品类型请勾选一到三个~");
                return false;
            }
            userCreatMovieFileInfor.FilmType = rdbSeasonTV.Checked ? rdbSeasonTV.Text : rdbSingleTV.Checked ? rdbSingleTV.Text : rdbMovie.Text;
            userCreatMovieFileInfor.FilmName = txtFilmName.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.SubTitle = txtSubHead.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.Season = txtSeason.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.Episode = txtEpisode.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.Director = txtDirector.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.Starring = txtStarring.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.Score = txtScore.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.FilmYear = txtFilmYear.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.FilmPosition = txtFilmPosition.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.EditorNote = txtEditorNote.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.FilmIntro = txtFilmIntro.SkinTxt.Text.Trim();
            userCreatMovieFileInfor.Tags = string.Join("/", tags);
            // Builds the suffix from the enabled boxes only. Season 2 and episode 3 give "第2季第3集",
            // a single-season episode 5 gives "第5集", and a movie gives "". The suffix is appended
            // to the title in the labels, the first-page text, the folder name and the library
            // entry.
            filmSE = (txtSeason.Enabled ? "第" + userCreatMovieFileInfor.Season + "季" : "") + (txtEpisode.Enabled ? "第" + userCreatMovieFileInfor.Episode + "集" : "");
            return true;
        }

        private void btnToBigImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only after the info page is valid and stored. It then copies title,
                // subtitle and tags into the cover preview labels before showing the big-image
                // step.
                if (ReadFilmInfor())
                {
                    //封面预览里的片名、副标题、类型
                    lblBigImgMovieName.Text = userCreatMovieFileInfor.FilmName + filmSE;
                    lblSmallImgFilmName.Text = userCreatMovieFileInfor.FilmName + filmSE;
                    lblBigImgSubtitle.Text = userCreatMovieFileInfor.SubTitle;
                    lblSmallImgSubTitle.Text = userCreatMovieFileInfor.SubTitle;
                    lblBigImgMovieType.Text = userCreatMovieFileInfor.Tags;
                    // ReadFilmInfor guarantees one to three parts. With "A/B", labels one and two
                    // get A and B, and the third label's container is hidden instead of showing an
                    // empty slot.
                    string[] tags = userCreatMovieFileInfor.Tags.Split('/');
                    SkinLabel[] typeLabels = { lblFilmType1, lblFilmType2, lblFilmType3 };
                    for (int i = 0; i < typeLabels.Length; i++)
                    {
                        typeLabels[i].Text = i < tags.Length ? tags[i] : "";
                        typeLabels[i].Parent.Visible = i < tags.Length;
                    }
                    ShowStepPanel(pnlBigImage);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the wizard stays on the current step without any
                // message.
                CommonMethod.LogException(ex);
            }
        }

        private void btnCommitChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit mode only: the button is shown by the constructor when info is passed. A
                // successful read is sent with UpdateMovieInfor, and the outcome is read in a
                // separate call afterwards.
                if (ReadFilmInfor())
                {
                    UserMovieFileOperate.UpdateMovieInfor(userCreatMovieFileInfor);
                    if (UserMovieFileOperate.GetUpdateMovieInforResult())
                    {
                        ThrowPromptForm("修改成功~");
                        Close();
                    }
                    else
                    {
                        // On failure the form stays open with the user's edits, and shows the
                        // error text that CommonPara holds.
                        ThrowErrorForm(CommonPara.PostGetErrInfor);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 只显示向导的这一步
        /// </summary>
        private void ShowStepPanel(SkinPanel stepPanel)
        {
            // Every child of the editor container is shown only when it is the requested panel.
            // Any other control placed there is hidden as well.
            foreach (Control panel in pnlfilmInforEditor.Controls)
            {
                panel.Visible = panel == stepPanel;
            }
            stepPanel.BringToFront();
        }

        /// <summary>
        /// 这一步已有成图才进下一步
        /// </summary>
        private void ShowNextStep(Image poster, string noPosterPrompt, SkinPanel nextPanel)
        {
            // A null poster means ShowPosterView never produced a crop for this step, so the user
            // stays on the step.
            if (poster == null)
            {
                ThrowPromptForm(noPosterPrompt);
            }
            else
            {
                ShowStepPanel(nextPanel);
            }
        }
        #endregion

        #region 大图剪裁主体
        private void btnImportBigImage_Click(object sender, EventArgs e)
        {
            // Note the argument order: height comes before width. The importer checks the image
            // against this step's output size and resets the selection.
            ImportPosterImage("封面大图选择", ptbBigImageEdit, tbBigImage, ref posterBigImgRect, ref posterBigImgSelectPath, posterBigImgEditHeight, posterBigImgEditWidth);
            // Crops straight away using the slider's halfway value, so the preview appears without
            // any mouse action. The handler ignores its arguments, so nulls are passed.
            tbBigImage_MouseUp(null, null);
        }

        private void tbBigImage_ValueChanged(object sender, EventArgs e)                  //控制选择框大小
        {
            if (ptbBigImageEdit.Image != null)
            {
                // The selection width is a percentage of the edit box width, and its height
                // follows the 640:460 output ratio. With a 400-wide box and a value of 50, the
                // selection is 200×143 (200*460/640 = 143.75, truncated).
                posterBigImgRect.Width = ptbBigImageEdit.Width * tbBigImage.Value / 100;
                // Integer division truncates here, so the crop ratio can differ slightly from
                // 640:460. ShowPosterView stretches the crop to the exact output size.
                posterBigImgRect.Height = posterBigImgRect.Width * posterBigImgEditHeight / posterBigImgEditWidth;
                //出界时恢复上一次放得下的大小
                if (posterBigImgRect.Right > ptbBigImageEdit.Width || posterBigImgRect.Bottom > ptbBigImageEdit.Height)
                {
                    posterBigImgRect.Size = new Size(lastBigImgSelectWidth, lastBigImgSelectHeight);
                    // Restoring keeps the current position and returns to the last size that
                    // fitted. Because the remembered values are then saved again from this
                    // restored state, they do not change.
                    tbBigImage.Value = lastBigImgTbValue;
                }
                // The fitting value and size are remembered only after the overflow check, so the
                // restore above always has a size that fitted at the current position.
                lastBigImgTbValue = tbBigImage.Value;
                lastBigImgSelectWidth = posterBigImgRect.Width;
                lastBigImgSelectHeight = posterBigImgRect.Height;
                ptbBigImageEdit.Invalidate();
            }
        }

        private void tbBigImage_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowPosterView(ptbBigImageEdit, ptbBigImageShow, ref posterBigImage, posterBigImgSelectPath, posterBigImgRect, posterBigImgEditHeight, posterBigImgEditWidth);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbBigImageEdit_MouseDown(object sender, MouseEventArgs e)           //按在选框内才可移动
        {
            // Rectangle.Contains excludes the right and bottom edges. A press exactly on those
            // edges does not start a drag.
            canMove = posterBigImgRect.Contains(e.Location);
            mouseLocationX = e.X;
            mouseLocationY = e.Y;
        }

        private void ptbBigImageEdit_MouseMove(object sender, MouseEventArgs e)           //移动选框，不出界
        {
            if (canMove)
            {
                // Moves by the distance since the last event and not since the press, then saves
                // the new point for the next event.
                posterBigImgRect.Offset(e.X - mouseLocationX, e.Y - mouseLocationY);
                mouseLocationX = e.X;
                mouseLocationY = e.Y;
                // Clamps the selection into the box. For a 400-wide box and a 200-wide selection
                // dragged to X 230, X becomes 200.
                posterBigImgRect.X = Math.Min(Math.Max(posterBigImgRect.X, 0), ptbBigImageEdit.Width - posterBigImgRect.Width);
                posterBigImgRect.Y = Math.Min(Math.Max(posterBigImgRect.Y, 0), ptbBigImageEdit.Height - posterBigImgRect.Height);
                ptbBigImageEdit.Invalidate();
            }
        }

        private void ptbBigImageEdit_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag and crops again, so the preview always matches where the selection was
            // released.
            canMove = false;
            tbBigImage_MouseUp(null, null);
        }

        private void ptbBigImageEdit_Paint(object sender, PaintEventArgs e)
        {
            // Draws in the picture box's own coordinates, which are the same ones the selection
            // uses, so the outline sits exactly on the area that will be cropped.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(0, 170, 255), 3), posterBigImgRect);     //绘制选择框
        }

        private void ptbBigImageEdit_SizeChanged(object sender, EventArgs e)
        {
            //窗体不能最大化，编辑框同小图、首页图一样留在原位
        }

        private void btnBackToFilmInfor_Click(object sender, EventArgs e)
        {
            ShowStepPanel(pnlFilmInfo);
        }

        private void btnToSmallImage_Click(object sender, EventArgs e)
        {
            // The small-image step opens only after a big crop exists.
            ShowNextStep(posterBigImage, "没有选择封面大图~", pnlSmallImage);
        }
        #endregion

        #region 小图导入和步骤
        private void btnImportSmallImage_Click(object sender, EventArgs e)
        {
            // Same import path as the big image, but with the 640×230 output size. The narrower
            // ratio lets the selection span the full box width.
            ImportPosterImage("封面小图选择", ptbSmallImageEdit, tbSmallImage, ref posterSmallImgRect, ref posterSmallImgSelectPath, posterSmallImgEditHeight, posterSmallImgEditWidth);
            tbSmallImage_MouseUp(null, null);
        }

        private void tbSmallImage_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowPosterView(ptbSmallImageEdit, ptbSmallImageShow, ref posterSmallImage, posterSmallImgSelectPath, posterSmallImgRect, posterSmallImgEditHeight, posterSmallImgEditWidth);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnBackToBigImage_Click(object sender, EventArgs e)
        {
            ShowStepPanel(pnlBigImage);
        }

        private void btnToFirstImage_Click(object sender, EventArgs e)
        {
            ShowNextStep(posterSmallImage, "没有选择封面小图~", pnlFirstImage);
        }
        #endregion

        #region 小图剪裁主体
        private void tbSmallImage_ValueChanged(object sender, EventArgs e)                  //控制选择框大小
        {
            try
            {
                if (ptbSmallImageEdit.Image != null)
                {
                    // The selection width is the slider value as a fraction of the box width. With
                    // a 400-wide box and a value of 60, the selection is 240 wide and 240*230/640
                    // = 86 high.
                    float fRatio = tbSmallImage.Value / 100F;

                    posterSmallImgRect.Width = (int)(ptbSmallImageEdit.Width * fRatio);                 //控制选择框大小
                    posterSmallImgRect.Height = posterSmallImgRect.Width * posterSmallImgEditHeight / posterSmallImgEditWidth;     //控制选择框大小

                    // The overflow test uses the current position. A selection that fits at the
                    // left edge may be rejected further right, and then the size is restored.
                    if ((posterSmallImgRect.X + posterSmallImgRect.Width > ptbSmallImageEdit.Width) || (posterSmallImgRect.Y + posterSmallImgRect.Height > ptbSmallImageEdit.Height))
                    {
                        //若拖动的时候是选框是大出界的情况则恢复上一次选框的位置和大小
                        posterSmallImgRect.Height = lastSmallImgSelectHeight;
                        posterSmallImgRect.Width = lastSmallImgSelectWidth;
                        tbSmallImage.Value = lastSmallImgTbValue;
                    }

                    // Remembered only after the check, so they always describe a size that fitted.
                    lastSmallImgTbValue = tbSmallImage.Value;                               //缓存上一个GmtB的值
                    lastSmallImgSelectHeight = posterSmallImgRect.Height;                   //缓存上一个选择框的大小
                    lastSmallImgSelectWidth = posterSmallImgRect.Width;

                    ptbSmallImageEdit.Invalidate();                                         //调用ptb的paint事件
                }

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbSmallImageEdit_MouseDown(object sender, MouseEventArgs e)           //判断是否可以移动选框
        {
            try
            {
                // Reads the cursor's current screen position and converts it to box coordinates
                // instead of using the event's location. Unlike the big-image editor, the edges
                // count as inside here.
                Point mousePoint = ptbSmallImageEdit.PointToClient(Control.MousePosition);

                if (mousePoint.X >= posterSmallImgRect.X && mousePoint.X <= posterSmallImgRect.X + posterSmallImgRect.Width && mousePoint.Y >= posterSmallImgRect.Y && mousePoint.Y <= posterSmallImgRect.Y + posterSmallImgRect.Height)
                {
                    canMove = true;
                    mouseLocationX = mousePoint.X;
                    mouseLocationY = mousePoint.Y;
                }
                else
                {
                    canMove = false;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbSmallImageEdit_MouseMove(object sender, MouseEventArgs e)           //选框的移动方法
        {
            try
            {
                if (canMove == true)
                {
                    Point movepoint = ptbSmallImageEdit.PointToClient(Control.MousePosition);

                    // Moves by the change since the last recorded point, then updates that point
                    // so the next move is relative to it.
                    posterSmallImgRect.X = posterSmallImgRect.X + (movepoint.X - mouseLocationX);
                    posterSmallImgRect.Y = posterSmallImgRect.Y + (movepoint.Y - mouseLocationY);
                    mouseLocationX = movepoint.X;
                    mouseLocationY = movepoint.Y;

                    //判断选框是否出界
                    posterSmallImgRect.X = posterSmallImgRect.X < 0 ? 0 : posterSmallImgRect.X;
                    posterSmallImgRect.Y = posterSmallImgRect.Y < 0 ? 0 : posterSmallImgRect.Y;
                    // Clamps the left and top sides first, then the right and bottom. A selection
                    // that fits ends up with X in 0..box width − selection width, and the same for
                    // Y.
                    posterSmallImgRect.X = (posterSmallImgRect.X + posterSmallImgRect.Width) > ptbSmallImageEdit.Width
                        ? ptbSmallImageEdit.Width - posterSmallImgRect.Width : posterSmallImgRect.X;
                    posterSmallImgRect.Y = (posterSmallImgRect.Y + posterSmallImgRect.Height) > ptbSmallImageEdit.Height
                        ? ptbSmallImageEdit.Height - posterSmallImgRect.Height : posterSmallImgRect.Y;

                    ptbSmallImageEdit.Invalidate();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbSmallImageEdit_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                canMove = false;
                // Ends the drag and crops the small cover from the final selection position.
                ShowPosterView(ptbSmallImageEdit, ptbSmallImageShow, ref posterSmallImage, posterSmallImgSelectPath, posterSmallImgRect, posterSmallImgEditHeight, posterSmallImgEditWidth);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }


        private void ptbSmallImageEdit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;

                // Same outline style as the big-image editor, drawn over the stretched preview.
                graphic.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(0, 170, 255)), 3), posterSmallImgRect);     //绘制选择框
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbSmallImageEdit_SizeChanged(object sender, EventArgs e)                          //在最大化后ptb位置横纵平分
        {
            try
            {
                ptbSmallImageEdit.Left = (ptbSmallImageEdit.Left + ptbSmallImageEdit.Width / 2) - ptbSmallImageEdit.Width / 2;  //ptb左位置平分ptb
                ptbSmallImageEdit.Top = (ptbSmallImageEdit.Top + ptbSmallImageEdit.Height / 2) - ptbSmallImageEdit.Height / 2;	//ptb上位置平分ptb
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 底部按钮
        #region 返回小图剪裁
        private void btnBackToSmallImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows only the small-image panel by naming each of the five step panels, rather
                // than looping over the container as ShowStepPanel does.
                this.pnlFilmInfo.Visible = false;
                this.pnlFilmInfo.SendToBack();
                this.pnlBigImage.Visible = false;
                this.pnlBigImage.SendToBack();
                this.pnlSmallImage.Visible = true;
                this.pnlSmallImage.BringToFront();
                this.pnlFirstImage.Visible = false;
                this.pnlFirstImage.SendToBack();
                this.pnlGaussianImage.Visible = false;
                this.pnlGaussianImage.SendToBack();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 下一步
        private void btnToGuassianImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The blur step needs a first-page crop. Without one, the user stays here and gets
                // a prompt.
                if (posterFirstPageImage != null)
                {
                    originalFirstImage = posterFirstPageImage;
                    // Setting these boxes fires their TextChanged handlers. Those handlers write
                    // the trimmed text back into the film info, the info-page boxes and the cover
                    // labels.
                    txtFirstImageTitle.SkinTxt.Text = userCreatMovieFileInfor.FilmName;
                    txtFirstImageSubTitle.SkinTxt.Text = userCreatMovieFileInfor.SubTitle;
                    // Shows the unblurred crop for a moment. tbGaussian_MouseUp below replaces it
                    // with a blurred copy.
                    ptbFirstImageFinalShow.Image = posterFirstPageImage;
                    ptbFirstImageFinalShow.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Starts every visit at the middle blur. GaussianBlurImage divides by 4, so 50
                    // becomes a strength argument of 12.
                    tbGaussian.Value = 50;
                    tbGaussian_MouseUp(null, null);
                    this.pnlFilmInfo.Visible = false;
                    this.pnlFilmInfo.SendToBack();
                    this.pnlBigImage.Visible = false;
                    this.pnlBigImage.SendToBack();
                    this.pnlSmallImage.Visible = false;
                    this.pnlSmallImage.SendToBack();
                    this.pnlFirstImage.Visible = false;
                    this.pnlFirstImage.SendToBack();
                    this.pnlGaussianImage.Visible = true;
                    this.pnlGaussianImage.BringToFront();
                }
                else
                {
                    ThrowPromptForm("没有选择首页~");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
        #endregion

        #region 首页图剪裁主体
        #region 底部选择首页图，随机创建首页图
        /// <summary>
        /// Imports the first-page image the same way ImportPosterImage imports the covers, with the
        /// 960×540 output size. The edit box is resized only when the image is at least 400 wide.
        /// </summary>
        private void btnImportFirstImage_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = "图解首页选择";
                openFile.Filter = "Jpg文件|*.jpg|Png文件|*.png";           //筛选资料图片格式为jpg
                openFile.ShowReadOnly = true;                         //设置对话框中的inShowMyDocuments按钮为只读方式
                if (openFile.ShowDialog() == DialogResult.OK)        //如果选择对话框返回一个确认信息（字符串）
                {
                    FileInfo myFile = new FileInfo(openFile.FileName);   //取得文件的属性，如文件名、类型、大小等
                    // The file must be under 5 MB, which is 5,242,880 bytes. Files of that size or
                    // larger are rejected.
                    if (myFile.Length < 5 * 1024 * 1024)
                    {
                        posterFirstPageEditWidth = 960;           //编辑框默认的大小
                        posterFirstPageEditHeight = 540;

                        // This copy is used only for the minimum-size check. An image smaller than
                        // 960×540 in either dimension is rejected.
                        Bitmap importedImage = new Bitmap(Image.FromFile(openFile.FileName));             //用Image.FromFile方法生成Image类，再用Bitmap函数转为位图类
                        if (importedImage.Width < posterFirstPageEditWidth || importedImage.Height < posterFirstPageEditHeight)
                        {
                            ThrowPromptForm("图片尺寸太小~");
                            return;
                        }
                        else
                        {
                            // The path is stored only after both checks pass, so a rejected file
                            // keeps the previous selection.
                            posterFirstPageSelectPath = openFile.FileName;

                            Bitmap editImage = new Bitmap(Image.FromFile(posterFirstPageSelectPath));
                            // Fits the box to the image. A 1920×1080 image gives 400×225, and a
                            // 900×1200 image gives a height of 533, which is then capped to 300
                            // with a width of 225.
                            if (editImage.Width >= AreaWidth)
                            {
                                ptbFirstPageEdit.Width = AreaWidth;
                                ptbFirstPageEdit.Height = editImage.Height * AreaWidth / editImage.Width;
                                if (ptbFirstPageEdit.Height >= AreaHeight)
                                {
                                    ptbFirstPageEdit.Height = AreaHeight;
                                    ptbFirstPageEdit.Width = editImage.Width * AreaHeight / editImage.Height;
                                }
                            }
                            // Resets to an empty selection and a zero slider before the new range
                            // is computed.
                            posterFirstPageRect = new Rectangle(0, 0, 0, 0);             //储存选择框的图的长宽  
                            tbFirstImage.Value = 0;

                            FileStream fs = File.OpenRead(posterFirstPageSelectPath);
                            // Image.FromStream needs its stream to stay open for the life of the
                            // image. Copying it into a new Bitmap lets the stream be closed below.
                            ptbFirstPageEdit.Image = new Bitmap(Image.FromStream(fs));              //将文件读入Stream对象中，并转换为picturebox能用的图片
                            ptbFirstPageEdit.SizeMode = PictureBoxSizeMode.StretchImage;
                            fs.Close();
                            ptbFirstPageEdit.Invalidate();
                            // The rectangle is passed by value, so this sets only the slider's
                            // Maximum.
                            SetTbPictureValue(ptbFirstPageEdit, tbFirstImage, posterFirstPageRect, posterFirstPageEditHeight, posterFirstPageEditWidth);
                            // Puts the slider at half of its allowed range, then crops from the
                            // selection as it stands.
                            tbFirstImage.Value = tbFirstImage.Maximum / 2;
                            tbFirstImage_MouseUp(null, null);
                        }
                    }
                    else
                    {
                        ThrowPromptForm("图片大于5M~");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void tbFirstImage_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Crops the first page at 960×540. The result becomes posterFirstPageImage, which
                // the blur step copies.
                ShowPosterView(ptbFirstPageEdit, ptbFirstPageShow, ref posterFirstPageImage, posterFirstPageSelectPath, posterFirstPageRect, posterFirstPageEditHeight, posterFirstPageEditWidth);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 控制选择框大小
        private void tbFirstImage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (ptbFirstPageEdit.Image != null)
                {
                    // With a 400-wide box and a value of 50, the selection is 200 wide and
                    // 200*540/960 = 112 high (112.5, truncated).
                    float fRatio = tbFirstImage.Value / 100F;

                    posterFirstPageRect.Width = (int)(ptbFirstPageEdit.Width * fRatio);                                         //控制选择框大小
                    // The height is derived from the width, so the selection always keeps the
                    // 960:540 ratio up to truncation.
                    posterFirstPageRect.Height = posterFirstPageRect.Width * posterFirstPageEditHeight / posterFirstPageEditWidth;     //控制选择框大小

                    if ((posterFirstPageRect.X + posterFirstPageRect.Width > ptbFirstPageEdit.Width) || (posterFirstPageRect.Y + posterFirstPageRect.Height > ptbFirstPageEdit.Height))
                    {
                        //若拖动的时候是选框是大出界的情况则恢复上一次选框的位置和大小
                        posterFirstPageRect.Height = lastFirstPageSelectHeight;
                        posterFirstPageRect.Width = lastFirstPageSelectWidth;
                        // Restores the last size and slider value that fitted at the current
                        // position.
                        tbFirstImage.Value = lastFirstPageTbValue;
                    }


                    lastFirstPageTbValue = tbFirstImage.Value;                                  //缓存上一个GmtB的值
                    lastFirstPageSelectHeight = posterFirstPageRect.Height;                     //缓存上一个选择框的大小
                    lastFirstPageSelectWidth = posterFirstPageRect.Width;

                    ptbFirstPageEdit.Invalidate();                                              //调用ptb的paint事件
                }

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 选框的移动事件
        private void ptbFirstPageEdit_MouseDown(object sender, MouseEventArgs e)       //判断是否可以移动选框
        {
            try
            {
                Point mousePoint = ptbFirstPageEdit.PointToClient(Control.MousePosition);

                // Converts the cursor's screen position into box coordinates. Edge points count as
                // inside, so a press on the border starts a drag.
                if (mousePoint.X >= posterFirstPageRect.X && mousePoint.X <= posterFirstPageRect.X + posterFirstPageRect.Width && mousePoint.Y >= posterFirstPageRect.Y && mousePoint.Y <= posterFirstPageRect.Y + posterFirstPageRect.Height)
                {
                    canMove = true;
                    mouseLocationX = mousePoint.X;
                    mouseLocationY = mousePoint.Y;
                }
                else
                {
                    canMove = false;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbFirstPageEdit_MouseMove(object sender, MouseEventArgs e)        //选框的移动方法
        {
            try
            {
                if (canMove == true)
                {
                    Point movepoint = ptbFirstPageEdit.PointToClient(Control.MousePosition);

                    // Applies only the movement since the last event, so fast drags don't add up
                    // the total offset more than once.
                    posterFirstPageRect.X = posterFirstPageRect.X + (movepoint.X - mouseLocationX);
                    posterFirstPageRect.Y = posterFirstPageRect.Y + (movepoint.Y - mouseLocationY);
                    mouseLocationX = movepoint.X;
                    mouseLocationY = movepoint.Y;

                    //判断选框是否出界
                    posterFirstPageRect.X = posterFirstPageRect.X < 0 ? 0 : posterFirstPageRect.X;
                    posterFirstPageRect.Y = posterFirstPageRect.Y < 0 ? 0 : posterFirstPageRect.Y;
                    // Clamps after the left and top checks. A selection that fits stays fully
                    // inside the box.
                    posterFirstPageRect.X = (posterFirstPageRect.X + posterFirstPageRect.Width) > ptbFirstPageEdit.Width
                        ? ptbFirstPageEdit.Width - posterFirstPageRect.Width : posterFirstPageRect.X;
                    posterFirstPageRect.Y = (posterFirstPageRect.Y + posterFirstPageRect.Height) > ptbFirstPageEdit.Height
                        ? ptbFirstPageEdit.Height - posterFirstPageRect.Height : posterFirstPageRect.Y;

                    ptbFirstPageEdit.Invalidate();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbFirstPageEdit_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Clears the drag flag before cropping, so later moves without a button press do
                // nothing.
                canMove = false;
                //现实剪裁图
                ShowPosterView(ptbFirstPageEdit, ptbFirstPageShow, ref posterFirstPageImage, posterFirstPageSelectPath, posterFirstPageRect, posterFirstPageEditHeight, posterFirstPageEditWidth);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 选框的绘制
        private void ptbFirstPageEdit_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;

                graphic.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(0, 170, 255)), 3), posterFirstPageRect);     //绘制选择框
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 在最大化后ptb位置横纵平分
        private void ptbFirstPageEdit_SizeChanged(object sender, EventArgs e)                          //在最大化后ptb位置横纵平分
        {
            try
            {
                ptbFirstPageEdit.Left = (ptbFirstPageEdit.Left + ptbFirstPageEdit.Width / 2) - ptbFirstPageEdit.Width / 2;  //ptb左位置平分ptb
                ptbFirstPageEdit.Top = (ptbFirstPageEdit.Top + ptbFirstPageEdit.Height / 2) - ptbFirstPageEdit.Height / 2;	//ptb上位置平分ptb
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
        #endregion

        #region 首页图高斯主体
        #region 高斯图合成
        private void ptbFirstImageFinalShow_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Lays out three centred lines in pixel units: the title with its season/episode
                // text at 24 px and y 88, the subtitle at 14 px and y 124, and a fixed credit line
                // at 10 px and y 216. Each line draws its shadow first and white text on top.
                // PosterFirstImageEffect calls this with a scaled Graphics, so these preview
                // coordinates also place the text on the saved image.
                FontFamily fDes = new FontFamily("Microsoft YaHei");
                Font fontDes = new Font(fDes, 24, FontStyle.Regular, GraphicsUnit.Pixel);
                TextShadowHelper textShadow = new TextShadowHelper();
                // Centring uses the measured width. In a 480-wide box, a 200-wide title starts at
                // x = (480 − 200) / 2 = 140.
                SizeF sizeDes = e.Graphics.MeasureString(txtFirstImageTitle.SkinTxt.Text + filmSE, fontDes);

                textShadow.Draw(e.Graphics, txtFirstImageTitle.SkinTxt.Text + filmSE, fontDes,
                                                    new PointF((ptbFirstImageFinalShow.Width - sizeDes.Width) / 2, 88));

                // The anti-alias hint applies to the DrawString calls that follow it on this
                // Graphics.
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;//使文字边缘光滑平顺

                e.Graphics.DrawString(txtFirstImageTitle.SkinTxt.Text + filmSE, fontDes, Brushes.White, new PointF((ptbFirstImageFinalShow.Width - sizeDes.Width) / 2, 88));

                Font fontDes2 = new Font(fDes, 14, FontStyle.Regular, GraphicsUnit.Pixel);
                TextShadowHelper textShadow2 = new TextShadowHelper();
                SizeF sizeDes2 = e.Graphics.MeasureString(txtFirstImageSubTitle.SkinTxt.Text, fontDes2);
                textShadow2.Draw(e.Graphics, txtFirstImageSubTitle.SkinTxt.Text, fontDes2,
                                                       new PointF((ptbFirstImageFinalShow.Width - sizeDes2.Width) / 2, 124));
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                e.Graphics.DrawString(txtFirstImageSubTitle.SkinTxt.Text, fontDes2, Brushes.White, new PointF((ptbFirstImageFinalShow.Width - sizeDes2.Width) / 2, 124));

                Font font3 = new Font(fDes, 10, FontStyle.Regular, GraphicsUnit.Pixel);
                TextShadowHelper textShadow3 = new TextShadowHelper();
                // Fixed credit text, measured and centred the same way as the title and subtitle.
                SizeF size3 = e.Graphics.MeasureString("星河影社 ● 荣誉出品", font3);
                textShadow3.Draw(e.Graphics, "星河影社 ● 荣誉出品", font3,
                                                       new PointF((ptbFirstImageFinalShow.Width - size3.Width) / 2, 216));
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                e.Graphics.DrawString("星河影社 ● 荣誉出品", font3, Brushes.White, new PointF((ptbFirstImageFinalShow.Width - size3.Width) / 2, 216));
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void txtFirstImageTitle_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Edits on the first-page step are written back into the film info and the
                // info-page box. The cover labels are refreshed with the filmSE suffix from the
                // last ReadFilmInfor.
                userCreatMovieFileInfor.FilmName = txtFirstImageTitle.SkinTxt.Text.Trim();
                txtFilmName.SkinTxt.Text = userCreatMovieFileInfor.FilmName;
                // Keeps the cover previews in line with the renamed title. Invalidate then redraws
                // the first-page text.
                lblBigImgMovieName.Text = userCreatMovieFileInfor.FilmName + filmSE;
                lblSmallImgFilmName.Text = userCreatMovieFileInfor.FilmName + filmSE;
                ptbFirstImageFinalShow.Invalidate();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void txtFirstImageSubTitle_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same write-back as the title, for the subtitle and its two cover labels.
                userCreatMovieFileInfor.SubTitle = txtFirstImageSubTitle.SkinTxt.Text.Trim();
                txtSubHead.SkinTxt.Text = userCreatMovieFileInfor.SubTitle;
                lblBigImgSubtitle.Text = userCreatMovieFileInfor.SubTitle;
                lblSmallImgSubTitle.Text = userCreatMovieFileInfor.SubTitle;
                ptbFirstImageFinalShow.Invalidate();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
        #region 模糊度控制
        #region 高斯模糊
        private void tbGaussian_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Copies the unblurred crop every time, so each slider release blurs the original
                // crop rather than blurring the previous result again.
                posterAimMap = new Bitmap(posterFirstPageImage);
                GaussianBlurBmp = posterAimMap;
                GaussianBlurImage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
        #endregion

        #region 底部按钮
        #region 返回首页图剪裁
        private void btnBackToFirstImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns to the first-page crop step. The crop and its selection are kept, so
                // moving forward again reuses them.
                this.pnlFilmInfo.Visible = false;
                this.pnlFilmInfo.SendToBack();
                this.pnlBigImage.Visible = false;
                this.pnlBigImage.SendToBack();
                this.pnlSmallImage.Visible = false;
                this.pnlSmallImage.SendToBack();
                this.pnlFirstImage.Visible = true;
                this.pnlFirstImage.BringToFront();
                this.pnlGaussianImage.Visible = false;
                this.pnlGaussianImage.SendToBack();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 创建作品
        private void btnImportFilmPictures_Click(object sender, EventArgs e)
        {
            // Tracks whether the waiting indicator is open. The catch block closes it and shows a
            // failure prompt only in that case; earlier errors are just logged.
            bool waitingShown = false;
            try
            {
                // Writes each crop as a JPEG into the temp folder, overwriting the files from any
                // earlier attempt.
                posterBMP = new Bitmap(posterBigImage);
                posterBMP.Save(Path.GetFullPath(gmPosterTempPath + "\\PosterBigImage.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                posterBMP = new Bitmap(posterSmallImage);
                posterBMP.Save(Path.GetFullPath(gmPosterTempPath + "\\PosterSmallImage.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                // Takes the blurred preview bitmap, which has no text in it, as the first page.
                // Because it is re-read here, clicking again after cancelling the folder dialog
                // does not stack a second layer of text.
                posterFirstPageImage = ptbFirstImageFinalShow.Image;
                posterBMP = new Bitmap(posterFirstPageImage);
                posterBMP.Save(Path.GetFullPath(gmPosterTempPath + "\\PosterFirstPageImage.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);

                // Draws the preview text into a copy and makes that copy the first page. The plain
                // blurred image is saved as PosterFirstPageImage.jpg and the version with text as
                // PosterFirstPageImageGS.jpg.
                PosterFirstImageEffect();
                posterBMP = new Bitmap(posterFirstPageImage);
                posterBMP.Save(Path.GetFullPath(gmPosterTempPath + "\\PosterFirstPageImageGS.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                //生成hash值
                userCreatMovieFileInfor.BpicMD5 = CommonMethod.GetMD5HashFromFile(gmPosterTempPath + "\\PosterBigImage.jpg");
                // The hashes are taken from the JPEG files exactly as written. The text version
                // gets no hash.
                userCreatMovieFileInfor.SpicMD5 = CommonMethod.GetMD5HashFromFile(gmPosterTempPath + "\\PosterSmallImage.jpg");
                userCreatMovieFileInfor.FirstPageMD5 = CommonMethod.GetMD5HashFromFile(gmPosterTempPath + "\\PosterFirstPageImage.jpg");

                // If the dialog is cancelled the form stays open. The temp posters and hashes from
                // this click remain.
                FolderBrowserDialog updateFolder = new FolderBrowserDialog();
                if (updateFolder.ShowDialog() == DialogResult.OK)
                {
                    WaitingHelper.Start("作品创建中");
                    waitingShown = true;
                    // Rejects the folder if any of its image files is larger than 5 MB. A file of
                    // exactly 5 MB passes this check.
                    if (!IsImgSizeOk(updateFolder.SelectedPath))
                    {
                        WaitingHelper.End();
                        ThrowErrorForm("编辑部要求：单个图片文件的大小不允许超过5M,请自行筛选后再导入！");
                        return;
                    }
                    //创建作品所选择的图片在图片文件夹正确路径下
                    imgList = FileInFolder(updateFolder.SelectedPath);           //遍历所选择文件内是否有其他文件
                    // This return happens before the work file is created.
                    if (imgList.Count == 0)
                    {
                        WaitingHelper.End();
                        ThrowPromptForm("文件夹无图片~");
                        return;
                    }
                    // For each partition whose name appears in the chosen folder's root, the
                    // partition's free space is compared with the folder's size. Creation stops
                    // when it is not larger.
                    List<HardDiskPartition> hardDiskReadonly = GetDiskListInfo();
                    DirectoryInfo dirInfo = new DirectoryInfo(updateFolder.SelectedPath);
                    foreach (HardDiskPartition net in hardDiskReadonly)
                    {
                        // Matching is by substring of the root name. A root of "D:\" matches a
                        // partition name of "D:".
                        if (dirInfo.Root.Name.Contains(net.PartitionName))
                        {
                            if (net.FreeSpace <= DirSize(dirInfo))
                            {
                                WaitingHelper.End();
                                ThrowPromptForm("磁盘空间不够~");
                                return;
                            }
                        }
                    }
                    //创建作品文件
                    UserMovieFileOperate.CreatMovieFile(userCreatMovieFileInfor);
                    // Creation is requested first and its result read by a separate call. Only on
                    // success are the global edit state and the link state reset for the new work.
                    if (UserMovieFileOperate.GetCreatMovieResult())
                    {
                        //设置上次编辑位置、完成计数
                        CommonPara.LastEditPageNum = 1;
                        CommonPara.FinishCount = -1;
                        CommonPara.CreatTime = DateTime.Now.ToString();

                        // Copies the work id held in MovieLinkPara into the film info, then fills
                        // the link state from this work's subtitle, tags and link.
                        userCreatMovieFileInfor.WorkID = MovieLinkPara.Instance.Workid;
                        MovieLinkPara.Instance.PopTitle = userCreatMovieFileInfor.SubTitle;
                        MovieLinkPara.Instance.PopDesc = userCreatMovieFileInfor.Tags;
                        MovieLinkPara.Instance.MovieLink = userCreatMovieFileInfor.DbUrl;
                        // A work counts as linked only when its link is not the empty string.
                        MovieLinkPara.Instance.IsMovieLinked = userCreatMovieFileInfor.DbUrl == "" ? false : true;
                        MovieLinkPara.Instance.MovieSendFinish = -1;
                        MovieLinkPara.Instance.MovieLastSendImage = "";
                        MovieLinkPara.Instance.OkCount = 0;

                        CommonPara.CreatTime = DateTime.Now.ToString();
                        // DateTime.ToFileTime gives a Windows file time (100 ns ticks), so two
                        // creations of the same title get different folder names.
                        filmFoldName = gmLibraryPath + "\\" + userCreatMovieFileInfor.FilmName + filmSE + "_" + DateTime.Now.ToFileTime();
                        if (!Directory.Exists(filmFoldName))                                    //判断是否存在以所选择作品命名的文件夹
                        {
                            Directory.CreateDirectory(filmFoldName);                            //创建以所选择作品命名的文件夹所设置成用户目标文件夹
                        }
                        selectImageFold = updateFolder.SelectedPath;       //选择目标文件夹
                        // EndInvoke is called right after BeginInvoke and waits for CopyFileImage
                        // to finish. The handler therefore resumes only with the final result, and
                        // the waiting indicator stays up until then.
                        OperateDelegate d = new OperateDelegate(CopyFileImage);
                        IAsyncResult ar = d.BeginInvoke(null, null);
                        bool result = d.EndInvoke(ar);
                        WaitingHelper.End();
                        waitingShown = false;
                        // CopyFileImage catches its own errors and returns false, so a copy
                        // failure arrives here as a result rather than an exception.
                        if (result)
                        {
                            ThrowPromptForm("作品创建成功~");
                            MovieLinkPara.Instance.Workid = "";
                            if (RefreshMovieFile != null)
                            {
                                // Raised only after a successful copy, with the new work folder,
                                // so a subscriber can add it to its list.
                                RefreshMovieFile(addMovieFile);
                            }
                        }
                        else
                        {
                            ThrowPromptForm("作品创建失败~");
                        }
                        // Closes after the copy whether it succeeded or failed. The earlier checks
                        // return without closing, so the user can pick another folder.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                // Closes the waiting indicator and reports failure only if the error happened
                // while it was shown.
                if (waitingShown)
                {
                    WaitingHelper.End();
                    ThrowPromptForm("作品创建失败~");
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region 图片处理
        /// <summary>
        /// 选择封面图导入剪裁编辑框：大于5M或小于成图尺寸时提示
        /// </summary>
        private void ImportPosterImage(string title, PictureBox editPtb, GMTrackBar tbPicture, ref Rectangle selectRect, ref string selectPath, int editHeight, int editWidth)
        {
            try
            {
                // Shared importer for the big and small covers. Cancelling the dialog returns and
                // leaves the current image and selection untouched.
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = title;
                openFile.Filter = "Jpg文件|*.jpg|Png文件|*.png";
                if (openFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The file must be under 5,242,880 bytes. A file of that size or larger is
                // rejected before it is decoded.
                if (new FileInfo(openFile.FileName).Length >= 5 * 1024 * 1024)
                {
                    ThrowPromptForm("图片大于5M~");
                    return;
                }
                Image image = Image.FromFile(openFile.FileName);
                // The image must be at least the output size. A big cover needs at least 640×460,
                // and a small cover at least 640×230.
                if (image.Width < editWidth || image.Height < editHeight)
                {
                    ThrowPromptForm("图片尺寸太小~");
                    return;
                }
                //按原图比例放进编辑区
                editPtb.Width = AreaWidth;
                // Scales the height to a 400-wide box. If that reaches 300, the box is capped at
                // 300 high and the width is scaled instead; for example, 900×1200 becomes 225×300.
                editPtb.Height = image.Height * AreaWidth / image.Width;
                if (editPtb.Height >= AreaHeight)
                {
                    editPtb.Height = AreaHeight;
                    editPtb.Width = image.Width * AreaHeight / image.Height;
                }
                // Selection state is reset only after every check has passed. The ref parameters
                // update the caller's path and rectangle fields.
                selectPath = openFile.FileName;
                selectRect = new Rectangle(0, 0, 0, 0);
                tbPicture.Value = 0;
                editPtb.Image = image;
                editPtb.SizeMode = PictureBoxSizeMode.StretchImage;
                // Computes the slider's range for the new box size before the value is set, so the
                // halfway value below fits.
                SetTbPictureValue(editPtb, tbPicture, selectRect, editHeight, editWidth);
                // Half of the allowed range. For a 400×225 box with the big ratio, the maximum is
                // 78, so the value is 39.
                tbPicture.Value = tbPicture.Maximum / 2;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 把滑块的最大值设为选择框还放得进编辑框的最大倍数（百分之几的编辑框宽）
        /// </summary>
        private void SetTbPictureValue(PictureBox editPtb, GMTrackBar tbPicture, Rectangle selectRect, int editHeight, int editWidth)
        {
            // Tries widths of i percent of the box, from 0 upward, and stops at the first one
            // whose derived rectangle no longer fits. Maximum becomes the last i that fitted. If
            // no i below 1000 overflows, for example with a zero-width box, Maximum is left as it
            // was.
            int max = 100;
            for (int i = 0; i < 1000; i++)
            {
                // Worked example for a 400×225 box at 640:460. At i = 78 the rectangle is 312×224
                // and fits; at i = 79 it is 316×227 and is taller than 225, so Maximum becomes 78.
                selectRect.Width = editPtb.Width * i / 100;
                selectRect.Height = selectRect.Width * editHeight / editWidth;
                if (selectRect.Width > editPtb.Width || selectRect.Height > editPtb.Height)
                {
                    // For a ratio whose height fits first, such as 640:230 in a 400×225 box, the
                    // width overflows at i = 101 and Maximum becomes 100.
                    tbPicture.Maximum = max;
                    break;
                }
                max = i;
            }
        }

        /// <summary>
        /// 从原图剪下选择框对应的部分，缩放成editWidth×editHeight的成图并显示
        /// </summary>
        private void ShowPosterView(PictureBox editPtb, PictureBox showPtb, ref Image posterImage, string selectPath, Rectangle selectRect, int editHeight, int editWidth)
        {
            // Skips cropping when there is no image yet or the selection has zero size, as it does
            // right after a reset. The previous crop stays in place.
            if (editPtb.Image == null || selectRect.Width == 0 || selectRect.Height == 0)
            {
                return;
            }
            // The new bitmap is exactly the output size, so every crop is stretched to it.
            Bitmap poster = new Bitmap(editWidth, editHeight);
            // Opens the original file again so the crop uses its full resolution. The source and
            // Graphics are disposed after drawing, but the poster is kept.
            using (Bitmap source = new Bitmap(selectPath))
            using (Graphics graphic = Graphics.FromImage(poster))
            {
                // High-quality bicubic sampling and pixel offset, for a smoother result when the
                // selected area is scaled up or down.
                graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Maps the selection from box pixels to source pixels. With a 1920×1080 source, a
                // 400×225 box and a selection of (100, 50, 200, 143), the source area is (480,
                // 240, 960, 686).
                graphic.DrawImage(source, new Rectangle(0, 0, editWidth, editHeight),
                    selectRect.X * source.Width / editPtb.Width, selectRect.Y * source.Height / editPtb.Height,
                    selectRect.Width * source.Width / editPtb.Width, selectRect.Height * source.Height / editPtb.Height, GraphicsUnit.Pixel);
            }
            // The ref parameter stores the crop in the caller's field. The preview box shows the
            // same bitmap.
            posterImage = poster;
            showPtb.Image = poster;
            showPtb.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// 按滑块值模糊首页图的副本并显示
        /// </summary>
        private void GaussianBlurImage()
        {
            // Blurs the whole bitmap, from its top-left corner to its full size.
            Rectangle blurRect = new Rectangle(0, 0, GaussianBlurBmp.Width, GaussianBlurBmp.Height);
            // The strength is the slider value divided by 4 with integer division: 50 gives 12,
            // and any value below 4 gives 0.
            ImageEffectHelper.GaussianBlur(GaussianBlurBmp, ref blurRect, tbGaussian.Value / 4, true);
            // The preview shows the blurred bitmap. The title text is added only on screen by the
            // Paint handler until PosterFirstImageEffect draws it into a copy.
            ptbFirstImageFinalShow.Image = GaussianBlurBmp;
        }

        /// <summary>
        /// 把预览上的标题、副标题和出品字样按成图大小画进首页图
        /// </summary>
        private void PosterFirstImageEffect()
        {
            // Draws on a copy, so the blurred preview bitmap itself never gets text.
            Bitmap effectImage = new Bitmap(posterFirstPageImage);
            using (Graphics graphic = Graphics.FromImage(effectImage))
            {
                // Scales preview coordinates up to image pixels. With a 960×540 image and a
                // 480×270 preview, the scale is 2, so the title at y 88 and 24 px lands at y 176
                // and 48 px.
                graphic.ScaleTransform((float)effectImage.Width / ptbFirstImageFinalShow.Width, (float)effectImage.Height / ptbFirstImageFinalShow.Height);
                // Reuses the preview's Paint handler, so the saved text matches the on-screen
                // layout exactly.
                ptbFirstImageFinalShow_Paint(ptbFirstImageFinalShow, new PaintEventArgs(graphic, ptbFirstImageFinalShow.ClientRectangle));
            }
            // Replaces the first page with the version that has text. btnImportFilmPictures_Click
            // saves it as the GS file.
            posterFirstPageImage = effectImage;
        }
        #endregion

        #region 作品文件
        /// <summary>
        /// 文件夹里的图片都不超过5M
        /// </summary>
        private bool IsImgSizeOk(string selectPath)
        {
            // All returns true for an empty list. An empty folder therefore passes this check, and
            // the image count check is what catches it.
            return FileInFolder(selectPath).All(img => new FileInfo(img).Length <= 5 * 1024 * 1024);
        }

        /// <summary>
        /// 文件夹里的图片，按文件名排序
        /// </summary>
        private List<string> FileInFolder(string selectPath)
        {
            // Lists only the top level of the folder. Subfolders and their files are not included.
            string[] resultArray = Directory.GetFiles(selectPath);
            // Sorting happens before filtering. Filtering keeps the order, so the images come out
            // in FileSortByName order.
            Array.Sort(resultArray, new FileSortByName());
            string[] imageTypes = { ".JPG", ".JPEG", ".BMP", ".GIF", ".PNG" };
            // Keeps only files with image extensions, compared in upper case. ".jpg", ".JPG" and
            // ".Jpeg" all match.
            return resultArray.Where(file => imageTypes.Contains(Path.GetExtension(file).ToUpper())).ToList();
        }

        /// <summary>
        /// 把截图和封面复制到作品文件夹，写作品脚本，登记到作品库
        /// </summary>
        private bool CopyFileImage()
        {
            try
            {
                // Each copied image gets a page entry keyed by its file name with an empty value.
                // The key is the name as stored in one folder, so there are no duplicates.
                Dictionary<string, string> pageDic = new Dictionary<string, string>();
                foreach (string img in imgList)
                {
                    // Overwrite is allowed, so an existing file of the same name in the work
                    // folder is replaced.
                    File.Copy(img, filmFoldName + "\\" + Path.GetFileName(img), true);
                    pageDic.Add(Path.GetFileName(img), "");
                }
                // The posters go into their own subfolder so they stay apart from the page images.
                Directory.CreateDirectory(filmFoldName + "\\PosterImages");
                // Copies every Poster*.jpg in the temp folder, including the version with text.
                foreach (string poster in Directory.GetFiles(gmPosterTempPath, "Poster*.jpg"))
                {
                    File.Copy(poster, filmFoldName + "\\PosterImages\\" + Path.GetFileName(poster), true);
                }
                DateTime saveTime = DateTime.Now;
                // Writes the page list as the work's script file inside the new folder. The save
                // time is passed by ref.
                GraphScriptOperate.SaveGraphEditorScript(pageDic, filmFoldName + "\\" + CommonPara.GraphEditorScript + ".ges", ref saveTime);

                // Loads the library before adding the entry, so existing entries survive the save
                // below.
                MovieLibraryOperate.GetMovieLibrary();
                LocalMovieFileInfor localMovieFileInfor = new LocalMovieFileInfor();
                localMovieFileInfor.MovieName = userCreatMovieFileInfor.FilmName + filmSE;
                localMovieFileInfor.DirName = filmFoldName;
                localMovieFileInfor.OwnerId = UserLoginPara.Instance.UserID;
                localMovieFileInfor.MovieState = "PC";
                // Keyed by the work folder path. An entry already stored under that path is
                // replaced.
                UserMovieFilePara.Instance.LocalMovieFileDic[filmFoldName] = localMovieFileInfor;
                MovieLibraryOperate.SaveMovieLibrary();
                // Set only after every step has succeeded. The create handler passes this to
                // RefreshMovieFile.
                addMovieFile = filmFoldName;
                return true;
            }
            catch (Exception ex)
            {
                // Any failure returns false. Files copied before the failure stay in the work
                // folder.
                CommonMethod.LogException(ex);
                return false;
            }
        }
        #endregion

        //消息提示、错误对话框
        private void ThrowPromptForm(string prompt)
        {
            // Shown modally, so the caller continues only after the prompt is closed. This is why
            // Close runs after the user has read the success or failure message.
            PromptForm promptForm = new PromptForm(prompt);
            promptForm.ShowDialog();
        }

        private void ThrowErrorForm(string errorInfor)
        {
            // Also modal, so the form stays blocked until the error window is closed.
            ErrorForm errorForm = new ErrorForm(errorInfor);
            errorForm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when called from Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
