/*
 * Shows the program name and a version line: the assembly version's first three parts (e.g. 1.2.3)
 * plus the internal version; OK or Enter closes it.
 */
using System;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 关于：程序名与版本
    /// </summary>
    public partial class AboutForm : CCWin.CCSkinMain
    {
        public AboutForm()
        {
            InitializeComponent();
            this.lblVersion.Text = "版本 V" + typeof(AboutForm).Assembly.GetName().Version.ToString(3) + "（" + CommonPara.InternalVersion + "）";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
