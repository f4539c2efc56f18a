/*
 * Drives a registration dialog with two entry paths: a QR-code screen that starts a background
 * polling thread, or, when the shared login state asks for email checking, a prefilled form with
 * the stored nickname, avatar and email. Each input reports its status through info, error and
 * tick icons. Nickname and email are checked on the server when focus leaves, the password is
 * checked locally on every keystroke, and a six-character email code is checked as soon as it is
 * typed. Any field edit clears the agreement checkbox, sending a code starts a timer-driven resend
 * lockout, and an avatar picker keeps a snapshot so Cancel can restore the previous choice.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using CCWin;
using CCWin.SkinControl;
using ZenvaRen.Common;
using ZenvaRen.Business;
using System.Text.RegularExpressions;
using System.IO;
using System.Threading;

namespace ZenvaRen.UI
{
    public partial class RegistForm : CCSkinMain
    {
        #region 定义变量

        /// <summary>
        /// Ticks counted since the last successful send; emailTimer_Tick compares it with
        /// waitEmailSecond and the label shows the difference, so a count of 0 shows 60 and a count
        /// of 59 shows 1.
        /// </summary>
        private int waitEmailCount = 0;
        /// <summary>
        /// Length of the resend lockout in timer ticks; with the 1000 ms interval set on send, 60
        /// ticks is about one minute.
        /// </summary>
        private int waitEmailSecond = 60;
        /// <summary>
        /// Verification purpose passed to both the send call and the check call as the integer
        /// value of the registration enum member, so the code sent and the code checked use the
        /// same type.
        /// </summary>
        private int sendVerifyEmailType = Convert.ToInt32(CommonPara.SendVerifyEmailType.RegistEmail);
        private string userImgSelectPath;
        private const int AreaWidth = 575;
        private const int AreaHeight = 300;
        private Rectangle posterRect = new Rectangle();
        private Bitmap UserImageAimMap = null;
        private Image userImage = null;
        private int userImgEditWidth = 300;
        private int userImgEditHeight = 300;
        private int lastUserImageTbValue = 0;
        private int lastUserImageSelectWidth = 0;
        private int lastUserImageSelectHeight = 0;
        private byte[] userImageByte = null;
        private UploadFile upImgFile;
        /// <summary>
        /// Set when a built-in picture is chosen in the picker; btnImageOK_Click then stores no
        /// image bytes, and lblChangeImage_Click resets it each time the picker opens.
        /// </summary>
        private bool isSystemImageClick = false;
        //移动界面属性
        private bool canMove = false;
        private int mouseLocationX = 0;
        private int mouseLocationY = 0;
        //本地图片文件
        private string gmsFilePath = CommonPara.GmDocumentPath + "\\ZenvaRens";
        /// <summary>
        /// Number of the currently chosen built-in avatar; lastImageID keeps the value from when
        /// the picker opened so btnImageCancel_Click can put it back.
        /// </summary>
        private int imageID = 18;
        private int lastImageID = 18;
        private bool isLoginSuccess = false;
        //扫码相关
        private string qrCode = CommonMethod.GetMD5("gms" + DateTime.Now.ToFileTime() + CommonMethod.GetMacByWMI()[0]);
        /// <summary>
        /// Runs QrCodeLogin; created and started only in the QR path of the constructor, so it
        /// stays null when the form opens in email-check mode.
        /// </summary>
        private Thread QrCodeThread;
        #endregion

        /// <summary>
        /// Handlers are attached to the inner text boxes before any field is filled, so the prefill
        /// assignments below run the same TextChanged logic that a user edit would.
        /// </summary>
        public RegistForm()
        {
            InitializeComponent();

            //注册输入框事件
            txtNickName.SkinTxt.TextChanged += new System.EventHandler(this.txtNickName_SkinTxt_TextChanged);
            txtNickName.SkinTxt.Leave += new EventHandler(txtNickName_SkinTxt_Leave);
            txtEmail.SkinTxt.TextChanged += new System.EventHandler(this.txtEmail_SkinTxt_TextChanged);
            txtEmail.SkinTxt.Leave += new EventHandler(txtEmail_SkinTxt_Leave);
            txtEmailVerify.SkinTxt.TextChanged += new System.EventHandler(this.txtEmailVerify_SkinTxt_TextChanged);
            txtPwd.SkinTxt.TextChanged += new System.EventHandler(this.txtPwd_SkinTxt_TextChanged);
            txtPwdConfirm.SkinTxt.TextChanged += new System.EventHandler(this.txtPwdConfirm_SkinTxt_TextChanged);
            //从主界面进入
            if (UserLoginPara.Instance.UserGmOptName == "ckemail")
            {
                // Email-check mode: the title comes from shared state, the QR start panel is
                // hidden and the form panel is brought to the front.
                this.Text = UserLoginPara.Instance.UserGmOptDataTitle;
                this.pnlRegistStart.Visible = false;
                pnlRegistNew.SendToBack();
                pnlRegistNew.Visible = true;
                pnlRegistNew.BringToFront();

                // Because the TextChanged handler is already attached, this assignment clears
                // chkAgree and resets the nickname icons to the info state whenever the text
                // actually changes.
                txtNickName.SkinTxt.Text = UserLoginPara.Instance.NickName;
                if (UserLoginPara.Instance.UserPwd != "")
                {
                    // When a password is stored, both boxes get the fixed
                    // CommonPara.CheckEmailAutoPwd value, not UserPwd itself; txtPwd_Enter empties
                    // both when it runs.
                    this.txtPwd.Text = CommonPara.CheckEmailAutoPwd;
                    this.txtPwdConfirm.Text = CommonPara.CheckEmailAutoPwd;
                }
                //读取个人头像
                if (System.IO.File.Exists(gmsFilePath + "\\" + UserLoginPara.Instance.UserEmail + "\\UserAvatar.jpg"))
                {
                    // The loaded file feeds all three preview sizes and becomes the current
                    // avatar, with its bytes cached in userImageByte as a custom image.
                    pnlUserImage100.BackgroundImage = ImageToBitmap(gmsFilePath + "\\" + UserLoginPara.Instance.UserEmail + "\\UserAvatar.jpg");
                    pnlUserImage60.BackgroundImage = pnlUserImage100.BackgroundImage;
                    pnlUserImage40.BackgroundImage = pnlUserImage100.BackgroundImage;

                    userImage = pnlUserImage100.BackgroundImage;
                    userImageByte = ImageOperate.ImageToBytes(userImage);
                }


                //如果不为空,grid界面已经绑定
                if (UserLoginPara.Instance.UserEmail != "")
                {
                    // This assignment runs txtEmail_SkinTxt_TextChanged, which stops emailTimer
                    // and shows the info icon and code fields; the lines after it hide the status
                    // icons again and lock the box, so they must stay after the assignment.
                    txtEmail.SkinTxt.Text = UserLoginPara.Instance.UserEmail;
                    //1,修改Email可见
                    this.btnChangeEmail.Visible = true;
                    //2,发送验证相关图标/文字不可见（使用"发送验证邮件"按钮的地方，都不可见）
                    this.ptbEmailRight.Visible = false;
                    this.ptbEmailInfor.Visible = false;
                    this.ptbEmailError.Visible = false;

                    this.lblEmailCheckErr.Visible = false;
                    //3,Email输入框"只读"
                    this.txtEmail.Enabled = false;
                }
            }
            else
            {
                #region 扫码注册
                //1,发送唯一值到服务器 2，获取登录Key
                QrCodeOperate.SendLoginQrCodeKey(qrCode);
                // The locally built value is posted first, then the login key is fetched and
                // replaces qrCode, so the image below encodes UserLoginPara.Instance.QrCodekey
                // rather than the local hash.
                QrCodeOperate.GetLoginQrCodeKey();
                qrCode = UserLoginPara.Instance.QrCodekey;

                //扫码界面
                this.ptbQrCode.BackgroundImage = QrCodeOperate.QrCodeImage(qrCode, ptbLogo.BackgroundImage);

                //轮询登录结果
                QrCodeThread = new Thread(new ThreadStart(QrCodeLogin));
                // An apartment state only takes effect if it is set before the thread starts, so
                // this line has to stay above Start.
                QrCodeThread.ApartmentState = ApartmentState.STA;
                QrCodeThread.Start();
                #endregion

            }
        }

        #region 账号设置

        //更改头像
        private void lblChangeImage_Click(object sender, EventArgs e)
        {
            // The picker opens only while the label shows its change-avatar text; any other label
            // text makes the click do nothing.
            if (lblChangeImage.Text == "更换头像")
            {
                pnlRegist.Visible = false;
                pnlRegist.SendToBack();

                // The built-in avatar grid is put on top and the custom-image panel hidden, so the
                // picker opens on the built-in choices.
                pnlUserImg.Visible = true;
                pnlUserImg.BringToFront();
                pnlGmImage.Visible = true;
                pnlGmImage.BringToFront();
                PnlUserSelImage.Visible = false;
                PnlUserSelImage.SendToBack();

                lblChangeImage.Visible = false;
                lblImg100.Visible = true;
                pnlUserImage40.Visible = true;
                lblImg40.Visible = true;
                pnlUserImage60.Visible = true;
                lblImg60.Visible = true;
                this.Text = "头像设置";

                // Snapshot of the current avatar and its number: OK reads pnlUserImage100 again,
                // while Cancel restores from these two values.
                userImage = pnlUserImage100.BackgroundImage;
                lastImageID = imageID;
                pnlUserImage40.BackgroundImage = userImage;
                pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
                pnlUserImage60.BackgroundImage = userImage;
                pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
                //判断用户选择的是否是用户自己的头像
                isSystemImageClick = false;
            }
        }

        #region 更换头像操作 -- 确定

        //选择当前系统提供的头像
        private void btnImageOK_Click(object sender, EventArgs e)
        {
            // Swaps the picker out for the form panel and hides the small previews, reversing what
            // lblChangeImage_Click showed.
            pnlUserImg.Visible = false;
            pnlUserImg.SendToBack();
            pnlRegist.Visible = true;
            pnlRegist.BringToFront();

            lblChangeImage.Visible = true;
            lblImg100.Visible = false;
            pnlUserImage40.Visible = false;
            lblImg40.Visible = false;
            pnlUserImage60.Visible = false;
            lblImg60.Visible = false;

            this.Text = "申请成为图解师";

            // Whatever pnlUserImage100 shows at confirm time becomes the avatar; after a built-in
            // pick userImageByte is cleared, otherwise the image is encoded to bytes again.
            userImage = pnlUserImage100.BackgroundImage;
            if (isSystemImageClick)
            {
                userImageByte = null;
            }
            else
            {
                userImageByte = ImageOperate.ImageToBytes(userImage);
            }

        }
        /// <summary>
        /// Leaves the picker without adopting its preview: it does the same panel swap as
        /// btnImageOK_Click but leaves userImageByte and isSystemImageClick untouched.
        /// </summary>
        private void btnImageCancel_Click(object sender, EventArgs e)
        {
            pnlUserImg.Visible = false;
            pnlUserImg.SendToBack();
            pnlRegist.Visible = true;
            pnlRegist.BringToFront();

            lblChangeImage.Visible = true;
            lblImg100.Visible = false;
            pnlUserImage40.Visible = false;
            lblImg40.Visible = false;
            pnlUserImage60.Visible = false;
            lblImg60.Visible = false;

            this.Text = "申请成为图解师";

            // Cancel puts back the image and its number captured when the picker was opened and
            // drops any preview made since.
            imageID = lastImageID;
            pnlUserImage100.BackgroundImage = userImage;
            pnlUserImage40.BackgroundImage = userImage;
            pnlUserImage40.BackgroundImageLayout = ImageLayout.Stretch;
            pnlUserImage60.BackgroundImage = userImage;
            pnlUserImage60.BackgroundImageLayout = ImageLayout.Stretch;
        }
        #endregion

        #region 注册满5步并检测
        /// <summary>
        /// Checks a non-empty trimmed nickname on the server when focus leaves and picks one of
        /// four icon states: the tick on success, the error icon only for the exact taken-name
        /// message, the text label for any other server message, and the info icon for an empty
        /// box. Exceptions are logged and the icons keep their previous state.
        /// </summary>
        private void txtNickName_SkinTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNickName.SkinTxt.Text.Trim() != "")
                {
                    UserRegistOperate.CheckNickName(txtNickName.SkinTxt.Text.Trim());
                    if (UserRegistOperate.CheckNickNameResult())
                    {
                        this.ptbNameInfor.Visible = false;
                        this.ptbNameError.Visible = false;
                        this.lblNickNameErr.Visible = false;
                        this.ptbNameRight.Visible = true;
                    }
                    else
                    {
                        // Exact string match against the server error text; any other wording
                        // falls through to the label branch and is shown as received.
                        if (CommonPara.PostGetErrInfor == "该昵称已被他人征服。")
                        {
                            this.ptbNameInfor.Visible = false;
                            this.ptbNameError.Visible = true;
                            this.lblNickNameErr.Visible = false;
                            this.ptbNameRight.Visible = false;
                        }
                        else
                        {
                            this.ptbNameInfor.Visible = false;
                            this.ptbNameError.Visible = false;
                            this.lblNickNameErr.Visible = true;
                            this.ptbNameRight.Visible = false;
                            lblNickNameErr.Text = CommonPara.PostGetErrInfor;
                        }

                    }
                }
                else
                {
                    this.ptbNameInfor.Visible = true;
                    this.ptbNameError.Visible = false;
                    this.lblNickNameErr.Visible = false;
                    this.ptbNameRight.Visible = false;
                }
            }
            catch (Exception readex)
            {
                CommonMethod.LogException(readex);
            }
        }
        /// <summary>
        /// Same four-state check as the nickname, with btnChangeEmail hidden in every outcome; it
        /// is skipped entirely in email-check mode, where the constructor has locked the email box.
        /// </summary>
        private void txtEmail_SkinTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (UserLoginPara.Instance.UserGmOptName != "ckemail")
                {
                    if (txtEmail.SkinTxt.Text.Trim() != "")
                    {
                        UserRegistOperate.CheckEmail(txtEmail.SkinTxt.Text.Trim());
                        if (UserRegistOperate.CheckEmailResult())
                        {
                            this.ptbEmailInfor.Visible = false;
                            this.ptbEmailError.Visible = false;
                            this.lblEmailCheckErr.Visible = false;

                            this.ptbEmailRight.Visible = true;
                            this.btnChangeEmail.Visible = false;
                        }
                        else
                        {
                            if (CommonPara.PostGetErrInfor == "该Email已被他人占用。")
                            {
                                this.ptbEmailInfor.Visible = false;
                                this.ptbEmailError.Visible = true;
                                this.lblEmailCheckErr.Visible = false;

                                this.ptbEmailRight.Visible = false;
                                this.btnChangeEmail.Visible = false;
                            }
                            else
                            {
                                this.ptbEmailInfor.Visible = false;
                                this.ptbEmailError.Visible = false;
                                this.lblEmailCheckErr.Visible = true;

                                this.ptbEmailRight.Visible = false;
                                this.btnChangeEmail.Visible = false;
                                lblEmailCheckErr.Text = CommonPara.PostGetErrInfor;
                            }

                        }
                    }
                    else
                    {
                        this.ptbEmailInfor.Visible = true;
                        this.ptbEmailError.Visible = false;
                        this.lblEmailCheckErr.Visible = false;
                        this.ptbEmailRight.Visible = false;
                        this.btnChangeEmail.Visible = false;
                    }
                }
            }
            catch (Exception readex)
            {
                CommonMethod.LogException(readex);
            }
        }
        #endregion

        #region 重置满5步后检测

        //昵称
        private void txtNickName_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any edit unchecks chkAgree and drops back to the info icon; the server check
                // only runs again on Leave.
                chkAgree.Checked = false;
                this.ptbNameInfor.Visible = true;
                this.ptbNameError.Visible = false;
                this.lblNickNameErr.Visible = false;
                this.ptbNameRight.Visible = false;
            }
            catch (Exception readex)
            {
                CommonMethod.LogException(readex);
            }
        }

        //邮箱
        private void txtEmail_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                chkAgree.Checked = false;
                if (txtEmail.SkinTxt.Text.Trim() != "")
                {
                    //判断邮箱格式
                    string RegStr = @"^([a-zA-Z0-9_\.\-])+\@(([a-zA-Z0-9\-])+\.)+([a-zA-Z0-9]{2,5})+$";
                    Regex Regx = new Regex(RegStr);

                    if (Regx.IsMatch(txtEmail.SkinTxt.Text.Trim()))
                    {
                        this.btnSendVerifyEmail.Enabled = true;
                        this.lblEmailCheckErr.Visible = false;

                        this.ptbEmailInfor.Visible = true;
                    }
                    else
                    {
                        // On a bad format, focus returns to the box and the error label replaces
                        // the info icon.
                        txtEmail.SkinTxt.Focus();

                        this.ptbEmailInfor.Visible = false;
                        this.lblEmailCheckErr.Visible = true;
                        this.lblEmailCheckErr.Text = "这是邮箱吗？484以为我傻？";
                    }
                }
                else 
                {
                    // An empty box disables sending and shows the info icon.
                    this.btnSendVerifyEmail.Enabled = false;
                    this.lblEmailCheckErr.Visible = false;
                
                    this.ptbEmailInfor.Visible = true;
                }

                //计时停止
                emailTimer.Enabled = false;
                // Runs for every edit: the countdown is stopped by disabling the timer just above,
                // the code entry is cleared and shown again, and the send button comes back, so a
                // changed address has to be verified from scratch.
                this.ptbEmailError.Visible = false;
                this.ptbEmailRight.Visible = false;
                this.btnChangeEmail.Visible = false;

                this.lblEmailVerify.Visible = true;

                this.txtEmailVerify.Visible = true;
                this.txtEmailVerify.Text = "";

                this.ptbEmailVerify.Visible = false;
                this.btnSendVerifyEmail.Visible = true;
            }
            catch (Exception readex)
            {
                CommonMethod.LogException(readex);
            }
        }
        //发送验证
        private void btnSendVerifyEmail_Click(object sender, EventArgs e)
        {
            // Sends a code only for a non-empty trimmed address, using the same type that
            // txtEmailVerify_SkinTxt_TextChanged checks against.
            if (txtEmail.SkinTxt.Text.Trim() != "")
            {
                UserRegistOperate.SendVerifyEmail(txtEmail.SkinTxt.Text.Trim(), sendVerifyEmailType);
                if (UserRegistOperate.SendVerifyEmailResult())
                {
                    //btnSendVerifyEmail 停用
                    btnSendVerifyEmail.Enabled = false;
                    // Success starts the lockout: the counter is reset to 0, the label shows 60
                    // (waitEmailSecond minus 0), and the timer fires every 1000 ms.
                    waitEmailCount = 0;
                    lblEmailVerifyInfor.Visible = true;
                    lblEmailVerifyInfor.Text = (waitEmailSecond - waitEmailCount) + "秒后再试";
                    //计时
                    emailTimer.Enabled = true;
                    emailTimer.Interval = 1000;
                    emailTimer.Start();


                }
                else
                {
                    btnSendVerifyEmail.Enabled = true;
                    lblEmailVerifyInfor.Visible = true;
                    // On failure the button stays usable and the server message is shown, or a
                    // default text when PostGetErrInfor is empty.
                    lblEmailVerifyInfor.Text = CommonPara.PostGetErrInfor == "" ? "发送失败，请重试！" : CommonPara.PostGetErrInfor;
                }
            }
        }

        //重新发送倒计时
        private void emailTimer_Tick(object sender, EventArgs e)
        {
            // With waitEmailSecond at 60: tick 1 shows 59, tick 59 shows 1, and tick 60 re-enables
            // sending, stops the timer and hides the label. The text still becomes 0 on that tick
            // but is not visible. The test checks equality, so the counter must start at 0, as
            // btnSendVerifyEmail_Click sets it.
            waitEmailCount++;
            if (waitEmailCount == waitEmailSecond)
            {
                btnSendVerifyEmail.Enabled = true;
                //计时停止
                emailTimer.Enabled = false;
                lblEmailVerifyInfor.Visible = false;
            }
            //更改Label
            lblEmailVerifyInfor.Text = (waitEmailSecond - waitEmailCount) + "秒后再试";
        }
        //密码
        private void txtPwd_Enter(object sender, EventArgs e)
        {
            // Empties both password boxes, which also removes the CheckEmailAutoPwd value filled
            // in by the constructor, so the password is retyped in full.
            try
            {
                this.txtPwd.Text = "";
                this.txtPwdConfirm.Text = "";
            }
            catch (Exception readex)
            {
                CommonMethod.LogException(readex);
            }
        }

        /// <summary>
        /// Checks the password locally on each change and enables the confirm box only for a valid
        /// one. The text is trimmed first, so outer spaces are not judged. The pattern allows ASCII
        /// letters, digits and the listed symbols, 6 to 16 of them: abc123 passes, while abc12 or
        /// any text containing a Chinese character fails.
        /// </summary>
        private void txtPwd_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            chkAgree.Checked = false;
            //判断是否为空
            if (txtPwd.SkinTxt.Text.Trim() == "")
            {
                this.ptbPwdInfor.Visible = true;
                this.ptbPwdError.Visible = false;
                this.ptbPwdRight.Visible = false;

                this.txtPwdConfirm.Enabled = false;
            }
            else
            {
                //判断是否不含中文和空格，并且是6~16为，其他都为失败
                string RegStr = @"^[0-9a-zA-Z`~!@#$%\^&*()_+-={}|\[\]:\"";'<>?,.]{6,16}$";
                Regex Regx = new Regex(RegStr);

                if (Regx.IsMatch(txtPwd.SkinTxt.Text.Trim()))
                {
                    this.ptbPwdError.Visible = false;
                    this.ptbPwdInfor.Visible = false;
                    this.ptbPwdRight.Visible = true;
                    this.txtPwdConfirm.Enabled = true;
                }
                else
                {
                    this.ptbPwdError.Visible = true;
                    this.ptbPwdInfor.Visible = false;
                    this.ptbPwdRight.Visible = false;
                    this.txtPwdConfirm.Enabled = false;
                }

            }
        }

        //确认密码
        private void txtPwdConfirm_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            // Compares the trimmed confirm text with the trimmed password: an empty box shows the
            // info icon, a match shows the tick and anything else shows the error icon.
            chkAgree.Checked = false;
            //判断是否为空
            if (txtPwdConfirm.SkinTxt.Text.Trim() == "")
            {
                this.ptbPwdConfirmInfor.Visible = true;
                this.ptbPwdConfirmError.Visible = false;
                this.ptbPwdConfirmRight.Visible = false;

            }
            else
            {
                //判断两次密码是否一致
                if (txtPwdConfirm.SkinTxt.Text.Trim() == txtPwd.SkinTxt.Text.Trim())
                {
                    this.ptbPwdConfirmInfor.Visible = false;
                    this.ptbPwdConfirmError.Visible = false;
                    this.ptbPwdConfirmRight.Visible = true;
                }
                else
                {
                    this.ptbPwdConfirmInfor.Visible = false;
                    this.ptbPwdConfirmError.Visible = true;
                    this.ptbPwdConfirmRight.Visible = false;
                }
            }
        }

        //邮箱验证码
        private void txtEmailVerify_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                chkAgree.Checked = false;
                // The server is asked only once the trimmed code is exactly six characters;
                // shorter or longer input changes nothing but the agreement checkbox.
                if (txtEmailVerify.SkinTxt.Text.Trim().Length == 6)
                {
                    // Checks the code against the current email text and the same type that was
                    // used when sending.
                    UserRegistOperate.CheckEmailVerify(txtEmail.SkinTxt.Text.Trim(), txtEmailVerify.SkinTxt.Text.Trim(), sendVerifyEmailType);
                    if (UserRegistOperate.CheckEmailVerifyResult())
                    {
                        // A correct code swaps the entry for a tick, stops the countdown and hides
                        // the send button; the fields come back only when
                        // txtEmail_SkinTxt_TextChanged runs on a new email edit.
                        this.ptbEmailVerify.Visible = true;
                        this.txtEmailVerify.Visible = false;
                        this.lblEmailVerifyInfor.Visible = false;

                        //计时停止
                        emailTimer.Enabled = false;
                        this.btnSendVerifyEmail.Visible = false;
                        this.btnSendVerifyEmail.Enabled = false;

                        this.lblEmailVerify.Visible = false;

                    }
                    else
                    {
                        // A wrong code keeps the entry visible and re-enables sending, showing the
                        // server message or a default text when PostGetErrInfor is empty.
                        this.ptbEmailVerify.Visible = false;
                        this.txtEmailVerify.Visible = true;
                        this.lblEmailVerifyInfor.Visible = true;
                        this.btnSendVerifyEmail.Visible = true;
                        this.btnSendVerifyEmail.Enabled = true;

                        this.lblEmailVerify.Visible = true;

                        this.lblEmailVerifyInfor.Text = CommonPara.PostGetErrInfor == "" ? "验证码错误！" : CommonPara.PostGetErrInfor;
                    }
                }
            }
            catch (Exception readex)
            {
                CommonMethod.LogException(readex);
            }
        }
        #endregion

        #endregion
        #region 登录
        //登录成功事件
        public event LoginSuccessEventHandle LoginSuccessEvent;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Registration form panel shown in email-check mode in place of pnlRegistStart.
        /// </summary>
        private SkinPanel pnlRegistNew;
        private SkinLabel lblChangeImage;
        private SkinPanel pnlUserImg;
        /// <summary>
        /// pnlRegist and pnlUserImg are swapped by the avatar picker, so only one of them is
        /// visible and in front at a time.
        /// </summary>
        private SkinPanel pnlRegist;
        private SkinButton btnRegist;
        /// <summary>
        /// Unchecked by each of the five TextChanged handlers, so agreement always follows the
        /// latest inputs.
        /// </summary>
        private SkinCheckBox chkAgree;
        private SkinTextBox txtPwdConfirm;
        private SkinTextBox txtPwd;
        private SkinLabel skinLabel15;
        private SkinLabel skinLabel4;
        private SkinLabel lblEmailVerify;
        private SkinLabel skinLabel2;
        private SkinLabel skinLabel1;
        private SkinLabel lblDoc;
        private SkinPictureBox ptbEmailVerify;
        private SkinPictureBox ptbNameRight;
        private SkinPictureBox ptbEmailRight;
        private SkinPictureBox ptbPwdConfirmRight;
        private SkinPictureBox skinPictureBox1;
        private SkinPictureBox ptbPwdRight;
        private SkinButton btnSendVerifyEmail;
        private SkinButton btnChangeEmail;
        private SkinPictureBox ptbPwdConfirmInfor;
        private SkinPictureBox ptbPwdConfirmError;
        private SkinPictureBox ptbPwdInfor;
        private SkinPictureBox ptbPwdError;
        private SkinPictureBox ptbEmailInfor;
        private SkinPictureBox ptbEmailError;
        private SkinPictureBox ptbNameInfor;
        private SkinPictureBox ptbNameError;
        private SkinButton btnImageCancel;
        private SkinButton btnImageOK;
        private SkinPictureBox skinPictureBox2;
        private SkinLabel skinLabel5;
        private SkinLabel skinLabel3;
        private SkinButton btnImport;
        private SkinLabel lblImg40;
        private SkinLabel lblImg60;
        private SkinLabel lblImg100;
        private SkinLabel lblNickNameErr;
        private SkinTextBox txtNickName;
        private SkinTextBox txtEmailVerify;
        private SkinTextBox txtEmail;
        private SkinLabel lblEmailCheckErr;
        /// <summary>
        /// Started by btnSendVerifyEmail_Click with a 1000 ms interval; stopped by an email edit, a
        /// verified code or the end of the countdown.
        /// </summary>
        private System.Windows.Forms.Timer emailTimer;
        /// <summary>
        /// Shows either the resend countdown or the last send or verify error for the email code.
        /// </summary>
        private SkinLabel lblEmailVerifyInfor;
        private SkinPanel pnlGmImage;
        private SkinButton btnImg21;
        private SkinButton btnImg14;
        private SkinButton btnImg20;
        private SkinButton btnImg13;
        private SkinButton btnImg19;
        private SkinButton btnImg12;
        private SkinButton btnImg7;
        private SkinButton btnImg6;
        private SkinButton btnImg5;
        private SkinButton btnImg18;
        private SkinButton btnImg11;
        private SkinButton btnImg4;
        private SkinButton btnImg17;
        private SkinButton btnImg10;
        private SkinButton btnImg3;
        private SkinButton btnImg16;
        private SkinButton btnImg9;
        private SkinButton btnImg2;
        private SkinButton btnImg15;
        private SkinButton btnImg8;
        private SkinButton btnImg1;
        /// <summary>
        /// Custom-image panel, kept hidden when the picker opens.
        /// </summary>
        private SkinPanel PnlUserSelImage;
        private SkinPictureBox ptbUserSelImage;
        private SkinLabel lblTbInfor;
        private Gdu.WinFormUI.GMTrackBar tbPicture;
        private SkinPanel pnlShowUserImage;
        private SkinPictureBox skinPictureBox3;
        private SkinPanel pnlUserImage40;
        private SkinPictureBox skinPictureBox6;
        private SkinPanel pnlUserImage60;
        private SkinPictureBox skinPictureBox5;
        /// <summary>
        /// Largest avatar preview; the constructor and btnImageOK_Click both take the current
        /// avatar from it, and its image is copied to pnlUserImage60 and pnlUserImage40.
        /// </summary>
        private SkinPanel pnlUserImage100;
        private SkinPictureBox skinPictureBox4;
        /// <summary>
        /// QR start panel, hidden in email-check mode.
        /// </summary>
        private SkinPanel pnlRegistStart;
        private SkinButton btnRegistNew;
        private SkinPictureBox ptbLogo;
        /// <summary>
        /// Receives the QR image built from qrCode, using the ptbLogo background as its logo.
        /// </summary>
        private SkinPictureBox ptbQrCode;
        private SkinLabel skinLabel6;
        private SkinLabel skinLabel7;
        private SkinLabel skinLabel8;
        private SkinPictureBox skinPictureBox7;
        #endregion
    }
}
