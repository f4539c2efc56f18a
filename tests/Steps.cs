using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using Xunit;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// What a user does beyond clicks: typing, leaving a box, hovering, dialogs that need more than a button, waiting.
    /// </summary>
    public static class Steps
    {
        public static void Type(Control root, string name, string text)
        {
            Ui.Find<SkinTextBox>(root, name).Text = text;
            Ui.Pump();
        }

        /// <summary>Raises a Control event method (OnLeave, OnMouseEnter, OnClick...).</summary>
        public static void Raise(Control c, string method, EventArgs e = null)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e ?? EventArgs.Empty });
            Ui.Pump();
        }

        public static void Leave(Control root, string name)
        {
            Raise(Ui.Find<SkinTextBox>(root, name).SkinTxt, "OnLeave");
        }

        public static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Ui.Pump();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>The answers still waiting for their form; Ui.Reset stops them after each test.</summary>
        public static readonly System.Collections.Generic.List<Timer> Waiting = new System.Collections.Generic.List<Timer>();

        /// <summary>Acts on the next form of type T that opens (a modal dialog, whose ShowDialog blocks).</summary>
        public static void WhenOpen<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f) && (which == null || which(f)));
                if (form != null)
                {
                    timer.Stop();
                    Waiting.Remove(timer);
                    timer.Dispose();
                    act(form);
                }
            };
            Waiting.Add(timer);
            timer.Start();
        }

        /// <summary>Answers the next open-file (save-file: button "Save") or folder dialog with a path (Mono's dialogs: file name box and Open button, or the folder and OK).</summary>
        public static void ChooseFile(string path, string button = "Open")
        {
            WhenOpen<Form>(dialog =>
            {
                // Let the dialog finish listing its folder first: a late selection there rewrites the name box.
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                FolderBrowserDialog folder = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog) as FolderBrowserDialog;
                if (folder != null)
                {
                    folder.SelectedPath = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    return;
                }
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        /// <summary>A one-colour PNG of that size under the test's data root.</summary>
        public static string Image(int width, int height, Color color)
        {
            string path = Path.Combine(Common.CommonPara.GmDocumentPath, width + "x" + height + ".png");
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
                bitmap.Save(path);
            }
            return path;
        }
    }
}
