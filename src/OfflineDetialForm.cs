/*
 * Shows a reason passed in by the caller. The label is filled only after InitializeComponent
 * creates it, and the button closes the dialog.
 */
using System;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 作品下线（评审未通过）的原因
    /// </summary>
    public partial class OfflineDetialForm : CCWin.CCSkinMain
    {
        public OfflineDetialForm(string reason)
        {
            InitializeComponent();
            this.lblReason.Text = reason;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
