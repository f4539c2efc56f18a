using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenvaRen.Tests
{
    /// <summary>
    /// Drives forms as a user would: finds controls by name, clicks them, answers modal dialogs.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, "no control " + name);
            return (T)found[0];
        }

        public static void Click(Control root, string name)
        {
            Control c = Find<Control>(root, name);
            Assert.True(c.Visible && c.Enabled, name + " can't be clicked");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Clicks the named button of the next modal form of type T that opens.
        /// </summary>
        public static void AnswerNext<T>(string button) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    Click(form, button);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A fresh data root for the program under the temp folder.
        /// </summary>
        public static string NewDocumentPath()
        {
            string path = Path.Combine(Path.GetTempPath(), "zenvaren-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            Common.CommonPara.GmDocumentPath = path;
            return path;
        }
    }
}
