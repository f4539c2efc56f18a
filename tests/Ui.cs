using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: ZenvaRen.Tests.ResetUi]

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
            Steps.WhenOpen<T>(form => Click(form, button));
        }

        /// <summary>
        /// Stops the dialog answers a test left waiting and closes the forms it left open, so that they
        /// can't act in the next test.
        /// </summary>
        public static void Reset()
        {
            foreach (Timer timer in Steps.Waiting.ToList())
            {
                timer.Dispose();
            }
            Steps.Waiting.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Pump();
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

    /// <summary>After each test: Ui.Reset.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResetUiAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            Ui.Reset();
        }
    }
}
