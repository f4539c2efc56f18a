/*
 * Drives FilmInforForm, both as the wizard that creates a work and as the form that edits one,
 * against the shared WebServiceFixture. Each test runs as a new user, because xUnit builds a new
 * instance of the class for each test and the constructor registers and logs in a fresh account.
 * Folder builds folders to import, and Message clicks a button and reads the prompt it opens.
 * ToBigCover and ToBlurStep walk the wizard forward so that a test can start at a later step. The
 * tests then check what was written: the work's folder, its poster files and the record the
 * service keeps.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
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
    /// FilmInforForm: the wizard that creates a work, and editing a work's information.
    /// </summary>
    public class CreateWorkTests : IClassFixture<WebServiceFixture>
    {
        /// <summary>
        /// With IClassFixture, this one fixture instance is shared by every test in the class, so
        /// state stored in the service carries over from test to test.
        /// </summary>
        private readonly WebServiceFixture service;
        /// <summary>
        /// The path of the 1200x800 SteelBlue picture; it serves as every cover that is imported
        /// and as each zero-size entry made by Folder.
        /// </summary>
        private readonly string image;

        public CreateWorkTests(WebServiceFixture service)
        {
            this.service = service;
            Ui.NewDocumentPath();
            CommonMethod.IniUserLoginPara();
            // A random 32-hex-digit address, whose first 8 characters become the nickname, so no
            // two tests share a user; FoldersTheWizardRefuses relies on this when it looks for
            // works stored under this user's id.
            string email = Guid.NewGuid().ToString("N") + "@test.example";
            service.Call("AppUserRegist", "nickname", email.Substring(0, 8), "email", email, "pwd", CommonMethod.GetMD5("pwd123"));
            // Login must send the same MD5 of the password that was registered, and its reply sets
            // UserLoginPara.Instance.UserID, which later tests compare against.
            UserLoginPara.Instance.SetUserLoginInfor(service.Call("UserLogin", "email", email, "pwd", CommonMethod.GetMD5("pwd123")));
            image = Steps.Image(1200, 800, Color.SteelBlue);
        }

        /// <summary>A folder holding these files, each a copy of the test image or, for a size, that many zero bytes.</summary>
        private string Folder(params object[] namesAndSizes)
        {
            // The GUID name gives every call its own empty folder, even within one test.
            string folder = Path.Combine(CommonPara.GmDocumentPath, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The arguments go in name, size pairs, and each size must be a boxed int; an odd
            // count fails at namesAndSizes[i + 1].
            for (int i = 0; i < namesAndSizes.Length; i += 2)
            {
                string file = Path.Combine(folder, (string)namesAndSizes[i]);
                int size = (int)namesAndSizes[i + 1];
                // For example, Folder("10.png", 0, "notes.txt", 3) makes one copy of the test
                // image and one 3-byte file.
                if (size == 0)
                {
                    File.Copy(image, file);
                }
                else
                {
                    // The bytes are all zero, so such a file is not a readable image; 5 * 1024 *
                    // 1024 + 1 makes a file one byte over 5 MiB.
                    File.WriteAllBytes(file, new byte[size]);
                }
            }
            return folder;
        }

        /// <summary>Clicks the button and answers the message it shows; returns the message.</summary>
        private static string Message(Form form, string button)
        {
            string message = null;
            // The handler is registered before the click because the click is what opens the
            // prompt; the handler records the prompt's text and then closes it with OK.
            Steps.WhenOpen<PromptForm>(f =>
            {
                message = Ui.Find<Control>(f, "lblMessage").Text;
                Ui.Click(f, "btnOK");
            });
            Ui.Click(form, button);
            // Blocks until the handler has run, so the caller always gets the prompt's text.
            Steps.WaitFor(() => message != null);
            return message;
        }

        /// <summary>A new work's wizard with its information filled, at the big cover step.</summary>
        private FilmInforForm ToBigCover()
        {
            // A null second argument starts a new work; EditAWorksInformation passes a loaded
            // record here instead, to edit one.
            FilmInforForm form = new FilmInforForm("", null);
            form.Show();
            Steps.Type(form, "txtFilmName", "星际");
            // A single-season TV work needs only an episode; the two genres checked later come
            // back from the service as Tags "喜剧/动作".
            Ui.Click(form, "rdbSingleTV");
            Steps.Type(form, "txtEpisode", "3");
            Ui.Click(form, "chkComedy");
            Ui.Click(form, "chkAction");
            Ui.Click(form, "btnToBigImage");
            return form;
        }

        /// <summary>The wizard cropped up to the blur step.</summary>
        private FilmInforForm ToBlurStep()
        {
            FilmInforForm form = ToBigCover();
            // Each entry is "step/next button"; for example, "BigImage/btnToSmallImage" clicks
            // btnImportBigImage and then btnToSmallImage.
            foreach (string step in new[] { "BigImage/btnToSmallImage", "SmallImage/btnToFirstImage", "FirstImage/btnToGuassianImage" })
            {
                // The file has to be chosen before each import click, because that click consumes
                // the choice.
                Steps.ChooseFile(image);
                Ui.Click(form, "btnImport" + step.Split('/')[0]);
                Ui.Click(form, step.Split('/')[1]);
            }
            return form;
        }

        [Fact]
        public void CreateAWorkThroughTheWizard()
        {
            // notes.txt must be skipped, and 10.png and 2.png have to come out in numeric order.
            string shots = Folder("10.png", 0, "2.png", 0, "notes.txt", 3);
            string created = null;
            using (FilmInforForm form = ToBlurStep())
            {
                // The path of the new work's folder reaches the test only through this event.
                form.RefreshMovieFile += f => created = f;
                // This title, not the "星际" typed on the first page, becomes the film name and the
                // start of the folder name.
                Steps.Type(form, "txtFirstImageTitle", "星际归途");
                Steps.ChooseFile(shots);
                Assert.Equal("作品创建成功~", Message(form, "btnImportFilmPictures"));
                Assert.False(form.Visible);
            }
            // The folder is named from the title plus "第3集_", taken from the episode typed in
            // ToBigCover.
            Assert.StartsWith(WorksTests.Library + "\\星际归途第3集_", created);
            // An ordinal string sort would put "10.png" first, so this order shows the names are
            // sorted by their numbers.
            Assert.Equal(new[] { "2.png", "10.png" }, GraphScriptOperate.GetScriptInfo(WorksTests.Script(created), false).Keys);
            string[] posters = Directory.GetFiles(created + "\\PosterImages").Select(Path.GetFileName).OrderBy(p => p).ToArray();
            Assert.Equal(new[] { "PosterBigImage.jpg", "PosterFirstPageImage.jpg", "PosterFirstPageImageGS.jpg", "PosterSmallImage.jpg" }, posters);
            // The blur step must give a different file from the first-page image it started from.
            Assert.NotEqual(File.ReadAllBytes(created + "\\PosterImages\\PosterFirstPageImage.jpg"), File.ReadAllBytes(created + "\\PosterImages\\PosterFirstPageImageGS.jpg"));
            using (Image big = Image.FromFile(Path.GetFullPath(created + "\\PosterImages\\PosterBigImage.jpg")))
            {
                // The big cover is always 640x460, whatever the size of the 1200x800 source.
                Assert.Equal(new Size(640, 460), big.Size);
            }
            JObject infor = (JObject)service.Call("GetEditMovieInfor", "workid", MovieLinkPara.Instance.Workid)["infor"];
            Assert.Equal("星际归途", (string)infor["FilmName"]);
            Assert.Equal("3", (string)infor["Episode"]);
            Assert.Equal("喜剧/动作", (string)infor["Tags"]);
            // The server's BpicMD5 has to match the big poster saved on this machine.
            Assert.Equal(CommonMethod.GetMD5HashFromFile(created + "\\PosterImages\\PosterBigImage.jpg"), (string)infor["BpicMD5"]);
            // The library is reloaded first, so that the owner read next is the one the work was
            // stored with.
            MovieLibraryOperate.GetMovieLibrary();
            Assert.Equal(UserLoginPara.Instance.UserID, UserMovieFilePara.Instance.LocalMovieFileDic[created].OwnerId);
        }

        [Fact]
        public void EditAWorksInformation()
        {
            // The work is created straight through the service, as a multi-season series with two
            // tags and a DbUrl.
            string id = (string)service.Call("CreatMovieFile", "userid", UserLoginPara.Instance.UserID, "FilmName", "旧片名", "FilmType", "多季剧",
                "Season", "2", "Episode", "5", "Tags", "爱情/悬疑", "DbUrl", "http://movie.example/1")["workid"];
            UserMovieFileOperate.GetEditMovieInfor(id);
            using (FilmInforForm form = new FilmInforForm("", UserMovieFileOperate.GetEditMovieInforResult()))
            {
                form.Show();
                Assert.Equal("旧片名", Ui.Find<SkinTextBox>(form, "txtFilmName").Text);
                Assert.True(Ui.Find<SkinRadioButton>(form, "rdbSeasonTV").Checked);
                Assert.True(Ui.Find<SkinCheckBox>(form, "chkSuspense").Checked);
                // In edit mode the wizard's next-step button is hidden.
                Assert.False(Ui.Find<Control>(form, "btnToBigImage").Visible);
                Steps.Type(form, "txtFilmName", "新片名");
                // This unchecks 悬疑, so the Tags saved should be "爱情" alone.
                Ui.Click(form, "chkSuspense");
                Assert.Equal("修改成功~", Message(form, "btnCommitChange"));
            }
            JObject infor = (JObject)service.Call("GetEditMovieInfor", "workid", id)["infor"];
            Assert.Equal("新片名", (string)infor["FilmName"]);
            Assert.Equal("爱情", (string)infor["Tags"]);
            // Season and DbUrl were never touched in the form and must come through the save
            // unchanged.
            Assert.Equal("2", (string)infor["Season"]);
            Assert.Equal("http://movie.example/1", (string)infor["DbUrl"]);
        }

        [Fact]
        public void TheInformationPageWantsATitleItsEpisodeAndOneToThreeGenres()
        {
            using (FilmInforForm form = new FilmInforForm("", null))
            {
                form.Show();
                // The checks come in a set order: title first, then season and episode, then the
                // genre count.
                Assert.Equal("请填写标题~", Message(form, "btnToBigImage"));
                Steps.Type(form, "txtFilmName", "星际");
                Ui.Click(form, "rdbSeasonTV");
                Steps.Type(form, "txtEpisode", "3");
                // The episode is typed but the season is not, which is enough to fail this check.
                Assert.Equal("请填写第几季、第几集~", Message(form, "btnToBigImage"));
                Ui.Click(form, "rdbMovie");
                // Choosing a movie disables the episode box and clears the season-and-episode
                // check.
                Assert.False(Ui.Find<Control>(form, "txtEpisode").Enabled);
                Assert.Equal("作品类型请勾选一到三个~", Message(form, "btnToBigImage"));
                // Four genres are one too many; unchecking chkGay leaves three, which passes.
                foreach (string genre in new[] { "chkWar", "chkLove", "chkNews", "chkGay" })
                {
                    Ui.Click(form, genre);
                }
                Assert.Equal("作品类型请勾选一到三个~", Message(form, "btnToBigImage"));
                Ui.Click(form, "chkGay");
                Ui.Click(form, "btnToBigImage");
                Assert.Equal("星际", Ui.Find<Control>(form, "lblBigImgMovieName").Text);
                Assert.False(Ui.Find<Control>(form, "pnlFilmInfo").Visible);
            }
        }

        [Fact]
        public void TheBigCoverStepRefusesWhatItCannotCropAndKeepsTheCropBoxOnTheImage()
        {
            // 1600x800, red on the left half and blue on the right, so the pixels of the preview
            // show which half the crop box covers.
            string twoTone = Path.Combine(CommonPara.GmDocumentPath, "two.png");
            using (Bitmap bitmap = new Bitmap(1600, 800))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Blue, 800, 0, 800, 800);
                bitmap.Save(twoTone);
            }
            using (FilmInforForm form = ToBigCover())
            {
                // The file holds only zeros, so getting the size message shows the size is checked
                // without needing a readable image.
                Steps.ChooseFile(Path.Combine(Folder("huge.jpg", 5 * 1024 * 1024 + 1), "huge.jpg"));
                Assert.Equal("图片大于5M~", Message(form, "btnImportBigImage"));
                Steps.ChooseFile(Steps.Image(600, 400, Color.Red));
                Assert.Equal("图片尺寸太小~", Message(form, "btnImportBigImage"));
                Assert.Equal("没有选择封面大图~", Message(form, "btnToSmallImage"));

                Steps.ChooseFile(twoTone);
                Ui.Click(form, "btnImportBigImage");
                PictureBox edit = Ui.Find<PictureBox>(form, "ptbBigImageEdit");
                PictureBox show = Ui.Find<PictureBox>(form, "ptbBigImageShow");
                Gdu.WinFormUI.GMTrackBar slider = Ui.Find<Gdu.WinFormUI.GMTrackBar>(form, "tbBigImage");
                // The edit view is the 1600x800 image drawn at a quarter of its size.
                Assert.Equal(new Size(400, 200), edit.Size);
                // Before any drag, the crop is on the red half.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)show.Image).GetPixel(620, 440).ToArgb());
                Steps.Raise(edit, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The drag ends far outside the 400x200 view; the crop box must stop at the
                // image's edge, and both corners turning blue shows it ended inside the right
                // half.
                Steps.Raise(edit, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, 900, 900, 0));
                Steps.Raise(edit, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 900, 900, 0));
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)show.Image).GetPixel(20, 20).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)show.Image).GetPixel(620, 440).ToArgb());
                int half = slider.Value;
                slider.Value = half + 10;
                // The value must stay the same after asking for ten more; the setter of the
                // GMTrackBar shown clamps to Maximum, so this passes when the slider already sits
                // at its top.
                Assert.Equal(half, slider.Value);
            }
        }

        [Fact]
        public void FoldersTheWizardRefuses()
        {
            using (FilmInforForm form = ToBlurStep())
            {
                // One file over the limit refuses the whole folder, even though it also holds a
                // valid image.
                Steps.ChooseFile(Folder("1.png", 0, "huge.jpg", 5 * 1024 * 1024 + 1));
                Assert.Equal("编辑部要求：单个图片文件的大小不允许超过5M,请自行筛选后再导入！", Message(form, "btnImportFilmPictures"));
                Steps.ChooseFile(Folder("notes.txt", 3));
                Assert.Equal("文件夹无图片~", Message(form, "btnImportFilmPictures"));
                // A refused import must leave no library folder on disk.
                Assert.False(Directory.Exists(WorksTests.Library));
                JToken works = JObject.Parse(File.ReadAllText(Path.Combine(service.DataDir, "state.json")))["Works"];
                // This reads the service's saved state and checks it holds no work stored under
                // this test's user.
                Assert.DoesNotContain(works, w => (string)w["UserId"] == UserLoginPara.Instance.UserID);
            }
        }
    }
}
