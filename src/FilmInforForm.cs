using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin;              //定义skin标题栏
using ZenvaRen.Common;
using ZenvaRen.Business;
using System.IO;
using CL.IO.Zip;

namespace ZenvaRen.UI
{
    public partial class FilmInforForm : CCWin.CCSkinMain
    {
        #region 小图剪裁主体
        private void tbSmallImage_ValueChanged(object sender, EventArgs e)                  //控制选择框大小
        {
            try
            {
                if (ptbSmallImageEdit.Image != null)
                {
                    float fRadio = tbSmallImage.Value / 100F;

                    posterSmallImgRect.Width = (int)(ptbSmallImageEdit.Width * fRadio);                 //控制选择框大小
                    // The height follows the edit aspect ratio from the width. For example, with a
                    // 960x540 ratio, a 480-pixel-wide frame gets 480*540/960 = 270 pixels of
                    // height. Integer division drops any remainder.
                    posterSmallImgRect.Height = posterSmallImgRect.Width * posterSmallImgEditHeight / posterSmallImgEditWidth;     //控制选择框大小

                    // If the resized frame would run past the right or bottom edge, roll back to
                    // the last size and slider value that fitted. Setting tbSmallImage.Value here
                    // raises ValueChanged again with the old value, which recomputes that same
                    // fitting size.
                    if ((posterSmallImgRect.X + posterSmallImgRect.Width > ptbSmallImageEdit.Width) || (posterSmallImgRect.Y + posterSmallImgRect.Height > ptbSmallImageEdit.Height))
                    {
                        //若拖动的时候是选框是大出界的情况则恢复上一次选框的位置和大小
                        posterSmallImgRect.Height = lastSmallImgSelectHeight;
                        posterSmallImgRect.Width = lastSmallImgSelectWidth;
                        tbSmallImage.Value = lastSmallImgTbValue;
                    }

                    // The cache is written only after the roll-back check, so it always holds a
                    // size that fitted. The next overflow falls back to this size.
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
                Point pointll = ptbSmallImageEdit.PointToClient(Control.MousePosition);

                // The hit test includes the frame's edges. A press outside the frame clears
                // canMove, so the following MouseMove events do nothing.
                if (pointll.X >= posterSmallImgRect.X && pointll.X <= posterSmallImgRect.X + posterSmallImgRect.Width && pointll.Y >= posterSmallImgRect.Y && pointll.Y <= posterSmallImgRect.Y + posterSmallImgRect.Height)
                {
                    canMove = true;
                    mouseLocationX = pointll.X;
                    mouseLocationY = pointll.Y;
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

                    // The frame moves by the delta since the last mouse event, not since
                    // MouseDown. The stored position is then advanced so no movement is counted
                    // twice.
                    posterSmallImgRect.X = posterSmallImgRect.X + (movepoint.X - mouseLocationX);
                    posterSmallImgRect.Y = posterSmallImgRect.Y + (movepoint.Y - mouseLocationY);
                    mouseLocationX = movepoint.X;
                    mouseLocationY = movepoint.Y;

                    //判断选框是否出界
                    posterSmallImgRect.X = posterSmallImgRect.X < 0 ? 0 : posterSmallImgRect.X;
                    posterSmallImgRect.Y = posterSmallImgRect.Y < 0 ? 0 : posterSmallImgRect.Y;
                    // The right and bottom clamps run after the left and top ones, so they have
                    // the last word. The frame stays inside the box whenever it is no larger than
                    // the box.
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
                // The cropped preview is rebuilt only on release, not on every drag step.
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
                if (posterFirstPageImage != null)
                {
                    // The unblurred crop is kept before any blur is applied to
                    // posterFirstPageImage.
                    originalFirstImage = posterFirstPageImage;
                    txtFirstImageTitle.SkinTxt.Text = userCreatMovieFileInfor.FilmName;
                    txtFirstImageSubTitle.SkinTxt.Text = userCreatMovieFileInfor.SubTitle;
                    ptbFirstImageFinalShow.Image = posterFirstPageImage;
                    ptbFirstImageFinalShow.SizeMode = PictureBoxSizeMode.StretchImage;

                    // Each visit to the blur step starts at a blur value of 50. The next line
                    // renders it at once instead of waiting for the user.
                    tbGaussian.Value = 50;
                    // The arguments are unused by the handler, so nulls are passed.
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
                    // The limit is 5*1024*1024 = 5,242,880 bytes. A file of exactly that size is
                    // rejected.
                    if (myFile.Length < 5 * 1024 * 1024)
                    {
                        posterFirstPageEditWidth = 960;           //编辑框默认的大小
                        posterFirstPageEditHeight = 540;

                        Bitmap bitip = new Bitmap(Image.FromFile(openFile.FileName));             //用Image.FromFile方法生成Image类，再用Bitmap函数转为位图类
                        // The minimum of 960x540 matches the default edit size set just above, so
                        // the crop can always reach full size.
                        if (bitip.Width < 960 || bitip.Height < 540)
                        {
                            ThrowPromptForm("图片尺寸太小~");
                            return;
                        }
                        else
                        {
                            posterFirstPageSelectPath = openFile.FileName;

                            Bitmap bitss = new Bitmap(Image.FromFile(posterFirstPageSelectPath));
                            if (bitss.Width >= AreaWidth)
                            {
                                ptbFirstPageEdit.Width = AreaWidth;
                                // This fits only images at least AreaWidth wide, keeping their
                                // aspect ratio. For example, a 2000x1500 image with AreaWidth 800
                                // gets height 1500*800/2000 = 600. If AreaHeight is 500, it is
                                // refitted to 500 high and 2000*500/1500 = 666 wide.
                                ptbFirstPageEdit.Height = bitss.Height * AreaWidth / bitss.Width;
                                if (ptbFirstPageEdit.Height >= AreaHeight)
                                {
                                    ptbFirstPageEdit.Height = AreaHeight;
                                    ptbFirstPageEdit.Width = bitss.Width * AreaHeight / bitss.Height;
                                }
                            }
                            // The old frame is reset before the slider is zeroed, so no frame from
                            // a previous image carries over.
                            posterFirstPageRect = new Rectangle(0, 0, 0, 0);             //储存选择框的图的长宽  
                            tbFirstImage.Value = 0;

                            FileStream fs = File.OpenRead(posterFirstPageSelectPath);
                            ptbFirstPageEdit.Image = Image.FromStream(fs);              //将文件读入Stream对象中，并转换为picturebox能用的图片
                            ptbFirstPageEdit.SizeMode = PictureBoxSizeMode.StretchImage;
                            fs.Close();
                            ptbFirstPageEdit.Invalidate();
                            // The slider's Maximum is read only after this call, so the midpoint
                            // set on the next line is based on the values computed here.
                            SetTbPictureValue(ptbFirstPageEdit, tbFirstImage, posterFirstPageRect, posterFirstPageEditHeight, posterFirstPageEditWidth);
                            tbFirstImage.Value = tbFirstImage.Maximum / 2;
                            // The handler ignores its arguments, so null is passed to show the
                            // first crop right away.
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
                    float fRadio = tbFirstImage.Value / 100F;

                    posterFirstPageRect.Width = (int)(ptbFirstPageEdit.Width * fRadio);                                         //控制选择框大小
                    posterFirstPageRect.Height = posterFirstPageRect.Width * posterFirstPageEditHeight / posterFirstPageEditWidth;     //控制选择框大小

                    if ((posterFirstPageRect.X + posterFirstPageRect.Width > ptbFirstPageEdit.Width) || (posterFirstPageRect.Y + posterFirstPageRect.Height > ptbFirstPageEdit.Height))
                    {
                        //若拖动的时候是选框是大出界的情况则恢复上一次选框的位置和大小
                        posterFirstPageRect.Height = lastFirstPageSelectHeight;
                        posterFirstPageRect.Width = lastFirstPageSelectWidth;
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
                Point pointll = ptbFirstPageEdit.PointToClient(Control.MousePosition);

                if (pointll.X >= posterFirstPageRect.X && pointll.X <= posterFirstPageRect.X + posterFirstPageRect.Width && pointll.Y >= posterFirstPageRect.Y && pointll.Y <= posterFirstPageRect.Y + posterFirstPageRect.Height)
                {
                    canMove = true;
                    mouseLocationX = pointll.X;
                    mouseLocationY = pointll.Y;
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

                    posterFirstPageRect.X = posterFirstPageRect.X + (movepoint.X - mouseLocationX);
                    posterFirstPageRect.Y = posterFirstPageRect.Y + (movepoint.Y - mouseLocationY);
                    mouseLocationX = movepoint.X;
                    mouseLocationY = movepoint.Y;

                    //判断选框是否出界
                    posterFirstPageRect.X = posterFirstPageRect.X < 0 ? 0 : posterFirstPageRect.X;
                    posterFirstPageRect.Y = posterFirstPageRect.Y < 0 ? 0 : posterFirstPageRect.Y;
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
                FontFamily fDes = new FontFamily("Microsoft YaHei");
                Font fontDes = new Font(fDes, 24, FontStyle.Regular, GraphicsUnit.Pixel);
                TextShadowHelper textShadow = new TextShadowHelper();
                // The title text is measured with the same string and font that are drawn, so the
                // centering matches. For example, a 640-wide box and 200-wide text give x =
                // (640-200)/2 = 220. The vertical positions 88, 124 and 216 are fixed pixels.
                SizeF sizeDes = e.Graphics.MeasureString(txtFirstImageTitle.SkinTxt.Text + filmSE, fontDes);

                // The shadow is drawn before the white text so the text sits on top of it.
                textShadow.Draw(e.Graphics, txtFirstImageTitle.SkinTxt.Text + filmSE, fontDes,
                                                    new PointF((ptbFirstImageFinalShow.Width - sizeDes.Width) / 2, 88));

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
                // The title is trimmed and then copied to the film-info field and both poster
                // labels, so every step shows the same name.
                userCreatMovieFileInfor.FilmName = txtFirstImageTitle.SkinTxt.Text.Trim();
                txtFilmName.SkinTxt.Text = userCreatMovieFileInfor.FilmName;
                lblBigImgMovieName.Text = userCreatMovieFileInfor.FilmName + filmSE;
                lblSmallImgFilmName.Text = userCreatMovieFileInfor.FilmName + filmSE;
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
                // The subtitle is trimmed and mirrored the same way as the title.
                userCreatMovieFileInfor.SubTitle = txtFirstImageSubTitle.SkinTxt.Text.Trim();
                txtSubHead.SkinTxt.Text = userCreatMovieFileInfor.SubTitle;
                lblBigImgSubtitle.Text = userCreatMovieFileInfor.SubTitle;
                lblSmallImgSubTitle.Text = userCreatMovieFileInfor.SubTitle;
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
                // new Bitmap makes a separate bitmap, so the blur works on a copy and the cropped
                // image is left as it is.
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
            try
            {
                // The images are written to the temp folder first, because the MD5 values below
                // are read back from these saved files. The saves must come before the hashing.
                posterBMP = new Bitmap(posterBigImage);
                posterBMP.Save(gmPosterTempPath + "\\PosterBigImage.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                posterBMP = new Bitmap(posterSmallImage);
                posterBMP.Save(gmPosterTempPath + "\\PosterSmallImage.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                // This takes the image currently shown, which holds the blurred background.
                posterFirstPageImage = ptbFirstImageFinalShow.Image;
                posterBMP = new Bitmap(posterFirstPageImage);
                posterBMP.Save(gmPosterTempPath + "\\PosterFirstPageImage.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

                // PosterFirstImageEffect runs only after the plain cover has been saved. The GS
                // file therefore gets the effect version, and it has no MD5 of its own.
                PosterFirstImageEffect();
                posterBMP = new Bitmap(posterFirstPageImage);
                posterBMP.Save(gmPosterTempPath + "\\PosterFirstPageImageGS.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                //生成hash值
                userCreatMovieFileInfor.BpicMD5 = CommonMethod.GetMD5HashFromFile(gmPosterTempPath + "\\PosterBigImage.jpg");
                userCreatMovieFileInfor.SpicMD5 = CommonMethod.GetMD5HashFromFile(gmPosterTempPath + "\\PosterSmallImage.jpg");
                userCreatMovieFileInfor.FirstPageMD5 = CommonMethod.GetMD5HashFromFile(gmPosterTempPath + "\\PosterFirstPageImage.jpg");

                FolderBrowserDialog updateFolder = new FolderBrowserDialog();
                if (updateFolder.ShowDialog() == DialogResult.OK)
                {
                    WaitingHelper.Start("作品创建中");
                    // The per-file size check runs before the work file is created. A rejection
                    // here creates nothing.
                    if (!IsImgSizeOk(updateFolder.SelectedPath))
                    {
                        WaitingHelper.End();
                        ThrowErrorForm("编辑部要求：单个图片文件的大小不允许超过5M,请自行筛选后再导入！");
                        return;
                    }
                    //创建作品文件
                    UserMovieFileOperate.CreatMovieFile(userCreatMovieFileInfor);
                    // Everything below runs only when creation reports success. Otherwise the form
                    // stays open with no prompt.
                    if (UserMovieFileOperate.GetCreatMovieResult())
                    {
                        //设置上次编辑位置、完成计数
                        CommonPara.LastEditPageNum = 1;
                        // FinishCount starts at -1 and the edit position at page 1 for a new work.
                        CommonPara.FinishCount = -1;
                        CommonPara.CreatTime = DateTime.Now.ToString();

                        userCreatMovieFileInfor.WorkID = MovieLinkPara.Instance.Workid;
                        MovieLinkPara.Instance.PopTitle = userCreatMovieFileInfor.SubTitle;
                        MovieLinkPara.Instance.PopDesc = userCreatMovieFileInfor.Tags;
                        MovieLinkPara.Instance.MovieLink = userCreatMovieFileInfor.DbUrl;
                        // The work counts as linked only when DbUrl is non-empty.
                        MovieLinkPara.Instance.IsMovieLinked = userCreatMovieFileInfor.DbUrl == "" ? false : true;
                        MovieLinkPara.Instance.MovieSendFinish = -1;
                        MovieLinkPara.Instance.MovieLastSendImage = "";
                        MovieLinkPara.Instance.OkCount = 0;
                        //创建作品所选择的图片在图片文件夹正确路径下
                        imgList = FileInFolder(updateFolder.SelectedPath);           //遍历所选择文件内是否有其他文件
                        // This return happens after the work file has already been created.
                        if (imgList.Count == 0)
                        {
                            WaitingHelper.End();
                            ThrowPromptForm("文件夹无图片~");
                            return;
                        }
                        List<HardDiskPartition> hardDiskReadonly = GetDiskListInfo();
                        DirectoryInfo dirInfo = new DirectoryInfo(updateFolder.SelectedPath);
                        foreach (HardDiskPartition net in hardDiskReadonly)
                        {
                            // A partition matches when the folder's root name contains its name.
                            // Free space equal to the folder size also counts as too little.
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

                        CommonPara.CreatTime = DateTime.Now.ToString();
                        // The file-time suffix makes each creation get its own folder, even when
                        // the same title is used again.
                        filmFoldName = gmLibraryPath + "\\" + userCreatMovieFileInfor.FilmName + filmSE + "_" + DateTime.Now.ToFileTime();
                        if (!Directory.Exists(filmFoldName))                                    //判断是否存在以所选择作品命名的文件夹
                        {
                            Directory.CreateDirectory(filmFoldName);                            //创建以所选择作品命名的文件夹所设置成用户目标文件夹
                        }
                        selectImageFold = updateFolder.SelectedPath;       //选择目标文件夹
                        OperateDelegate d = new OperateDelegate(CopyFileImage);
                        IAsyncResult ar = d.BeginInvoke(null, null);
                        // EndInvoke waits for CopyFileImage to finish, so the result reflects the
                        // completed copy and the waiting dialog closes only afterwards.
                        bool result = d.EndInvoke(ar);
                        WaitingHelper.End();
                        if (result)
                        {
                            ThrowPromptForm("作品创建成功~");
                            // Workid is cleared only after a successful copy.
                            MovieLinkPara.Instance.Workid = "";
                            if (RefreshMovieFile != null)
                            {
                                RefreshMovieFile(addMovieFile);
                            }
                        }
                        else
                        {
                            ThrowPromptForm("作品创建失败~");
                        }
                        // The form closes whether the copy succeeded or failed.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created resources and is disposed only on an explicit
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
