/*
 * Builds works in the library under CommonPara.GmDocumentPath and checks that what the business
 * code writes reads back unchanged. This covers the .ges script with its metadata and backup, the
 * recycle record, the library index, and .gms packages exported and imported through the progress
 * window. Each test first calls Ui.NewDocumentPath. State lives in static CommonPara fields and
 * Instance singletons, so tests set values before writing and clear them before reading, to prove
 * the values came from disk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// Works on disk: a work folder, its .ges script, the library index and .gms packages.
    /// </summary>
    public class WorksTests
    {
        public static string Library
        {
            get { return CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary"; }
        }

        /// <summary>
        /// A work folder in the library: numbered page images with captions in its .ges, and the four covers.
        /// </summary>
        public static string NewWork(string name, int pages)
        {
            string work = Library + "\\" + name;
            Dictionary<string, string> script = new Dictionary<string, string>();
            // Pages are added from highest to lowest, so for 3 pages the script order is p3, p2,
            // p1, and the first test expects exactly that order back. Page 2 gets an empty
            // caption. The others contain <, >, & and double quotes so the round trip covers them.
            // Width 40 + i makes each page a different size, e.g. p3 is 43x30.
            for (int i = pages; i >= 1; i--)
            {
                SaveImage(work + "\\p" + i + ".png", 40 + i, 30, ImageFormat.Png);
                script.Add("p" + i + ".png", i == 2 ? "" : "第" + i + "页 <解说> & \"引号\"");
            }
            foreach (string poster in new[] { "PosterSmallImage", "PosterBigImage", "PosterFirstPageImage", "PosterFirstPageImageGS" })
            {
                // Cover width is 64 plus the name length, e.g. PosterSmallImage (16 characters)
                // gives 80x46, so no two covers are alike.
                SaveImage(work + "\\PosterImages\\" + poster + ".jpg", 64 + poster.Length, 46, ImageFormat.Jpeg);
            }
            // Set just before the save because the saved script carries them; the first test reads
            // both back from the file.
            MovieLinkPara.Instance.Workid = "work-" + name;
            MovieLinkPara.Instance.PopTitle = name + "的副标题";
            // The save takes the last backup time by ref. Passing the current time means this save
            // is within 5 minutes of it, so it writes no .gesbak.
            DateTime time = DateTime.Now;
            GraphScriptOperate.SaveGraphEditorScript(script, Script(work), ref time);
            return work;
        }

        public static string Script(string work)
        {
            return work + "\\" + CommonPara.GraphEditorScript + ".ges";
        }

        /// <summary>
        /// Shows a dialog that closes itself; closes it after 30 s if it doesn't.
        /// </summary>
        public static void ShowDialog(Form form)
        {
            // This is the Windows Forms timer, which ticks on the UI thread inside the dialog's
            // message loop and so can close the form directly. Disposing it after ShowDialog
            // returns stops it from firing later.
            Timer guard = new Timer { Interval = 30000 };
            guard.Tick += (s, e) => form.Close();
            guard.Start();
            form.ShowDialog();
            guard.Dispose();
        }

        private static void SaveImage(string path, int width, int height, ImageFormat format)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap bitmap = new Bitmap(width, height))
            using (FileStream file = File.Create(path))
            {
                // Colour follows size, red = width and blue = height, e.g. 43x30 gives (43,90,30).
                // Every width used here stays below 256, the limit for FromArgb.
                Graphics.FromImage(bitmap).Clear(Color.FromArgb(width, 90, height));
                bitmap.Save(file, format);
            }
        }

        [Fact]
        public void ScriptAndRecycleRecordReadBackAsWritten()
        {
            Ui.NewDocumentPath();
            CommonPara.CreatTime = "2024-01-02 03:04:05";
            CommonPara.LastEditPageNum = 2;
            CommonPara.FinishCount = 66;
            MovieLinkPara.Instance.PopDesc = "科幻/冒险";
            string work = NewWork("作品_1", 3);
            Dictionary<string, string> written = new Dictionary<string, string> { { "p3.png", "第3页 <解说> & \"引号\"" }, { "p2.png", "" }, { "p1.png", "第1页 <解说> & \"引号\"" } };
            // After this no static value holds what was written, so the asserts below pass only if
            // GetScriptInfo loads them from the script.
            CommonPara.CreatTime = CommonPara.LastEditTime = MovieLinkPara.Instance.Workid = MovieLinkPara.Instance.PopTitle = MovieLinkPara.Instance.PopDesc = "";
            CommonPara.LastEditPageNum = CommonPara.FinishCount = CommonPara.TotalPageNum = 0;

            // Comparing as lists checks order as well as contents.
            Assert.Equal(written.ToList(), GraphScriptOperate.GetScriptInfo(Script(work), false).ToList());
            Assert.Equal("2024-01-02 03:04:05", CommonPara.CreatTime);
            Assert.NotEqual("", CommonPara.LastEditTime);
            // TotalPageNum was reset to 0 above, so the 3 here equals the number of pages saved.
            Assert.Equal(new object[] { 2, 66, 3, "work-作品_1", "作品_1的副标题", "科幻/冒险" },
                new object[] { CommonPara.LastEditPageNum, CommonPara.FinishCount, CommonPara.TotalPageNum, MovieLinkPara.Instance.Workid, MovieLinkPara.Instance.PopTitle, MovieLinkPara.Instance.PopDesc });

            // A save more than 5 minutes after the last backup keeps the script it replaces as .gesbak.
            DateTime lastBackup = DateTime.Now;
            GraphScriptOperate.SaveGraphEditorScript(new Dictionary<string, string> { { "p1.png", "新" } }, Script(work), ref lastBackup);
            // lastBackup was just now, so no backup is made. The next save passes a time six
            // minutes back: it copies the one-entry script to .gesbak, writes the empty one, and
            // resets lastBackup to about now.
            Assert.False(File.Exists(Script(work) + "bak"));
            lastBackup = DateTime.Now.AddMinutes(-6);
            GraphScriptOperate.SaveGraphEditorScript(new Dictionary<string, string>(), Script(work), ref lastBackup);
            Assert.Equal("新", GraphScriptOperate.GetScriptInfo(Script(work) + "bak", false)["p1.png"]);
            Assert.Empty(GraphScriptOperate.GetScriptInfo(Script(work), false));
            Assert.True(DateTime.Now - lastBackup < TimeSpan.FromMinutes(1));

            // The recycle calls take no path; they act on the work named by EditFilePath.
            GraphScriptPara.Instance.EditFilePath = work;
            Assert.Empty(GraphScriptOperate.GetRecycleInfo());
            // Keys are full image paths, and one caption is empty to cover empty values.
            Dictionary<string, string> recycled = new Dictionary<string, string> { { work + "\\p2.png", "" }, { work + "\\p1.png", "回收的解说" } };
            GraphScriptOperate.SaveRecycleImage(recycled);
            Assert.Equal(recycled.ToList(), GraphScriptOperate.GetRecycleInfo().ToList());
        }

        [Fact]
        public void LibraryIndexReadsBackAsWritten()
        {
            Ui.NewDocumentPath();
            MovieLibraryOperate.GetMovieLibrary();
            Assert.Empty(UserMovieFilePara.Instance.LocalMovieFileDic);
            // Each row holds folder, name, owner id and state. The second row has an empty owner
            // id.
            string[][] works = { new[] { Library + "\\甲_1", "甲", "u1", "PC" }, new[] { Library + "\\乙_2", "乙", "", "Mobile" } };
            foreach (string[] w in works)
            {
                UserMovieFilePara.Instance.LocalMovieFileDic.Add(w[0], new LocalMovieFileInfor { DirName = w[0], MovieName = w[1], OwnerId = w[2], MovieState = w[3] });
            }
            MovieLibraryOperate.SaveMovieLibrary();
            // Cleared before reloading so only entries read from disk remain. Joining the fields
            // checks key order and all three values at once.
            UserMovieFilePara.Instance.LocalMovieFileDic.Clear();
            MovieLibraryOperate.GetMovieLibrary();
            Assert.Equal(works.Select(w => string.Join("|", w)),
                UserMovieFilePara.Instance.LocalMovieFileDic.Select(p => string.Join("|", p.Key, p.Value.MovieName, p.Value.OwnerId, p.Value.MovieState)));
            Assert.All(UserMovieFilePara.Instance.LocalMovieFileDic, p => Assert.Equal(p.Key, p.Value.DirName));
        }

        [Fact]
        public void ExportedPackageImportsWithTheSamePagesAndCaptions()
        {
            string root = Ui.NewDocumentPath();
            string work = NewWork("我的作品_1", 3);
            string gms = root + "\\我的作品.gms";
            bool exported = false;
            int bar = 0;
            using (OperateProgressForm export = new OperateProgressForm("Export", work, gms))
            {
                export.ExportResult += ok => exported = ok;
                // Read in FormClosing because the bar is gone once the using block disposes the
                // form; 100 shows progress reached the end.
                export.FormClosing += (s, e) => bar = Ui.Find<ProgressBar>(export, "pgbOperate").Value;
                ShowDialog(export);
            }
            Assert.True(exported);
            Assert.Equal(100, bar);
            // Unzipping with an empty password fails, showing the package is protected. The import
            // reads it with CommonPara.GMSPackagePwd.
            Assert.ThrowsAny<Exception>(() => UnZipOperate.UnZip(gms, root + "\\nopassword", ""));

            // A separate library keeps the imported copy apart from the original work.
            string library = root + "\\other\\GraphEditorLibrary";
            bool imported = false;
            using (OperateProgressForm import = new OperateProgressForm("Import", library, gms))
            {
                import.ImportResult += ok => imported = ok;
                ShowDialog(import);
            }
            Assert.True(imported);
            string back = library + "\\" + UnZipOperate.GetUnZipFoldName(gms, CommonPara.GMSPackagePwd);
            Assert.Equal(GraphScriptOperate.GetScriptInfo(Script(work), false).ToList(), GraphScriptOperate.GetScriptInfo(Script(back), false).ToList());
            // Comparing paths relative to each root checks that the same files exist in the same
            // order. Comparing p2's bytes shows image content survives the round trip.
            Assert.Equal(Directory.GetFiles(work, "*", SearchOption.AllDirectories).Select(f => f.Substring(work.Length)),
                Directory.GetFiles(back, "*", SearchOption.AllDirectories).Select(f => f.Substring(back.Length)));
            Assert.Equal(File.ReadAllBytes(work + "\\p2.png"), File.ReadAllBytes(back + "\\p2.png"));
        }

        [Fact]
        public void ClosingTheProgressWindowDuringAnExportLeavesTheProgramRunning()
        {
            string root = Ui.NewDocumentPath();
            string work = NewWork("大作品_1", 1);
            // 30 << 20 is 30 MiB of random bytes, seeded 1 so runs repeat. Random data does not
            // compress, so the export lasts long enough for the close to land mid-run.
            byte[] noise = new byte[30 << 20];
            new Random(1).NextBytes(noise);
            File.WriteAllBytes(work + "\\noise.bin", noise);
            bool? exported = null;
            using (OperateProgressForm export = new OperateProgressForm("Export", work, root + "\\大作品.gms"))
            {
                export.ExportResult += ok => exported = ok;
                // Closing as soon as the window appears interrupts the export before it can
                // finish.
                export.Shown += (s, e) => export.Close();
                ShowDialog(export);
            }
            // The test passes if ExportResult fires with either value and the process is still
            // running through the 500 ms pause after it.
            Steps.WaitFor(() => exported != null);
            System.Threading.Thread.Sleep(500);
        }
    }
}
