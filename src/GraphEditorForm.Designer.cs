namespace ZenvaRen.UI
{
    partial class GraphEditorForm
    {
        private System.Windows.Forms.Panel pnlFilterImg;
        private System.Windows.Forms.PictureBox ptbAim;
        private System.Windows.Forms.PictureBox ptbSource;
        private System.Windows.Forms.PictureBox ptbTemplateFilter;
        private System.Windows.Forms.PictureBox ptbTemplateRecycle;
        private System.Windows.Forms.Label lblFinishInfo;
        private Gdu.WinFormUI.GMProgressBar pgbFinish;
        private System.Windows.Forms.ListBox lstEditImage;
        private CCWin.SkinControl.RtfRichTextBox rtbEditInfo;
        private CCWin.SkinControl.SkinTabPage tbpRecycle;
        private CCWin.SkinControl.SkinLabel lblAimInfor;
        private CCWin.SkinControl.SkinLabel lblSourceInfor;
    }
}
