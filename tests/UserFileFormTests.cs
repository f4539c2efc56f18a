/*
 * Exercises UserFileForm against the web service fixture with a newly registered, logged-in user
 * for each test. The constructor registers and logs in a unique e-mail, resets the post filters in
 * UserMovieFilePara and builds the form, and Dispose disposes of it. Helpers seed the state the
 * window reads: Work registers a work on the service, Move changes its state as an editor would,
 * Draft writes a two-page draft into the local library linked to a work, and Upload submits
 * captioned images. Other helpers read the labels on a wall, click its items, trigger menu items
 * through private fields, and queue handlers for dialogs; each handler must be queued before the
 * click that opens its dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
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
    /// The works window, logged in against the stand-in: its sections, the drafts on this computer and their jobs,
    /// the published works by state (put there by the platform's editors), the movie search, the menu.
    /// </summary>
    public class UserFileFormTests : IClassFixture<WebServiceFixture>, IDisposable
    {
        private readonly WebServiceFixture service;
        private readonly UserFileForm form;
        /// <summary>
        /// Texts of the prompts answered through NotePrompt, in order, so a test can assert the
        /// whole sequence.
        /// </summary>
        private readonly List<string> prompts = new List<string>();
        /// <summary>
        /// Set by CloseEditor to the path the editor had open when it closed.
        /// </summary>
        private string edited;

        public UserFileFormTests(WebServiceFixture service)
        {
            this.service = service;
            Ui.NewDocumentPath();
            // A GUID-based e-mail per test keeps each user's works, messages and counts apart on
            // the shared service.
            string email = Guid.NewGuid().ToString("N") + "@test.example";
            // The nickname takes the first six characters of the e-mail to stay unique; the
            // password is sent as its MD5 hash, the same form the login call uses.
            service.Call("AppUserRegist", "nickname", "图解师" + email.Substring(0, 6), "email", email, "pwd", CommonMethod.GetMD5("pw"));
            UserLoginPara.Instance.SetUserLoginInfor(service.Call("UserLogin", "email", email, "pwd", CommonMethod.GetMD5("pw")));
            UserMovieFilePara para = UserMovieFilePara.Instance;
            // The filters are process-wide, so they are reset to 0 to stop values from an earlier
            // test carrying over.
            para.PostTV = para.PostPcklv = para.PostWeeklv = para.PostOffType = 0;
            CommonPara.QiniuUploadUrl = service.BaseUrl + "api/QiniuUpload";
            form = new UserFileForm();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static string UserId
        {
            get { return UserLoginPara.Instance.UserID; }
        }

        /// <summary>A work registered on the service by the logged-in user.</summary>
        private string Work(string name, string tags = "剧情", string type = "电影", string dbUrl = "")
        {
            // Returns the id the service assigns, read from the workid field; the defaults give a
            // film with one tag and no movie link.
            return (string)service.Call("CreatMovieFile", "userid", UserId, "FilmName", name, "SubTitle", name + "副标题", "Tags", tags, "FilmType", type, "DbUrl", dbUrl)["workid"];
        }

        /// <summary>The platform's editors move a work.</summary>
        private void Move(string workId, params string[] fields)
        {
            // Fields are name/value pairs appended after workid; the service must answer ok or the
            // test fails here.
            Assert.True((bool)service.Call("EditorMoveWork", new[] { "workid", workId }.Concat(fields).ToArray())["ok"]);
        }

        /// <summary>A draft of two pages in the library, linked to the work workId.</summary>
        private string Draft(string name, string workId, string state = "PC", string owner = null)
        {
            string dir = WorksTests.NewWork(name, 2);
            // Set before the script is saved so the saved draft carries this workid.
            MovieLinkPara.Instance.Workid = workId;
            DateTime time = DateTime.Now;
            // Saves the draft's own script again so it is written with the workid set above.
            GraphScriptOperate.SaveGraphEditorScript(GraphScriptOperate.GetScriptInfo(WorksTests.Script(dir), true), WorksTests.Script(dir), ref time);
            // The library is loaded, the entry is added or replaced by folder path, and the
            // library is saved again; state PC or Mobile decides which list shows the draft, and
            // the owner defaults to the logged-in user.
            MovieLibraryOperate.GetMovieLibrary();
            UserMovieFilePara.Instance.LocalMovieFileDic[dir] = new LocalMovieFileInfor { DirName = dir, MovieName = name, OwnerId = owner ?? UserId, MovieState = state };
            MovieLibraryOperate.SaveMovieLibrary();
            return dir;
        }

        /// <summary>Uploads two captioned pages and the four covers of the work, as the transfer window does; this submits it.</summary>
        private void Upload(string workId)
        {
            // Six images are announced: two pages and four covers.
            string key = (string)service.Call("SetupMovieUpload", "workid", workId, "imgcount", "6")["uploadkey"];
            // Indexes 1 and 2 are pages with captions; -3 to 0 are covers with empty captions, and
            // only 0 is sent as last.
            string[] indexes = { "1", "2", "-3", "-2", "-1", "0" };
            foreach (string index in indexes)
            {
                MemoryStream png = new MemoryStream();
                // The width is 30 plus the length of the index text, e.g. 31 for "1" and 32 for
                // "-3".
                new Bitmap(30 + index.Length, 20).Save(png, ImageFormat.Png);
                // Each bitmap is posted to the upload endpoint first, and the url that comes back
                // is what gets registered with its caption.
                JObject image = WebServiceOperate.Post(new Uri(CommonPara.QiniuUploadUrl), new List<UploadFile> { new UploadFile { Name = "file", Filename = "a.png", Data = png.ToArray() } }, new System.Collections.Specialized.NameValueCollection());
                service.Call("UploadMovieIntroAndQiniuUrl", "uploadkey", key, "index", index, "intro", index.StartsWith("-") || index == "0" ? "" : "第" + index + "页", "url", (string)image["url"],
                    "type", "png", "islast", index == "0" ? "1" : "0");
            }
        }

        private void Open()
        {
            form.Show();
            Ui.Pump();
        }

        private string Text(string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        private bool Shown(string name)
        {
            return Ui.Find<Control>(form, name).Visible;
        }

        /// <summary>The names on a wall (drafts, a list of published works, search results) in order.</summary>
        private string[] Wall(string wall)
        {
            // Only SkinLabel children are read, so the names come back in the order of the wall's
            // controls.
            return Ui.Find<Control>(form, wall).Controls.OfType<SkinLabel>().Select(l => l.Text).ToArray();
        }

        private void Pick(string wall, int index)
        {
            // Wall items are panels named pnlWallImg followed by their position on the current
            // page.
            Ui.Click(Ui.Find<Control>(form, wall), "pnlWallImg" + index);
        }

        private ContextMenuStrip Strip(string menu)
        {
            // The menus are private fields of UserFileForm reached by reflection; if a field is
            // renamed, GetField returns null and the cast call throws.
            return (ContextMenuStrip)typeof(UserFileForm).GetField(menu, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Menu(string menu, string item)
        {
            Strip(menu).Items[item].PerformClick();
            Ui.Pump();
        }

        /// <summary>Answers the next prompt with OK, noting its text.</summary>
        private void NotePrompt()
        {
            // Waits for the next PromptForm, so it must be called before the action that raises
            // the prompt.
            Steps.WhenOpen<PromptForm>(f =>
            {
                prompts.Add(Ui.Find<Control>(f, "lblMessage").Text);
                Ui.Click(f, "btnOK");
            });
        }

        private string SharedUrl(string button)
        {
            string url = null;
            // The link is read from the clipboard after the dialog's copy button is clicked; null
            // comes back if no ShareForm opened.
            Steps.WhenOpen<ShareForm>(f =>
            {
                Ui.Click(f, "btnCopy");
                url = Clipboard.GetText();
                f.Close();
            });
            Ui.Click(form, button);
            return url;
        }

        [Fact]
        public void SectionsSwitchAndHomeShowsTheUsersPageAndMessages()
        {
            // One online work graded 2 gives the online count of 1 and the single unread message
            // checked below.
            Move(Work("审核作品"), "state", "online", "grade", "2");
            Open();
            // The home address carries the user id and a token, the MD5 of the id followed by the
            // stored password.
            string home = service.BaseUrl + "web/home?userid=" + UserId + "&token=" + CommonMethod.GetMD5(UserId + UserLoginPara.Instance.UserPwd);
            // Mono's WebBrowser has no engine (its Url reads back null): the address handed to it is checked.
            Assert.Equal(home, UserLoginOperate.GmsWebUrl());
            // The page served at that address must greet the user by nickname.
            Assert.Contains(UserLoginPara.Instance.NickName + "的主页", new WebClient { Encoding = Encoding.UTF8 }.DownloadString(home));
            Assert.Equal(new object[] { UserLoginPara.Instance.NickName, "1", "未读消息（1）", true },
                new object[] { Text("lblUserName"), Text("lblOnlineNumB"), Text("lblMessage"), Ui.Find<Control>(form, "pnlUserImage").BackgroundImage != null });
            string[] pages = { "pnlMainPage", "pnlEditor", "pnlOnline", "pnlOnDate", "pnlOfficial", "pnlOffline" };
            // Each section button must show exactly its own page and its selected marker; Edit
            // maps to pnlEditor and Main to pnlMainPage, and Main goes last so the window ends
            // where it started.
            foreach (string section in new[] { "Edit", "Online", "OnDate", "Official", "Offline", "Main" })
            {
                Ui.Click(form, "pnl" + section + "Btn");
                Assert.Equal(new[] { section == "Main" ? "pnlMainPage" : section == "Edit" ? "pnlEditor" : "pnl" + section }, pages.Where(Shown));
                Assert.True(Shown("pnl" + section + "BtnSel"));
            }

            // Opening the messages points the address at the message page and marks the message
            // read; the counter shows 0 after another section is opened.
            Ui.Click(form, "lblMessage");
            string messages = UserLoginOperate.GmsWebUrl();
            Assert.Equal(home.Replace("/home?", "/message?"), messages);
            // Grade 2 from Move is reported as S in the message.
            Assert.Contains("《审核作品》已上线，评为S级", new WebClient { Encoding = Encoding.UTF8 }.DownloadString(messages));
            Ui.Click(form, "pnlEditBtn");
            Assert.Equal("未读消息（0）", Text("lblMessage"));
        }

        [Fact]
        public void DraftsListTheUsersWorksOnEachSidePaged()
        {
            // Seven drafts at six per page make two pages: six on the first and one on the second.
            string[] names = Enumerable.Range(1, 7).Select(i => "草稿" + i).ToArray();
            string[] dirs = names.Select(n => Draft(n, "w" + n)).ToArray();
            // The phone draft shows only under the Mobile filter, and the draft owned by 9999 is
            // excluded everywhere, so the total over both sides is 8.
            Draft("手机上的", "", "Mobile");
            Draft("别人的", "", "PC", "9999");
            Open();
            Ui.Click(form, "pnlEditBtn");
            Assert.Equal(names.Take(6), Wall("pnlEditImg"));
            Assert.Equal(new[] { "7", "共 7 部  第 1/2 页", "草稿1", "2 页" }, new[] { Text("lblEditNumB"), Text("lblEditTotalNum"), Text("lblEditMovieName"), Text("lblMoviePageNum") });
            Ui.Click(form, "btnEditNext");
            Assert.Equal(new[] { "草稿7" }, Wall("pnlEditImg"));
            Ui.Click(form, "btnEditFirst");
            Assert.Equal(names.Take(6), Wall("pnlEditImg"));
            // End followed by the previous-page button lands back on page 1.
            Ui.Click(form, "btnEditEnd");
            Ui.Click(form, "btnEditLast");
            Assert.Equal(names.Take(6), Wall("pnlEditImg"));
            Steps.Type(form, "txtEditJumpNum", "2");
            Ui.Click(form, "btnEditJump");
            Assert.Equal("共 7 部  第 2/2 页", Text("lblEditTotalNum"));
            Pick("pnlEditImg", 0);
            // Picking the only item on page 2 makes it current: its folder becomes EditFilePath
            // and its workid the linked work.
            Assert.Equal(new[] { "草稿7", dirs[6], "w草稿7" }, new[] { Text("lblEditMovieName"), GraphScriptPara.Instance.EditFilePath, MovieLinkPara.Instance.Workid });

            Ui.Click(form, "lblEditMobile");
            Assert.Equal(new[] { "手机上的" }, Wall("pnlEditImg"));
            Assert.Equal("1", Text("lblEditNumB"));
            Ui.Click(form, "lblEditAll");
            Assert.Equal("8", Text("lblEditNumH"));
        }

        [Fact]
        public void AnOriginalWorkMadeFromTheWindowOpensInTheEditor()
        {
            // One 1200 by 800 image serves every cover step, and a screenshots folder holding one
            // picture serves the film pictures import.
            string image = Steps.Image(1200, 800, Color.SteelBlue);
            string shots = Path.Combine(CommonPara.GmDocumentPath, "截图");
            Directory.CreateDirectory(shots);
            File.Copy(image, Path.Combine(shots, "1.png"));
            Open();
            // Runs when lblAddOriginal opens FilmInforForm: it enters a name and a genre, imports
            // the same image at each cover step, and ends with the screenshots import, which
            // creates the work and raises the prompt.
            Steps.WhenOpen<FilmInforForm>(f =>
            {
                Steps.Type(f, "txtFilmName", "原创");
                Ui.Click(f, "chkComedy");
                Ui.Click(f, "btnToBigImage");
                foreach (string step in new[] { "BigImage/btnToSmallImage", "SmallImage/btnToFirstImage", "FirstImage/btnToGuassianImage" })
                {
                    Steps.ChooseFile(image);
                    Ui.Click(f, "btnImport" + step.Split('/')[0]);
                    Ui.Click(f, step.Split('/')[1]);
                }
                Steps.ChooseFile(shots);
                NotePrompt();
                Ui.Click(f, "btnImportFilmPictures");
            });
            // Queued before the click as well, since the editor opens only after the information
            // form finishes.
            CloseEditor();
            Ui.Click(form, "lblAddOriginal");
            Assert.Equal(new[] { "作品创建成功~" }, prompts);
            // The new draft folder is named after the film followed by an underscore and a suffix.
            Assert.StartsWith(WorksTests.Library + "\\原创_", edited);
            Assert.True(form.Visible);
            Assert.Equal(new[] { "原创" }, Wall("pnlEditImg"));
            // A work created from this window has an empty movie link on the service.
            Assert.Equal("", (string)service.Call("GetEditMovieInfor", "workid", MovieLinkPara.Instance.Workid)["infor"]["DbUrl"]);
        }

        /// <summary>Closes the next editor that opens (saving), noting the work it edited.</summary>
        private void CloseEditor()
        {
            Steps.WhenOpen<GraphEditorForm>(g =>
            {
                edited = GraphScriptPara.Instance.EditFilePath;
                // The warning raised on closing is answered yes before Close is called, so the
                // close goes ahead.
                Ui.AnswerNext<WarningForm>("btnYes");
                g.Close();
            });
        }

        [Fact]
        public void EditADraftFromThePhoneAndChangeItsFilmInformation()
        {
            // The draft starts on the Mobile side; after editing it is recorded as PC and shown in
            // the PC list.
            string dir = Draft("改信息", Work("改信息"), "Mobile");
            Open();
            Ui.Click(form, "pnlEditBtn");
            Ui.Click(form, "lblEditMobile");
            // Answers the warning raised by editing a phone draft.
            Ui.AnswerNext<WarningForm>("btnYes");
            CloseEditor();
            Ui.Click(form, "btnEdit");
            Assert.Equal(dir, edited);
            Assert.Equal("PC", UserMovieFilePara.Instance.LocalMovieFileDic[dir].MovieState);
            Assert.Equal(new[] { "改信息" }, Wall("pnlEditImg"));

            Steps.WhenOpen<FilmInforForm>(f =>
            {
                Steps.Type(f, "txtSubHead", "新的副标题");
                Ui.Click(f, "chkSuspense");
                NotePrompt();
                Ui.Click(f, "btnCommitChange");
            });
            Ui.Click(form, "btnEditFilmInfor");
            Assert.Equal(new[] { "修改成功~" }, prompts);
            // The genre label joins the existing tag and the newly checked one with a slash.
            Assert.Equal(new[] { "新的副标题", "剧情/悬疑" }, new[] { Text("lblEditSubTitle"), Text("lblEditMovieType") });
            // Reading the script again updates MovieLinkPara, whose PopTitle and PopDesc must now
            // hold the new subtitle and genre.
            GraphScriptOperate.GetScriptInfo(WorksTests.Script(dir), false);
            Assert.Equal(new[] { "新的副标题", "剧情/悬疑" }, new[] { MovieLinkPara.Instance.PopTitle, MovieLinkPara.Instance.PopDesc });
        }

        [Fact]
        public void SubmitChecksTheOwnerUploadsAndOffersTheExport()
        {
            string mine = Draft("我的作品", Work("我的作品"));
            // A draft linked to a workid this user did not create on the service, which is what
            // submit checks.
            Draft("别人的作品", "123456");
            Open();
            Ui.Click(form, "pnlEditBtn");
            // Drafts are listed in creation order, so index 1 is the draft linked to 123456.
            Pick("pnlEditImg", 1);
            string warned = null;
            // Each handler matches its warning by how the message starts, so the confirmation and
            // the ownership warning are each answered by their own handler.
            Steps.WhenOpen<WarningForm>(f => Ui.Click(f, "btnYes"), f => Ui.Find<Control>(f, "lblMessage").Text.StartsWith("确认此作品"));
            Steps.WhenOpen<WarningForm>(f =>
            {
                warned = Ui.Find<Control>(f, "lblMessage").Text;
                Ui.Click(f, "btnYes");
            }, f => Ui.Find<Control>(f, "lblMessage").Text.StartsWith("经验证"));
            // The submit is refused, and both drafts stay in the list.
            Ui.Click(form, "btnSend");
            Assert.Contains("不是当前登录的账号创建的", warned);
            Assert.Equal(new[] { "我的作品", "别人的作品" }, Wall("pnlEditImg"));

            Pick("pnlEditImg", 0);
            string gms = Path.Combine(CommonPara.GmDocumentPath, "导出的作品");
            Steps.WhenOpen<WarningForm>(f => Ui.Click(f, "btnYes"), f => Ui.Find<Control>(f, "lblMessage").Text.StartsWith("确认此作品"));
            // For the user's own work, the upload-success warning offers an export; answering yes
            // leads to the save dialog pointed at gms.
            Steps.WhenOpen<WarningForm>(f => Ui.Click(f, "btnYes"), f => Ui.Find<Control>(f, "lblMessage").Text.StartsWith("图解已经上传成功"));
            Steps.ChooseFile(gms, "Save");
            NotePrompt();
            Ui.Click(form, "btnSend");
            Assert.Equal(new[] { "作品导出完成~" }, prompts);
            // The package must unpack to a folder named like the draft; the submitted draft leaves
            // the list and the online count becomes 1.
            Assert.Equal(UnZipOperate.GetUnZipFoldName(gms + ".gms", CommonPara.GMSPackagePwd), Path.GetFileName(mine));
            Assert.Equal(new[] { "别人的作品" }, Wall("pnlEditImg"));
            Assert.Equal("1", Text("lblOnlineNumB"));
        }

        [Fact]
        public void DeleteExportAndImportDrafts()
        {
            string workId = Work("放弃的作品");
            string dropped = Draft("放弃的作品", workId);
            Draft("导出的作品", "");
            Open();
            Ui.Click(form, "pnlEditBtn");
            // Confirming the delete removes the draft from the library and the work from the
            // service.
            Ui.AnswerNext<WarningForm>("btnYes");
            Ui.Click(form, "btnDelete");
            Assert.False(UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(dropped));
            Assert.Equal("作品不存在", (string)service.Call("GetEditMovieInfor", "workid", workId)["msg"]);
            Assert.Equal(new[] { "导出的作品" }, Wall("pnlEditImg"));

            string gms = Path.Combine(CommonPara.GmDocumentPath, "备份");
            Ui.AnswerNext<WarningForm>("btnYes");
            Steps.ChooseFile(gms, "Save");
            NotePrompt();
            // Export confirms, saves the only remaining draft as gms plus .gms, and removes it
            // from the list.
            Ui.Click(form, "btnExport");
            Assert.True(File.Exists(gms + ".gms"));
            Assert.Empty(Wall("pnlEditImg"));

            Steps.ChooseFile(gms + ".gms");
            NotePrompt();
            // Import reads the package back; the draft is listed under the file name and owned by
            // the current user.
            Ui.Click(form, "btnImport");
            Assert.Equal(new[] { "作品导出完成~", "作品导入成功~" }, prompts);
            Assert.Equal(new[] { "备份" }, Wall("pnlEditImg"));
            Assert.Equal(UserId, UserMovieFilePara.Instance.LocalMovieFileDic.Values.Single().OwnerId);
        }

        [Fact]
        public void ADraftGoesToThePhoneAndComesBack()
        {
            string dir = Draft("手机作品", "");
            // An FTP fixture for this user plays the phone and is disposed at the end of the test.
            using (FtpServerFixture phone = new FtpServerFixture(UserId))
            {
                Open();
                Ui.Click(form, "pnlEditBtn");
                // Type 1 sends the draft to the phone and 0 fetches it back, so the state goes to
                // Mobile and then back to PC.
                foreach (string type in new[] { "1", "0" })
                {
                    // The offer is posted once the pairing window opens, using the code it
                    // published.
                    Steps.WhenOpen<FtpQrCodeForm>(f => service.Call("PhoneFtpOffer", "code", FtpConnectPara.Instance.FtpQrCode, "host", "127.0.0.1", "port", phone.Port.ToString(),
                        "user", UserId, "password", FtpServerFixture.Password, "path", "/", "type", type, "file", "手机作品.gms"));
                    NotePrompt();
                    Ui.Click(form, "btnTransMobile");
                    Assert.True(File.Exists(Path.Combine(phone.Folder, "手机作品.gms")));
                    Assert.Equal(type == "1" ? "Mobile" : "PC", UserMovieFilePara.Instance.LocalMovieFileDic[dir].MovieState);
                    // The list shown is the side the work is now on.
                    Assert.Equal(new[] { "手机作品" }, Wall("pnlEditImg"));
                }
                Assert.Equal(new[] { "作品传输成功！", "作品取回成功！" }, prompts);
            }
        }

        [Fact]
        public void CaptionButtonsAndMenu()
        {
            Open();
            Control opened = null;
            foreach (string sysButton in new[] { "SysMsg", "SysTool" })
            {
                Steps.WhenOpen<AdviceForm>(f =>
                {
                    opened = f;
                    f.Close();
                });
                CCWin.CmSysButton b = form.SysButtonItems.Find(s => s.Name == sysButton);
                // Form's protected OnMouseDown and OnMouseUp are invoked by reflection at a point
                // 2 pixels inside the caption button's bounds.
                MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, b.Bounds.X + 2, b.Bounds.Y + 2, 0);
                foreach (string raise in new[] { "OnMouseDown", "OnMouseUp" })
                {
                    typeof(Form).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { at });
                }
                Ui.Pump();
            }
            // One caption button opens AdviceForm; after both, the config menu must be visible.
            Assert.IsType<AdviceForm>(opened);
            Assert.True(Strip("cmsConfig").Visible);

            // Settings, the toolbox and the screen capturer are hidden in this window's menu (its designer).
            Steps.WhenOpen<AboutForm>(f =>
            {
                opened = f;
                f.Close();
            });
            Menu("cmsConfig", "AboutTSMItem");
            Assert.IsType<AboutForm>(opened);
            NotePrompt();
            // With no newer version published, the check prompts that the version is current;
            // after 9.9.9 is published it opens UpdateForm and stores the new version.
            Menu("cmsConfig", "CheckUpdateTSMItem");
            Assert.Equal(new[] { "已是最新版了~" }, prompts);
            service.Call("PublishVersion", "version", "9.9.9", "internalversion", "999");
            Steps.WhenOpen<UpdateForm>(f => f.Close());
            Menu("cmsConfig", "CheckUpdateTSMItem");
            Assert.Equal("9.9.9", ConfigPara.Instance.AppVersion);
        }

        [Fact]
        public void OnlineWorksFilterPageAndActions()
        {
            // Eight works: even ones carry two tags and odd ones one; works 1 to 4 are films and 5
            // to 8 series.
            string[] ids = Enumerable.Range(1, 8).Select(i => Work("在线" + i, i % 2 == 0 ? "科幻/冒险" : "爱情", i <= 4 ? "电影" : "单季剧")).ToArray();
            for (int i = 0; i < 8; i++)
            {
                // Grades cycle 1 to 5 by position, so work 8 (i = 7) gets 7 % 5 + 1 = 3, shown as
                // A.
                Move(ids[i], "state", "online", "grade", (i % 5 + 1).ToString());
            }
            Open();
            Ui.Click(form, "pnlOnlineBtn");
            // Newest first, six per page, so page 2 holds works 2 and 1.
            Assert.Equal(new[] { "在线8", "在线7", "在线6", "在线5", "在线4", "在线3" }, Wall("pnlOnlineImg"));
            Assert.Equal(new[] { "共 8 部  第 1/2 页", "在线8", "A 级" }, new[] { Text("lblOnlineTotalNum"), Text("lblOnlineMovieName"), Text("lblOnlineScore") });
            Ui.Click(form, "btnOnlineNext");
            Assert.Equal(new[] { "在线2", "在线1" }, Wall("pnlOnlineImg"));
            Steps.Type(form, "txtOnlineJumpNum", "1");
            Ui.Click(form, "btnOnlineJump");
            Assert.Equal(6, Wall("pnlOnlineImg").Length);

            // The series filter keeps works 5 to 8.
            Menu("cmsJZ", "tsmJZDSJ");
            Assert.Equal(new[] { "在线8", "在线7", "在线6", "在线5" }, Wall("pnlOnlineImg"));
            Ui.Click(form, "pnlOnlineLX");
            TypeSelectForm types = Application.OpenForms.OfType<TypeSelectForm>().Single();
            Ui.Click(types, "rdbKH");
            // The genre filter then leaves only the even series, 8 and 6.
            Assert.Equal(new[] { "剧种：电视剧", "类型：科幻", "在线8,在线6" }, new[] { Text("pnlOnlineJZ"), Text("pnlOnlineLX"), string.Join(",", Wall("pnlOnlineImg")) });
            Menu("cmsOnlineZT", "tsmOnlineZTSJ");
            Assert.Empty(Wall("pnlOnlineImg"));
            Menu("cmsJZ", "tsmJZQB");
            Assert.Equal(new[] { "在线2" }, Wall("pnlOnlineImg"));
            Menu("cmsOnlineZT", "tsmOnlineZTDS");
            Assert.Equal(new[] { "在线6" }, Wall("pnlOnlineImg"));
            // Urging review twice: the first request succeeds and the second fails, as the prompts
            // show.
            NotePrompt();
            Ui.Click(form, "btnOnlineCS");
            NotePrompt();
            Ui.Click(form, "btnOnlineCS");
            // Under this status both the take-offline and share buttons are hidden.
            Assert.False(Shown("btnOnlineXX") || Shown("btnOnlineShare"));
            Menu("cmsOnlineZT", "tsmOnlineZTQB");
            Assert.Equal(new[] { "在线8", "在线6", "在线4", "在线2" }, Wall("pnlOnlineImg"));
            // With all statuses again, work 8 is current and its share link names its id.
            Assert.Equal(service.BaseUrl + "web/work?workid=" + ids[7], SharedUrl("btnOnlineShare"));
            NotePrompt();
            // Taking work 8 offline drops the online count to 7 and raises the offline count to 1.
            Ui.Click(form, "btnOnlineXX");
            Assert.Equal(new[] { "小编正加紧审核", "催审失败了", "作品成功下线" }, prompts);
            Assert.Equal(new[] { "在线6", "在线4", "在线2" }, Wall("pnlOnlineImg"));
            Assert.Equal(new[] { "7", "1" }, new[] { Text("lblOnlineNumB"), Text("lblOfflineNumB") });
        }

        [Fact]
        public void PremiereWorksByGradeWithTheirCountdown()
        {
            string[] grades = { "2", "3", "5" };
            string[] ids = grades.Select(g => Work("首播" + g)).ToArray();
            for (int i = 0; i < 3; i++)
            {
                // For grades 2, 3 and 5 the premiere is yesterday, today and tomorrow (AddDays(i -
                // 1)), each three seconds ahead.
                Move(ids[i], "state", "ondate", "grade", grades[i], "ondate", DateTime.Now.AddDays(i - 1).AddSeconds(3).ToString("yyyy-MM-dd HH:mm:ss"));
            }
            Open();
            Ui.Click(form, "pnlOnDateBtn");
            // Higher grades first: 5, 3, 2.
            Assert.Equal(new[] { "首播5", "首播3", "首播2" }, Wall("pnlOnDateImg"));
            foreach (string[] status in new[] { new[] { "tsmOnDateZTAJ", "首播3" }, new[] { "tsmOnDateZTCJ", "首播5" } })
            {
                Menu("cmsOnDateZT", status[0]);
                Assert.Equal(new[] { status[1] }, Wall("pnlOnDateImg"));
            }
            // The countdown fills in asynchronously; work 5 premieres one day and three seconds
            // ahead, so it reads 1 day, 0 hours, 0 minutes.
            Steps.WaitFor(() => Text("lblOnDateDJS") != "");
            Assert.StartsWith("1天0小时0分", Text("lblOnDateDJS"));
            Menu("cmsOnDateZT", "tsmOnDateZTSJ");
            // The work under this filter, graded 2, premiered yesterday, so its label reports it
            // online.
            Steps.WaitFor(() => Text("lblOnDateDJS") == "作品已上线");
            Assert.Equal(service.BaseUrl + "web/work?workid=" + ids[0], SharedUrl("btnOnDateShare"));
        }

        [Fact]
        public void OfficialWorksByRatingWithTheirStars()
        {
            string[][] works = { new[] { "略屌作品", "2", "5.2" }, new[] { "神作作品", "4", "8.6" } };
            foreach (string[] w in works)
            {
                // weeklv and score are set together; the higher work gets weeklv 4 and score 8.6.
                Move(Work(w[0]), "state", "official", "weeklv", w[1], "score", w[2]);
            }
            Open();
            Ui.Click(form, "pnlOfficialBtn");
            Assert.Equal(new[] { "神作作品", "略屌作品" }, Wall("pnlOfficialImg"));
            // Exactly one of panels 0 to 10 is visible, at the rounded score: 8.6 gives 9 and 5.2
            // gives 5.
            Func<string> stars = () => string.Join(",", Enumerable.Range(0, 11).Where(i => Shown("pnlOfficialS" + i)));
            // The badge depends on weeklv: 4 shows ptbSZ and 2 shows ptbLD.
            Assert.Equal(new[] { "8.6", "9", "True" }, new[] { Text("lblOfficialScore"), stars(), Shown("ptbSZ").ToString() });
            Pick("pnlOfficialImg", 1);
            Assert.Equal(new[] { "5.2", "5", "True" }, new[] { Text("lblOfficialScore"), stars(), Shown("ptbLD").ToString() });
            Menu("cmsOfficialZT", "tsmOfficialZTSZ");
            Assert.Equal(new[] { "神作作品" }, Wall("pnlOfficialImg"));
            Assert.EndsWith("web/work?workid=" + MovieLinkPara.Instance.Workid, SharedUrl("btnOfficialShare"));
        }

        [Fact]
        public void OfflineWorksReasonBackOnlineAndDownload()
        {
            string byHand = Work("手动下线");
            string failed = Work("未通过");
            // Only the failed work has uploaded pages, which the download later turns into a
            // draft.
            Upload(failed);
            // offtype 1 and 2 feed the two offline filters, and only type 2 carries a reason.
            Move(byHand, "state", "offline", "offtype", "1");
            Move(failed, "state", "offline", "offtype", "2", "reason", "画面不清晰");
            Open();
            Ui.Click(form, "pnlOfflineBtn");
            Assert.Equal(new[] { "未通过", "手动下线" }, Wall("pnlOfflineImg"));
            Menu("cmsOfflineZT", "tsmOfflineZTSDXX");
            Assert.Equal(new[] { "手动下线" }, Wall("pnlOfflineImg"));
            Menu("cmsOfflineZT", "tsmOfflinePSSBXX");
            Assert.Equal(new[] { "未通过" }, Wall("pnlOfflineImg"));
            string reason = null;
            Steps.WhenOpen<OfflineDetialForm>(f =>
            {
                reason = Ui.Find<Control>(f, "lblReason").Text;
                Ui.Click(f, "btnOK");
            });
            // The resend link shows the stored reason in OfflineDetialForm.
            Ui.Click(form, "lblOfflineResend");
            Assert.Equal("画面不清晰", reason);

            string gms = Path.Combine(CommonPara.GmDocumentPath, "下载的作品");
            Steps.ChooseFile(gms, "Save");
            NotePrompt();
            // The download finishes in the background, so the test waits until its prompt has been
            // answered.
            Ui.Click(form, "btnOfflineEdit");
            Steps.WaitFor(() => prompts.Count == 1);
            Ui.Click(form, "pnlEditBtn");
            // The downloaded draft is named after the work plus an underscore and its id, keeps
            // both captions and links to the work.
            Assert.Equal(new[] { "未通过_" + failed }, Wall("pnlEditImg"));
            Assert.Equal(new[] { "第1页", "第2页" }, GraphScriptOperate.GetScriptInfo(WorksTests.Script(GraphScriptPara.Instance.EditFilePath), false).Values);
            Assert.Equal(failed, MovieLinkPara.Instance.Workid);

            Ui.Click(form, "pnlOfflineBtn");
            // Under the failed filter the send button is hidden; with all works shown, the
            // hand-offline work at index 1 can be put back online.
            Assert.False(Shown("btnOfflineSend"));
            Menu("cmsOfflineZT", "tsmOfflineZTQB");
            Pick("pnlOfflineImg", 1);
            NotePrompt();
            Ui.Click(form, "btnOfflineSend");
            Assert.Equal("作品成功上线", prompts.Last());
            Assert.Equal(new[] { "未通过" }, Wall("pnlOfflineImg"));
            Assert.Equal("1", Text("lblOnlineNumB"));
        }

        [Fact]
        public void SearchFindsAMovieAndShowsWhoIsMakingWorksOfIt()
        {
            Open();
            Ui.Click(form, "pnlOnDateBtn");
            Steps.Type(form, "txtSearch", "星");
            Ui.Click(form, "btnSearch");
            // Fourteen results at twelve per page leave two for page 2, and the search hides the
            // premiere section.
            Assert.Equal(new[] { "共搜索到14部影片：", "共 14 部  第 1/2 页" }, new[] { Text("lblDbSearchInfor"), Text("lblDbSearchTotalNum") });
            Assert.Equal(12, Wall("pnlDbSearchImg").Length);
            Assert.False(Shown("pnlOnDateBtnSel") || Shown("pnlOnDate"));
            Ui.Click(form, "btnDbSearchNext");
            // Each result shows the title and the year on separate lines.
            Assert.Equal(new[] { "北极星\n2005", "星期八\n2021" }, Wall("pnlDbSearchImg"));
            Pick("pnlDbSearchImg", 0);
            Assert.True(Shown("pnlMovieDoing"));
            Assert.Equal(new[] { "北极星", "导演：韩在勋", "7.7" }, new[] { Text("lblWaitMovieTitle"), Text("lblWaitDirector"), Text("lblWaitScore") });

            string link = "https://movie.example/subject/1000017/";
            // A published work and a draft share the same movie link, so the movie page can list
            // both the maker and the published work.
            Move(Work("夏天的图解", "剧情", "电影", link), "state", "official", "weeklv", "3", "score", "9");
            MovieLinkPara.Instance.Workid = Work("夏天的草稿", "剧情", "电影", link);
            // Called after the current workid is set to the draft, so the maker list checked below
            // has an entry edited today.
            MovieLibraryOperate.ReportFinishCount();
            Ui.Click(form, "btnSearch");
            // An unknown link is refused with a prompt, and the not-found panel stays open.
            Ui.Click(form, "btnNoFoundMovie");
            Assert.True(Shown("pnlSearchNoFound"));
            Steps.Type(form, "txtDouBanLink", "https://movie.example/subject/42/");
            NotePrompt();
            Ui.Click(form, "btnDouBanLink");
            Assert.Equal(new[] { "影片库中没有这部影片" }, prompts);
            Assert.True(Shown("pnlSearchNoFound"));
            Steps.Type(form, "txtDouBanLink", link);
            Ui.Click(form, "btnDouBanLink");
            Assert.Equal(new[] { "最后的夏天", UserLoginPara.Instance.NickName, "夏天的图解", UserLoginPara.Instance.NickName + " 已获得" },
                new[] { Text("lblWaitMovieTitle"), Text("lblDoingUserName1"), Text("lblOnlineFileTitile1"), Text("lblContribute") });
            // Only one maker and one published work are shown.
            Assert.Equal(new[] { true, false, false }, new[] { Shown("pnlDoing1"), Shown("pnlDoing2"), Shown("pnlOnline2") });
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Text("lblDoingLastEdit1"));
            string startedWith = null;
            Steps.WhenOpen<FilmInforForm>(f =>
            {
                // The private field of the information form is read to check that it was prefilled
                // with the movie link.
                startedWith = ((UserMovieFileInfor)typeof(FilmInforForm).GetField("userCreatMovieFileInfor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).DbUrl;
                f.Close();
            });
            Ui.Click(form, "btnStartEdit");
            Assert.Equal(link, startedWith);
        }
    }
}
