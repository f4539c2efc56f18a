/*
 * Drives the dialogs that call the web service through WebServiceFixture, and checks both the
 * forms and what the service then holds. Verification codes are read back from outbox.txt in the
 * fixture's data folder, and submitted feedback is read from its state.json. The constructor runs
 * Ui.NewDocumentPath and resets the login parameters, and xUnit repeats this for every test
 * because it builds a new class instance for each one. Accounts that the client must finish are
 * made with AppUserRegist, and logins are judged by the ok flag and optname that UserLogin
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CCWin.SkinControl;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// The jobs that go through the web service: accounts, QR login, skins, feedback, updates.
    /// </summary>
    public class ServiceJobTests : IClassFixture<WebServiceFixture>
    {
        /// <summary>
        /// Every test in the class shares this one instance through IClassFixture, and each test
        /// uses its own e-mails so their accounts stay apart.
        /// </summary>
        private readonly WebServiceFixture service;

        public ServiceJobTests(WebServiceFixture service)
        {
            this.service = service;
            Ui.NewDocumentPath();
            CommonMethod.IniUserLoginPara();
        }

        /// <summary>
        /// Returns the newest code sent to an e-mail. Outbox lines are tab-separated, with the
        /// address first and the code in the third field, and Last takes the latest line when a
        /// code was sent more than once. For a line made of the address, a tab, any text, a tab and
        /// 123456, the result is 123456. Last throws if no line matches.
        /// </summary>
        private string Code(string email)
        {
            return File.ReadAllLines(Path.Combine(service.DataDir, "outbox.txt")).Last(l => l.StartsWith(email + "\t")).Split('\t')[2];
        }

        /// <summary>An account made on the phone app, whose e-mail the client still has to check.</summary>
        private void PhoneAccount(string nickName, string email, string pwd)
        {
            // The password is sent as its MD5 hash, the same form Login uses, so a later login
            // with the plain text matches.
            Assert.True((bool)service.Call("AppUserRegist", "nickname", nickName, "email", email, "pwd", CommonMethod.GetMD5(pwd))["ok"]);
        }

        private JObject Login(string email, string pwd)
        {
            return service.Call("UserLogin", "email", email, "pwd", CommonMethod.GetMD5(pwd));
        }

        /// <summary>
        /// The register form signals each field check by showing a matching right or error picture
        /// box, so tests read that control's Visible flag.
        /// </summary>
        private static bool Shown(Form form, string name)
        {
            return Ui.Find<Control>(form, name).Visible;
        }

        [Fact]
        public void RegisterChecksEachStepAndTheNewAccountLogsIn()
        {
            // This account takes the nickname that the first name check below must refuse.
            PhoneAccount("老王", "wang@test.example", "phone123");
            string image = Steps.Image(600, 400, Color.Red);
            using (RegistForm form = new RegistForm())
            {
                form.Show();
                // The QR code must already be loaded once the form is shown.
                Assert.NotNull(Ui.Find<Control>(form, "ptbQrCode").BackgroundImage);
                Ui.Click(form, "btnRegistNew");
                // The answer for the agreement window is arranged before the lblDoc click that is
                // expected to open it.
                Ui.AnswerNext<UserAgreementForm>("btnOK");
                Ui.Click(form, "lblDoc");

                // Name and e-mail are checked when the field is left: a taken nickname shows
                // ptbNameError and a free one shows ptbNameRight.
                Steps.Type(form, "txtNickName", "老王");
                Steps.Leave(form, "txtNickName");
                Assert.True(Shown(form, "ptbNameError"));
                Steps.Type(form, "txtNickName", "小李");
                Steps.Leave(form, "txtNickName");
                Assert.True(Shown(form, "ptbNameRight"));
                Steps.Type(form, "txtEmail", "li@test.example");
                Steps.Leave(form, "txtEmail");
                Assert.True(Shown(form, "ptbEmailRight"));
                Ui.Click(form, "btnSendVerifyEmail");
                string code = Code("li@test.example");
                // Types a code certain to differ from the real one, so the error text is always
                // reached: 111111 when the real code is 000000, otherwise 000000.
                Steps.Type(form, "txtEmailVerify", code == "000000" ? "111111" : "000000");
                Assert.Equal("验证码错误！", Ui.Find<Control>(form, "lblEmailVerifyInfor").Text);
                // The correct code is accepted as soon as it is typed, with no Leave step.
                Steps.Type(form, "txtEmailVerify", code);
                Assert.True(Shown(form, "ptbEmailVerify"));
                // A password containing a space must show ptbPwdError before a valid one is typed.
                Steps.Type(form, "txtPwd", "abc 123");
                Assert.True(Shown(form, "ptbPwdError"));
                Steps.Type(form, "txtPwd", "abc12345");
                Steps.Type(form, "txtPwdConfirm", "abc12345");
                Assert.True(Shown(form, "ptbPwdConfirmRight"));

                // The avatar is chosen twice, first the built-in btnImg5 and then an imported
                // file. The red centre of the downloaded avatar later shows that the second choice
                // is the one sent.
                Ui.Click(form, "lblChangeImage");
                Ui.Click(form, "btnImg5");
                Ui.Click(form, "btnImageOK");
                Ui.Click(form, "lblChangeImage");
                Steps.ChooseFile(image);
                Ui.Click(form, "btnImport");
                Ui.Click(form, "btnImageOK");

                // The agreement box must be ticked. The PromptForm answer is arranged before
                // btnRegist, the click after which a prompt is expected.
                Ui.Click(form, "chkAgree");
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnRegist");
                Assert.False(form.Visible);
            }
            // The new account must get the main dispatch and an avatar URL. The image served there
            // must be 300 by 300, with the red import at its centre (red above 200, green below
            // 60).
            JObject login = Login("li@test.example", "abc12345");
            Assert.Equal("main", (string)login["optname"]);
            using (Bitmap avatar = new Bitmap(new WebClient().OpenRead((string)login["avatar"])))
            {
                Assert.Equal(new Size(300, 300), avatar.Size);
                Assert.True(avatar.GetPixel(150, 150).R > 200 && avatar.GetPixel(150, 150).G < 60);
            }
        }

        [Fact]
        public void AvatarPickerCancelKeepsTheNumberAndEachImportRefitsTheBox()
        {
            string wide = Steps.Image(1200, 400, Color.Red);
            string small = Steps.Image(400, 300, Color.Blue);
            using (RegistForm form = new RegistForm())
            {
                form.Show();
                Ui.Click(form, "btnRegistNew");
                Ui.Click(form, "lblChangeImage");
                Ui.Click(form, "btnImg3");
                Ui.Click(form, "btnImageCancel");
                // imageID is private, so it is read by reflection. Cancelling after btnImg3 must
                // leave it at 18.
                Assert.Equal(18, typeof(RegistForm).GetField("imageID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form));
                Ui.Click(form, "lblChangeImage");
                Steps.ChooseFile(wide);
                Ui.Click(form, "btnImport");
                // The 1200 by 400 image is shown at 575 by 191: 575 × 400 / 1200 = 191.7. The box
                // keeps the 3:1 shape at width 575 and drops the fraction.
                Assert.Equal(new Size(575, 191), Ui.Find<Control>(form, "ptbUserSelImage").Size);
                Ui.Click(form, "btnImageOK");
                Ui.Click(form, "lblChangeImage");
                Steps.ChooseFile(small);
                Ui.Click(form, "btnImport");
                // The next import must refit the box again. The 400 by 300 image keeps its own
                // size instead of the earlier 575 by 191.
                Assert.Equal(new Size(400, 300), Ui.Find<Control>(form, "ptbUserSelImage").Size);
                form.Close();
            }
        }

        [Fact]
        public void QrLoginFromRegistFormAndFromQrCodeForm()
        {
            PhoneAccount("扫码", "qr@test.example", "phone123");
            // This is where the client stores the user's avatar after a QR login. It is deleted
            // each round, so the second round must write it again.
            string avatar = Path.Combine(CommonPara.GmDocumentPath, "ZenvaRens", "qr@test.example", "UserAvatar.jpg");
            // The same flow runs from RegistForm and from QrCodeForm. Login parameters are reset
            // each round, so the key and nickname checked come from that round.
            foreach (bool fromRegist in new[] { true, false })
            {
                CommonMethod.IniUserLoginPara();
                File.Delete(avatar);
                bool fired = false;
                Form form;
                if (fromRegist)
                {
                    RegistForm regist = new RegistForm();
                    regist.LoginSuccessEvent += () => fired = true;
                    form = regist;
                }
                else
                {
                    QrCodeForm qr = new QrCodeForm();
                    qr.LoginSuccessEvent += () => fired = true;
                    form = qr;
                }
                form.Show();
                Ui.Pump();
                Assert.NotNull(Ui.Find<Control>(form, "ptbQrCode").BackgroundImage);
                // Confirms the QR login on the service with the key of the code just shown. The
                // key must be set by now, since the code image was asserted above.
                Assert.True((bool)service.Call("AppConfirmQrLogin", "key", UserLoginPara.Instance.QrCodekey, "email", "qr@test.example", "pwd", CommonMethod.GetMD5("phone123"))["ok"]);
                Steps.WaitFor(() => fired && !form.Visible);
                Assert.Equal("扫码", UserLoginPara.Instance.NickName);
                using (Bitmap image = new Bitmap(avatar))
                {
                    // The stored avatar must be 300 pixels high, with a transparent top-left pixel
                    // (alpha 0).
                    Assert.Equal(300, image.Height);
                    Assert.Equal(0, image.GetPixel(0, 0).A);
                }
            }
        }

        [Fact]
        public void CheckEmailModeChangesTheEmailAndCompletesTheAccount()
        {
            PhoneAccount("手机用户", "old@test.example", "phone123");
            // as the start window's login fills it
            UserLoginPara.Instance.SetUserLoginInfor(Login("old@test.example", "phone123"));
            using (RegistForm form = new RegistForm())
            {
                form.Show();
                // In this mode the form takes its title from UserGmOptDataTitle and locks
                // txtEmail, so the address can change only through ChangeEmailForm.
                Assert.Equal(UserLoginPara.Instance.UserGmOptDataTitle, form.Text);
                Assert.False(Ui.Find<Control>(form, "txtEmail").Enabled);
                // The ChangeEmailForm steps are registered before btnChangeEmail, the click that
                // opens it. Its code is read from the outbox after btnSendVerifyEmail has sent
                // one.
                Steps.WhenOpen<ChangeEmailForm>(change =>
                {
                    Steps.Type(change, "txtNewEmail", "new@test.example");
                    Ui.Click(change, "btnSendVerifyEmail");
                    Steps.Type(change, "txtEmailVerify", Code("new@test.example"));
                    Ui.Click(change, "btnOK");
                });
                Ui.Click(form, "btnChangeEmail");
                Assert.Equal("new@test.example", Ui.Find<SkinTextBox>(form, "txtEmail").Text);
                Ui.Click(form, "chkAgree");
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnRegist");
                Assert.False(form.Visible);
            }
            // The old address must stop working, and the new one must log in with the phone
            // password and reach main. This shows the e-mail was replaced on the same account.
            Assert.False((bool)Login("old@test.example", "phone123")["ok"]);
            Assert.Equal("main", (string)Login("new@test.example", "phone123")["optname"]);
        }

        [Fact]
        public void ForgotPasswordSetsANewOneByCode()
        {
            PhoneAccount("忘记", "forgot@test.example", "oldpass1");
            using (ChangePassWordForm form = new ChangePassWordForm())
            {
                form.Show();
                Steps.Type(form, "txtEmail", "forgot@test.example");
                Ui.Click(form, "btnSendVerifyEmail");
                Steps.Type(form, "txtEmailVerify", Code("forgot@test.example"));
                Steps.Type(form, "txtPwd", "newpass1");
                // A confirmation that differs must be refused in lblInfor, and the form must stay
                // open. The matching confirmation then succeeds.
                Steps.Type(form, "txtPwdConfirm", "newpass2");
                Ui.Click(form, "btnOK");
                Assert.Equal("两次输入的密码不一致", Ui.Find<Control>(form, "lblInfor").Text);
                Steps.Type(form, "txtPwdConfirm", "newpass1");
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnOK");
                Assert.False(form.Visible);
            }
            // Only the new password may work afterwards.
            Assert.True((bool)Login("forgot@test.example", "newpass1")["ok"]);
            Assert.False((bool)Login("forgot@test.example", "oldpass1")["ok"]);
        }

        [Fact]
        public void SkinChangeShowsDownloadsPreviewsAndSavesTheSkin()
        {
            // SkinPara is cleared so the form starts with no skin chosen.
            ConfigPara.Instance.SkinPara = "";
            List<string> previews = new List<string>();
            Panel[] tiles;
            using (SkinChangeForm form = new SkinChangeForm())
            {
                form.RefreshSkin += path => previews.Add(path);
                form.Show();
                Panel wall = Ui.Find<Panel>(form, "pnlSkinImg");
                tiles = wall.Controls.OfType<Panel>().ToArray();
                // The service must offer exactly two skin tiles.
                Assert.Equal(2, tiles.Length);
                Assert.Contains(wall.Controls.OfType<Label>(), l => l.Text == "静海");
                string blue = CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\blue\\";
                // Waits until both tile images are loaded and the blue skin's files exist. There
                // is one file per character of mtlg, each named as that character followed by
                // pic.jpg.
                Steps.WaitFor(() => tiles.All(t => t.BackgroundImage != null) && "mtlg".All(p => File.Exists(blue + p + "pic.jpg")));
                Steps.Raise(tiles[0], "OnMouseEnter");
                // Hovering must preview the tile's own image path, which the tile keeps in its
                // Tag.
                Assert.Equal((string)tiles[0].Tag, previews.Last());
                Steps.Raise(tiles[0], "OnClick");
                Assert.False(form.Visible);
            }
            // SkinPara is cleared and reloaded from the config XML, so the check reads the saved
            // file rather than the value left in memory. The saved value is the folder of the
            // chosen image.
            ConfigPara.Instance.SkinPara = "";
            GraphScriptOperate.GetConfigPara(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
            Assert.Equal(Path.GetDirectoryName((string)tiles[0].Tag), ConfigPara.Instance.SkinPara);
        }

        [Fact]
        public void FeedbackReachesTheService()
        {
            using (AdviceForm form = new AdviceForm())
            {
                form.Show();
                Steps.Type(form, "txtAdvice", "希望支持竖屏截图");
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnSend");
                Assert.False(form.Visible);
            }
            // The newest feedback item is the last entry in Advices.
            JObject state = JObject.Parse(File.ReadAllText(Path.Combine(service.DataDir, "state.json")));
            Assert.Equal("希望支持竖屏截图", (string)state["Advices"].Last["Text"]);
        }

        [Fact]
        public void UpdateFormDownloadsTheNewerVersion()
        {
            // Publishes a version one above the client's internal number, so an update is due.
            service.Call("PublishVersion", "version", "1.1.0", "internalversion", (CommonPara.InternalVersion + 1).ToString());
            UpdateVersionOperate.GetUpdateInfor();
            Assert.True(UpdateVersionOperate.GetUpdateInforResult());
            Assert.True(Convert.ToInt32(ConfigPara.Instance.InternalVersion) > CommonPara.InternalVersion);
            // IsUpdateSuccess is cleared first, so the true checked after the form hides comes
            // from this download.
            CommonPara.IsUpdateSuccess = false;
            using (UpdateForm form = new UpdateForm())
            {
                form.Show();
                Steps.WaitFor(() => !form.Visible);
            }
            Assert.True(CommonPara.IsUpdateSuccess);
            // The installer is saved beside the program and named from the published version. It
            // is deleted afterwards so later tests find no leftover file.
            string installer = Application.StartupPath + "\\GM Studio V1.1.0.exe";
            Assert.Equal("stand-in installer of GM Studio V1.1.0", File.ReadAllText(installer));
            File.Delete(installer);
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (AboutForm form = new AboutForm())
            {
                form.Show();
                Assert.Equal("GM Studio", Ui.Find<Control>(form, "lblName").Text);
                // The version label must hold the internal number inside full-width parentheses.
                Assert.Contains("（" + CommonPara.InternalVersion + "）", Ui.Find<Control>(form, "lblVersion").Text);
            }
        }
    }
}
