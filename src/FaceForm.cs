/*
 * A small topmost picker of kaomoji buttons that hides itself when one is clicked or when it loses
 * focus. The chosen text goes to the FaceChioce subscribers. The form is reused: the opener
 * positions it, sets CommonPara.IsFaceFormShow and calls Show again.
 */
using System;
using System.Windows.Forms;
using CCWin.SkinControl;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 颜文字选择窗体：点选一个颜文字即由FaceChioce交给调用者并隐藏，窗体可反复Show
    /// </summary>
    public partial class FaceForm : CCWin.CCSkinMain
    {
        public delegate void FaceChioceEventHandle(string strYWZ);

        /// <summary>
        /// 选中颜文字
        /// </summary>
        public event FaceChioceEventHandle FaceChioce;

        private static readonly string[] faces = { "(^_^)", "(*^▽^*)", "(￣▽￣)", "ヾ(≧▽≦*)o", "(・∀・)", "(⊙o⊙)",
            "o(╥﹏╥)o", "(＞﹏＜)", "╮(╯▽╰)╭", "(╯°□°)╯", "(￣へ￣)", "(=^・ω・^=)" };

        public FaceForm()
        {
            InitializeComponent();
            // Each face gets its own auto-sized button in the flow panel, and all buttons share
            // one click handler.
            foreach (string face in faces)
            {
                SkinButton btnFace = new SkinButton();
                btnFace.AutoSize = true;
                btnFace.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                btnFace.Text = face;
                btnFace.Click += new EventHandler(btnFace_Click);
                this.flpFace.Controls.Add(btnFace);
            }
        }

        private void btnFace_Click(object sender, EventArgs e)
        {
            // The picker hides before the event is raised, and the clicked button's text is the
            // chosen face.
            this.Hide();
            if (FaceChioce != null)
            {
                FaceChioce(((Control)sender).Text);
            }
        }

        /// <summary>
        /// 点到别处时隐藏；刚打开时（CommonPara.IsFaceFormShow）的第一次失去焦点不算
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (CommonPara.IsFaceFormShow)
            {
                // Clearing the flag means only one deactivation is skipped; the next one hides the
                // form.
                CommonPara.IsFaceFormShow = false;
                return;
            }
            this.Hide();
        }
    }
}
