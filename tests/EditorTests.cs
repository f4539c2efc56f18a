using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CCWin;
using Gdu.WinFormUI;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// The editor (GraphEditorForm) on work folders of images: filtering, captions, the page list, the recycle bin,
    /// sorting, preview, backup, the offline library, the showing tab and closing.
    /// </summary>
    public class EditorTests : IClassFixture<WebServiceFixture>
    {
        /// <summary>
        /// Shared by every test in the class through IClassFixture; Publish calls it, and the
        /// closing test reads its data folder.
        /// </summary>
        private readonly WebServiceFixture service;

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the static editor settings
        /// that earlier tests change: the last page edited, offline mode, the showing jump and the
        /// font size.
        /// </summary>
        public EditorTests(WebServiceFixture service)
        {
            this.service = service;
            Ui.NewDocumentPath();
            CommonPara.LastEditPageNum = 1;
            CommonPara.IsOfflineEdit = CommonPara.IsUserJumpToMovieShow = false;
            ConfigPara.Instance.WordSize = 0;
        }

        /// <summary>Opens the editor on a work folder (disposing it later closes it without the prompt).</summary>
        private static GraphEditorForm Open(string work)
        {
            // The form reads the folder to edit from this static path when it is built, so it must
            // be set before the constructor runs; null is used for offline library tests.
            GraphScriptPara.Instance.EditFilePath = work;
            GraphEditorForm form = new GraphEditorForm();
            form.Show();
            Ui.Pump();
            return form;
        }

        private static void Key(Form form, Keys key)
        {
            // OnKeyDown is protected on Control, so it is looked up on Control and invoked with
            // the form as target; this triggers the form's own key handling without a real
            // keyboard.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(key) });
            Ui.Pump();
        }

        private static void Raise(Control c, string method, EventArgs e)
        {
            // Looks the method up on the control's runtime type with NonPublic, which finds
            // protected handlers such as OnClick or OnMouseEnter inherited from base classes.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
            Ui.Pump();
        }

        private static Dictionary<string, string> Script(string work)
        {
            // Passing true asks GetScriptInfo for the captions; the returned dictionary's key
            // order is the page order the tests assert on.
            return GraphScriptOperate.GetScriptInfo(WorksTests.Script(work), true);
        }

        private static Dictionary<string, string> Recycled(string work)
        {
            // GetRecycleInfo reads the bin of the current edit path, so this overwrites the shared
            // EditFilePath; the tests only call it with the folder already open.
            GraphScriptPara.Instance.EditFilePath = work;
            return GraphScriptOperate.GetRecycleInfo();
        }

        private static string[] Items(Control form, string list)
        {
            return Ui.Find<ListBox>(form, list).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        private static string Text(Control form, string name)
        {
            return Ui.Find<Control>(form, name).Text;
        }

        /// <summary>How many files of the folder this process holds open.</summary>
        private static int OpenFilesIn(string folder)
        {
            // On Linux each entry in /proc/<pid>/fd is a symbolic link to an open file, and ls -l
            // prints its target, so counting the lines that name the folder counts the files this
            // process holds open.
            ProcessStartInfo ls = new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (Process process = Process.Start(ls))
            {
                // Backslashes are turned into "/" so the Windows-style work path matches the form
                // of the link targets; the trailing "/" keeps a folder whose name merely begins
                // with the same text from counting.
                return process.StandardOutput.ReadToEnd().Split('\n').Count(line => line.Contains(folder.Replace('\\', '/') + "/"));
            }
        }

        /// <summary>A work folder of n images p1..pn without a script.</summary>
        private static string ImageFolder(int n)
        {
            // The folder name is fixed, so both tests that use this helper write into the same
            // place under the library.
            string work = WorksTests.Library + "\\新作品_9";
            Directory.CreateDirectory(work);
            for (int i = 1; i <= n; i++)
            {
                using (Bitmap bitmap = new Bitmap(64, 36))
                using (FileStream file = File.Create(work + "\\p" + i + ".png"))
                {
                    // The red channel is i * 3, so each page gets its own colour and bytes as long
                    // as n stays at 85 or below; 70 images give a top value of 210 and 65 give
                    // 195.
                    Graphics.FromImage(bitmap).Clear(Color.FromArgb(i * 3, 100, 200));
                    bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            return work;
        }

        /// <summary>
        /// The captions hold &lt;, &amp;, and double quotes, so every round trip through the script
        /// file and the list text has to keep these characters as they are.
        /// </summary>
        private const string Caption3 = "第3页 <解说> & \"引号\"", Caption1 = "第1页 <解说> & \"引号\"";

        [Fact]
        public void FilterWallPagesAndFinishingKeepsTheMarkedImages()
        {
            string work = ImageFolder(70);
            using (GraphEditorForm form = Open(work))
            {
                Panel wall = Ui.Find<Panel>(form, "pnlFilterImg");
                Assert.True(Ui.Find<Panel>(form, "pnlFilter").Visible);
                // With 70 images the first page of the wall holds 63 thumbnails and the second
                // holds 7 (63 + 7 = 70). Index 9 showing p10.png shows the images come in numeric
                // order p1…p10, not text order p1, p10, p11.
                Assert.Equal(new object[] { "第1页（共2页）", 63, "p1.png", "p10.png" },
                    new object[] { Text(form, "lblCurFilterPage"), wall.Controls.Count, Path.GetFileName((string)wall.Controls[0].Tag), Path.GetFileName((string)wall.Controls[9].Tag) });
                Ui.Click(form, "btnNextPage");
                Assert.Equal(new object[] { "第2页（共2页）", 7, false }, new object[] { Text(form, "lblCurFilterPage"), wall.Controls.Count, Ui.Find<Control>(form, "btnNextPage").Visible });
                // The jump box plus Return on the form brings the wall back to page 1 from page 2.
                Steps.Type(form, "txtJumpNum", "1");
                Key(form, Keys.Return);
                Assert.Equal("第1页（共2页）", Text(form, "lblCurFilterPage"));

                // Clicking thumbnails 0, 2 and 4 marks p1, p3 and p5; clicking the picture box
                // inside thumbnail 4 then unmarks p5, which the asserts below show by listing p5
                // in the bin.
                foreach (int i in new[] { 0, 2, 4 })
                {
                    Raise(wall.Controls[i], "OnClick", EventArgs.Empty);
                }
                Raise(wall.Controls[4].Controls.OfType<PictureBox>().Single(), "OnClick", EventArgs.Empty);
                Ui.Click(form, "btnFinishFilter");

                Assert.True(Ui.Find<Control>(form, "pnlEdit").Visible);
                Assert.Equal(new[] { "p1.png：", "p3.png：" }, Items(form, "lstEditImage"));
                // Finishing keeps only the marked images in the script and moves the other 68 (70
                // − 2) to the recycle bin, keyed by full path.
                Assert.Equal(new[] { "p1.png", "p3.png" }, Script(work).Keys);
                Assert.Equal(68, Recycled(work).Count);
                Assert.Contains(work + "\\p5.png", Recycled(work).Keys);
            }
        }

        [Fact]
        public void AWorkWithAScriptListsItsCaptionsAndOpensAtTheLastPageEdited()
        {
            // The page last edited is counted from 1, so 3 should open with the third list row
            // (index 2) selected.
            CommonPara.LastEditPageNum = 3;
            string work = WorksTests.NewWork("作品_1", 3);
            using (GraphEditorForm form = Open(work))
            {
                Assert.Equal(new[] { "p3.png：" + Caption3, "p2.png：", "p1.png：" + Caption1 }, Items(form, "lstEditImage"));
                Assert.Equal(2, Ui.Find<ListBox>(form, "lstEditImage").SelectedIndex);
                // The finish label 2/3 counts captioned pages: p3 and p1 have captions in the
                // script and p2 does not.
                Assert.Equal(new object[] { Caption1, "第3页（共3页）", "2/3" }, new object[] { Text(form, "rtbEditInfo"), Text(form, "lblCurPageNum"), Text(form, "lblFinishInfo") });
                Assert.Equal(Caption3, Script(work)["p3.png"]);
                // After loading the editor no file in the work stays open, so the images can be
                // moved or renamed.
                Assert.Equal(0, OpenFilesIn(work));
            }
        }

        [Fact]
        public void CaptionsAreSavedOnEveryMoveWithTheProgressAndTheFontAndEmoticonTools()
        {
            string work = WorksTests.NewWork("作品_2", 3);
            using (GraphEditorForm form = Open(work))
            {
                ListBox list = Ui.Find<ListBox>(form, "lstEditImage");
                // Moving off a page saves the caption box into the script for that page and clears
                // the box for the next one.
                Ui.Find<Control>(form, "rtbEditInfo").Text = "新的解说";
                Key(form, Keys.Down);
                // After the new caption p3 still counts as captioned, so progress stays 2 of 3 and
                // the bar shows 66, which is 2/3 of 100 with the fraction dropped.
                Assert.Equal(new object[] { 1, "新的解说", "", "2/3", 66 },
                    new object[] { list.SelectedIndex, Script(work)["p3.png"], Text(form, "rtbEditInfo"), Text(form, "lblFinishInfo"), Ui.Find<GMProgressBar>(form, "pgbFinish").Percentage });
                Ui.Find<Control>(form, "rtbEditInfo").Text = "第二页";
                // Return also moves to the next page; after p2 gets a caption all three count,
                // giving 3/3 and 100.
                Key(form, Keys.Return);
                Assert.Equal(new object[] { 2, "第二页", "3/3", 100 }, new object[] { list.SelectedIndex, Script(work)["p2.png"], Text(form, "lblFinishInfo"), Ui.Find<GMProgressBar>(form, "pgbFinish").Percentage });
                Key(form, Keys.Up);
                // Moving back up to row 1 reloads the saved caption and records 2 as the last page
                // edited, one more than the row index.
                Assert.Equal(new object[] { 1, "第二页", 2 }, new object[] { list.SelectedIndex, Text(form, "rtbEditInfo"), CommonPara.LastEditPageNum });

                ToolStrip tools = Ui.Find<ToolStrip>(form, "tsEditTool");
                tools.Items["tsbWordSize"].PerformClick();
                // The font-size button sets the caption font to 15 points and stores size 1 in the
                // settings file; clearing the value in memory and reloading it from that file
                // shows it was written to disk.
                Assert.Equal(15, Ui.Find<Control>(form, "rtbEditInfo").Font.Size);
                ConfigPara.Instance.WordSize = 0;
                GraphScriptOperate.GetConfigPara(CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara);
                Assert.Equal(1, ConfigPara.Instance.WordSize);

                tools.Items["tsbYWZ"].PerformClick();
                // The emoticon button opens a FaceForm; clicking one of its buttons adds that
                // button's text to the end of the caption and hides the form again.
                FaceForm faces = Application.OpenForms.OfType<FaceForm>().Single(f => f.Visible);
                Button face = faces.Controls[0].Controls.OfType<Button>().First();
                Raise(face, "OnClick", EventArgs.Empty);
                Assert.Equal("第二页" + face.Text, Text(form, "rtbEditInfo"));
                Assert.False(faces.Visible);
                faces.Dispose();
            }
        }

        [Fact]
        public void PageListMovesInsertsReplacesDeletesAndRenamesAndTheScriptFollows()
        {
            string work = WorksTests.NewWork("作品_3", 3);
            string other = Steps.Image(50, 40, Color.Red), another = Steps.Image(60, 40, Color.Blue);
            using (GraphEditorForm form = Open(work))
            {
                // PageDown moves the selected row 0 (p3) down one place, and PageUp moves it back;
                // the script order changes each time.
                Key(form, Keys.PageDown);
                Assert.Equal(new[] { "p2.png", "p3.png", "p1.png" }, Script(work).Keys);
                Key(form, Keys.PageUp);
                Assert.Equal(new[] { "p3.png", "p2.png", "p1.png" }, Script(work).Keys);

                Steps.ChooseFile(other);
                Ui.Click(form, "btnImageInsert");
                // The inserted image gets a new file name in the work folder, lands at position 1
                // of the script and becomes the selected row; its bytes match the file it was
                // copied from.
                string inserted = Script(work).Keys.ElementAt(1);
                Assert.Equal(4, Script(work).Count);
                Assert.Equal(File.ReadAllBytes(other), File.ReadAllBytes(work + "\\" + inserted));
                Assert.Equal(1, Ui.Find<ListBox>(form, "lstEditImage").SelectedIndex);

                Steps.ChooseFile(another);
                Ui.Click(form, "btnImageChange");
                string replaced = Script(work).Keys.ElementAt(1);
                // The replacing image's file name begins with its size, 60x40 here, and the file
                // it replaces goes to the recycle bin.
                Assert.StartsWith("60x40", replaced);
                Assert.Contains(work + "\\" + inserted, Recycled(work).Keys);

                // Delete asks first through a WarningForm; answering No leaves all four pages, and
                // answering Yes removes the selected page and sends its file to the bin.
                Ui.AnswerNext<WarningForm>("btnNo");
                Key(form, Keys.Delete);
                Assert.Equal(4, Script(work).Count);
                Ui.AnswerNext<WarningForm>("btnYes");
                Key(form, Keys.Delete);
                Assert.Equal(new[] { "p3.png", "p2.png", "p1.png" }, Script(work).Keys);
                Assert.Contains(work + "\\" + replaced, Recycled(work).Keys);

                ((ToolStripMenuItem)Ui.Find<ListBox>(form, "lstEditImage").ContextMenuStrip.Items["RenameTSMItem"]).PerformClick();
                Ui.Pump();
                // Renaming numbers the pages gm_1 to gm_3 in list order, renames the files on disk
                // and keeps each caption with its image, p2 staying uncaptioned.
                Assert.Equal(new[] { "gm_1.png", "gm_2.png", "gm_3.png" }, Script(work).Keys);
                Assert.Equal(new[] { Caption3, "", Caption1 }, Script(work).Values);
                Assert.True(File.Exists(work + "\\gm_3.png") && !File.Exists(work + "\\p1.png"));
                Assert.Equal("gm_1.png：" + Caption3, Items(form, "lstEditImage")[0]);
            }
        }

        [Fact]
        public void RecycleBinShowsDeletedPagesAndPutsThemBack()
        {
            string work = WorksTests.NewWork("作品_4", 3);
            using (GraphEditorForm form = Open(work))
            {
                Ui.AnswerNext<WarningForm>("btnYes");
                Key(form, Keys.Delete);
                TabControl tabs = Ui.Find<TabControl>(form, "tbcMain");
                // Tab 2 holds the recycle bin; switching to it builds a wall with one tile per
                // deleted image, each tile's Tag being the full path and its first child showing
                // the caption.
                tabs.SelectedIndex = 2;
                Ui.Pump();
                Panel wall = Ui.Find<Panel>(form, "pnlRecycleImg");
                Assert.Equal(work + "\\p3.png", wall.Controls.Cast<Control>().Single().Tag);
                Assert.Equal(Caption3, wall.Controls[0].Controls[0].Text);

                Raise(wall.Controls[0], "OnClick", EventArgs.Empty);
                Ui.Click(form, "btnReAdd");
                // Putting a page back adds it at the end of the list with its old caption, empties
                // the bin, and hides the wall now that nothing is left.
                Assert.Equal(new[] { "p2.png", "p1.png", "p3.png" }, Script(work).Keys);
                Assert.Equal(Caption3, Script(work)["p3.png"]);
                Assert.Empty(Recycled(work));
                Assert.False(wall.Visible);
                tabs.SelectedIndex = 0;
                Ui.Pump();
                Assert.Equal("p3.png：" + Caption3, Items(form, "lstEditImage")[2]);
            }
        }

        [Fact]
        public void SortPanelSavesTheOrderSetThere()
        {
            string work = WorksTests.NewWork("作品_5", 3);
            using (GraphEditorForm form = Open(work))
            {
                Ui.Click(form, "btnSort");
                CheckedListBox source = Ui.Find<CheckedListBox>(form, "clbSource"), aim = Ui.Find<CheckedListBox>(form, "clbAim");
                // In the sort panel p1 (source row 2) is checked and selected, which shows its
                // image and caption, and p3 (target row 0) is checked as the place to insert
                // before; the result is p1, p3, p2.
                source.SetItemChecked(2, true);
                source.SelectedIndex = 2;
                aim.SetItemChecked(0, true);
                Ui.Pump();
                Assert.NotNull(Ui.Find<PictureBox>(form, "ptbSource").Image);
                Assert.Equal(Caption1, Text(form, "lblSourceInfor"));
                // Previewing p1 in the sort panel does not leave the image file open.
                Assert.Equal(0, OpenFilesIn(work));
                Ui.Click(form, "btnSortInsert");
                Assert.Equal(new[] { "p1.png", "p3.png", "p2.png" }, aim.Items.Cast<string>());
                Ui.Click(form, "btnSaveSort");
                Assert.Equal(new[] { "p1.png", "p3.png", "p2.png" }, Script(work).Keys);
                Assert.Equal(Caption1, Script(work)["p1.png"]);
                Assert.True(Ui.Find<Control>(form, "pnlEdit").Visible);
                Assert.Equal("p1.png：" + Caption1, Items(form, "lstEditImage")[0]);
            }
        }

        [Fact]
        public void PreviewRemovesUncaptionedPagesAndMovesWithKeysAndTheTrackBar()
        {
            string work = WorksTests.NewWork("作品_6", 3);
            using (GraphEditorForm form = Open(work))
            {
                // Preview first asks, through a WarningForm, to drop pages with no caption; Yes
                // moves p2 to the bin, leaving two pages, so the counter reads (1/2).
                Ui.AnswerNext<WarningForm>("btnYes");
                Ui.Click(form, "btnPreview");
                Assert.Equal(new[] { "p3.png", "p1.png" }, Script(work).Keys);
                Assert.Equal(new[] { work + "\\p2.png" }, Recycled(work).Keys);
                Assert.Equal(new object[] { true, "（1/2）", Caption3 }, new object[] { Ui.Find<Control>(form, "pnlPreview").Visible, Text(form, "lblPreview"), Text(form, "lblCommentShow") });
                Assert.Equal(0, OpenFilesIn(work));
                Key(form, Keys.Down);
                Assert.Equal(new object[] { "（2/2）", Caption1, 1 }, new object[] { Text(form, "lblPreview"), Text(form, "lblCommentShow"), Ui.Find<ListBox>(form, "lstPreview").SelectedIndex });
                GMTrackBar track = Ui.Find<GMTrackBar>(form, "tbPreview");
                // Setting the track bar value and then raising mouse up is what makes the preview
                // jump, here back to the first page.
                track.Value = 0;
                Raise(track, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(new object[] { "（1/2）", 0 }, new object[] { Text(form, "lblPreview"), Ui.Find<ListBox>(form, "lstPreview").SelectedIndex });
                Ui.Click(form, "btnBackToEdit");
                Assert.True(Ui.Find<Control>(form, "pnlEdit").Visible);
            }
        }

        [Fact]
        public void RestoreBringsBackTheBackupScript()
        {
            string work = WorksTests.NewWork("作品_7", 3);
            DateTime time = DateTime.Now;
            // A backup script is written next to the real script with "bak" added to its path; it
            // names only p1 and p3 and gives different captions.
            GraphScriptOperate.SaveGraphEditorScript(new Dictionary<string, string> { { "p1.png", "备份一" }, { "p3.png", "备份三" } }, WorksTests.Script(work) + "bak", ref time);
            using (GraphEditorForm form = Open(work))
            {
                Ui.AnswerNext<WarningForm>("btnYes");
                Ui.Click(form, "btnGes");
                // Restoring takes the backup's order and captions, and p2, which the backup does
                // not name, is kept at the end with no caption.
                Assert.Equal(new[] { "p1.png：备份一", "p3.png：备份三", "p2.png：" }, Items(form, "lstEditImage"));
                Assert.Equal(new[] { "备份一", "备份三", "" }, Script(work).Values);
            }
        }

        [Fact]
        public void OfflineTheLibraryTabShowsTheWorksAndOpensOneToEdit()
        {
            // The finish count set around each NewWork call is what the library later shows for
            // that work: 66 appears as "66%" with the pnlFinishImg60 mark shown, and -1 appears as
            // empty text with the mark hidden.
            CommonPara.FinishCount = 66;
            string first = WorksTests.NewWork("甲_1", 3);
            CommonPara.FinishCount = -1;
            string second = WorksTests.NewWork("乙_2", 2);
            UserMovieFilePara.Instance.LocalMovieFileDic = new Dictionary<string, LocalMovieFileInfor>
            {
                { first, new LocalMovieFileInfor { DirName = first, MovieName = "甲" } }, { second, new LocalMovieFileInfor { DirName = second, MovieName = "乙" } }
            };
            // The library is saved with both works before the form opens, since offline mode with
            // no edit path shows the library tab first.
            MovieLibraryOperate.SaveMovieLibrary();
            CommonPara.IsOfflineEdit = true;
            using (GraphEditorForm form = Open(null))
            {
                Panel wall = Ui.Find<Panel>(form, "pnlLibraryImg");
                Assert.True(Ui.Find<Control>(form, "pnlLibrary").Visible);
                Assert.Equal(new object[] { first, second }, wall.Controls.Cast<Control>().Select(c => c.Tag));
                Assert.Equal(new object[] { "甲", "66%", "3 页", "甲_1的副标题", true },
                    new object[] { Text(form, "lblLibraryMovieName"), Text(form, "lblFinishCount"), Text(form, "lblMoviePageNum"), Text(form, "lblLibrarySubTitle"), Ui.Find<Control>(form, "pnlFinishImg60").Visible });
                // Hovering over a tile shows that work's details, and leaving it goes back to the
                // first work's details.
                Raise(wall.Controls[1], "OnMouseEnter", EventArgs.Empty);
                Assert.Equal(new object[] { "乙", "", false }, new object[] { Text(form, "lblLibraryMovieName"), Text(form, "lblFinishCount"), Ui.Find<Control>(form, "pnlFinishImg60").Visible });
                Raise(wall.Controls[1], "OnMouseLeave", EventArgs.Empty);
                Assert.Equal("甲", Text(form, "lblLibraryMovieName"));

                // Selecting the second tile and choosing to edit it sets the edit path to that
                // folder and loads its list, where p1 has a caption and p2 does not.
                Raise(wall.Controls[1], "OnClick", EventArgs.Empty);
                Ui.Click(form, "btnLibraryToEdit");
                Assert.True(Ui.Find<Control>(form, "pnlMain").Visible);
                Assert.Equal(second, GraphScriptPara.Instance.EditFilePath);
                Assert.Equal(new[] { "p2.png", "p1.png：" + Caption1 }, Items(form, "lstEditImage"));
            }
        }

        /// <summary>Registers a work on the service and publishes its two pages, as another user's client would.</summary>
        private void Publish()
        {
            service.Call("AppUserRegist", "nickname", "放映者", "email", "show@test.example", "pwd", "x");
            string userId = (string)service.Call("UserLogin", "email", "show@test.example", "pwd", "x")["userid"];
            string workId = (string)service.Call("CreatMovieFile", "userid", userId, "FilmName", "放映的作品", "SubTitle", "副标题", "FilmIntro", "简介")["workid"];
            // SetupMovieUpload requires a non-empty work id and records imgcount 2; the upload key
            // it returns ties the two pages below to this work.
            string key = (string)service.Call("SetupMovieUpload", "workid", workId, "imgcount", "2")["uploadkey"];
            for (int i = 1; i <= 2; i++)
            {
                // Widths 41 and 42 give the two pages different bytes, so they are stored under
                // different MD5 names and the showing tab's image widths tell the pages apart.
                UploadFile image = new UploadFile { Name = "file", Filename = "p.png", Data = File.ReadAllBytes(Steps.Image(40 + i, 30, Color.Green)) };
                // QiniuUpload answers a URL under BaseUrl + "files/images/", which is the only
                // form UploadMovieIntroAndQiniuUrl accepts, and only if the stored file exists.
                string url = (string)WebServiceOperate.Post(new Uri(service.BaseUrl + "api/QiniuUpload"), new List<UploadFile> { image }, new NameValueCollection())["url"];
                // The second call sends islast "1"; the service then checks that two pages were
                // recorded, matching imgcount, and marks the upload finished.
                service.Call("UploadMovieIntroAndQiniuUrl", "uploadkey", key, "index", i.ToString(), "intro", "放映" + i, "url", url, "islast", i == 2 ? "1" : "0");
            }
        }

        private static void ClickSysButton(CCSkinMain form, string name)
        {
            // The skin form's title-bar buttons are drawn rather than being controls, so the click
            // is made as a mouse down and up two pixels inside the named button's bounds.
            Rectangle r = form.SysButtonItems.Single(b => b.Name == name).Bounds;
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0);
            Raise(form, "OnMouseDown", at);
            Raise(form, "OnMouseUp", at);
        }

        [Fact]
        public void ShowingTabListsTheServiceWorksAndCaptionButtonsOpenSkinAndFeedback()
        {
            Publish();
            using (GraphEditorForm form = Open(WorksTests.NewWork("作品_8", 2)))
            {
                // Tab 1 is the showing tab; opening it loads the work published on the service,
                // and the cover width of 41 is the first page's image.
                Ui.Find<TabControl>(form, "tbcMain").SelectedIndex = 1;
                Ui.Pump();
                Assert.True(Ui.Find<Control>(form, "pnlMovieShow").Visible);
                Assert.Equal(new object[] { "放映的作品", "副标题", "简介", 41 }, new object[] { Text(form, "lblMovieName"), Text(form, "lblSubtitle"),
                    Text(form, "lblMovieintro"), Ui.Find<PictureBox>(form, "ptbMovieShowPic").BackgroundImage.Width });
                Ui.Click(form, "btnHMovieShow");
                Assert.Equal(new[] { "1：放映1", "2：放映2" }, Items(form, "lstMovieShow"));
                Key(form, Keys.Down);
                Assert.Equal(new object[] { "（2/2）", "放映2", 42 },
                    new object[] { Text(form, "lblMovieShow"), Text(form, "lblMovieShowIntroH"), Ui.Find<PictureBox>(form, "ptbMovieShowH").Image.Width });
                Ui.Click(form, "btnMovieShowLast");
                Assert.Equal("（1/2）", Text(form, "lblMovieShow"));

                string opened = "";
                // Each handler is registered before its click; the string records which forms
                // opened and in what order, so "skin advice" means both opened, skin first.
                Steps.WhenOpen<SkinChangeForm>(f => { opened += "skin "; f.Close(); });
                ClickSysButton(form, "SysSkin");
                Steps.WhenOpen<AdviceForm>(f => { opened += "advice"; f.Close(); });
                ClickSysButton(form, "SysMsg");
                Assert.Equal("skin advice", opened);
            }
        }

        [Fact]
        public void ClosingAsksFirstNoKeepsTheEditorYesSavesAndReportsTheFinishCount()
        {
            string work = WorksTests.NewWork("作品_10", 3);
            // No using block here, because closing with Yes is expected to dispose the form
            // itself.
            GraphEditorForm form = Open(work);
            Key(form, Keys.Down);
            Ui.Find<Control>(form, "rtbEditInfo").Text = "最后的解说";
            // Answering No to the close prompt cancels the close and the form stays visible; Yes
            // saves the caption typed on p2 and closes.
            Ui.AnswerNext<WarningForm>("btnNo");
            form.Close();
            Ui.Pump();
            Assert.True(form.Visible);
            Ui.AnswerNext<WarningForm>("btnYes");
            form.Close();
            Ui.Pump();
            Assert.True(form.IsDisposed);
            Assert.Equal("最后的解说", Script(work)["p2.png"]);
            // With p3 and p1 already captioned and p2 given one, all three pages count, so the
            // finish count is 100, and the service's saved state records it under the key "work-"
            // plus the folder name.
            Assert.Equal(100, CommonPara.FinishCount);
            JObject state = JObject.Parse(File.ReadAllText(Path.Combine(service.DataDir, "state.json")));
            Assert.Equal(100, (int)state["FinishCounts"]["work-作品_10"]);
        }

        [Fact]
        public void WallsJumpsAndSortRefuseWhatTheyCannotDo()
        {
            // 65 images make two wall pages: 63 on the first and 2 on the second.
            string work = ImageFolder(65);
            using (GraphEditorForm form = Open(work))
            {
                // Jumping to page 3 of 2 brings up a prompt and leaves the wall on page 1.
                Steps.Type(form, "txtJumpNum", "3");
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnJump");
                Assert.Equal("第1页（共2页）", Text(form, "lblCurFilterPage"));
                // Finishing with nothing marked brings up a prompt and writes no script; after p2
                // (tile 1) is marked, finishing goes through.
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnFinishFilter");
                Assert.False(File.Exists(WorksTests.Script(work)));
                Raise(Ui.Find<Panel>(form, "pnlFilterImg").Controls[1], "OnClick", EventArgs.Empty);
                Ui.Click(form, "btnFinishFilter");

                // Opening the filter again and cancelling it returns to editing without changing
                // the script, which still holds only p2.
                Ui.Click(form, "btnFilter");
                Ui.Click(form, "btnCancleFilter");
                Assert.True(Ui.Find<Control>(form, "pnlEdit").Visible);
                Assert.Equal(new[] { "p2.png" }, Script(work).Keys);

                Ui.Click(form, "btnSort");
                // Inserting in the sort panel with nothing checked brings up a prompt.
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnSortInsert");
                Ui.Click(form, "btnCancleSort");
                Assert.True(Ui.Find<Control>(form, "pnlEdit").Visible);

                Ui.Find<TabControl>(form, "tbcMain").SelectedIndex = 2;
                Ui.Pump();
                // The 64 images left out of the filter fill two bin pages, with 63 on the first
                // and 1 on the second.
                Assert.Equal("第1页（共2页）", Text(form, "lblCurRecyclePage"));
                Ui.Click(form, "btnRecycleNextPage");
                Assert.Equal(new object[] { "第2页（共2页）", 1 }, new object[] { Text(form, "lblCurRecyclePage"), Ui.Find<Panel>(form, "pnlRecycleImg").Controls.Count });
                // Putting back with no tile selected brings up a prompt and leaves all 64 images
                // in the bin.
                Ui.AnswerNext<PromptForm>("btnOK");
                Ui.Click(form, "btnReAdd");
                Assert.Equal(64, Recycled(work).Count);
            }
        }

        [Fact]
        public void DeletingTheLastPageReplacingARecycledPageAndAnEmptyLibraryGoThrough()
        {
            string work = WorksTests.NewWork("作品_11", 1);
            string other = Steps.Image(50, 40, Color.Red);
            using (GraphEditorForm form = Open(work))
            {
                // A bin entry for p1 is written while p1 is still the work's only page; switching
                // tabs to the bin and back makes the editor read it.
                GraphScriptOperate.SaveRecycleImage(new Dictionary<string, string> { { work + "\\p1.png", "旧" } });
                Ui.Find<TabControl>(form, "tbcMain").SelectedIndex = 2;
                Ui.Find<TabControl>(form, "tbcMain").SelectedIndex = 0;
                Ui.Pump();
                Steps.ChooseFile(other);
                // Replacing the only page with a 50x40 image sends p1 to the bin, where the entry
                // already there keeps its caption "旧".
                Ui.Click(form, "btnImageChange");
                string replaced = Script(work).Keys.Single();
                Assert.StartsWith("50x40", replaced);

                Ui.AnswerNext<WarningForm>("btnYes");
                // Deleting the last page leaves an empty script, no image in the edit picture box
                // and an empty page label; the replacing file joins the bin after p1.
                Key(form, Keys.Delete);
                Assert.Empty(Script(work));
                Assert.Equal(new[] { work + "\\p1.png", work + "\\" + replaced }, Recycled(work).Keys);
                Assert.Equal("旧", Recycled(work)[work + "\\p1.png"]);
                Assert.Null(Ui.Find<PictureBox>(form, "ptbEdit").Image);
                Assert.Equal("", Text(form, "lblCurPageNum"));
            }

            // A new document path means an empty library; opening offline with nothing in it still
            // shows the library panel.
            Ui.NewDocumentPath();
            CommonPara.IsOfflineEdit = true;
            using (GraphEditorForm form = Open(null))
            {
                Assert.True(Ui.Find<Control>(form, "pnlLibrary").Visible);
            }
            string log = CommonPara.GmDocumentPath + "\\ErrorLog.txt";
            // Passing means no NullReferenceException was written to the error log while these
            // cases ran; a missing log counts as empty.
            Assert.DoesNotContain("NullReferenceException", File.Exists(log) ? File.ReadAllText(log) : "");
        }
    }
}
