/*
 * Declares the state of a partial skinned WinForms form that derives from CCSkinMain. It holds
 * references to tabs, panels, buttons, list and picture boxes, and trackbars, along with page and
 * selection counters, string lists of image entries, and handles for background threads. It also
 * holds two unmanaged pointers and a byte length that go with the RtlMoveMemory import. Only the
 * three thread handles and DataLength get explicit initial values here; every other field starts
 * at null, zero or DateTime.MinValue. Dispose releases the components container and then always
 * defers to the base form.
 */
namespace ZenvaRen.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using CCWin;
    using CCWin.SkinControl;
    using ZenvaRen.Business;
    using ZenvaRen.Common;
    using Gdu.WinFormUI;
    using WinSCP;
    using CL.IO.Zip;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;

    public partial class GraphEditorForm : CCSkinMain
    {
        /// <summary>
        /// Both lists start as null, so each must be assigned before use. Reading Count or calling
        /// Add before then throws NullReferenceException.
        /// </summary>
        private List<string> recycleImgList;
        private List<string> reAddImageList;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox7;
        private PictureBox ptbPreview;
        private RtfRichTextBox rtbPriviewInfo;
        private SkinPanel pnlPreview;
        private Panel[] movieFileArray;//list或自定义控件
        /// <summary>
        /// Until it is assigned, this holds DateTime.MinValue.
        /// </summary>
        private DateTime curCheckUpdateTime;//上次检查升级的时间，新需求改为每天第一次检查升级
        private SkinContextMenuStrip cmsEditList;
        private SkinContextMenuStrip cmsEditTextBox;
        private ToolStripMenuItem CopyTSMItem;
        private ToolStripMenuItem CutTSMItem;
        private ToolStripMenuItem PasteTSMItem;
        private ToolStripMenuItem RenameTSMItem;
        /// <summary>
        /// These page totals and selection counts are plain ints that start at zero. Any division
        /// or modulo by a page total needs a guard until a real count is stored.
        /// </summary>
        private int totalFilterPage;
        private int totalRecyclePage;
        private int previewSelectCount;
        private int movieShowSelectCount;
        /// <summary>
        /// Like the other lists here, this starts null and must be created before items are added
        /// or counted.
        /// </summary>
        private List<string> sortConfirmList;
        private int tutorialNum;

        private  string zipPackageName;    //存储电影包的名称要有文件类型的后缀名
        private  string realFilmType;      //添加电影时使用
        #region 控件
        private List<string> movieImageList;
        private ImageList imageTabList;
        private SkinTabControl tbcMain;
        private SkinTabPage tbpMain;
        private SkinTabPage tbpMovie;
        private SkinTabPage tbpRecycle;
        private SkinLabel skinLabel28;
        /// <summary>
        /// Starts as DateTime.MinValue, so an elapsed time measured from it before it is set would
        /// span the whole calendar range.
        /// </summary>
        private DateTime restStartTime;
        private SkinLabel[] barrageArray;
        private Panel pnlMain;
        private SkinPanel pnlEdit;
        private Panel pnlFilter;
        private Panel pnlSort;
        private Panel pnlRecyclePage;
        private Label lblFinishInfo;
        private GMProgressBar pgbFinish;
        private SkinLabel lblPreview;
        private GMTrackBar tbPreview;
        private SkinToolStrip miniToolStrip;
        private SkinButton btnPreviewEdit;
        private SkinButton btnBackToEdit;
        private SkinButton btnPreview;
        private SkinButton btnFilter;
        private SkinButton btnSort;
        private SkinButton btnGes;
        private SkinButton btnPreviewLast;
        private SkinButton btnPreviewNext;
        private ListBox lstEditImage;
        private ListBox lstPreview;
        private SkinLabel lblCurPageNum;
        private SkinButton btnImageUp;
        private SkinButton btnImageInsert;
        private SkinButton btnImageChange;
        private SkinButton btnImageDelete;
        private SkinButton btnImageDown;
        private SkinCheckBox chkLastNextShow;
        private RtfRichTextBox rtbEditInfo;
        private System.Windows.Forms.Timer barrageTimer;
        private string editMovieFile;
        private ListBox lstMovieShow;
        private PictureBox ptbNextImg;
        private PictureBox ptbLastImg;
        private SkinButton btnEditNext;
        private SkinButton btnEditLast;
        private PictureBox ptbEdit;
        private SkinButton btnJump;
        private SkinLabel lblCurFilterPage;
        private Panel pnlFilterImg;
        private SkinButton btnLastPage;
        private SkinButton btnCancleFilter;
        private SkinButton btnFinishFilter;
        private SkinButton btnNextPage;
        private SkinButton btnCancleSort;
        private SkinButton btnSortInsert;
        private SkinButton btnSaveSort;
        private SkinLabel skinLabel26;
        private SkinLabel skinLabel25;
        private CheckedListBox clbAim;
        private CheckedListBox clbSource;
        private PictureBox ptbAim;
        private PictureBox ptbSource;
        private PictureBox ptbTemplateFilter;
        private SkinButton btnRecycleJump;
        private SkinLabel lblCurRecyclePage;
        private Panel pnlRecycleImg;
        private SkinButton btnRecycleLastPage;
        private SkinButton btnReAdd;
        private SkinButton btnRecycleNextPage;
        private SkinRadioButton rdbSortBefore;
        private SkinRadioButton rdbSortAfter;
        private SkinLabel skinLabel27;
        private SkinContextMenuStrip cmsConfig;
        private ToolStripMenuItem ConfigTSMItem;
        private ToolStripMenuItem ToolTSMItem;
        private ToolStripMenuItem ScreenCaptureTSMItem;
        private ToolStripMenuItem AboutTSMItem;
        private ToolStripMenuItem CheckUpdateTSMItem;
        private NotifyIcon nfiGraphEditor;
        private SkinContextMenuStrip cmsNotify;
        private ToolStripMenuItem tsmNotifyExit;
        private ToolStripMenuItem tsmNotifyCheckUpdate;
        private ToolStripMenuItem tsmNotifyAbout;
        private SkinChangeForm skinChangeForm;
        private Label lblCommentShow;
        private SkinPanel pnlHMovie;
        private Label lblMovieShowIntroH;
        private GMTrackBar tbMovieShow;
        private SkinLabel lblMovieShow;
        private SkinLabel skinLabel10;
        private PictureBox ptbTemplateRecycle;
        private SkinPanel pnlMovieShowH;
        private SkinPanel pnlMovieShowInfor;
        private SkinLabel lblMovieName;
        private PictureBox ptbMovieShowPic;
        private SkinLabel lblSubtitle;
        private SkinButton btnHMovieShow;
        private SkinButton btnBackToMovieInfor;
        private SkinButton btnMovieShowNext;
        private SkinButton btnMovieShowLast;
        private SkinPanel pnlWaitMovie;
        private PictureBox ptbMovieWait;
        private SkinButton btnChangeMovie;
        private SkinPanel pnlMovieHBack;
        private SkinLabel lblMovieintro;
        private SkinTextBox txtRecycleJumpNum;
        private SkinTextBox txtJumpNum;
        #endregion

        /// <summary>
        /// A null handle means no thread has been created for that job. Code that calls IsAlive,
        /// Join or Abort on these must test for null first.
        /// </summary>
        private Thread SaveScriptThread = null;
        private Thread PackageGMThread = null;

        private Thread RestWarningThread = null;

        /// <summary>
        /// These are unmanaged addresses and a byte count meant to be passed to CopyMemory. Because
        /// DataLength starts at 0, a copy made before it is set moves no bytes. Pointers left at
        /// IntPtr.Zero must never be passed with a non-zero length.
        /// </summary>
        private IntPtr ImageCopyPointer;
        private IntPtr ImagePointer;
        private int DataLength = 0;

        //加载登录信息的线程
        private Thread loadInforThread;

        /// <summary>
        /// Starts null; it must be created before download entries are added or enumerated.
        /// </summary>
        private List<DownloadFileInfor> downloadFileInforList;
        private SkinPictureBox ptbLibraryMovieImage;
        private Panel pnlLibrary;
        private TabPage tabPage1;
        private SkinLabel lblNextInfo;
        private SkinLabel lblLastInfo;
        private PictureBox ptbFilterInfoBG;
        private PictureBox ptbRecycleInfoBG;
        private SkinLabel lblAimInfor;
        private SkinLabel lblSourceInfor;
        private SkinTabPage tbpLibrary;
        private SkinProgressBar pgbGMLevel;
        private SkinPictureBox ptbUserImg;
        private SkinLabel lblLevel;
        private SkinLabel lblToRegist;
        private SkinLabel lblUserName;
        private SkinLabel lblEmailInfor;
        private SkinLabel lblRole;
        private SkinPanel skinPanel1;
        private SkinPanel pnlUserImg;
        private SkinPictureBox ptbMovieShowH;
        private SkinToolStrip tsEditTool;
        private ToolStripButton tsbYWZ;
        private ToolStripButton tsbAutoWords;
        private ToolStripButton tsbWordSize;
        private Panel pnlLibraryImg;
        private PictureBox ptbLibraryFilter;
        private SkinLabel lblLastEditTime;
        private SkinLabel lblFinishCount;
        private SkinLabel lblMoviePageNum;
        private SkinLabel lblCreateTime;
        /// <summary>
        /// There are twelve panels, with suffixes 0, 10 and so on up to 90, then 95 and 100. The
        /// last steps are 5 apart rather than 10, so code that maps a percentage to a panel cannot
        /// simply divide by ten for the top range.
        /// </summary>
        private SkinPanel pnlFinishImg0;
        private SkinPanel pnlFinishImg10;
        private SkinPanel pnlFinishImg20;
        private SkinPanel pnlFinishImg30;
        private SkinPanel pnlFinishImg40;
        private SkinPanel pnlFinishImg50;
        private SkinPanel pnlFinishImg60;
        private SkinPanel pnlFinishImg70;
        private SkinPanel pnlFinishImg80;
        private SkinPanel pnlFinishImg90;
        private SkinPanel pnlFinishImg95;
        private SkinPanel pnlFinishImg100;
        private SkinLabel lblLibraryMovieName;
        private SkinLabel lblLibraryMovieType;
        private SkinLabel lblLibrarySubTitle;
        private SkinButton btnLibraryToEdit;
        /// <summary>
        /// This container stays null unless it is assigned, which is why Dispose checks it before
        /// releasing it.
        /// </summary>
        private IContainer components;
        private SkinPanel pnlMovieShow;
        private System.Drawing.Bitmap GaussianBlurBmp;
        /// <summary>
        /// These are two separate AutoDocker instances, so state set on one is not seen by the
        /// other.
        /// </summary>
        private AutoDocker autoDockerGE;

        private AutoDocker autoDockerUF;

        /// <summary>
        /// RtlMoveMemory copies Length bytes from src to Dest and does no bounds checking. Both
        /// regions must therefore be valid for at least Length bytes, or the process may crash or
        /// overwrite unrelated memory. The source and destination may overlap. SetLastError lets
        /// Marshal.GetLastWin32Error be read after the call.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory", SetLastError = true)]
        private static extern void CopyMemory(IntPtr Dest, IntPtr src, int Length);
        /// <summary>
        /// This follows the standard dispose pattern. The disposing flag is true when called
        /// through Dispose() and false when called from a finalizer, so the managed components
        /// container is released only in the first case. The base call runs in both cases, which
        /// lets the form free its own window handle and resources either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
