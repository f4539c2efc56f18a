/*
 * Message dialog whose constructor fills the label after InitializeComponent; OK closes it, and
 * InforShowForm derives from it.
 */
using System;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 提示对话框
    /// </summary>
    public partial class PromptForm : CCWin.CCSkinMain
    {
        public PromptForm(string message)
        {
            InitializeComponent();
            this.lblMessage.Text = message;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
