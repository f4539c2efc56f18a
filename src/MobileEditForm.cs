/*
 * Shows fixed help steps, laid out by InitializeComponent, for making a work on the phone; its
 * button just closes it.
 */
using System;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 手机制作：在手机上制作作品所需的步骤
    /// </summary>
    public partial class MobileEditForm : CCWin.CCSkinMain
    {
        public MobileEditForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
