/*
 * Checks ConfigForm. Pressing OK writes the exit, exit-prompt and auto-run choices to the config
 * XML, and adds or removes the program's value under the machine Run key. Pressing Cancel writes
 * nothing. Each persistence check first resets the in-memory ConfigPara values and then reloads
 * the XML, so only saved values can pass.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZenvaRen.Business;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    public class SettingsTests
    {
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        private static string ConfigXml
        {
            get { return CommonPara.GmDocumentPath + "\\GraphMoviePara\\" + CommonPara.GraphEditorPara; }
        }

        /// <summary>
        /// True when any value under the Run key equals the path of the running program. A missing
        /// key counts as not set.
        /// </summary>
        private static bool RunValueSet()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RunKey))
            {
                return key != null && key.GetValueNames().Any(n => (string)key.GetValue(n) == Application.ExecutablePath);
            }
        }

        /// <summary>
        /// Shows a new form before the test reads its controls; the caller disposes it.
        /// </summary>
        private static ConfigForm Open()
        {
            ConfigForm form = new ConfigForm();
            form.Show();
            Ui.Pump();
            return form;
        }

        [Fact]
        public void OkSavesTheSettingsAndTheRunValue()
        {
            Ui.NewDocumentPath();
            // These are the start values the form must show: ExitPara 0 as rdbExit, ExitShow 1 as
            // chkNoshowExit ticked, and AppAutoRunPara 0 as auto-run off.
            ConfigPara.Instance.ExitPara = 0;
            ConfigPara.Instance.ExitShow = 1;
            ConfigPara.Instance.AppAutoRunPara = 0;
            using (ConfigForm form = Open())
            {
                Assert.True(Ui.Find<RadioButton>(form, "rdbExit").Checked);
                Assert.True(Ui.Find<CheckBox>(form, "chkNoshowExit").Checked);
                Assert.False(Ui.Find<CheckBox>(form, "chkAutoRun").Checked);
                Ui.Click(form, "rdbPallet");
                Ui.Click(form, "chkNoshowExit");
                Ui.Click(form, "chkAutoRun");
                Ui.Click(form, "btnOK");
                Assert.False(form.Visible);
            }
            Assert.True(RunValueSet());
            // The old values are restored before reloading, so the expected 1, 0 and 1 can only
            // come from the XML.
            ConfigPara.Instance.ExitPara = 0;
            ConfigPara.Instance.ExitShow = 1;
            ConfigPara.Instance.AppAutoRunPara = 0;
            GraphScriptOperate.GetConfigPara(ConfigXml);
            Assert.Equal(1, ConfigPara.Instance.ExitPara);
            Assert.Equal(0, ConfigPara.Instance.ExitShow);
            Assert.Equal(1, ConfigPara.Instance.AppAutoRunPara);

            using (ConfigForm form = Open())
            {
                Assert.True(Ui.Find<RadioButton>(form, "rdbPallet").Checked);
                // Unticking auto-run and pressing OK must remove the Run value again.
                Ui.Click(form, "chkAutoRun");
                Ui.Click(form, "btnOK");
            }
            Assert.False(RunValueSet());
        }

        [Fact]
        public void CancelChangesNothing()
        {
            Ui.NewDocumentPath();
            ConfigPara.Instance.ExitPara = 0;
            using (ConfigForm form = Open())
            {
                Ui.Click(form, "rdbPallet");
                Ui.Click(form, "btnCancel");
            }
            // Cancel must leave memory and disk as they were: ExitPara stays 0 and no config file
            // is written.
            Assert.Equal(0, ConfigPara.Instance.ExitPara);
            Assert.False(File.Exists(ConfigXml));
        }
    }
}
