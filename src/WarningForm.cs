/*
 * Shows a warning message. 是 sets CommonPara.IsDoOperate to true and 否 or Esc sets it to false,
 * both then closing; closing any other way leaves the flag unchanged.
 */
using System;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 警告对话框
    /// </summary>
    public partial class WarningForm : CCWin.CCSkinMain
    {
        public WarningForm(string message)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            Common.CommonPara.IsDoOperate = true;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Common.CommonPara.IsDoOperate = false;
            this.Close();
        }
    }
}
