/*
 * Runs the login window: on load it blurs a strip of the skin background, fills the account
 * dropdown from the saved-login dictionary and starts two background threads, one for startup
 * housekeeping and update checks and one for an IP-based location and weather lookup. A login
 * click hides the inputs, slides the panel, authenticates through UserLogin and then branches on
 * UserLoginPara.Instance.UserGmOptName. That branch opens the work-file window, registration, the
 * agreement or a warning. The QR-code and registration success events run the same branch on the
 * UI thread. State is shared through the UserLoginPara, ConfigPara and UserMovieFilePara
 * singletons and through the image fields that LoadBackgroundImage fills and UpdateImage reads.
 * Closing the form ends the whole process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Threading;

using CCWin;
using CCWin.SkinControl;
using System.Runtime.InteropServices;
using ZenvaRen.Business;
using ZenvaRen.Common;
using System.Linq;
using System.Xml;

namespace ZenvaRen.UI
{
    public partial class PalletForm : CCSkinMain
    {
        #region 声明窗体
        /// <summary>
        /// Each skin-button click replaces this with a new dialog and attaches
        /// skinChangeForm_RefreshSkin to it.
        /// </summary>
        SkinChangeForm skinChangeForm;              //声明修改皮肤窗体
        /// <summary>
        /// Each QR button click replaces this with a new dialog and attaches
        /// qrCodeForm_LoginSuccessEvent to it.
        /// </summary>
        QrCodeForm qrCodeForm;                      //声明手机扫码窗体
        #endregion

        #region 声明部分图像处理变量
        /// <summary>
        /// A 900×160 crop of the current background. LoadBackgroundImage disposes and replaces it
        /// on every skin load. After blurring it becomes skinPanel1's background image.
        /// </summary>
        Bitmap Bmp;
        /// <summary>
        /// Unmanaged buffer holding the unblurred pixels of Bmp. UpdateImage copies it back into
        /// Bmp before every blur, so blurs start from the original pixels instead of stacking. It
        /// is freed before each reallocation.
        /// </summary>
        IntPtr ImageCopyPointer;
        /// <summary>
        /// Scan0 of Bmp during the first lock in LoadBackgroundImage. It is only read while that
        /// lock is held.
        /// </summary>
        IntPtr ImagePointer;
        /// <summary>
        /// Byte size of the pixel block, computed as stride × rows. For example, a 32-bit 900-pixel
        /// row has a stride of 3600, and 3600 × 160 = 576000 bytes.
        /// </summary>
        int DataLength;
        Graphics g;
        /// <summary>
        /// Default avatar captured from pnlUserImg at load, before any account image replaces it.
        /// It is the fallback when an account has no avatar file or the typed email matches no
        /// saved account.
        /// </summary>
        Image initialImage;
        #endregion
        /// <summary>
        /// Dropdown height before any account items are added. GetLocalUserInfor adds 45 per item,
        /// so every rebuild first resets the height to this value; without the reset the menu would
        /// grow on every rebuild.
        /// </summary>
        int iniMenuIdHeight;
        /// <summary>
        /// Started in OnLoad. The main-login path aborts it if it is still alive before showing the
        /// work-file window.
        /// </summary>
        Thread AppStartOperateThread;
        /// <summary>
        /// Started in OnLoad. A successful login aborts it if it is still running.
        /// </summary>
        Thread GetWeatherThread;

        #region 声明全局变量
        /// <summary>
        /// Root of the per-account folders. Each folder is named after an email and holds that
        /// account's avatar and login-info file.
        /// </summary>
        private string gmsFilePath = CommonPara.GmDocumentPath + "\\ZenvaRens";
        /// <summary>
        /// Holds the editor library folder and the temporary Location, Weather and AQI files that
        /// WeatherInfor reads and then deletes.
        /// </summary>
        private string geFilePath = CommonPara.GmDocumentPath + "\\GraphEditor";
        /// <summary>
        /// An empty string makes WeatherInfor skip every lookup.
        /// </summary>
        private string userIpAdress;
        /// <summary>
        /// Written by the weather thread; btnLogin_Click reads City from it to decide whether to
        /// upload the location.
        /// </summary>
        LoginUserLocationInfor loginUserLocationInfor;             //登录客户端位置信息
        #endregion

        #region 拷贝内存块函数（Mono下没有Kernel32的RtlMoveMemory，经托管数组复制）
        /// <summary>
        /// Copies through a temporary managed array, from the unmanaged source into the array and
        /// then out to the destination. Each call allocates Length bytes, for example 576000 bytes
        /// for one 900×160 32-bit strip.
        /// </summary>
        private static void CopyMemory(IntPtr Dest, IntPtr src, int Length)
        {
            byte[] data = new byte[Length];
            Marshal.Copy(src, data, 0, Length);
            Marshal.Copy(data, 0, Dest, Length);
        }
        #endregion

        #region 引用更改文件显示图标函数
        /// <summary>
        /// The entry point is bound on first call. SetFileExtend therefore catches
        /// DllNotFoundException where no shell32 is present.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);
        #endregion

        #region 窗体构造函数
        /// <summary>
        /// The TextChanged subscription needs the designer-created controls, so it must come after
        /// InitializeComponent. From then on, typing or picking an email refreshes the password
        /// field and the avatar.
        /// </summary>
        public PalletForm()
        {
            InitializeComponent();
            txtEmail.SkinTxt.TextChanged += new EventHandler(txtEmail_SkinTxt_TextChanged);
        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// The order matters. Menu height and the default avatar are captured before
        /// GetLocalUserInfor changes them. Config is read before the skin setting is consulted. The
        /// threads start last. An exception at any step is logged and the remaining steps,
        /// including the thread starts, are skipped.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Blurs the designer background first. GetSkinResource may replace the background
                // and run the blur again.
                LoadBackgroundImage(this.BackgroundImage);
                GraphScriptOperate.GetConfigPara(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
                //获取皮肤资源
                GetSkinResource();
                //获取初始菜单高度
                iniMenuIdHeight = MenuId.Height;
                // Must precede GetLocalUserInfor, which overwrites pnlUserImg's background with
                // the first saved account's avatar.
                initialImage = pnlUserImg.BackgroundImage;
                #region 获取系统中暂存的用户信息
                GetLocalUserInfor();
                #endregion
                GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
                // The start time is recorded just before the background threads begin.
                CommonPara.StartAppTime = DateTime.Now;
                // Both threads touch controls only through Invoke or BeginInvoke. The window
                // handle exists at this point in OnLoad, which those calls require.
                AppStartOperateThread = new Thread(AppStartOperate);
                AppStartOperateThread.Start();
                GetWeatherThread = new Thread(WeatherInfor);
                GetWeatherThread.Start();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 无边框窗体下排按钮点击事件
        /// <summary>
        /// 无边框窗体下排按钮点击事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">按钮属性参数</param>
        private void PalletForm_SysBottomClick(object sender, CCWin.SkinControl.SysButtonEventArgs e)
        {
            try
            {
                // Screen point just under the clicked system button, one pixel below its bottom
                // edge, where the config menu opens.
                Point p = this.PointToScreen(e.SysButton.Location);
                p.Y += e.SysButton.Size.Height + 1;
                // Buttons are told apart by name. Any name other than the three checked here does
                // nothing.
                if (e.SysButton.Name == "SysMsg")
                {
                    AdviceForm adviceForm = new AdviceForm();
                    adviceForm.ShowDialog();
                }
                else if (e.SysButton.Name == "SysTool")
                {
                    cmsConfig.Show(p);
                }
                else if (e.SysButton.Name == "SysSkin")
                {
                    skinChangeForm = new SkinChangeForm();
                    skinChangeForm.RefreshSkin += new SkinChangeForm.RefreshSkinEventHandle(skinChangeForm_RefreshSkin);
                    skinChangeForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 更改皮肤事件
        /// <summary>
        /// 修改皮肤图像
        /// </summary>
        /// <param name="skinImgPath">图像路径</param>
        private void skinChangeForm_RefreshSkin(string skinImgPath)
        {
            // Image.FromFile keeps the skin file open for as long as the image lives. The new
            // background is then cropped and blurred again.
            this.BackgroundImage = Image.FromFile(Path.GetFullPath(skinImgPath));
            LoadBackgroundImage(this.BackgroundImage);
        }
        #endregion

        #region 获取本地用户信息
        /// <summary>
        /// 获取本地用户信息
        /// </summary>
        private void GetLocalUserInfor()
        {
            // Rebuilds the account dropdown. It reloads the saved logins, deletes the shared root
            // avatar file, and adds one 193×45 item per saved email showing nickname and email
            // with its avatar or the default. It also prefills the form from the first entry and
            // deletes email-named folders that are no longer saved. Callers reset MenuId.Height to
            // iniMenuIdHeight first, because the height only grows here.
            try
            {
                this.MenuId.Items.Clear();
                UserLoginOperate.GetLocalUserLogin();
                DirectoryInfo[] userEmailList = null;
                DirectoryInfo dir = new DirectoryInfo(gmsFilePath);
                // If the root folder is missing, userEmailList stays null and the orphan-folder
                // cleanup below is skipped.
                if (dir.Exists) userEmailList = dir.GetDirectories();
                if (File.Exists(gmsFilePath + "\\UserAvatar.jpg"))
                {
                    File.Delete(gmsFilePath + "\\UserAvatar.jpg");
                }
                // With no saved accounts, nothing is added and no folders are deleted.
                if (UserLoginPara.Instance.LocalUserDic.Count > 0)
                {
                    foreach (string userEmail in UserLoginPara.Instance.LocalUserDic.Keys)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.AutoSize = false;            //设置是否自动调整大小
                        item.Size = new Size(193, 45);       //设置大小
                        item.Tag = userEmail;
                        item.Font = new Font(txtEmail.Font.FontFamily, 7.5f, txtEmail.Font.Style);
                        item.Text = UserLoginPara.Instance.LocalUserDic[userEmail].NickName + "\n" + userEmail;
                        {
                            // ImageToBitmap returns a detached copy, so the avatar file is not
                            // held open and can later be overwritten or deleted.
                            Image img = File.Exists(gmsFilePath + "\\" + userEmail + "\\UserAvatar.jpg") ? ImageToBitmap(gmsFilePath + "\\" + userEmail + "\\UserAvatar.jpg") : initialImage;
                            item.Image = img;
                            item.Click += new EventHandler(item_Click);
                            // Invoke runs the block synchronously on the UI thread. When this
                            // method is already on the UI thread, as from OnLoad or after a
                            // dialog, the block simply runs inline.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // Only the first key in the dictionary's enumeration prefills the
                                // form. UserLogin reinserts the signed-in email at the front
                                // before saving.
                                if (userEmail == UserLoginPara.Instance.LocalUserDic.Keys.First())
                                {
                                    // Setting this text fires txtEmail_SkinTxt_TextChanged before
                                    // the item is added at the end of this block. The handler
                                    // therefore finds no match and resets the avatar and password,
                                    // which is why both are set explicitly on the next lines.
                                    txtEmail.SkinTxt.Text = userEmail;
                                    this.pnlUserImg.BackgroundImage = img;
                                    this.pnlUserImg.BackgroundImageLayout = ImageLayout.Stretch;
                                    // A stored password that trims to empty stays empty; anything
                                    // else is decrypted. Remember is ticked only when the result
                                    // is non-empty.
                                    txtPwd.SkinTxt.Text = UserLoginPara.Instance.LocalUserDic[userEmail].PassWord.Trim() == "" ? UserLoginPara.Instance.LocalUserDic[userEmail].PassWord.Trim() : EncryptOperate.Decrypt(UserLoginPara.Instance.LocalUserDic[userEmail].PassWord.Trim());
                                    txtPwd.SkinTxt.Focus();
                                    if (txtPwd.SkinTxt.Text.Trim() != "")
                                    {
                                        chkRemember.Checked = true;
                                    }
                                }
                                // Grows the menu by exactly one item height. For example, three
                                // saved accounts add 135 pixels to the base height.
                                MenuId.Height += 45;        //设置用户信息菜单高度
                                MenuId.Items.Add(item);       //添加用户项目
                            }));
                        }
                    }
                    if (userEmailList != null)
                    {
                        foreach (DirectoryInfo userEmail in userEmailList)
                        {
                            if (userEmail.Name.Contains("@"))
                            {
                                if (!UserLoginPara.Instance.LocalUserDic.ContainsKey(userEmail.Name))
                                {
                                    if (Directory.Exists(gmsFilePath + "\\" + userEmail.Name))
                                    {
                                        DirectoryInfo userEmailDir = new DirectoryInfo(gmsFilePath + "\\" + userEmail.Name);
                                        userEmailDir.Delete(true);
                                    }

                                }

                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }

        }
        #endregion

        #region email下拉框点击事件
        private void btnEmailSelect_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the dropdown directly below the email box. The button is disabled while the
            // menu is open, and MenuId_Closing re-enables it.
            MenuId.Show(txtEmail, 0, txtEmail.Height);
            btnEmailSelect.StopState = StopStates.Pressed;
            btnEmailSelect.Enabled = false;
            txtEmail.StopState = StopStates.Hover;
        }

        #endregion

        #region 控件鼠标事件
        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            // Gives the email box its hover look while the pointer is over any control wired to
            // this handler.
            txtEmail.MouseState = CCWin.SkinClass.ControlState.Hover;
        }
        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        private void Control_MouseLeave(object sender, EventArgs e)
        {
            txtEmail.MouseState = CCWin.SkinClass.ControlState.Normal;
        }
        #endregion

        #region 选择用户菜单事件
        /// <summary>
        /// 触发下拉菜单点击事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void item_Click(object sender, EventArgs e)
        {
            // Each item's Tag holds its email. Setting the text triggers TextChanged, which loads
            // that account's password and avatar.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;//获取当前下拉框专场按钮
            txtEmail.SkinTxt.Text = item.Tag.ToString();           //获取当前用户email
        }
        #endregion

        #region 下拉菜单关闭事件
        /// <summary>
        /// 关闭下拉菜单
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void MenuId_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Undoes the pressed and hover states that btnEmailSelect_MouseDown set, on both the
            // button and the email box.
            btnEmailSelect.Enabled = true;
            btnEmailSelect.StopState = txtEmail.StopState = StopStates.Normal;
            btnEmailSelect.ControlState = txtEmail.MouseState = CCWin.SkinClass.ControlState.Normal;
        }

        private void txtEmail_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the hover look while the dropdown is open, so leaving the box does not
            // un-highlight it.
            if ((MenuId.Visible))
            {
                txtEmail.MouseState = CCWin.SkinClass.ControlState.Hover;
            }
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            // Same rule when focus leaves the box: it stays highlighted while the dropdown is
            // visible.
            if ((MenuId.Visible))
            {
                txtEmail.MouseState = CCWin.SkinClass.ControlState.Hover;
            }
        }
        #endregion

        #region 文本变化事件
        /// <summary>
        /// 自动填充本地保存的密码
        /// </summary>
        private void txtEmail_SkinTxt_TextChanged(object sender, EventArgs e)
        {
            // Starts from the default avatar, an empty password and an unticked remember box. The
            // first menu item whose Tag equals the text exactly, case included, supplies the
            // avatar and the decrypted password. A partial email such as "a@b" matches nothing, so
            // the defaults stay until the full address is typed.
            Image img = initialImage;
            txtPwd.SkinTxt.Text = "";
            chkRemember.Checked = false;
            foreach (ToolStripMenuItem item in MenuId.Items)
            {
                if (item.Tag.ToString().Equals(txtEmail.SkinTxt.Text))
                {
                    img = item.Image;
                    // Menu items are built from LocalUserDic keys, so the lookup by Tag finds the
                    // matching entry. A null password leaves the field empty and the box unticked.
                    if (UserLoginPara.Instance.LocalUserDic[item.Tag.ToString()].PassWord != null)
                    {
                        txtPwd.SkinTxt.Text = UserLoginPara.Instance.LocalUserDic[item.Tag.ToString()].PassWord.Trim() == "" ? UserLoginPara.Instance.LocalUserDic[item.Tag.ToString()].PassWord.Trim() : EncryptOperate.Decrypt(UserLoginPara.Instance.LocalUserDic[item.Tag.ToString()].PassWord.Trim());
                        if (txtPwd.SkinTxt.Text.Trim() != "")
                        {
                            chkRemember.Checked = true;
                        }
                    }

                    // Stops at the first match; tags come from dictionary keys, so there is at
                    // most one.
                    break;
                }

            }
            // Applied after the loop, so a non-matching email shows the default avatar.
            this.pnlUserImg.BackgroundImage = img;
            this.pnlUserImg.BackgroundImageLayout = ImageLayout.Stretch;

        }
        #endregion

        #region 用户登录功能操作
        /// <summary>
        /// 用户登录
        /// </summary>
        private void UserLogin()
        {
            // Folder first, then the login call, then the login-info read from the "ULGI" file in
            // that folder. IsLoginSuccess decides between two paths. On success it fetches and
            // rounds the avatar and updates the saved-account dictionary, moving this email to the
            // front, then persists it. On failure it shows the server's error text. Any exception
            // is only logged.
            try
            {
                // The account folder must exist before the login-info file and the avatar are
                // written into it.
                if (!Directory.Exists(gmsFilePath + "\\" + txtEmail.Text.Trim()))
                {
                    Directory.CreateDirectory(gmsFilePath + "\\" + txtEmail.Text.Trim());
                }
                UserLoginOperate.UserLogin(txtEmail.Text.Trim(), this.txtPwd.SkinTxt.Text);//执行登录操作
                UserLoginOperate.GetUserLoginInfor(gmsFilePath + "\\" + txtEmail.Text.Trim() + "\\ULGI");
                if (UserLoginPara.Instance.IsLoginSuccess)
                {
                    // A failed download is logged inside DownloadUserAvatar. The File.Exists check
                    // below then skips the avatar step when no file was written.
                    DownloadUserAvatar(UserLoginPara.Instance.Avatar, gmsFilePath + "\\" + txtEmail.Text.Trim() + "\\UserAvatar.jpg");
                    if (File.Exists(gmsFilePath + "\\" + txtEmail.Text.Trim() + "\\UserAvatar.jpg"))
                    {
                        Image bitMapImage = ImageToBitmap(gmsFilePath + "\\" + txtEmail.Text.Trim() + "\\UserAvatar.jpg");
                        // The image is read as a detached copy, cut to an ellipse with its height
                        // passed as the size, and saved over the same path. Overwriting works
                        // because the copy does not hold the file open.
                        Image cutImage = ImageOperate.CutImageEllipse(bitMapImage, bitMapImage.Height);
                        cutImage.Save(Path.GetFullPath(gmsFilePath + "\\" + txtEmail.Text.Trim() + "\\UserAvatar.jpg"));
                        Image image = ImageToBitmap(gmsFilePath + "\\" + txtEmail.Text.Trim() + "\\UserAvatar.jpg");
                        // A second detached copy becomes the panel background, so the file stays
                        // free for later deletes and downloads.
                        Bitmap bitmap = new Bitmap(image);
                        image.Dispose();
                        this.pnlUserImg.BackgroundImage = bitmap;
                        this.pnlUserImg.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    LocalLoginInfor localLoginInfor = new LocalLoginInfor();
                    // When remember is ticked, an existing entry gets the encrypted password and
                    // the current nickname; a new entry is added with both.
                    if (chkRemember.Checked)
                    {
                        if (UserLoginPara.Instance.LocalUserDic.ContainsKey(txtEmail.Text.Trim()))
                        {
                            UserLoginPara.Instance.LocalUserDic[txtEmail.Text.Trim()].PassWord = EncryptOperate.Encrypt(txtPwd.SkinTxt.Text);
                            UserLoginPara.Instance.LocalUserDic[txtEmail.Text.Trim()].NickName = UserLoginPara.Instance.NickName;
                        }
                        else
                        {
                            localLoginInfor.PassWord = EncryptOperate.Encrypt(txtPwd.SkinTxt.Text.Trim());
                            localLoginInfor.NickName = UserLoginPara.Instance.NickName;
                            UserLoginPara.Instance.LocalUserDic.Add(txtEmail.Text.Trim(), localLoginInfor);
                        }
                    }
                    else
                    {
                        // When remember is not ticked, the entry is replaced by one carrying only
                        // the nickname, so any previously stored password is dropped.
                        localLoginInfor.NickName = UserLoginPara.Instance.NickName;
                        if (UserLoginPara.Instance.LocalUserDic.ContainsKey(txtEmail.Text.Trim())) UserLoginPara.Instance.LocalUserDic.Remove(txtEmail.Text.Trim());
                        UserLoginPara.Instance.LocalUserDic.Add(txtEmail.Text.Trim(), localLoginInfor);
                    }
                    // Both branches above leave this email as a key, so this reorder runs on every
                    // successful login. The entry is copied first into a new dictionary, the rest
                    // follow in their current order, and the shared dictionary is refilled. For
                    // example, [x, y, z] with y signing in becomes [y, x, z].
                    if (UserLoginPara.Instance.LocalUserDic.ContainsKey(txtEmail.Text.Trim()))
                    {
                        Dictionary<string, LocalLoginInfor> dicTemp = new Dictionary<string, LocalLoginInfor>();
                        dicTemp.Add(txtEmail.Text.Trim(), UserLoginPara.Instance.LocalUserDic[txtEmail.Text.Trim()]);
                        UserLoginPara.Instance.LocalUserDic.Remove(txtEmail.Text.Trim());
                        foreach (string userEmail in UserLoginPara.Instance.LocalUserDic.Keys)
                        {
                            dicTemp.Add(userEmail, UserLoginPara.Instance.LocalUserDic[userEmail]);
                        }
                        UserLoginPara.Instance.LocalUserDic.Clear();
                        foreach (string userEmail in dicTemp.Keys)
                        {
                            UserLoginPara.Instance.LocalUserDic.Add(userEmail, dicTemp[userEmail]);
                        }
                    }
                    //将登录用户信息写入文件
                    UserLoginOperate.SaveLocalUserLogin();
                }
                else
                {
                    // On failure nothing is saved. The message comes from
                    // UserLoginPara.Instance.LoginErrorInfor.
                    ThrowInforShowForm(UserLoginPara.Instance.LoginErrorInfor);
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 加载用户头像
        /// <summary>
        /// 加载用户头像
        /// </summary>
        /// <param name="downloadURL">头像下载地址</param>
        /// <param name="filename">下载后存储文件路径</param>
        private void DownloadUserAvatar(string downloadURL, string filename)
        {
            try
            {
                // Streams the response into the file in 1024-byte chunks. FileMode.Create
                // truncates any existing file. DoEvents runs between chunks so the UI thread keeps
                // pumping messages during the download. Any exception is logged and may leave a
                // partial file.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(downloadURL);
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();

                long totalDownloadedByte = response.ContentLength; //获取文件长度

                Stream s = response.GetResponseStream();
                //创建本地文件写入流
                Stream stream = new FileStream(filename, FileMode.Create);
                byte[] b = new byte[1024];
                //读取写入
                int osize = s.Read(b, 0, b.Length);
                while (osize > 0)
                {
                    Application.DoEvents();
                    stream.Write(b, 0, osize);
                    osize = s.Read(b, 0, b.Length);
                    Application.DoEvents();

                }
                //关闭流
                stream.Close();
                s.Close();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 提示对话框
        /// <summary>
        /// 提示对话框
        /// </summary>
        /// <param name="prompt">提示信息</param>
        private void ThrowPromptForm(string prompt)
        {
            // All three helpers show a modal dialog with the given text and differ only in the
            // form type used.
            PromptForm promptForm = new PromptForm(prompt);
            promptForm.ShowDialog();
        }
        /// <summary>
        /// 警示对话框
        /// </summary>
        /// <param name="warningInfor">警示信息</param>
        private void ThrowInforShowForm(string warningInfor)
        {
            InforShowForm warningForm = new InforShowForm(warningInfor);
            warningForm.ShowDialog();
        }
        /// <summary>
        /// 警示对话框
        /// </summary>
        /// <param name="warningInfor">警示信息</param>
        private void ThrowWarningForm(string warningInfor)
        {
            WarningForm warningForm = new WarningForm(warningInfor);
            warningForm.ShowDialog();
        }
        #endregion

        #region 检查当前系统版本
        /// <summary>
        /// 检查当前系统版本
        /// </summary>
        /// <param name="isAutoCheck"></param>
        private void CheckUpdate(bool isAutoCheck)
        {
            // Fetches update info, removes a leftover installer for the current AppVersion, and
            // compares InternalVersion with the built-in CommonPara.InternalVersion. When a newer
            // version exists, UpdateForm is shown on the UI thread. Afterwards the app either
            // launches the installer and closes or just closes, and closing ends the process
            // through PalletForm_FormClosing. AppStartOperate calls this from the background
            // thread with true; the menu calls it with false.
            try
            {
                UpdateVersionOperate.GetUpdateInfor();
                UpdateVersionOperate.GetUpdateInforResult();
                // The installer name is built from ConfigPara.Instance.AppVersion. For example,
                // version "2.1" gives "GM Studio V2.1.exe" in the startup folder.
                if (File.Exists(Application.StartupPath + "\\GM Studio V" + ConfigPara.Instance.AppVersion + ".exe"))
                {
                    File.Delete(Application.StartupPath + "\\GM Studio V" + ConfigPara.Instance.AppVersion + ".exe");
                }
                // A non-numeric InternalVersion makes Convert.ToInt32 throw, and the exception is
                // logged.
                if (Convert.ToInt32(ConfigPara.Instance.InternalVersion) > CommonPara.InternalVersion)
                {
                    // Invoke blocks the calling thread until UpdateForm closes, so the
                    // IsUpdateSuccess check below sees whatever the dialog left.
                    this.Invoke(new EventHandler(delegate
                    {
                        UpdateForm updateform = new UpdateForm();
                        updateform.ShowDialog();
                    }));
                }
                else
                {
                    CommonPara.IsUpdateSuccess = true;
                    // The "already latest" prompt appears only for a manual check; an automatic
                    // check stays silent.
                    if (!isAutoCheck)
                    {
                        ThrowPromptForm("已是最新版了~");
                    }
                    return;
                }
                if (CommonPara.IsUpdateSuccess)
                {
                    // StartCount is reset to 0 and saved before the installer starts, since
                    // AppStartOperate increments it on every launch.
                    ConfigPara.Instance.StartCount = 0;
                    GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
                    Process.Start(Application.StartupPath + "\\GM Studio V" + ConfigPara.Instance.AppVersion + ".exe");
                    Close();

                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }

        }
        #endregion

        #region 图像虚化助手
        /// <summary>
        /// 背景重塑
        /// </summary>
        /// <param name="img">重塑背景</param>
        private void LoadBackgroundImage(Image img)
        {
            // Disposes the previous crop and frees its pixel buffer before allocating new ones, so
            // repeated skin changes do not pile up unmanaged memory. Bmp is null only on the first
            // call.
            if (Bmp != null)
            {
                Bmp.Dispose();
                Marshal.FreeHGlobal(ImageCopyPointer);
            }
            try
            {
                // The source must be a Bitmap at least 900 wide and 600 tall, because the crop
                // starts 440 rows down and is 160 tall. Otherwise the cast or Clone throws and the
                // message is shown in a box.
                Bitmap srcBmp = (Bitmap)img;
                Bmp = srcBmp.Clone(new Rectangle(0, 440, 900, 160), srcBmp.PixelFormat);
                System.Drawing.Imaging.BitmapData TempData = new System.Drawing.Imaging.BitmapData();
                // Locks into the caller-supplied BitmapData so Scan0 and Stride can be read. The
                // locked pixels are copied out before UnlockBits.
                Bmp.LockBits(new Rectangle(0, 0, 900, 160), System.Drawing.Imaging.ImageLockMode.ReadWrite, Bmp.PixelFormat, TempData);
                ImagePointer = TempData.Scan0;
                DataLength = TempData.Stride * TempData.Height;
                ImageCopyPointer = Marshal.AllocHGlobal(DataLength);
                CopyMemory(ImageCopyPointer, ImagePointer, DataLength);
                Bmp.UnlockBits(TempData);
                UpdateImage();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 背景模糊
        /// </summary>
        private void UpdateImage()
        {
            // Copies the saved original pixels back into Bmp, blurs the 900×160 rectangle with a
            // radius argument of 3, and makes the result the panel background. Because the restore
            // comes first, every call blurs the unblurred pixels.
            if (Bmp != null)
            {
                //写回时须锁定位图（libgdiplus在UnlockBits时释放锁定的数据，之前的Scan0已失效）
                System.Drawing.Imaging.BitmapData bmpData = Bmp.LockBits(new Rectangle(0, 0, 900, 160), System.Drawing.Imaging.ImageLockMode.WriteOnly, Bmp.PixelFormat);
                CopyMemory(bmpData.Scan0, ImageCopyPointer, DataLength);
                Bmp.UnlockBits(bmpData);
                Rectangle Bmprect = new Rectangle(0, 0, 900, 160);

                Stopwatch sw = new Stopwatch();
                sw.Start();

                ImageEffectHelper.GaussianBlur(Bmp, ref Bmprect, 3, true);//高斯模糊

                sw.Stop();
                this.skinPanel1.BackgroundImage = Bmp;
            }
        }
        /// <summary>
        /// 图像格式转换
        /// </summary>
        /// <param name="imgPath">图像路径</param>
        /// <returns>位图格式图像</returns>
        private Bitmap ImageToBitmap(string imgPath)
        {

            // Path.GetFullPath resolves a relative path against the current directory. The loaded
            // image is copied into a new Bitmap and then disposed, so the file is released. The
            // caller owns the returned bitmap.
            Image image = Image.FromFile(Path.GetFullPath(imgPath));
            Bitmap bitmap = new Bitmap(image);
            image.Dispose();
            return bitmap;
        }

        #endregion

        #region 获取日期信息
        /// <summary>
        /// 获取系统日期
        /// </summary>
        private void GetChineseDate()
        {
            // Runs on the startup thread. The calendar object is computed once, and BeginInvoke
            // posts the label updates and the one-second timer start to the UI thread. Only the
            // time label is refreshed afterwards, by dateTimer_Tick.
            try
            {
                DateTime dtNow = DateTime.Now;
                ChineseCalendar cc = new ChineseCalendar(dtNow);
                this.BeginInvoke(new EventHandler(delegate
                {
                    dateTimer.Interval = 1000;
                    dateTimer.Start();
                    lblWorldDate.Text = DateTime.Now.Year + "年" + DateTime.Now.Month + "月" + DateTime.Now.Day + "日 " + cc.WeekDayStr;
                    // The stem-branch text is cut at its first '年', and the lunar text, with "农历"
                    // removed, keeps the part after its first '年'. For a value shaped "X年Y", the
                    // first split keeps X and the second keeps Y.
                    lblChineseDate.Text = cc.GanZhiDateString.Split(new char[] { '年' })[0] + "年 " + cc.ChineseDateString.Replace("农历", "").Split(new char[] { '年' })[1] + " ";
                    // newCalendarHoliday takes priority. Otherwise a solar term is preferred over
                    // DateHoliday. Whichever is shown sits immediately right of the lunar date
                    // label.
                    if (cc.newCalendarHoliday != "")
                    {
                        this.lblSpecialDay.Location = new Point(this.lblChineseDate.Location.X + this.lblChineseDate.Width, this.lblChineseDate.Location.Y);
                        this.lblSpecialDay.Text = cc.newCalendarHoliday;
                        this.lblSpecialDay.Visible = true;
                    }
                    else
                    {
                        if (cc.DateHoliday != "" || cc.ChineseTwentyFourDay != "")
                        {
                            this.lblSpecialDay.Location = new Point(this.lblChineseDate.Location.X + this.lblChineseDate.Width, this.lblChineseDate.Location.Y);
                            this.lblSpecialDay.Text = cc.ChineseTwentyFourDay == "" ? " " + cc.DateHoliday : " " + cc.ChineseTwentyFourDay;
                            this.lblSpecialDay.Visible = true;
                        }
                    }

                }));
            }
            catch (Exception ex)
            {

                CommonMethod.LogException(ex);
            }
        }


        private void dateTimer_Tick(object sender, EventArgs e)
        {
            // The time label is moved each tick to the right edge of the date label, whose width
            // depends on its text.
            this.lblTimerShow.Location = new Point(this.lblWorldDate.Location.X + this.lblWorldDate.Width, this.lblWorldDate.Location.Y);
            this.lblTimerShow.Text = DateTime.Now.ToString("HH:mm:ss");
        }
        #endregion

        #region 获取天气信息
        /// <summary>
        /// 获取天气和空气质量
        /// </summary>
        private void WeatherInfor()
        {
            // Runs on its own thread. It resolves the public IP, looks up province, city and area
            // code, then weather by area code, then air quality. Each answer is a temporary XML
            // file that is loaded and deleted. Each stage runs only when the previous one
            // succeeded. Label updates are posted with BeginInvoke. A missing tag or failed load
            // throws and is logged.
            try
            {
                loginUserLocationInfor = new LoginUserLocationInfor();
                userIpAdress = CommonMethod.GetIpAdress();
                if (userIpAdress != "")
                {
                    CommonMethod.GetLocationByIpAdress(geFilePath + "\\Location", userIpAdress);
                    XmlDocument xdoc = new XmlDocument();
                    // With XmlResolver set to null, the loaded XML cannot pull in external DTDs or
                    // entities.
                    xdoc.XmlResolver = null;
                    xdoc.Load(geFilePath + "\\Location");
                    File.Delete(geFilePath + "\\Location");
                    XmlElement root = xdoc.DocumentElement;
                    XmlNodeList xnl = root.GetElementsByTagName("status");
                    // A status of "1" marks a successful location lookup. The text "None" in any
                    // field is stored as an empty string.
                    if (xnl[0].InnerText == "1")
                    {
                        loginUserLocationInfor = new LoginUserLocationInfor();
                        xnl = root.GetElementsByTagName("province");
                        loginUserLocationInfor.Province = xnl[0].InnerText == "None" ? "" : xnl[0].InnerText;
                        xnl = root.GetElementsByTagName("city");
                        loginUserLocationInfor.City = xnl[0].InnerText == "None" ? "" : xnl[0].InnerText;
                        xnl = root.GetElementsByTagName("adcode");
                        loginUserLocationInfor.Adcode = xnl[0].InnerText == "None" ? "" : xnl[0].InnerText;
                        // An empty city ends the lookup here, and btnLogin_Click then skips the
                        // location upload.
                        if (loginUserLocationInfor.City != "")
                        {
                            CommonMethod.GetWeaatherByCity(geFilePath + "\\Weather", loginUserLocationInfor.Adcode);
                            xdoc.Load(geFilePath + "\\Weather");
                            File.Delete(geFilePath + "\\Weather");
                            root = xdoc.DocumentElement;
                            xnl = root.GetElementsByTagName("errNum");
                            if (xnl[0].InnerText == "0")
                            {
                                xnl = root.GetElementsByTagName("city");
                                string city = xnl[0].InnerText;
                                xnl = root.GetElementsByTagName("temp");
                                string temp = xnl[0].InnerText + "℃";
                                xnl = root.GetElementsByTagName("weather");
                                string weather = xnl[0].InnerText;
                                xnl = root.GetElementsByTagName("l_tmp");
                                string l_tmp = xnl[0].InnerText + "℃";

                                xnl = root.GetElementsByTagName("h_tmp");
                                string h_tmp = xnl[0].InnerText + "℃";

                                xnl = root.GetElementsByTagName("sunrise");
                                string sunrise = xnl[0].InnerText;

                                xnl = root.GetElementsByTagName("sunset");
                                string sunset = xnl[0].InnerText;
                                string weatherImageNum = "";

                                // Convert.ToDateTime on a time-only string gives today's date at
                                // that time. For example, with sunrise "06:10" and sunset "18:45",
                                // 12:00 picks the day icon. At 20:00 the night icon is used, but
                                // only if "<name>_night.png" exists in WeatherImages.
                                if ((DateTime.Now.CompareTo(Convert.ToDateTime(sunrise)) == 1) && (DateTime.Now.CompareTo(Convert.ToDateTime(sunset)) == -1))
                                {
                                    weatherImageNum = CommonMethod.WeatherImage(weather);
                                }
                                else
                                {
                                    weatherImageNum = File.Exists(Application.StartupPath + "\\WeatherImages\\" + CommonMethod.WeatherImage(weather) + "_night.png") ?
                                        CommonMethod.WeatherImage(weather) + "_night" : CommonMethod.WeatherImage(weather);
                                }


                                // BeginInvoke posts are run in posting order on the UI thread. The
                                // AQI label below is therefore positioned after lblTemperature
                                // already holds its new text and width.
                                this.BeginInvoke(new EventHandler(delegate
                                {
                                    this.ptbWeather.BackgroundImage = Image.FromFile(Path.GetFullPath(Application.StartupPath + "\\WeatherImages\\" + weatherImageNum + ".png"));
                                    this.lblTemperature.Text = loginUserLocationInfor.City + loginUserLocationInfor.District + "，" + weather + " " + temp;
                                    this.ptbWeather.Visible = true;
                                    this.lblTemperature.Visible = true;
                                }));
                                // The AQI file in the same folder is read and deleted. An errNum
                                // of "0" shows the level and index right of the temperature label,
                                // with a background colour chosen by level.
                                xdoc.Load(geFilePath + "\\AQI");
                                File.Delete(geFilePath + "\\AQI");
                                root = xdoc.DocumentElement;
                                xnl = root.GetElementsByTagName("errNum");
                                if (xnl[0].InnerText == "0")
                                {
                                    xnl = root.GetElementsByTagName("aqi");
                                    string aqi = xnl[0].InnerText;
                                    xnl = root.GetElementsByTagName("level");
                                    string level = xnl[0].InnerText;
                                    this.BeginInvoke(new EventHandler(delegate
                                    {
                                        this.lblAQI.Location = new Point(this.lblTemperature.Location.X + this.lblTemperature.Width, this.lblTemperature.Location.Y);
                                        this.lblAQI.Text = " 空气" + level + " " + aqi;
                                        this.lblAQI.BackColor = CommonMethod.AQIColor(level);
                                        this.lblAQI.Visible = true;
                                    }));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 按钮点击事件
        /// <summary>
        /// 更多设置按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void ConfigTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the settings dialog modally; errors are logged.
                ConfigForm configForm = new ConfigForm();
                configForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 检查更新按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void CheckUpdateTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                // false makes CheckUpdate show the "already latest" prompt when no update exists.
                CheckUpdate(false);

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 关于我们按钮事件
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void AboutTSMItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the about dialog modally; errors are logged.
                AboutForm aboutForm = new AboutForm();
                aboutForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 作品解析
        private void tsbMore_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker appears only when one specific account folder exists under
                // gmsFilePath; otherwise the click does nothing. The chosen .gms package is
                // extracted to the desktop with the package password.
                if (Directory.Exists(gmsFilePath + "\\developer@mail.example"))
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Title = "图解作品选择";
                    openFileDialog.Filter = "图解作品|*.gms";
                    openFileDialog.ShowReadOnly = true;
                    openFileDialog.Multiselect = false;
                    if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        WaitingHelper.Start("正在拼命的解析");
                        UnZipOperate.UnZip(openFileDialog.FileName, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), CommonPara.GMSPackagePwd);
                        WaitingHelper.End();
                        ThrowPromptForm("作品解析成功~");

                    }
                }
            }
            catch (Exception ex)
            {
                // The waiting indicator is ended on both paths, so a failed extraction does not
                // leave it showing.
                WaitingHelper.End();
                CommonMethod.LogException(ex);
                ThrowPromptForm("解析失败了~");
            }
        }
        #endregion

        #region GM网页版打开按钮
        /// <summary>
        /// GM网页版打开按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void btnGMWeb_Click(object sender, EventArgs e)
        {
            Process.Start("http://web.maker-site.example/home/maker/");
        }

        /// <summary>
        /// 用浏览器打开网页地址
        /// </summary>
        /// <param name="url">网页地址</param>
        private static void OpenWebUrl(string url)
        {
            // Only absolute http or https addresses are opened. A relative path or another scheme
            // such as ftp is ignored without any message.
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }
        #endregion
        #region 软键盘事件
        /// <summary>
        /// 触发软键盘按键
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            // The soft keyboard gets a screen position computed from the form, panel and password
            // box offsets: 25 pixels left of the box and one pixel below it. It is bound to the
            // inner password textbox.
            CCWin.SkinControl.PassKey password = new CCWin.SkinControl.PassKey(this.Left + txtPwd.Left - 25, this.Top + skinPanel1.Top + txtPwd.Bottom + 1, txtPwd.SkinTxt);
            password.Show(this);
        }
        #endregion
        #region 用户登录事件
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The whole login runs on the UI thread. An empty password stops here with a prompt.
            // Otherwise the inputs are hidden, a welcome text is shown and the panel slides away
            // while UserLogin runs. On success the background threads are stopped and the option
            // name picks the next window, after which the account menu is rebuilt. The inputs and
            // panel position are restored on every path, including the catch block.
            try
            {
                if (txtPwd.SkinTxt.Text.Trim() == "")
                {
                    ThrowInforShowForm("请填写密码！");
                    return;
                }
                btnLogin.Visible = false;
                txtEmail.Visible = false;
                txtPwd.Visible = false;
                lblForgetPwd.Visible = false;
                chkRemember.Visible = false;
                this.lblWelcome.Text = "欢迎回来，图解师！";
                // The welcome line uses the saved nickname only when the email is a saved key with
                // a non-empty nickname.
                if (UserLoginPara.Instance.LocalUserDic.ContainsKey(txtEmail.SkinTxt.Text.Trim()))
                {
                    if (UserLoginPara.Instance.LocalUserDic[txtEmail.SkinTxt.Text.Trim()].NickName != "")
                    {
                        this.lblWelcome.Text = "欢迎回来，" + UserLoginPara.Instance.LocalUserDic[txtEmail.SkinTxt.Text.Trim()].NickName + "！";
                    }
                }
                lblWelcome.Visible = true;
                // Posted, so the slide runs when the UI thread next pumps messages, for example
                // inside DoEvents during the avatar download. Left moves in 1-pixel steps to
                // Width×3/4 − panel width/2 + 500. For example, a 900-wide form and a 300-wide
                // panel give 675 − 150 + 500 = 1025.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    int leftPoint = pnlLoginShow.Left;
                    int distance = this.Width * 3 / 4 - pnlLoginShow.Width / 2 + 500;
                    for (int i = leftPoint; i <= distance; i++)
                    {
                        this.pnlLoginShow.Left = i;
                    }
                    Application.DoEvents();
                }));
                UserLogin();
                txtPwd.Text = "";
                if (UserLoginPara.Instance.IsLoginSuccess)
                {
                    if (GetWeatherThread != null)
                    {
                        if (GetWeatherThread.IsAlive) GetWeatherThread.Abort();
                    }
                    // The location is uploaded only when the weather thread found a city.
                    if (loginUserLocationInfor.City != "")
                    {
                        AppGetUserInforOperate.UpdateUserLocationInfor(loginUserLocationInfor);
                    }
                    switch (UserLoginPara.Instance.UserGmOptName)
                    {
                        case "main":
                            // Before the file window opens, each library movie without an owner is
                            // checked against the server by its work id. Movies that pass are
                            // assigned to the current user and the library is saved. The check
                            // runs only when the GEL library file exists.
                            if (File.Exists(geFilePath + "\\GraphEditorLibrary\\GEL"))
                            {
                                MovieLibraryOperate.GetMovieLibrary();
                                foreach (string movieFilePath in UserMovieFilePara.Instance.LocalMovieFileDic.Keys)
                                {
                                    if (UserMovieFilePara.Instance.LocalMovieFileDic[movieFilePath].OwnerId == "")
                                    {
                                        //更新影片PlayerOrder部分节点值
                                        GraphScriptOperate.GetScriptInfo(movieFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                                        UserMovieFileOperate.UserMovieFileCheck(MovieLinkPara.Instance.Workid);
                                        if (UserMovieFileOperate.GetUserFileCheckedResult())
                                        {
                                            UserMovieFilePara.Instance.LocalMovieFileDic[movieFilePath].OwnerId = UserLoginPara.Instance.UserID;
                                        }
                                    }
                                }
                                MovieLibraryOperate.SaveMovieLibrary();
                            }
                            UserMovieFileOperate.GetUserMovieNum();
                            this.lblWelcome.Visible = false;
                            UserFileForm userFileForm = new UserFileForm();
                            // The form hides while UserFileForm is open modally. Afterwards the
                            // inputs are re-shown and IsLoginSuccess is reset, so the next click
                            // starts from a logged-out state.
                            this.Hide();
                            if (AppStartOperateThread != null)
                            {
                                if (AppStartOperateThread.IsAlive) AppStartOperateThread.Abort();
                            }
                            if (GetWeatherThread != null)
                            {
                                if (GetWeatherThread.IsAlive) GetWeatherThread.Abort();
                            }
                            userFileForm.ShowDialog();
                            userFileForm.Dispose();
                            btnLogin.Visible = true;
                            txtEmail.Visible = true;
                            txtPwd.Visible = true;
                            lblForgetPwd.Visible = true;
                            chkRemember.Visible = true;
                            this.Show();
                            UserLoginPara.Instance.IsLoginSuccess = false;
                            break;
                        case "ckemail":
                            RegistForm registForm = new RegistForm();
                            registForm.ShowDialog();
                            break;
                        case "signap":
                            UserAgreementForm userAgreementForm = new UserAgreementForm();
                            userAgreementForm.ShowDialog();
                            break;
                        case "signvip":
                            this.ThrowWarningForm(UserLoginPara.Instance.UserGmOptDataMsg);
                            if (CommonPara.IsDoOperate)
                            {
                                OpenWebUrl(UserLoginPara.Instance.UserGmOptDataUrl);
                            }
                            break;
                        default:
                            break;
                    }
                    // Resets the menu height before the rebuild so the account list reflects any
                    // dictionary changes without growing the menu.
                    this.MenuId.Items.Clear();
                    MenuId.Height = iniMenuIdHeight;
                    GetLocalUserInfor();
                }
                lblWelcome.Visible = false;
                btnLogin.Visible = true;
                txtEmail.Visible = true;
                txtPwd.Visible = true;
                lblForgetPwd.Visible = true;
                chkRemember.Visible = true;
                // Slides the panel back to Left = 411 one pixel at a time. From 1025 the loop runs
                // 615 times, down to 411. If Left is already below 411 the loop does not run at
                // all.
                this.BeginInvoke(new MethodInvoker(() =>
                {

                    int leftPoint = pnlLoginShow.Left;
                    int distance = 411;
                    for (int i = 0; i <= leftPoint - distance; i++)
                    {
                        this.pnlLoginShow.Left = leftPoint - i;
                    }
                    Application.DoEvents();
                }));
            }
            catch (Exception ex)
            {
                // Mirrors the normal ending: restores the inputs and the panel position and clears
                // the login flag before logging the error and warning the user.
                lblWelcome.Visible = false;
                btnLogin.Visible = true;
                txtEmail.Visible = true;
                txtPwd.Visible = true;
                lblForgetPwd.Visible = true;
                chkRemember.Visible = true;
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    int leftPoint = pnlLoginShow.Left;
                    int distance = 411;
                    for (int i = 0; i <= leftPoint - distance; i++)
                    {
                        this.pnlLoginShow.Left = leftPoint - i;
                    }
                    Application.DoEvents();
                }));
                UserLoginPara.Instance.IsLoginSuccess = false;
                CommonMethod.LogException(ex);
                ThrowWarningForm("登录失败！");
            }


        }
        #endregion
        #region 离线编辑
        /// <summary>
        /// 离线编辑
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void tsbGME_Click(object sender, EventArgs e)
        {
            try
            {
                // Offline editing is refused when the ping host answers. With no network and at
                // least one library movie, the editor opens modally with IsOfflineEdit set true
                // around it and this form hidden.
                if (CommonMethod.Ping(CommonPara.PingHost))
                {
                    ThrowPromptForm("现在有网络啊~");
                }
                else
                {
                    MovieLibraryOperate.GetMovieLibrary();
                    if (UserMovieFilePara.Instance.LocalMovieFileDic.Count != 0)
                    {
                        this.Hide();
                        CommonPara.IsOfflineEdit = true;
                        GraphEditorForm graphEditorForm = new GraphEditorForm();
                        graphEditorForm.ShowDialog();
                        CommonPara.IsOfflineEdit = false;
                        this.Show();
                        UserLoginPara.Instance.IsLoginSuccess = false;
                    }
                    else
                    {
                        ThrowPromptForm("还没有作品啊~");
                    }
                }
            }
            catch (Exception ex)
            {
                // If anything above throws, including the ping, the offline-edit path is tried
                // anyway, and the exception is logged afterwards.
                MovieLibraryOperate.GetMovieLibrary();
                if (UserMovieFilePara.Instance.LocalMovieFileDic.Count != 0)
                {
                    this.Hide();
                    CommonPara.IsOfflineEdit = true;
                    GraphEditorForm graphEditorForm = new GraphEditorForm();
                    graphEditorForm.ShowDialog();
                    CommonPara.IsOfflineEdit = false;
                    this.Show();
                    UserLoginPara.Instance.IsLoginSuccess = false;
                }
                else
                {
                    ThrowPromptForm("还没有作品啊~");
                }
                CommonMethod.LogException(ex);
            }

        }
        #endregion

        #region 手机制作
        /// <summary>
        /// 手机制作
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void tsbMobile_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the mobile editing dialog modally; errors are logged.
                MobileEditForm mobileEditForm = new MobileEditForm();
                mobileEditForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 手机扫码事件
        /// <summary>
        /// Raised by the QR dialog after a successful scan login. BeginInvoke posts the work to the
        /// UI thread. The branch matches btnLogin_Click's, except that no threads are aborted and
        /// the inputs are not toggled.
        /// </summary>
        private void qrCodeForm_LoginSuccessEvent()
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                switch (UserLoginPara.Instance.UserGmOptName)
                {
                    case "main":
                        if (File.Exists(geFilePath + "\\GraphEditorLibrary\\GEL"))
                        {
                            MovieLibraryOperate.GetMovieLibrary();
                            foreach (string movieFilePath in UserMovieFilePara.Instance.LocalMovieFileDic.Keys)
                            {
                                if (UserMovieFilePara.Instance.LocalMovieFileDic[movieFilePath].OwnerId == "")
                                {
                                    //更新影片PlayerOrder部分节点值
                                    GraphScriptOperate.GetScriptInfo(movieFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                                    UserMovieFileOperate.UserMovieFileCheck(MovieLinkPara.Instance.Workid);
                                    if (UserMovieFileOperate.GetUserFileCheckedResult())
                                    {
                                        UserMovieFilePara.Instance.LocalMovieFileDic[movieFilePath].OwnerId = UserLoginPara.Instance.UserID;
                                    }
                                }
                            }
                            MovieLibraryOperate.SaveMovieLibrary();
                        }
                        UserMovieFileOperate.GetUserMovieNum();
                        this.Hide();
                        UserFileForm userFileForm = new UserFileForm();
                        userFileForm.ShowDialog();
                        userFileForm.Dispose();
                        this.Show();
                        UserLoginPara.Instance.IsLoginSuccess = false;
                        break;
                    case "ckemail":
                        RegistForm registForm = new RegistForm();
                        registForm.ShowDialog();
                        break;
                    case "signap":
                        UserAgreementForm userAgreementForm = new UserAgreementForm();
                        userAgreementForm.ShowDialog();
                        break;
                    case "signvip":
                        this.ThrowWarningForm(UserLoginPara.Instance.UserGmOptDataMsg);
                        if (CommonPara.IsDoOperate)
                        {
                            OpenWebUrl(UserLoginPara.Instance.UserGmOptDataUrl);
                        }
                        break;
                    default:
                        break;
                }
            }));
        }
        /// <summary>
        /// 手机扫码
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void btnQRcode_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is created for each click. When it closes, the account menu is
                // rebuilt from its base height, since the saved accounts may have changed.
                qrCodeForm = new QrCodeForm();
                qrCodeForm.LoginSuccessEvent += new QrCodeForm.LoginSuccessEventHandle(qrCodeForm_LoginSuccessEvent);
                qrCodeForm.ShowDialog();
                this.MenuId.Items.Clear();
                MenuId.Height = iniMenuIdHeight;
                GetLocalUserInfor();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 软键盘按钮鼠标事件
        private void btnKeyBoard_MouseEnter(object sender, EventArgs e)
        {
            // Keeps the password box highlighted while the pointer is over the keyboard button
            // next to it.
            txtPwd.MouseState = CCWin.SkinClass.ControlState.Hover;
        }

        private void btnKeyBoard_MouseLeave(object sender, EventArgs e)
        {
            txtPwd.MouseState = CCWin.SkinClass.ControlState.Normal;
        }
        #endregion

        #region 新用户注册
        /// <summary>
        /// 新用户注册
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void lblRegist_Click(object sender, EventArgs e)
        {
            // Login parameters are reinitialised before the registration dialog opens.
            // registForm_LoginSuccessEvent then branches on the option name the dialog leaves in
            // UserLoginPara, and the account menu is rebuilt from its base height when the dialog
            // closes.
            CommonMethod.IniUserLoginPara();
            RegistForm registForm = new RegistForm();
            registForm.LoginSuccessEvent += new RegistForm.LoginSuccessEventHandle(registForm_LoginSuccessEvent);
            registForm.ShowDialog();
            this.MenuId.Items.Clear();
            MenuId.Height = iniMenuIdHeight;
            GetLocalUserInfor();
        }
        #endregion

        #region 联系客服
        /// <summary>
        /// 联系客服
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void lblUserGuide_Click(object sender, EventArgs e)
        {
            Process.Start("http://ser3.maker-site.example/pcmaker/GMStudios/userGuide/index.html");
        }
        #endregion

        #region 修改密码
        /// <summary>
        /// 修改密码(验证邮箱)
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">传递参数</param>
        private void lblForgetPwd_Click(object sender, EventArgs e)
        {
            // Shows the password-change dialog modally; nothing on this form changes afterwards.
            ChangePassWordForm changePassWord = new ChangePassWordForm();
            changePassWord.ShowDialog();
        }
        #endregion

        #region 文件关联
        /// <summary>
        /// 文件关联
        /// </summary>
        /// <returns>成功或失败</returns>
        private bool SetFileExtend()
        {
            // Returns true after the shell notification. It returns false when shell32 cannot be
            // loaded, or after showing the message of any other exception in a box.
            try
            {
                SHChangeNotify(0x08000000, 0x0000, IntPtr.Zero, IntPtr.Zero);//更新系统图标缓存
                return true;
            }
            catch (DllNotFoundException)
            {
                return false;       //没有Windows外壳（Mono）
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 设置软件文件关联
        /// </summary>
        /// <param name="appPath">应用程序路径</param>
        /// <param name="extendName">扩展名</param>
        /// <param name="extendDefaultSet">默认设置</param>
        /// <param name="directions">指向</param>
        /// <param name="key">注册表信息</param>
        /// <returns>注册表信息</returns>
        static Microsoft.Win32.RegistryKey SetLink(string appPath, string extendName, string extendDefaultSet, string directions, Microsoft.Win32.RegistryKey key)
        {
            // Writes under HKEY_CLASSES_ROOT. The class key extendDefaultSet gets directions as
            // its default value and an open command of the quoted app path followed by "%1". For
            // example, C:\App\a.exe gives "C:\App\a.exe" "%1". The class key is reopened writable
            // so DefaultIcon can be set to "path,0". The extension key then points to the class
            // key. The key argument is overwritten, and the extension key is returned.
            key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(extendDefaultSet);
            key.SetValue("", directions);
            key = key.CreateSubKey("shell");
            key = key.CreateSubKey("open");
            key = key.CreateSubKey("command");
            key.SetValue("", string.Format("\"{0}\" \"%1\"", appPath));
            key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extendDefaultSet, true);
            key = key.CreateSubKey("DefaultIcon");
            key.SetValue("", string.Format("{0},0", appPath));
            key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(extendName);
            key.SetValue("", extendDefaultSet);
            return key;
        }
        #endregion

        #region 删除过期写入数据
        /// <summary>
        /// 删除过期信息
        /// </summary>
        private void DeleteTransFinishImage()
        {
            // Deletes every folder under GraphEditorLibrary whose full path is not a library key.
            // It then drops keys whose folder no longer exists and saves the library. For example,
            // an unregistered folder "M1" is removed from disk, and a key for a missing folder
            // "M2" is removed from the dictionary. A missing library folder makes GetDirectories
            // throw, which is logged.
            try
            {
                MovieLibraryOperate.GetMovieLibrary();
                DirectoryInfo dir = new DirectoryInfo(geFilePath + "\\GraphEditorLibrary");
                //删除文件
                DirectoryInfo[] dirs = dir.GetDirectories();
                foreach (DirectoryInfo tempDir in dirs)
                {
                    if (UserMovieFilePara.Instance.LocalMovieFileDic != null)
                    {
                        if (!UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(geFilePath + "\\GraphEditorLibrary\\" + tempDir.Name))
                        {
                            DirectoryInfo tempdir = new DirectoryInfo(geFilePath + "\\GraphEditorLibrary\\" + tempDir.Name);
                            tempdir.Delete(true);
                        }
                    }
                }
                //删除数据
                List<string> movieLibraryToTransKey = new List<string>();
                foreach (string key in UserMovieFilePara.Instance.LocalMovieFileDic.Keys)
                {
                    if (!movieLibraryToTransKey.Contains(key))
                    {
                        movieLibraryToTransKey.Add(key);

                    }
                }
                for (int i = 0; i < movieLibraryToTransKey.Count; i++)
                {
                    if (!Directory.Exists(movieLibraryToTransKey[i]))
                        UserMovieFilePara.Instance.LocalMovieFileDic.Remove(movieLibraryToTransKey[i]);
                }
                MovieLibraryOperate.SaveMovieLibrary();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion


        #region 启动APP初始化操作
        /// <summary>
        /// 启动APP初始化操作
        /// </summary>
        private void AppStartOperate()
        {

            // Runs on its own thread. It creates the root folders, fills the date labels,
            // increments StartCount and saves it, and stores the current background as the default
            // skin image if none exists. It then notifies the shell, checks for updates and prunes
            // the movie library. CheckUpdate may end the process, in which case the cleanup never
            // runs.
            try
            {
                if (!System.IO.Directory.Exists(gmsFilePath))
                {
                    System.IO.Directory.CreateDirectory(gmsFilePath);
                }
                if (!System.IO.Directory.Exists(geFilePath))
                {
                    System.IO.Directory.CreateDirectory(geFilePath);
                }
                GetChineseDate();
                GraphScriptOperate.GetConfigPara(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
                ConfigPara.Instance.StartCount++;
                GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);

                if (!Directory.Exists(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin"))
                {
                    Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin");
                }
                // The image is written only when missing. GetSkinResource falls back to this
                // folder when a configured skin image is missing.
                if (!File.Exists(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin\\mpic.jpg"))
                {
                    Image oldimage = this.BackgroundImage;
                    oldimage.Save(Path.GetFullPath(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin\\mpic.jpg"));
                }
                SetFileExtend();
                //更新检查
                CheckUpdate(true);
                //删除强制转码失败文件
                DeleteTransFinishImage();

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #region 获取皮肤样式
        /// <summary>
        /// 获取皮肤样式
        /// </summary>
        private void GetSkinResource()
        {
            // A non-empty SkinPara whose folder holds mpic.jpg replaces and re-blurs the
            // background. If the image is missing, SkinPara is reset to the default skin folder
            // without loading anything now, and the form keeps its current background. An empty
            // SkinPara changes nothing. The config is saved in every case.
            if (ConfigPara.Instance.SkinPara != "")
            {
                if (File.Exists(ConfigPara.Instance.SkinPara + "\\mpic.jpg"))
                {
                    this.BackgroundImage = Image.FromFile(Path.GetFullPath(ConfigPara.Instance.SkinPara + "\\mpic.jpg"));
                    LoadBackgroundImage(this.BackgroundImage);
                }
                else
                {
                    ConfigPara.Instance.SkinPara = CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin";
                }
            }
            GraphScriptOperate.SaveConfigParaToXml(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
        }
        #endregion

        #region 注册操作
        /// <summary>
        /// Same option-name branch as the QR handler, posted to the UI thread. Unlike the login and
        /// QR paths, the "main" case loads the library and claims unowned movies without first
        /// checking that the GEL file exists.
        /// </summary>
        private void registForm_LoginSuccessEvent()
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                switch (UserLoginPara.Instance.UserGmOptName)
                {
                    case "main":
                        MovieLibraryOperate.GetMovieLibrary();
                        foreach (string movieFilePath in UserMovieFilePara.Instance.LocalMovieFileDic.Keys)
                        {
                            if (UserMovieFilePara.Instance.LocalMovieFileDic[movieFilePath].OwnerId == "")
                            {
                                //更新影片PlayerOrder部分节点值
                                GraphScriptOperate.GetScriptInfo(movieFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                                UserMovieFileOperate.UserMovieFileCheck(MovieLinkPara.Instance.Workid);
                                if (UserMovieFileOperate.GetUserFileCheckedResult())
                                {
                                    UserMovieFilePara.Instance.LocalMovieFileDic[movieFilePath].OwnerId = UserLoginPara.Instance.UserID;
                                }
                            }
                        }
                        MovieLibraryOperate.SaveMovieLibrary();
                        UserMovieFileOperate.GetUserMovieNum();
                        this.Hide();
                        UserFileForm userFileForm = new UserFileForm();
                        userFileForm.ShowDialog();
                        userFileForm.Dispose();
                        this.Show();
                        UserLoginPara.Instance.IsLoginSuccess = false;
                        break;
                    case "ckemail":
                        RegistForm registForm = new RegistForm();
                        registForm.ShowDialog();
                        break;
                    case "signap":
                        UserAgreementForm userAgreementForm = new UserAgreementForm();
                        userAgreementForm.ShowDialog();
                        break;
                    case "signvip":
                        this.ThrowWarningForm(UserLoginPara.Instance.UserGmOptDataMsg);
                        if (CommonPara.IsDoOperate)
                        {
                            OpenWebUrl(UserLoginPara.Instance.UserGmOptDataUrl);
                        }
                        break;
                    default:
                        break;
                }
            }));
        }
        #endregion

        private void PalletForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window ends the process with exit code 0, taking down the background
            // threads and any open dialogs. The Close calls in CheckUpdate end the application the
            // same way.
            Environment.Exit(0);
        }
    }

}
