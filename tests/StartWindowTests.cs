/*
 * Exercises PalletForm, the start window, through a subclass that ignores closing. It also covers
 * the jobs the window starts: weather, login and its dispatch by optname, QR login, remembered
 * accounts, offline editing, unpacking, skins, feedback and updates. The constructor redirects the
 * client's public lookup URLs to the fixture and sets the ping host to the loopback host. It also
 * publishes the client's own version, so no update is due by default, and copies the weather
 * images beside the test runner. Open waits for the window's two start-up threads, read by
 * reflection, before a test touches it. Dialogs expected from a click are handled by
 * Steps.WhenOpen callbacks registered before that click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CCWin;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// The start window (PalletForm) and the jobs it starts, against the stand-in web service.
    /// </summary>
    public class StartWindowTests : IClassFixture<WebServiceFixture>
    {
        private readonly WebServiceFixture service;

        /// <summary>The start window, whose closing here does not end the test run with the program.</summary>
        private class StartWindow : PalletForm
        {
            /// <summary>
            /// The empty override never calls base, so PalletForm's closing work and any
            /// FormClosing event handlers do not run.
            /// </summary>
            protected override void OnFormClosing(FormClosingEventArgs e)
            {
            }
        }

        public StartWindowTests(WebServiceFixture service)
        {
            this.service = service;
            Ui.NewDocumentPath();
            CommonMethod.IniUserLoginPara();
            ConfigPara.Instance.SkinPara = "";
            // The network check pings the loopback host, which answers. The offline test later
            // swaps in a name that cannot resolve.
            CommonPara.PingHost = "127.0.0.1";
            // The service announces the client's own internal version, so start-up finds no update
            // unless a test publishes a higher one.
            service.Call("PublishVersion", "version", "1.0.0", "internalversion", CommonPara.InternalVersion.ToString());
            foreach (string url in new[] { "IpAdressUrl", "IpLocationUrl", "WeatherUrl", "AQIUrl" })
            {
                // Each named public static URL field is rewritten by reflection. Its configured
                // value has the fixed local prefix replaced by the fixture's BaseUrl, so the
                // location, weather and air lookups reach the fixture.
                typeof(CommonPara).GetField(url).SetValue(null, CommonPara.Setting(url).Replace("http://127.0.0.1:18080/", service.BaseUrl));
            }
            // The weather images are read beside the running program: here the test runner.
            string images = Path.Combine(Application.StartupPath, "WeatherImages");
            Directory.CreateDirectory(images);
            // Files are copied from the test output folder with overwrite on, so a rerun does not
            // fail on files already there.
            foreach (string png in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeatherImages")))
            {
                File.Copy(png, Path.Combine(images, Path.GetFileName(png)), true);
            }
        }

        /// <summary>
        /// Reads a private field of PalletForm. It uses typeof(PalletForm) because GetField on the
        /// StartWindow subclass does not return private fields declared by a base class.
        /// </summary>
        private static T Field<T>(PalletForm form, string name)
        {
            return (T)typeof(PalletForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Opens the start window and waits for its start-up work (weather, update check) to end.</summary>
        private static StartWindow Open()
        {
            StartWindow form = new StartWindow();
            form.Show();
            // Both start-up threads must have ended, not merely started, before the test reads the
            // window.
            Steps.WaitFor(() => !Field<Thread>(form, "AppStartOperateThread").IsAlive && !Field<Thread>(form, "GetWeatherThread").IsAlive);
            Ui.Pump();
            return form;
        }

        /// <summary>An account on the service that goes to optName after login.</summary>
        private void Account(string email, string optName, string msg = "")
        {
            // The nickname is the part before @, so the local part scan gives the nickname scan
            // that the QR test asserts. Every account shares pass1234, sent as its MD5 hash.
            service.Call("AppUserRegist", "nickname", email.Split('@')[0], "email", email, "pwd", CommonMethod.GetMD5("pass1234"));
            // optname decides where the client goes after login. optmsg is the text the VIP
            // question must show.
            service.Call("SetUserOpt", "email", email, "optname", optName, "optmsg", msg, "opturl", "http://127.0.0.1/vip");
        }

        /// <summary>A work in the library without an owner, registered on the service by the user userId (none when null).</summary>
        private string LocalWork(string name, string userId)
        {
            string work = CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary\\" + name;
            Directory.CreateDirectory(work);
            // Workid comes from CreatMovieFile for that user, or is empty when userId is null, in
            // which case the work is never registered.
            MovieLinkPara.Instance.Workid = userId == null ? "" : (string)service.Call("CreatMovieFile", "userid", userId, "FilmName", name)["workid"];
            DateTime saved = DateTime.Now;
            GraphScriptOperate.SaveGraphEditorScript(new Dictionary<string, string>(), work + "\\" + CommonPara.GraphEditorScript + ".ges", ref saved);
            // The library is loaded before the new entry is added, so entries from earlier calls
            // are kept when it is saved.
            MovieLibraryOperate.GetMovieLibrary();
            // OwnerId starts empty. After login it must hold the user id only for the work that
            // user registered.
            UserMovieFilePara.Instance.LocalMovieFileDic[work] = new LocalMovieFileInfor { MovieName = name, DirName = work, OwnerId = "", MovieState = "PC" };
            MovieLibraryOperate.SaveMovieLibrary();
            return work;
        }

        private static void LogIn(Form form, string email, string pwd, bool remember)
        {
            Steps.Type(form, "txtEmail", email);
            Steps.Type(form, "txtPwd", pwd);
            // The checkbox is set directly rather than toggled, so the result does not depend on
            // its earlier state.
            Ui.Find<CheckBox>(form, "chkRemember").Checked = remember;
            Ui.Click(form, "btnLogin");
        }

        /// <summary>Clicks a caption button (feedback, menu, skin) as the mouse would.</summary>
        private static void Caption(CCSkinMain form, string name)
        {
            // Caption buttons are items with bounds rather than child controls, so the press goes
            // to the form at the centre of the button's bounds. For example, X 800 and width 30
            // give 815.
            Rectangle b = form.SysButtonItems.First(s => s.Name == name).Bounds;
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, b.X + b.Width / 2, b.Y + b.Height / 2, 0);
            // Mouse down and then up at the same point makes one left click.
            Steps.Raise(form, "OnMouseDown", e);
            Steps.Raise(form, "OnMouseUp", e);
        }

        private static string Message(Form dialog)
        {
            return Ui.Find<Control>(dialog, "lblMessage").Text;
        }

        [Fact]
        public void StartShowsTheSkinDatesClockAndTheWeatherOfThisMachinesPlace()
        {
            using (StartWindow form = Open())
            {
                // The default skin background is 900 by 600, and the panel's image must be loaded
                // as well.
                Assert.Equal(new Size(900, 600), form.BackgroundImage.Size);
                Assert.NotNull(Ui.Find<Control>(form, "skinPanel1").BackgroundImage);
                DateTime now = DateTime.Now;
                // Only the prefix of year, month, day and 星期 is compared, because the weekday that
                // follows varies.
                Assert.StartsWith(now.Year + "年" + now.Month + "月" + now.Day + "日 星期", Ui.Find<Control>(form, "lblWorldDate").Text);
                // The lunar line must be a stem-branch year, an optional 闰 for a leap month, a
                // month name, a day name and a trailing space.
                Assert.Matches("^[甲乙丙丁戊己庚辛壬癸][子丑寅卯辰巳午未申酉戌亥]年 闰?[正二三四五六七八九十冬腊]月[初十廿二三][一二三四五六七八九十] $", Ui.Find<Control>(form, "lblChineseDate").Text);
                // The clock text is awaited rather than read once, and it must be two digits each
                // for hours, minutes and seconds.
                Steps.WaitFor(() => Regex.IsMatch(Ui.Find<Control>(form, "lblTimerShow").Text, @"^\d\d:\d\d:\d\d$"));
                // City, weather and temperature come from the fixture's location and weather
                // answers.
                Assert.Equal("北京市，多云 12℃", Ui.Find<Control>(form, "lblTemperature").Text);
                Assert.True(Ui.Find<Control>(form, "lblTemperature").Visible);
                PictureBox weather = Ui.Find<PictureBox>(form, "ptbWeather");
                Assert.True(weather.Visible && weather.BackgroundImage != null);
                Control aqi = Ui.Find<Control>(form, "lblAQI");
                Assert.True(aqi.Visible);
                Assert.Equal(" 空气良 72", aqi.Text);
                // The AQI label colour must be the one CommonMethod.AQIColor gives for the same
                // level.
                Assert.Equal(CommonMethod.AQIColor("良"), aqi.BackColor);
            }
        }

        [Fact]
        public void LunarDatesLeapMonthsFestivalsAndSolarTerms()
        {
            // The cases cover the first day of a leap month, the year's eve and first day, a
            // solstice and the day before it, the start of spring and a national holiday.
            ChineseCalendar leap = new ChineseCalendar(new DateTime(2023, 3, 22));
            Assert.Equal("农历癸卯年闰二月初一", leap.ChineseDateString);
            Assert.Equal("星期三", leap.WeekDayStr);
            Assert.Equal("除夕", new ChineseCalendar(new DateTime(2024, 2, 9)).DateHoliday);
            ChineseCalendar spring = new ChineseCalendar(new DateTime(2024, 2, 10));
            Assert.Equal(new[] { "甲辰年", "农历甲辰年正月初一", "春节" }, new[] { spring.GanZhiDateString, spring.ChineseDateString, spring.DateHoliday });
            Assert.Equal("农历甲辰年冬月廿一", new ChineseCalendar(new DateTime(2024, 12, 21)).ChineseDateString);
            Assert.Equal("冬至", new ChineseCalendar(new DateTime(2024, 12, 21)).ChineseTwentyFourDay);
            // A day without a solar term yields an empty string, not null.
            Assert.Equal("", new ChineseCalendar(new DateTime(2024, 12, 20)).ChineseTwentyFourDay);
            Assert.Equal("立春", new ChineseCalendar(new DateTime(2026, 2, 4)).ChineseTwentyFourDay);
            Assert.Equal("国庆节", new ChineseCalendar(new DateTime(2026, 10, 1)).newCalendarHoliday);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndOpensTheWorksWindowWithTheRightOne()
        {
            // Two accounts are made so that one work is registered to the user who logs in and one
            // to someone else.
            Account("main@test.example", "main");
            Account("other@test.example", "main");
            string userId = (string)service.Call("UserLogin", "email", "main@test.example", "pwd", CommonMethod.GetMD5("pass1234"))["userid"];
            string mine = LocalWork("我的离线作品", userId);
            string others = LocalWork("别人的作品", (string)service.Call("UserLogin", "email", "other@test.example", "pwd", CommonMethod.GetMD5("pass1234"))["userid"]);
            using (StartWindow form = Open())
            {
                string refused = null;
                // A wrong password must raise InforShowForm with the refusal text. That form is
                // answered so the login can continue.
                Steps.WhenOpen<InforShowForm>(f => { refused = Message(f); Ui.Click(f, "btnOK"); });
                LogIn(form, "main@test.example", "wrong999", false);
                Assert.Equal("邮箱或密码错误。", refused);
                bool startHidden = false;
                // The works window must open while the start window is hidden. After it closes,
                // the start window must be visible again in its login state.
                Steps.WhenOpen<UserFileForm>(f => { startHidden = !form.Visible; f.Close(); });
                LogIn(form, "main@test.example", "pass1234", false);
                Assert.True(startHidden && form.Visible);
                Assert.True(Ui.Find<Control>(form, "btnLogin").Visible);
            }
            string user = CommonPara.GmDocumentPath + "\\ZenvaRens\\main@test.example\\";
            // The login record ULGI in the user's folder keeps the e-mail, and the saved avatar
            // has a transparent corner.
            Assert.Equal("main@test.example", (string)JObject.Parse(File.ReadAllText(user + "ULGI"))["email"]);
            using (Bitmap avatar = new Bitmap(Path.GetFullPath(user + "UserAvatar.jpg")))
            {
                Assert.Equal(0, avatar.GetPixel(0, 0).A);
            }
            JObject state = JObject.Parse(File.ReadAllText(Path.Combine(service.DataDir, "state.json")));
            // Login also reports the location, and the service must have recorded the city last.
            Assert.Equal("北京市", (string)state["UserLocations"].Last["City"]);
            MovieLibraryOperate.GetMovieLibrary();
            // Only the work this user registered gets the user id as owner. The other work keeps
            // an empty owner, and neither folder is removed.
            Assert.Equal(new[] { userId, "" }, new[] { mine, others }.Select(w => UserMovieFilePara.Instance.LocalMovieFileDic[w].OwnerId));
            Assert.True(Directory.Exists(mine) && Directory.Exists(others));
        }

        [Fact]
        public void RememberedAccountsFillEmailPasswordAndAvatarFromTheDropdown()
        {
            Account("first@test.example", "main");
            Account("second@test.example", "main");
            using (StartWindow form = Open())
            {
                Steps.WhenOpen<UserFileForm>(f => f.Close());
                // The spaces around the first e-mail must be trimmed, since it later appears bare
                // in the list. Only this login is remembered.
                LogIn(form, " first@test.example ", "pass1234", true);
                Steps.WhenOpen<UserFileForm>(f => f.Close());
                LogIn(form, "second@test.example", "pass1234", false);
            }
            // The second user's avatar is deleted and the login data reset before reopening, so
            // what shows must come from the saved records.
            File.Delete(CommonPara.GmDocumentPath + "\\ZenvaRens\\second@test.example\\UserAvatar.jpg");
            CommonMethod.IniUserLoginPara();
            using (StartWindow form = Open())
            {
                // The last user is filled in, but without a password, because that login was not
                // remembered.
                Assert.Equal("second@test.example", Ui.Find<Control>(form, "txtEmail").Text);
                Assert.Equal("", Ui.Find<Control>(form, "txtPwd").Text);
                ContextMenuStrip menu = Field<ContextMenuStrip>(form, "MenuId");
                // Mouse down on btnEmailSelect opens the list, which shows the newest login first.
                Steps.Raise(Ui.Find<Control>(form, "btnEmailSelect"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.True(menu.Visible);
                Assert.Equal(new[] { "second@test.example", "first@test.example" }, menu.Items.Cast<ToolStripItem>().Select(i => (string)i.Tag));
                // Picking the older account fills its remembered password and ticks chkRemember.
                // The avatar shown must be the same Image object as the menu item's image.
                menu.Items[1].PerformClick();
                menu.Close();
                Assert.Equal("first@test.example", Ui.Find<Control>(form, "txtEmail").Text);
                Assert.Equal("pass1234", Ui.Find<Control>(form, "txtPwd").Text);
                Assert.True(Ui.Find<CheckBox>(form, "chkRemember").Checked);
                Assert.Same(menu.Items[1].Image, Ui.Find<Control>(form, "pnlUserImg").BackgroundImage);
            }
        }

        [Fact]
        public void AfterLoginCheckEmailAgreementAndVipAccountsGoWhereTheServiceSays()
        {
            // Each optname leads to a different next step: ckemail to RegistForm in its
            // check-email mode, signap to the agreement window, and signvip to the VIP question
            // with the optmsg text.
            Account("check@test.example", "ckemail");
            Account("rules@test.example", "signap");
            Account("vip@test.example", "signvip", "开通VIP可投稿更多作品，现在去开通？");
            using (StartWindow form = Open())
            {
                bool regist = false, rules = false;
                Steps.WhenOpen<RegistForm>(f => { regist = f.Text == UserLoginPara.Instance.UserGmOptDataTitle; f.Close(); });
                LogIn(form, "check@test.example", "pass1234", false);
                Steps.WhenOpen<UserAgreementForm>(f => { rules = true; Ui.Click(f, "btnOK"); });
                LogIn(form, "rules@test.example", "pass1234", false);
                string asked = null;
                CommonPara.IsDoOperate = true;
                // An InforShowForm is answered first, then the VIP question is declined with
                // btnNo, and the start window must stay shown.
                Ui.AnswerNext<InforShowForm>("btnOK");
                Steps.WhenOpen<WarningForm>(f => { asked = Message(f); Ui.Click(f, "btnNo"); });
                LogIn(form, "vip@test.example", "pass1234", false);
                Assert.True(regist && rules);
                Assert.Equal("开通VIP可投稿更多作品，现在去开通？", asked);
                Assert.True(form.Visible);
                int works = 0;
                // Logging in again as the agreement and VIP accounts must reach the works window
                // both times.
                foreach (string email in new[] { "rules@test.example", "vip@test.example" })
                {
                    Steps.WhenOpen<UserFileForm>(f => { works++; f.Close(); });
                    LogIn(form, email, "pass1234", false);
                }
                Assert.Equal(2, works);
            }
        }

        [Fact]
        public void QrLoginAndTheRegisterWindowsQrCodeGoOnToTheSameDispatch()
        {
            Account("scan@test.example", "main");
            using (StartWindow form = Open())
            {
                foreach (string opener in new[] { "btnQRcode", "lblRegist" })
                {
                    // optname is set back to signap each round, so both openers must end at the
                    // agreement window.
                    service.Call("SetUserOpt", "email", "scan@test.example", "optname", "signap", "optmsg", "", "opturl", "");
                    int rules = 0;
                    // When the QR or register window appears, the login is confirmed with the key
                    // that window has just set. The predicate keeps the start window and other
                    // forms from triggering it.
                    Steps.WhenOpen<Form>(f => service.Call("AppConfirmQrLogin", "key", UserLoginPara.Instance.QrCodekey, "email", "scan@test.example",
                        "pwd", CommonMethod.GetMD5("pass1234")), f => f is QrCodeForm || f is RegistForm);
                    Steps.WhenOpen<UserAgreementForm>(f => { rules++; Ui.Click(f, "btnOK"); });
                    Ui.Click(form, opener);
                    // There must be exactly one agreement window per round. Afterwards the
                    // nickname is the account's and the start window is enabled again.
                    Steps.WaitFor(() => rules == 1);
                    Assert.Equal("scan", UserLoginPara.Instance.NickName);
                    Assert.True(form.Enabled);
                }
            }
        }

        [Fact]
        public void ForgotPasswordAndMobileProductionOpenTheirWindows()
        {
            using (StartWindow form = Open())
            {
                bool forgot = false;
                // The forgotten-password label must open ChangePassWordForm, and the mobile tool
                // button must open MobileEditForm with the expected phrase in its steps text.
                Steps.WhenOpen<ChangePassWordForm>(f => { forgot = true; f.Close(); });
                Ui.Click(form, "lblForgetPwd");
                string steps = null;
                Steps.WhenOpen<MobileEditForm>(f => { steps = Ui.Find<Control>(f, "lblSteps").Text; Ui.Click(f, "btnOK"); });
                Ui.Find<ToolStrip>(form, "tsPalletTool").Items["tsbMobile"].PerformClick();
                Assert.True(forgot);
                Assert.Contains("手机版GM Studio", steps);
            }
        }

        [Fact]
        public void OfflineEditingOpensTheEditorOnTheLibraryOnlyWithoutNetwork()
        {
            using (StartWindow form = Open())
            {
                ToolStripItem offline = Ui.Find<ToolStrip>(form, "tsPalletTool").Items["tsbGME"];
                string said = null;
                // While the ping host answers, offline editing is refused with a prompt.
                Steps.WhenOpen<PromptForm>(f => { said = Message(f); Ui.Click(f, "btnOK"); });
                offline.PerformClick();
                Assert.Equal("现在有网络啊~", said);
                // A .invalid name never resolves, so the client sees no network. With an empty
                // library it still refuses.
                CommonPara.PingHost = "offline.invalid";
                Steps.WhenOpen<PromptForm>(f => { said = Message(f); Ui.Click(f, "btnOK"); });
                offline.PerformClick();
                Assert.Equal("还没有作品啊~", said);
                // Once a work exists, the editor opens in offline mode with the start window
                // hidden. Closing it must clear IsOfflineEdit and show the start window again.
                LocalWork("离线作品", null);
                bool offlineEditor = false;
                Steps.WhenOpen<GraphEditorForm>(f => { offlineEditor = CommonPara.IsOfflineEdit && !form.Visible; f.Close(); });
                offline.PerformClick();
                Assert.True(offlineEditor && form.Visible && !CommonPara.IsOfflineEdit);
                Assert.True(File.Exists(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin\\gpic.jpg"));
            }
        }

        [Fact]
        public void UnpackingAGmsNeedsTheDeveloperFolder()
        {
            string work = CommonPara.GmDocumentPath + "\\解析作品";
            Directory.CreateDirectory(work);
            File.WriteAllText(work + "\\01.txt", "page");
            string gms = CommonPara.GmDocumentPath + "\\解析作品.gms";
            // The work folder is packed with GMSPackagePwd into a .gms file beside it.
            ZipOperate.Zip(work, gms, CommonPara.GMSPackagePwd);
            string unpacked = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "解析作品");
            using (StartWindow form = Open())
            {
                ToolStripItem more = Ui.Find<ToolStrip>(form, "tsPalletTool").Items["tsbMore"];
                // This first click comes before the developer folder exists. Only after that
                // folder is made does choosing the file and clicking again unpack it to a desktop
                // folder named after the work.
                more.PerformClick();
                Directory.CreateDirectory(CommonPara.GmDocumentPath + "\\ZenvaRens\\developer@mail.example");
                string said = null;
                Steps.ChooseFile(gms);
                Steps.WhenOpen<PromptForm>(f => { said = Message(f); Ui.Click(f, "btnOK"); });
                more.PerformClick();
                Assert.Equal("作品解析成功~", said);
            }
            Assert.Equal("page", File.ReadAllText(Path.Combine(unpacked, "01.txt")));
            // The desktop copy is removed so a rerun does not find it.
            Directory.Delete(unpacked, true);
        }

        [Fact]
        public void TheOnScreenKeyboardTypesThePassword()
        {
            using (StartWindow form = Open())
            {
                Ui.Click(form, "btnKeyBoard");
                // Single fails unless exactly one on-screen keyboard is open.
                Form keys = Application.OpenForms.OfType<CCWin.SkinControl.PassKey>().Single();
                // Keys are found by their Tag. The expected pW1 means Shift toggles: p, then Shift
                // on, w typed as W, Shift off, and 1 unchanged.
                foreach (string key in new[] { "p", "Shift", "w", "Shift", "1" })
                {
                    keys.Controls.OfType<Button>().First(b => (string)b.Tag == key).PerformClick();
                }
                Assert.Equal("pW1", Ui.Find<Control>(form, "txtPwd").Text);
                keys.Close();
            }
        }

        [Fact]
        public void FeedbackAndAboutFromTheCaptionButtonsAndMenu()
        {
            using (StartWindow form = Open())
            {
                Steps.WhenOpen<AdviceForm>(f =>
                {
                    Steps.Type(f, "txtAdvice", "登录窗口很好看");
                    Ui.AnswerNext<PromptForm>("btnOK");
                    Ui.Click(f, "btnSend");
                });
                // SysMsg opens the feedback window, whose registered steps send the text that
                // state.json must hold as the last advice.
                Caption(form, "SysMsg");
                ContextMenuStrip menu = Field<ContextMenuStrip>(form, "cmsConfig");
                // SysTool shows the cmsConfig menu, whose About item must open AboutForm.
                Caption(form, "SysTool");
                Assert.True(menu.Visible);
                bool about = false;
                Steps.WhenOpen<AboutForm>(f => { about = true; Ui.Click(f, "btnOK"); });
                menu.Items["AboutTSMItem"].PerformClick();
                Assert.True(about);
            }
            JObject state = JObject.Parse(File.ReadAllText(Path.Combine(service.DataDir, "state.json")));
            Assert.Equal("登录窗口很好看", (string)state["Advices"].Last["Text"]);
        }

        [Fact]
        public void AChosenSkinIsPreviewedHereAndKeptAtTheNextStart()
        {
            Panel[] tiles = null;
            using (StartWindow form = Open())
            {
                Image initial = form.BackgroundImage;
                bool previewed = false;
                // Tiles are read again on every call, so the predicate sees the tiles present at
                // that moment.
                Func<Form, Panel[]> tilesOf = f => Ui.Find<Panel>(f, "pnlSkinImg").Controls.OfType<Panel>().ToArray();
                Steps.WhenOpen<SkinChangeForm>(f =>
                {
                    tiles = tilesOf(f);
                    // Hovering the second tile must change the background. Leaving it must restore
                    // the default skin, compared at pixel 450,100 against DefaultSkin mpic.jpg.
                    Steps.Raise(tiles[1], "OnMouseEnter");
                    previewed = form.BackgroundImage != initial;
                    Steps.Raise(tiles[1], "OnMouseLeave");
                    using (Bitmap standard = new Bitmap(Path.GetFullPath(CommonPara.GmDocumentPath + "\\GraphMovieStudios\\SkinFile\\DefaultSkin\\mpic.jpg")))
                    {
                        previewed &= standard.GetPixel(450, 100) == ((Bitmap)form.BackgroundImage).GetPixel(450, 100);
                    }
                    Steps.Raise(tiles[1], "OnClick");
                }, f => tilesOf(f).Length == 2 && tilesOf(f).All(t => t.BackgroundImage != null));
                Caption(form, "SysSkin");
                Assert.True(previewed);
            }
            // SkinPara is cleared, so the reopened window must read the choice from its saved
            // settings. Its background must then match the chosen image at the same pixel.
            ConfigPara.Instance.SkinPara = "";
            using (StartWindow form = Open())
            {
                Assert.Equal(Path.GetDirectoryName((string)tiles[1].Tag), ConfigPara.Instance.SkinPara);
                using (Bitmap chosen = new Bitmap(Path.GetFullPath((string)tiles[1].Tag)))
                {
                    Assert.Equal(chosen.GetPixel(450, 100), ((Bitmap)form.BackgroundImage).GetPixel(450, 100));
                }
            }
        }

        [Fact]
        public void ANewerVersionIsOfferedAtStartAndFromTheMenu()
        {
            // A version one above the client's number makes start-up download the installer, named
            // from that version, beside the program.
            service.Call("PublishVersion", "version", "1.2.0", "internalversion", (CommonPara.InternalVersion + 1).ToString());
            string installer = Application.StartupPath + "\\GM Studio V1.2.0.exe";
            using (StartWindow form = Open())
            {
                Assert.Equal("stand-in installer of GM Studio V1.2.0", File.ReadAllText(installer));
                // Deleting the installer lets the Check Update menu item prove that it downloads
                // again.
                File.Delete(installer);
                Caption(form, "SysTool");
                Field<ContextMenuStrip>(form, "cmsConfig").Items["CheckUpdateTSMItem"].PerformClick();
                Assert.True(File.Exists(installer));
            }
            File.Delete(installer);
            // With the client's own version published again, the same menu item must only show the
            // already-current prompt.
            service.Call("PublishVersion", "version", "1.0.0", "internalversion", CommonPara.InternalVersion.ToString());
            using (StartWindow form = Open())
            {
                string said = null;
                Steps.WhenOpen<PromptForm>(f => { said = Message(f); Ui.Click(f, "btnOK"); });
                Caption(form, "SysTool");
                Field<ContextMenuStrip>(form, "cmsConfig").Items["CheckUpdateTSMItem"].PerformClick();
                Assert.Equal("已是最新版了~", said);
            }
        }
    }
}
