/*
 * Handles the registration form: the agreement checkbox, submitting the registration, and choosing
 * an avatar. There are two avatar paths. A preset button stores its number in imageID and sets
 * isSystemImageClick. An imported jpg or png is shown scaled inside ptbUserSelImage, with a crop
 * frame posterRect that the user sizes with tbPicture and drags with the mouse. The crop handlers
 * share posterRect, the last accepted size and slider value, canMove and the mouse anchor, and
 * each finished gesture calls ShowUserImageView. btnRegist_Click sends the text fields and
 * imageID, plus userImageByte as a file part when it is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Collections.Specialized;

using ZenvaRen.Common;
using ZenvaRen.Business;

namespace ZenvaRen.UI
{
    public partial class RegistForm: CCWin.CCSkinMain
    {
        #region 不同步方法

        /// <summary>
        /// 协议选择改变--不可
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling first means unchecking the box always leaves the button off, and checking
            // it turns the button on only when a condition below holds.
            btnRegist.Enabled = false;
            if (chkAgree.Checked == true)
            {
                // Every one of the five tick icons must be visible, that is, each field's own
                // check has already passed.
                if (ptbNameRight.Visible == true && ptbEmailRight.Visible == true 
                    && ptbEmailVerify.Visible == true && ptbPwdRight.Visible == true 
                    && ptbPwdConfirmRight.Visible == true)
                {
                    btnRegist.Enabled = true;
                }
                else if (UserLoginPara.Instance.UserGmOptName == "ckemail")
                {
                    // When UserGmOptName equals "ckemail", checking the box enables the button
                    // even if some field ticks are hidden.
                    btnRegist.Enabled = true;
                }
            }
        }

        #endregion 


        /// <summary>
        /// 查看协议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The agreement is shown modally, and any failure is only logged, so the user sees
                // nothing if it cannot open.
                UserAgreementForm frmUserAgreement = new UserAgreementForm();
                frmUserAgreement.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 用户注册点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            //注册
            List<UploadFile> files = new List<UploadFile>();

            // A file part is built only when userImageByte has been set; it is sent under the
            // field name "imgdata" with the fixed file name "AvaImage.jpg".
            if (userImageByte != null)
            {
                upImgFile = new UploadFile();
                upImgFile.Name = "imgdata";
                upImgFile.Filename = "AvaImage.jpg";
                files.Add(upImgFile );
                // The bytes are assigned after the object has already been added to the list.
                upImgFile.Data = userImageByte;
            }
            else
            {
                // With no picture bytes, null is passed on instead of an empty list.
                files = null;
            }

            NameValueCollection dicRigistPara = new NameValueCollection();
            // Only the first entry returned by CommonMethod.GetMacByWMI() is sent.
            dicRigistPara.Add("pk", CommonMethod.GetMacByWMI()[0]);
            dicRigistPara.Add("v", CommonPara.InternalVersion.ToString());
            // An empty UserID is sent as "0", so the field is never blank.
            dicRigistPara.Add("userid", UserLoginPara.Instance.UserID == "" ? "0" : UserLoginPara.Instance.UserID);
            dicRigistPara.Add("nickname", txtNickName.SkinTxt.Text.Trim());
            dicRigistPara.Add("email", txtEmail.SkinTxt.Text.Trim());
            // The password is trimmed before CommonMethod.GetMD5 hashes it, so leading or trailing
            // spaces typed by the user do not count toward the hash.
            dicRigistPara.Add("pwd", CommonMethod.GetMD5(txtPwd.SkinTxt.Text.Trim()));
            // imageID holds the number of the last preset clicked and is sent whichever avatar
            // path the user took.
            dicRigistPara.Add("imgid", imageID.ToString());

            //执行注册操作
            UserRegistOperate.NewUserRegist(new Uri(CommonPara.RegistUrl), files, dicRigistPara);
            //注册结果反馈
            if (UserRegistOperate.CheckNewUserRegistResult() == true)
            {
                // On success a prompt is shown and the form closes; the prompt comes first, so the
                // user sees it before the window goes.
                ThrowPromptForm("注册成功了~");
                this.Close();
            }
            else
            {
                // On failure the form stays open and shows the text held in
                // CommonPara.PostGetErrInfor.
                ThrowErrorForm(CommonPara.PostGetErrInfor);
            }
        }

        /// <summary>
        /// Lets the user pick a jpg or png and rejects it if it is smaller than userImgEditWidth by
        /// userImgEditHeight. Otherwise the image is shown in ptbUserSelImage, fitted inside
        /// AreaWidth by AreaHeight without enlarging it, the crop frame is reset, the slider is set
        /// to 50, and the preview is refreshed.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "用户头像选择";
                ofd.Filter = "Jpg文件|*.jpg|Png文件|*.png";
                ofd.ShowReadOnly = true;
                // Nothing changes unless the dialog returns OK.
                DialogResult dr = ofd.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Clearing the flag records that a custom picture, not a preset, is now the
                    // current choice.
                    isSystemImageClick = false;
                    //记录文件路径
                    userImgSelectPath = ofd.FileName;
                    //读取图像大小
                    Bitmap bm = new Bitmap(ImageToBitmap(userImgSelectPath));
                    //判定尺寸合法性
                    if (userImgEditWidth > bm.Width || userImgEditHeight > bm.Height)
                    {
                        // If the image is smaller than the edit size in either dimension it is
                        // rejected, and the panels and crop state are left as they were.
                        ThrowPromptForm("图片尺寸太小~");
                    }
                    else
                    {
                        // The custom-image panel replaces the preset panel on screen.
                        PnlUserSelImage.Visible = true;
                        pnlGmImage.Visible = false;
                        PnlUserSelImage.BringToFront();
                        
                        
                        // The box starts at the image's own size and is shrunk in two passes that
                        // keep the aspect ratio, using integer division. For example, with
                        // AreaWidth 300 and AreaHeight 200, an 800x600 image gives width 300 and
                        // height 600*300/800=225. Since 225 is over 200, the height becomes 200
                        // and the width 800*200/600=266, so the box ends at 266x200.
                        ptbUserSelImage.Size = bm.Size;
                        if (bm.Width > AreaWidth)
                        {
                            ptbUserSelImage.Width = AreaWidth;
                            ptbUserSelImage.Height = (bm.Height * AreaWidth) / bm.Width;                            
                        }
                        // This pass also runs when the width was already within AreaWidth, so a
                        // tall narrow image is limited by height alone.
                        if (ptbUserSelImage.Height > AreaHeight)
                        {
                            ptbUserSelImage.Height = AreaHeight;
                            ptbUserSelImage.Width = (bm.Width * AreaHeight) / bm.Height;
                        }

                        // These keep the box no larger than the image in either dimension, so the
                        // picture is never stretched beyond its size.
                        if (bm.Width <= ptbUserSelImage.Width) ptbUserSelImage.Width = bm.Width;
                        if (bm.Height <= ptbUserSelImage.Height) ptbUserSelImage.Height = bm.Height;                      

                        // Resetting to the origin with zero size keeps an earlier drag position
                        // from a previous image out of the new one; the width and height are set
                        // again by tbPicture_ValueChanged.
                        posterRect = new Rectangle(0, 0, 0, 0);

                        // Setting 0 now and 50 later makes the slider value actually move, so
                        // tbPicture_ValueChanged recomputes posterRect against the new box even
                        // when the slider already stood at 50. At 0 the frame has zero size, which
                        // also stores zero as the last accepted size.
                        tbPicture.Value = 0;

                        //加载
                        FileStream fileStream = System.IO.File.OpenRead(userImgSelectPath);
                        // Copying into a new Bitmap detaches the picture from the stream, because
                        // Image.FromStream needs its stream open for the image's lifetime; this is
                        // what allows the stream to be closed just after.
                        ptbUserSelImage.Image = new Bitmap(Image.FromStream(fileStream));
                        // StretchImage draws the picture over the whole resized box, so what is
                        // shown matches the scaled size computed above.
                        ptbUserSelImage.SizeMode = PictureBoxSizeMode.StretchImage;
                        fileStream.Close();
                        ptbUserSelImage.Invalidate();

                        SetTbPictureValue();

                        // The crop starts at half the box width. For a box 266 wide this gives
                        // posterRect.Width 133, with the height following the edit aspect ratio.
                        tbPicture.Value = 50;
                        // The handler is called directly with null arguments to refresh the
                        // preview; it does not read them.
                        tbPicture_MouseUp(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unreadable image file, is only logged.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// The preview is rebuilt when the slider is released rather than on every value change,
        /// while the frame itself follows the slider live.
        /// </summary>
        private void tbPicture_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ShowUserImageView(); 
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }        

        /// <summary>
        /// The slider value is the crop width as a percentage of the box width, and the height
        /// follows the userImgEditWidth to userImgEditHeight ratio, using integer math. For
        /// example, box width 266 at value 50 gives width (int)(266*0.5)=133; with an edit size of
        /// 100x120 the height is 133*120/100=159.
        /// </summary>
        private void tbPicture_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is computed until a picture has been loaded.
                if (ptbUserSelImage.Image != null)
                {
                    float temp = tbPicture .Value / (float)100;
                    posterRect.Width = (int)(ptbUserSelImage.Width * temp);
                    posterRect.Height = posterRect.Width * userImgEditHeight / userImgEditWidth;
      
                    //控制图片缩放必须在视图框交集之内
                    if (posterRect.X + posterRect.Width > ptbUserSelImage.Width 
                        || posterRect.Y + posterRect.Height > ptbUserSelImage.Height)
                    {
                        // If the resized frame at its current X and Y would cross the right or
                        // bottom edge, the last accepted width, height and slider value are
                        // restored. Zoom therefore never pushes the frame out of the box, and the
                        // user must drag it toward the top-left before enlarging it.
                        posterRect.Height = lastUserImageSelectHeight;
                        posterRect.Width = lastUserImageSelectWidth;
                        tbPicture.Value = lastUserImageTbValue;
                    }
                    // The values that stand after the check become the fallback for the next
                    // rejected change.
                    lastUserImageTbValue = tbPicture.Value;
                    lastUserImageSelectHeight = posterRect.Height;
                    lastUserImageSelectWidth = posterRect.Width;

                    // Invalidate makes ptbUserSelImage_Paint redraw the frame at its new size.
                    ptbUserSelImage.Invalidate();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// A drag starts only when the press lands inside posterRect, with the edges counting as
        /// inside.
        /// </summary>
        private void ptbUserSelImage_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The pointer position is read from Control.MousePosition and converted into the
                // box's own coordinates, so it matches posterRect's coordinate space.
                Point pt = ptbUserSelImage.PointToClient(System.Windows.Forms.Control.MousePosition);

                if ((pt.X >= posterRect.X) && (pt.X <= (posterRect.X + posterRect.Width)) && (pt.Y >= posterRect.Y) && (pt.Y <= (posterRect.Y + posterRect.Height)))
                {
                    canMove = true;
                    // The press point becomes the anchor from which the first move is measured.
                    mouseLocationX = pt.X;
                    mouseLocationY = pt.Y;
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

        /// <summary>
        /// The frame moves by the pointer's change since the last event and is then clamped to the
        /// box.
        /// </summary>
        private void ptbUserSelImage_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (canMove == true)
                {
                    Point pt = ptbUserSelImage.PointToClient(System.Windows.Forms.Control.MousePosition);
                    posterRect.X += pt.X - mouseLocationX;
                    posterRect.Y += pt.Y - mouseLocationY;
                    // Updating the anchor on every move keeps each step relative to the previous
                    // event, so movements do not add up twice.
                    mouseLocationX = pt.X;
                    mouseLocationY = pt.Y;
                    // The frame's size is kept within the box by tbPicture_ValueChanged, so
                    // clamping the left and top edges and then the right and bottom edges leaves
                    // it fully inside.
                    if (posterRect.X < 0)
                    {
                        posterRect.X = 0;
                    }
                    if (posterRect.Y < 0)
                    {
                        posterRect.Y = 0;
                    }
                    if (posterRect.X + posterRect.Width > ptbUserSelImage.Width)
                    {
                        posterRect.X = ptbUserSelImage.Width - posterRect.Width;
                    }
                    if (posterRect.Y + posterRect.Height > ptbUserSelImage.Height)
                    {
                        posterRect.Y = ptbUserSelImage.Height - posterRect.Height;
                    }
                    // The frame is redrawn during the drag, and the preview waits for mouse up.
                    ptbUserSelImage.Invalidate();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbUserSelImage_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ending the drag first means further moves are ignored, then the preview is
                // rebuilt from the final position.
                canMove = false;
                ShowUserImageView();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbUserSelImage_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                // The crop frame is drawn on every repaint as a 3-pixel blue outline centred on
                // posterRect's edges.
                g.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(0, 170, 255)), 3), posterRect);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void ptbUserSelImage_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The box is centred on pnlShowUserImage, with the panel's Left and Top used as
                // the origin. For example, a panel at Left 10 and 300 wide with a box 266 wide
                // gives 10+150-133=27. This runs whenever the import code resizes the box.
                ptbUserSelImage.Left = pnlShowUserImage.Left + pnlShowUserImage.Width / 2 - ptbUserSelImage.Width / 2;
                ptbUserSelImage.Top = pnlShowUserImage.Top + pnlShowUserImage.Height / 2 - ptbUserSelImage.Height / 2;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #region 用户注册升级时使用
        /// <summary>
        /// 注册按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegistNew_Click(object sender, EventArgs e)
        {
            //注册
            pnlRegistStart.Visible = false;
            pnlRegistNew.SendToBack();
            // The start panel is hidden, and the new-registration panel is shown and ends on top
            // of its siblings.
            pnlRegistNew.Visible = true;
            pnlRegistNew.BringToFront();
        }      

        /// <summary>
        /// 修改邮箱点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeEmail_Click(object sender, EventArgs e)
        {            
            // The form is hidden while ChangeEmailForm runs modally, and it reappears only after
            // that dialog closes.
            this.Hide();

            ChangeEmailForm frmChange = new ChangeEmailForm( UserLoginPara.Instance.UserEmail);
            frmChange.ShowDialog();
            // Whatever UserLoginPara.Instance.UserEmail holds after the dialog is copied into the
            // email box, whether or not it was changed.
            txtEmail.SkinTxt.Text = UserLoginPara.Instance.UserEmail;

            this.Show();
        }
        #endregion

        #region 用户图像部分
        /// <summary>
        /// Each preset handler copies its button's picture into the three preview panels, stretched
        /// to fit, then records the preset number. The handlers differ only in the button used and
        /// the number stored, and each number matches its button's name.
        /// </summary>
        private void btnImg1_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg1.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg1.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg1.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;

                // btnRegist_Click sends this number as "imgid".
                imageID = 1;
                // The flag marks a preset as the current choice; btnImport_Click clears it when a
                // picture is imported.
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg2_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg2.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg2.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg2.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps as btnImg1_Click, for preset 2.
                imageID = 2;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg4_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg4.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg4.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg4.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 4.
                imageID = 4;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg5_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg5.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg5.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg5.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                imageID = 5;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg6_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg6.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg6.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg6.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 6.
                imageID = 6;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg7_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg7.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg7.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg7.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                imageID = 7;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg9_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg9.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg9.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg9.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 9.
                imageID = 9;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg10_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg10.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg10.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg10.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                imageID = 10;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg11_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg11.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg11.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg11.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 11.
                imageID = 11;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg12_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg12.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg12.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg12.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                imageID = 12;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg13_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg13.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg13.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg13.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 13.
                imageID = 13;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg14_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg14.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg14.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg14.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                imageID = 14;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg15_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg15.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg15.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg15.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 15.
                imageID = 15;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg16_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg16.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg16.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg16.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                imageID = 16;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg17_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg17.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg17.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg17.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // The same steps for preset 17.
                imageID = 17;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg8_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg8.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg8.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg8.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // Preset 8 sits here out of numeric order but follows the same steps.
                imageID = 8;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        private void btnImg3_Click(object sender, EventArgs e)
        {
            try
            {
                pnlUserImage100.BackgroundImage = btnImg3.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg3.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg3.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                // Preset 3 likewise follows the same steps, storing 3.
                imageID = 3;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion
    }
}
