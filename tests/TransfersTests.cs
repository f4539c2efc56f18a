/*
 * Drives the transfer windows end to end against a web service fixture and a local FTP server
 * fixture: pairing through FtpQrCodeForm, sending and fetching a .gms package through
 * OperateProgressForm, and uploading a work's pages and covers through TransFileForm. The tests
 * share process-wide singletons such as FtpConnectPara, UploadMoviePara and CommonPara, so each
 * test sets the fields it depends on before opening a window. Upload tests first call SetupUpload,
 * which saves the upload script and registers the upload with the service. RecordedUpload then
 * reads what the service stored under the resulting key from its state file, so the assertions
 * check the service side of the transfer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// Moving works: pairing with the phone, sending a work to its FTP server and back, and uploading a work.
    /// </summary>
    public class TransfersTests : IClassFixture<WebServiceFixture>, IClassFixture<FtpServerFixture>
    {
        private readonly WebServiceFixture service;
        /// <summary>
        /// The FTP fixture plays the phone: its Port is what pairing hands out and its Folder is
        /// where sent packages land.
        /// </summary>
        private readonly FtpServerFixture phone;

        public TransfersTests(WebServiceFixture service, FtpServerFixture phone)
        {
            this.service = service;
            this.phone = phone;
            // Set on every construction because CommonPara is static and xUnit builds a new
            // instance per test; uploads go to the fixture's endpoint instead of whatever URL an
            // earlier test left.
            CommonPara.QiniuUploadUrl = service.BaseUrl + "api/QiniuUpload";
        }

        [Fact]
        public void PairingShowsTheCodeAndClosesOnceThePhoneOffersItsServer()
        {
            // Captured inside the timer tick so it can be asserted after the modal dialog has
            // returned.
            Image shown = null;
            using (FtpQrCodeForm form = new FtpQrCodeForm())
            {
                // A WinForms timer ticks on the UI thread inside the dialog's message loop, so the
                // tick can read the form's controls; it fires 200 ms after the form is shown, as a
                // phone scanning the code would.
                System.Windows.Forms.Timer phoneScans = new System.Windows.Forms.Timer { Interval = 200 };
                phoneScans.Tick += (s, e) =>
                {
                    // Stopped first so the offer is posted only once, even if closing takes longer
                    // than another interval.
                    phoneScans.Stop();
                    shown = Ui.Find<PictureBox>(form, "ptbFtpQrCode").BackgroundImage;
                    // The offer carries the pairing code the form published in FtpQrCode; the form
                    // is expected to pick it up, fill FtpConnectPara and close, which ends
                    // ShowDialog.
                    service.Call("PhoneFtpOffer", "code", FtpConnectPara.Instance.FtpQrCode, "host", "127.0.0.1", "port", phone.Port.ToString(),
                        "user", FtpServerFixture.User, "password", FtpServerFixture.Password, "path", "/works/", "type", "0", "file", "甲_1.gms");
                };
                form.Shown += (s, e) => phoneScans.Start();
                WorksTests.ShowDialog(form);
            }
            Assert.NotNull(shown);
            FtpConnectPara ftp = FtpConnectPara.Instance;
            Assert.True(ftp.IsFtpConnectSuccess);
            // Every value was sent as a string, but the port is expected back as the fixture's
            // Port value, so the form must convert it.
            Assert.Equal(new object[] { "127.0.0.1", phone.Port, FtpServerFixture.User, FtpServerFixture.Password, "/works/", "0", "甲_1.gms" },
                new object[] { ftp.IpAdress, ftp.FtpPort, ftp.UserName, ftp.PassWord, ftp.FtpFilePath, ftp.FtpOperateType, ftp.FtpGetFileName });
        }

        [Fact]
        public void AWorkSentToThePhoneComesBackIntoTheLibrary()
        {
            Ui.NewDocumentPath();
            FtpConnectPara ftp = FtpConnectPara.Instance;
            // The connection is filled in by hand here instead of through pairing; FtpFilePath "/"
            // puts the package at the root of the fixture folder, where the byte comparison below
            // looks for it.
            ftp.IpAdress = "127.0.0.1";
            ftp.FtpPort = phone.Port;
            ftp.UserName = FtpServerFixture.User;
            ftp.PassWord = FtpServerFixture.Password;
            ftp.FtpFilePath = "/";
            string work = WorksTests.NewWork("手机作品_7", 2);
            // The page script is read before sending so it can be compared with the copy that
            // comes back.
            List<KeyValuePair<string, string>> script = GraphScriptOperate.GetScriptInfo(WorksTests.Script(work), false).ToList();
            string gms = WorksTests.Library + "\\手机作品_7.gms";
            bool sent = false;
            // TransFile is expected to leave the package at gms and the same bytes on the FTP
            // server; the result event is the only success signal.
            using (OperateProgressForm form = new OperateProgressForm("TransFile", work, gms))
            {
                form.TransFileResult += ok => sent = ok;
                WorksTests.ShowDialog(form);
            }
            Assert.True(sent);
            Assert.Equal(File.ReadAllBytes(gms), File.ReadAllBytes(Path.Combine(phone.Folder, "手机作品_7.gms")));

            // Both the package and the work folder are removed, so the fetch below has to rebuild
            // the work from the FTP copy alone.
            File.Delete(gms);
            Directory.Delete(work, true);
            // The fetch takes the remote file name from FtpGetFileName, which pairing fills in the
            // first test.
            ftp.FtpGetFileName = "手机作品_7.gms";
            bool got = false;
            using (OperateProgressForm form = new OperateProgressForm("GetFile", WorksTests.Library + "\\", gms))
            {
                form.TransFileResult += ok => got = ok;
                WorksTests.ShowDialog(form);
            }
            Assert.True(got);
            // Identical captions and the restored cover image show the package was fetched and
            // unpacked back into the library under the work's name.
            Assert.Equal(script, GraphScriptOperate.GetScriptInfo(WorksTests.Script(work), false).ToList());
            Assert.True(File.Exists(work + "\\PosterImages\\PosterBigImage.jpg"));
        }

        /// <summary>
        /// What the works window does before it opens TransFileForm: the upload script of the work's
        /// pages and covers, and the upload set up with the service.
        /// </summary>
        private Dictionary<string, string> SetupUpload(string work)
        {
            // Keys are page image paths relative to the work folder and values are captions, as
            // the upload test's byte comparison relies on.
            Dictionary<string, string> pages = GraphScriptOperate.GetScriptInfo(WorksTests.Script(work), false);
            Dictionary<string, string> upload = new Dictionary<string, string>(pages);
            // Each entry is "cover name:index"; PosterBigImage:02, for example, adds
            // work\PosterImages\PosterBigImage.jpg mapped to upload name 02.png.
            foreach (string cover in new[] { "PosterSmallImage:03", "PosterBigImage:02", "PosterFirstPageImage:01", "PosterFirstPageImageGS:00" })
            {
                upload.Add(work + "\\PosterImages\\" + cover.Split(':')[0] + ".jpg", cover.Split(':')[1] + ".png");
            }
            UploadMoviePara para = UploadMoviePara.Instance;
            para.Workid = MovieLinkPara.Instance.Workid;
            // Cleared before setup; RecordedUpload later looks up whatever key is left here after
            // setup.
            para.Uploadkey = "";
            // For a three-page work this is 3 pages + 4 covers = 7, matching the seven entries the
            // upload test expects.
            para.MovieImgcount = upload.Count.ToString();
            UploadMovieOperate.SaveUploadScript(upload);
            para.UploadMovieInforDic = new Dictionary<string, string> { { "MovieFilePath", work }, { "GesMd5", "md5" } };
            // Setup is sent and its result read in that order; the assert stops the test here if
            // the service refused the upload.
            UploadMovieOperate.SetupMovieUpload();
            UploadMovieOperate.GetSetupMovieUploadResult();
            Assert.True(para.IsSetupMovieUploadOk);
            return pages;
        }

        private JObject RecordedUpload()
        {
            // Last picks the newest upload recorded under the key; it throws if none match, which
            // fails the test.
            return (JObject)JObject.Parse(File.ReadAllText(Path.Combine(service.DataDir, "state.json")))["WorkUploads"]
                .Last(u => (string)u["Key"] == UploadMoviePara.Instance.Uploadkey);
        }

        [Fact]
        public void UploadSendsEveryImageToTheStoreAndEveryCaptionWithItsUrl()
        {
            Ui.NewDocumentPath();
            string work = WorksTests.NewWork("上传作品_3", 3);
            Dictionary<string, string> pages = SetupUpload(work);
            using (TransFileForm form = new TransFileForm())
            {
                WorksTests.ShowDialog(form);
            }
            // Gives the upload time to settle after the dialog closes, before the finish flag and
            // the state file are read.
            Thread.Sleep(500);
            Assert.True(CommonPara.IsTransFileFinish);
            JObject upload = RecordedUpload();
            Assert.True((bool)upload["Finished"]);
            JArray recorded = (JArray)upload["Pages"];
            // Entries are recorded in upload order: pages 1 to 3, then the covers, with upload
            // names 03, 02, 01 and 00 stored as -3, -2, -1 and 0.
            Assert.Equal(new[] { "1", "2", "3", "-3", "-2", "-1", "0" }, recorded.Select(p => (string)p["Index"]));
            Assert.Equal(pages.Values.Concat(new[] { "", "", "", "" }), recorded.Select(p => (string)p["Intro"]));
            // Only the seventh entry carries IsLast, which is what marks the upload as finished.
            Assert.Equal(new[] { false, false, false, false, false, false, true }, recorded.Select(p => (bool)p["IsLast"]));
            for (int i = 0; i < 3; i++)
            {
                byte[] stored = new WebClient().DownloadData((string)recorded[i]["Url"]);
                Assert.Equal(File.ReadAllBytes(work + "\\" + pages.Keys.ElementAt(i)), stored);
                // The metadata must describe each stored page: png, a width falling by one per
                // page from 43, height 30, and Size equal to the downloaded length.
                Assert.Equal(new object[] { "png", 43 - i, 30, (long)stored.Length },
                    new object[] { (string)recorded[i]["Type"], (int)recorded[i]["Width"], (int)recorded[i]["Height"], (long)recorded[i]["Size"] });
            }
            // The first cover is expected as a jpg 80 pixels wide (64 plus the 16 letters of
            // PosterSmallImage) and 46 high.
            Assert.Equal(new object[] { "jpg", 64 + "PosterSmallImage".Length, 46 },
                new object[] { (string)recorded[3]["Type"], (int)recorded[3]["Width"], (int)recorded[3]["Height"] });
        }

        [Fact]
        public void CancelWhileCaptionsAreSentStopsTheUpload()
        {
            Ui.NewDocumentPath();
            SetupUpload(WorksTests.NewWork("取消作品_4", 3));
            using (TransFileForm form = new TransFileForm())
            {
                // lblTransDetial reports the current step; cancel is clicked once it names the
                // caption stage, and only while the form is visible, so a text change after
                // closing does nothing.
                Control detail = Ui.Find<Control>(form, "lblTransDetial");
                detail.TextChanged += (s, e) =>
                {
                    if (detail.Text.Contains("解说信息") && form.Visible)
                    {
                        Ui.Click(form, "btnCancleTrans");
                    }
                };
                WorksTests.ShowDialog(form);
            }
            // Waits longer than the upload test so any step still running after the cancel would
            // have had time to record more pages.
            Thread.Sleep(1000);
            Assert.False(CommonPara.IsTransFileFinish);
            JObject upload = RecordedUpload();
            Assert.False((bool)upload["Finished"]);
            // Exactly one page reached the service before the cancel took effect.
            Assert.Single(upload["Pages"]);
        }

        [Fact]
        public void AnImageThatCannotBeCopiedEndsTheUploadWithItsError()
        {
            Ui.NewDocumentPath();
            string work = WorksTests.NewWork("缺图作品_5", 3);
            SetupUpload(work);
            // The second page image is deleted after setup, so the saved upload script still lists
            // it and copying it fails partway through.
            File.Delete(work + "\\p2.png");
            string error = null;
            // Registered before the window opens because the error form appears while ShowDialog
            // is running; its message must name the missing file.
            Steps.WhenOpen<ErrorForm>(f =>
            {
                error = Ui.Find<Control>(f, "lblMessage").Text;
                Ui.Click(f, "btnOK");
            });
            using (TransFileForm form = new TransFileForm())
            {
                WorksTests.ShowDialog(form);
            }
            Assert.Contains("p2.png", error);
            Assert.False(CommonPara.IsTransFileFinish);
        }
    }
}
