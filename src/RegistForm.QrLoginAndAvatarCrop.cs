/*
 * Handles the avatar and QR-login side of the registration form. The btnImg18 to btnImg21 handlers
 * each put a built-in picture into the 40, 60 and 100 preview panels and record its number in
 * imageID. A user picture is cropped to the square posterRect, sized by SetTbPictureValue, then
 * scaled to the userImgEditWidth by userImgEditHeight avatar. QrCodeLogin polls the login state in
 * a loop, downloads and re-saves the avatar on success, then posts UI work through BeginInvoke.
 * FormClosing aborts QrCodeThread if it is still running.
 */
using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;
using System.Media;
using System.Drawing.Text;
using ZenvaRen.Common;
using ZenvaRen.Business;

namespace ZenvaRen.UI
{
    public partial class RegistForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Copies this button's picture into all three preview panels and records system image
        /// number 20, with isSystemImageClick marking that a built-in picture was chosen.
        /// </summary>
        private void btnImg20_Click(object sender, EventArgs e)
        {
            try
            {
                //头像
                pnlUserImage100.BackgroundImage = btnImg20.BackgroundImage;
                // Stretch lets the one shared image fill each panel whatever its size.
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg20.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg20.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                //用户选择的系统头像编号
                imageID = 20;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Same steps as btnImg20_Click, recording system image number 18.
        /// </summary>
        private void btnImg18_Click(object sender, EventArgs e)
        {
            try
            {
                //头像
                pnlUserImage100.BackgroundImage = btnImg18.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg18.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg18.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                //用户选择的系统头像编号
                imageID = 18;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Same steps as btnImg20_Click, recording system image number 19.
        /// </summary>
        private void btnImg19_Click(object sender, EventArgs e)
        {
            try
            {
                //头像
                pnlUserImage100.BackgroundImage = btnImg19.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg19.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg19.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                //用户选择的系统头像编号
                imageID = 19;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Same steps as btnImg20_Click, recording system image number 21.
        /// </summary>
        private void btnImg21_Click(object sender, EventArgs e)
        {
            try
            {
                //头像
                pnlUserImage100.BackgroundImage = btnImg21.BackgroundImage;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = btnImg21.BackgroundImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = btnImg21.BackgroundImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                //用户选择的系统头像编号
                imageID = 21;
                isSystemImageClick = true;
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        #region 二维码登录方法

        /// <summary>
        /// 将图片路径图像转换为可用于窗体控件的 Bitmap
        /// </summary>
        private Bitmap ImageToBitmap(string imgPath)
        {
            // Image.FromFile keeps the file locked until the image is disposed. Copying it into a
            // new Bitmap and disposing the original frees the file, so IniQrCodeLogin can save
            // over the same path afterwards.
            Image img = Image.FromFile(Path.GetFullPath(imgPath));
            Bitmap bmp = new Bitmap(img);
            img.Dispose();
            //返回得到的 Bitmap, 可直接赋给图片框的 Image 属性
            return bmp;
        }

        /// <summary>
        /// 检查二维码登录
        /// </summary>
        private void QrCodeLogin()
        {
            //获取当前时间
            DateTime Timestart = DateTime.Now;
            //为了保证三秒后执行该操作，创建该循环
            do
            {
                //等待至开始后三秒
                TimeSpan runTime;
                // Busy-wait until three seconds have passed since Timestart. Timestart is set
                // once, outside the outer loop, so only the first poll waits; on later iterations
                // runTime is already at least 3 and the next poll runs at once.
                do
                {
                    runTime = DateTime.Now - Timestart;
                } while (runTime.TotalSeconds < 3);

                //发送检查是否用户是否登录
                QrCodeOperate.UserQRLogin(qrCode);
                //得到当前登录状态
                QrCodeOperate.QrCodeGetUserLoginInfor();
                //判断是否登录
                if (UserLoginPara.Instance.IsLoginSuccess)
                {
                    //若登陆成功
                    isLoginSuccess = true;
                    //登录初始化
                    IniQrCodeLogin();
                    // Hiding and LoginSuccessEvent are posted together to the UI thread. Hiding ends
                    // ShowDialog (by DialogResult: under Mono Hide does not), so the login dispatch
                    // that LoginSuccessEvent posts runs after it, not inside this dialog; and the
                    // closing it brings, which aborts this thread, can't come between the two.
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        this.DialogResult = DialogResult.Cancel;
                        if (LoginSuccessEvent != null)
                        {
                            LoginSuccessEvent();
                        }
                    }));
                }
            } while (!isLoginSuccess);
            // Reached only once isLoginSuccess is true; the loop has no other exit. BeginInvoke
            // queues this close after the earlier post, so the dialog result and LoginSuccessEvent
            // are handled first.
            this.BeginInvoke(new EventHandler(delegate
            {
                // Closing raises RegistForm_FormClosing, which aborts QrCodeThread if it is still
                // alive.
                this.Close();
            }));
        }

        #endregion

        /// <summary>
        /// 抛出警告信息
        /// </summary>
        /// <param name="warningInfor">警告信息</param>
        private void ThrowWarningForm(string warningInfor)
        {
            // Each of these helpers shows a modal dialog and blocks its caller until the user
            // closes it.
            WarningForm warningForm = new WarningForm(warningInfor);
            warningForm.ShowDialog();
        }

        /// <summary>
        /// 抛出展示信息
        /// </summary>
        /// <param name="warningInfor">展示信息</param>
        private void ThrowInforShowForm(string warningInfor)
        {
            // Same pattern, using InforShowForm for informational text.
            InforShowForm warningForm = new InforShowForm(warningInfor);
            warningForm.ShowDialog();
        }

        /// <summary>
        /// 抛出提示信息
        /// </summary>
        /// <param name="prompt">提示信息</param>
        private void ThrowPromptForm(string prompt)
        {
            // Same pattern, using PromptForm for prompts.
            PromptForm promptForm = new PromptForm(prompt);
            promptForm.ShowDialog();
        }

        /// <summary>
        /// 抛出错误信息
        /// </summary>
        /// <param name="errorInfor">错误信息</param>
        private void ThrowErrorForm(string errorInfor)
        {
            // Same pattern, using ErrorForm for errors.
            ErrorForm errorForm = new ErrorForm(errorInfor);
            errorForm.ShowDialog();
        }

        /// <summary>
        /// 设置显示头像的pictureBox的trackBar正确的范围
        /// </summary>
        private void SetTbPictureValue()
        {
            try
            {
                //设置初始tbPicture的max为100
                int max = 100;
                // Tries scale factors i/100 and keeps the largest one whose rectangle, at the
                // avatar's aspect ratio, still fits the picture box. Example: a 300x200 box with a
                // 100x100 avatar: i=66 gives 198x198, which fits; i=67 gives 201x201, whose height
                // is over 200, so Maximum becomes 66. If nothing breaks the loop, Maximum is left
                // unchanged.
                for (int i = 0; i < 1000; i++)
                {
                    float fRatio;
                    fRatio = i / 100f;
                    //按倍数计算矩形的宽高
                    posterRect.Width = (int)(ptbUserSelImage.Width * fRatio);
                    // Integer arithmetic truncates the height. posterRect is the shared field, so
                    // after this method it holds the size from the last ratio tested.
                    posterRect.Height = posterRect.Width * userImgEditHeight / userImgEditWidth;
                    //当可移动矩形的宽或者高大于pictureBox的值的时候将max设置为i-1
                    if (posterRect.Width > ptbUserSelImage.Width || posterRect.Height > ptbUserSelImage.Height)
                    {
                        tbPicture.Maximum = max;
                        break;
                    }
                    // max trails i by one step, so at the break it holds the last ratio that fit.
                    max = i;
                }
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }


        #region 头像生成处理逻辑

        /// <summary>
        /// 当选择好矩形框进行OK确认按钮的处理
        /// </summary>
        private void ShowUserImageView()
        {
            // Maps posterRect from picture-box coordinates onto the original image by scaling each
            // axis separately. Example: a 1200x800 image in a 300x200 box with posterRect
            // (30,20,100,100) gives a start of (120,80) and a size of 400x400. A null crop result
            // makes the following Bitmap construction fail, and the catch below logs it.
            try
            {
                //截取选中部分的图片
                //用户原始头像
                Bitmap cutImage = new Bitmap(userImgSelectPath);
                //得到选取后的图片
                cutImage = UserImageCut(cutImage,
                    //加载的矩形框的位置在原始图片的坐标
                    (posterRect.X * cutImage.Width / ptbUserSelImage.Width),
                    (posterRect.Y * cutImage.Height / ptbUserSelImage.Height),
                    //在原始图片上的宽高
                    (cutImage.Width * posterRect.Width / ptbUserSelImage.Width),
                    (cutImage.Height * posterRect.Height / ptbUserSelImage.Height));

                //最终生成头像
                Image image = new Bitmap(cutImage);
                // Rescales the crop to exactly userImgEditWidth x userImgEditHeight. The three
                // panels then share this one bitmap instance.
                UserImageAimMap = new Bitmap(image, userImgEditWidth, userImgEditHeight);

                //头像
                pnlUserImage100.BackgroundImage = UserImageAimMap;
                pnlUserImage100.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage40.BackgroundImage = UserImageAimMap;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = UserImageAimMap;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 截取用户在右框中选择的图片
        /// </summary>
        /// <param name="b"></param>原始图片
        /// <param name="StartX"></param>开始位置X坐标
        /// <param name="StartY"></param>开始位置Y坐标
        /// <param name="iWidth"></param>截取的矩形宽度
        /// <param name="iHeight"></param>截取的矩形高度
        /// <returns></returns>
        private Bitmap UserImageCut(Bitmap b, int StartX, int StartY, int iWidth, int iHeight)
        {
            // A null source yields null rather than throwing.
            if (b == null)
            {
                return null;
            }
            //原始图像画布宽度
            int w = b.Width;
            //原始图像画布高度
            int h = b.Height;

            // Squares the region to its shorter side; for example, 400x300 becomes 300x300.
            int tempWid = iWidth >= iHeight ? iHeight : iWidth;
            iWidth = tempWid;
            iHeight = tempWid;
            // A start at or beyond the right or bottom edge leaves nothing to copy, so the method
            // returns null.
            if (StartX >= w || StartY >= h)
            {
                return null;
            }
            // Clamps the region to the image edge. For example, w=1200, StartX=1000 and iWidth=300
            // gives 200, which can make the result non-square again.
            if (StartX + iWidth > w)
            {
                iWidth = w - StartX;
            }
            if (StartY + iHeight > h)
            {
                iHeight = h - StartY;
            }

            try
            {
                // The 24bpp RGB format has no alpha channel, so any transparency in the source is
                // lost.
                Bitmap bmp = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Graphics g = Graphics.FromImage(bmp);
                //此处做截图处理
                Rectangle cropArea = new Rectangle(StartX, StartY, iWidth, iHeight);

                // Copies cropArea pixel for pixel to the origin of the new bitmap; the source and
                // destination rectangles are the same size, so there is no scaling.
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight),
                   cropArea, GraphicsUnit.Pixel);
                g.Dispose();

                //返回截取出来图片
                return bmp;
            }
            catch (Exception ex)
            {
                // Drawing failures are logged and reported to the caller as null, the same as an
                // out-of-range start.
                Common.CommonMethod.LogException(ex);
                return null;
            }
        }
        #endregion


        #region 文件下载

        /// <summary>
        /// 二维码登录成功，初始化工作，下载并配置用户头像
        /// </summary>
        private void IniQrCodeLogin()
        {
            // Builds the per-user folder gmsFilePath\UserEmail and writes UserAvatar.jpg there.
            // The file is downloaded, reloaded through ImageToBitmap, passed to CutImageEllipse,
            // and saved back over the same path.
            try
            {
                //创建个人文件夹
                if (!Directory.Exists(gmsFilePath + @"\"
                        + UserLoginPara.Instance.UserEmail))
                {
                    // Directory.CreateDirectory also creates gmsFilePath itself if it does not
                    // exist.
                    Directory.CreateDirectory(gmsFilePath + @"\"
                        + UserLoginPara.Instance.UserEmail);
                }
                //若登陆成功，下载用户头像
                if (UserLoginPara.Instance.IsLoginSuccess)
                {
                    // DownloadUserAvatar logs and swallows its own errors, so the reload below
                    // reads whatever file is on disk; a missing file throws into this method's
                    // catch.
                    DownloadUserAvatar(UserLoginPara.Instance.Avatar,
                        gmsFilePath + @"\"
                       + UserLoginPara.Instance.UserEmail
                       + @"\UserAvatar.jpg");
                    // ImageToBitmap releases the file handle, which is what allows the Save below
                    // to overwrite the same file.
                    Image image = ImageToBitmap(gmsFilePath + @"\"
                        + UserLoginPara.Instance.UserEmail
                       + @"\UserAvatar.jpg");
                    //图片沿椭圆剪裁
                    Image image2 = ZenvaRen.Business.ImageOperate.
                        CutImageEllipse(image, image.Height);
                    //保存到本地
                    image2.Save(Path.GetFullPath(gmsFilePath + @"\"
                       + UserLoginPara.Instance.UserEmail
                       + @"\UserAvatar.jpg"));
                }
                else
                {
                    // QrCodeLogin calls this method only after the same IsLoginSuccess check
                    // passed, so this branch is not taken from that path.
                    this.ThrowInforShowForm(UserLoginPara.Instance.LoginErrorInfor);
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 根据URL在指定路径保存用户头像
        /// </summary>
        /// <param name="downloadURL">URL</param>
        /// <param name="filename">文件路径</param>
        void DownloadUserAvatar(string downloadURL, string filename)
        {
            try
            {
                // A default HttpWebRequest sends a GET request; a failed status makes GetResponse
                // throw into the catch.
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(downloadURL);

                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();

                long totalBytes = myrp.ContentLength;
                //文件流
                Stream st = myrp.GetResponseStream();
                //最终结果文件流
                Stream so = new FileStream(filename, FileMode.Create);
                //字节流
                byte[] by = new byte[1024];
                //返回值
                int osize = st.Read(by, 0, by.Length);
                // Copies the response in 1024-byte chunks until Read returns 0 at the end of the
                // stream, pumping pending window messages between writes.
                while (osize > 0)
                {
                    //界面不卡顿
                    Application.DoEvents();
                    //写入最终结果文件
                    so.Write(by, 0, osize);
                    //继续写入数据文件
                    osize = st.Read(by, 0, by.Length);
                    //每写入一段的时候刷新一下界面
                    Application.DoEvents();
                };
                // The file stream is closed only on success; an exception goes straight to the
                // catch.
                so.Close();
                st.Close();
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 检查二维码线程


        /// <summary>
        /// Ensures the polling loop, which only stops after a successful login, does not outlive
        /// the form when it closes for any other reason.
        /// </summary>
        private void RegistForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (QrCodeThread != null)
                {
                    if (QrCodeThread.IsAlive)
                    {
                        // Thread.Abort raises a ThreadAbortException inside the polling thread at
                        // whatever point it has reached.
                        QrCodeThread.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The standard Windows Forms designer dispose pattern: the components container
            // releases the designer-created components, and base.Dispose disposes the form's
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
