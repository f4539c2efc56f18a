/*
 * Holds the paging handlers for the database search result pane, the link and start-edit actions
 * for a new movie, the settings menu items, the click on a user's movie panel, and the form's
 * state fields, control references and Dispose. Search paging keeps dbSearchMoviePageNum as a
 * zero-based index bounded by Common.DbSearchPara.Instance.PageTotal, and calls
 * IniDbMovieSearchPage after every change. The shared DbSearchPara singleton carries PostDbUrl
 * from btnDouBanLink_Click to btnStartEdit_Click. CommonPara flags are set before modal dialogs
 * open. Every handler except ptbNoFound_Click catches exceptions and passes them to
 * CommonMethod.LogException, so they don't reach the message loop.
 */
namespace ZenvaRen.UI
{
    partial class UserFileForm
    {
        /// <summary>
        /// Moves the search result pane to its first page. The index is zero-based, so 0 is the
        /// first page whatever PageTotal is. No guard is needed, and IniDbMovieSearchPage is called
        /// even when the pane is already on page 0.
        /// </summary>
        private void btnDbSearchFirst_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Set the index before the page call, because IniDbMovieSearchPage is called with
                // no arguments and the new page reaches it only through this field.
                dbSearchMoviePageNum = 0;
                this.IniDbMovieSearchPage();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Steps back one page. The index only changes while it is above 0, so on the first page a
        /// click does nothing and IniDbMovieSearchPage is not called again.
        /// </summary>
        private void btnDbSearchLast_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Guard against stepping below zero. For example, at index 0 the condition fails
                // and nothing happens; at index 3 the index becomes 2 and the page is reloaded.
                if (dbSearchMoviePageNum > 0)
                {
                    dbSearchMoviePageNum--;
                    this.IniDbMovieSearchPage();
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Steps forward one page, stopping at the last zero-based index, PageTotal - 1. The bound
        /// is read from the shared DbSearchPara singleton on each click, so a new PageTotal set
        /// elsewhere takes effect at once.
        /// </summary>
        private void btnDbSearchNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With PageTotal 5 the valid indexes are 0 to 4. At index 3 the test 3 < 4 passes
                // and the index moves to 4; at index 4 the test 4 < 4 fails and the click is
                // ignored.
                if (dbSearchMoviePageNum < Common.DbSearchPara.Instance.PageTotal - 1)
                {
                    dbSearchMoviePageNum++;
                    this.IniDbMovieSearchPage();
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Jumps straight to the last page by setting the index to PageTotal - 1. For example,
        /// PageTotal 5 gives index 4, the same page the Next button stops on.
        /// </summary>
        private void btnDbSearchEnd_Click(object sender, System.EventArgs e)
        {
            try
            {
                dbSearchMoviePageNum = Common.DbSearchPara.Instance.PageTotal - 1;
                this.IniDbMovieSearchPage();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Jumps to a page typed into txtDbSearchJumpNum. The box holds a one-based page number,
        /// while dbSearchMoviePageNum is zero-based. The text is trimmed and converted to an
        /// integer three times, once for each bound and once for the assignment.
        /// </summary>
        private void btnDbSearchJump_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Accept only 1 to PageTotal inclusive. Non-numeric or empty text makes
                // Convert.ToInt32 throw FormatException; the catch below logs it, and the current
                // page is left unchanged.
                if (System.Convert.ToInt32(txtDbSearchJumpNum.SkinTxt.Text.Trim()) <=
                    Common.DbSearchPara.Instance.PageTotal && System.Convert.ToInt32(txtDbSearchJumpNum.SkinTxt.Text.Trim()) > 0)
                {
                    // Convert the one-based entry to the zero-based index. With PageTotal 5,
                    // typing "3" gives index 2, and typing "5" gives index 4, the same page the
                    // End button reaches.
                    dbSearchMoviePageNum = System.Convert.ToInt32(txtDbSearchJumpNum.SkinTxt.Text.Trim()) - 1;
                    this.IniDbMovieSearchPage();
                }

            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Reuses lblAddOriginal_Click for clicks on ptbNoFound and passes null for both the sender
        /// and the event arguments. It is the only handler here with no try/catch of its own, so
        /// any exception from the called handler goes up to the caller.
        /// </summary>
        private void ptbNoFound_Click(object sender, System.EventArgs e)
        {
            lblAddOriginal_Click(null, null);
        }

        /// <summary>
        /// Takes the link typed into txtDouBanLink and stores it as the shared PostDbUrl, then
        /// calls IniDoingMoviePage. btnStartEdit_Click later passes this same stored value to
        /// FilmInforForm. Blank or whitespace-only input is ignored, and any previously stored
        /// PostDbUrl is kept.
        /// </summary>
        private void btnDouBanLink_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (txtDouBanLink.SkinTxt.Text.Trim() != "")
                {
                    // The trimmed text is written to the singleton before IniDoingMoviePage is
                    // called, so code that reads DbSearchPara.Instance.PostDbUrl during that call
                    // already sees the new link.
                    Common.DbSearchPara.Instance.PostDbUrl = txtDouBanLink.SkinTxt.Text.Trim();
                    this.IniDoingMoviePage();
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Opens FilmInforForm to create a new movie for the stored PostDbUrl. If a movie directory
        /// was reported as added while the dialog was open, hands that directory on to
        /// btnEdit_Click so editing starts at once.
        /// </summary>
        private void btnStartEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Sets the global create-new flag before the form is built. The flag is static
                // shared state on CommonPara and is not reset in this method.
                ZenvaRen.Common.CommonPara.IsCreatNewMovie = true;
                FilmInforForm filmInforForm = new FilmInforForm(Common.DbSearchPara.Instance.PostDbUrl, null);
                // Subscribe before ShowDialog, because ShowDialog blocks until the dialog closes.
                // A RefreshMovieFile event raised while the dialog is open is handled by
                // filmInforForm_RefreshMovieFile only if the subscription already exists.
                filmInforForm.RefreshMovieFile +=
                    new FilmInforForm.RefreshMovieFileEventHandle(filmInforForm_RefreshMovieFile);
                filmInforForm.ShowDialog();

                // Both isAddFileSuccess and a non-empty addMovieDir must hold. These are fields of
                // this form read only after the modal dialog has returned.
                if (isAddFileSuccess && addMovieDir != "")
                {
                    // Copy the directory into editMovieFile before clearing addMovieDir; reversing
                    // these steps would leave btnEdit_Click with an empty path. The flag and
                    // directory are reset before the edit call so a later dialog that adds nothing
                    // cannot reuse this result.
                    editMovieFile = addMovieDir;
                    isAddFileSuccess = false;
                    addMovieDir = "";
                    // Called with null sender and arguments, and it relies on editMovieFile having
                    // just been set.
                    this.btnEdit_Click(null, null);
                }
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the configuration dialog modally. Control returns here only after the dialog has
        /// closed.
        /// </summary>
        private void ConfigTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                ZenvaRen.UI.ConfigForm dlg = new ConfigForm();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void ToolTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {              
          
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        private void ScreenCaptureTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {
              
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }

        }

        /// <summary>
        /// Calls CheckUpdate with false when the menu item is clicked. Any exception it throws is
        /// logged here.
        /// </summary>
        private void CheckUpdateTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {                
                this.CheckUpdate(false);
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Shows the About dialog modally.
        /// </summary>
        private void AboutTSMItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                ZenvaRen.UI.AboutForm dlg = new AboutForm();
                dlg.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Opens GraphEditorForm for the online movie whose id is stored in the clicked panel's
        /// Tag. The sender must be a System.Windows.Forms.Panel with a non-null Tag. Otherwise the
        /// cast or ToString throws, and the catch logs the exception after clearing the jump flag.
        /// </summary>
        private void pnlUserMoviePlay_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The id is read through CommonPara, a static class, so it stays set after the
                // dialog closes and is overwritten on the next click.
                Common.CommonPara.UserSelOnlineMovieId = ((System.Windows.Forms.Panel)sender).Tag.ToString();
                Common.CommonPara.IsUserJumpToMovieShow = true;
                // IsOfflineEdit is set to false before the editor opens and is left false
                // afterward. Only IsUserJumpToMovieShow is restored.
                Common.CommonPara.IsOfflineEdit = false;
                GraphEditorForm graphEditorForm = new GraphEditorForm();
                graphEditorForm.ShowDialog();
                // Cleared right after the modal dialog returns, so IsUserJumpToMovieShow is true
                // only while the editor is open.
                Common.CommonPara.IsUserJumpToMovieShow = false;
            }
            catch (System.Exception ex)
            {
                // Cleared here as well so that a failure, either before the dialog opens or while
                // it runs, does not leave the flag true for later code.
                Common.CommonPara.IsUserJumpToMovieShow = false;
                Common.CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose the component container only on an explicit Dispose call (disposing true)
            // and only if it was created. When called from a finalizer, disposing is false and
            // managed objects are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, whatever the value of disposing, so the base form can release its own
            // handles.
            base.Dispose(disposing);
        }

        #region 窗体对象
        /// <summary>
        /// Path of the movie file that btnEdit_Click works on. btnStartEdit_Click fills it from
        /// addMovieDir before calling that handler.
        /// </summary>
        private string editMovieFile = "";
        /// <summary>
        /// Starts as "LocalMovieFile". Nothing in this file changes it.
        /// </summary>
        private string editSelectTag = "LocalMovieFile";
        /// <summary>
        /// Set outside this file. btnStartEdit_Click reads it after FilmInforForm closes and resets
        /// it to "" after use, so a non-empty value means an unhandled add result.
        /// </summary>
        private string addMovieDir = "";
        /// <summary>
        /// Built once, when the form is created, by joining CommonPara.GmDocumentPath with the
        /// GraphEditor library subfolders using backslash separators. A later change to
        /// GmDocumentPath is not reflected here.
        /// </summary>
        private string gmLibraryPath = Common.CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary";
        private string importFileName = "";
        private string exportFileName = "";
        private string unZipFoldName = "";
        private string curUserSelectMovieFile = "";
        private string offlineWorkId = "";
        /// <summary>
        /// Page counters for the other result panes. Each starts at 0. Of these, only
        /// dbSearchMoviePageNum is updated in this file, where it is zero-based.
        /// </summary>
        private int onlineMoviePageNum = 0;
        private int onDateMoviePageNum = 0;
        private int officialMoviePageNum = 0;
        private int offlineMoviePageNum = 0;
        private int dbSearchMoviePageNum = 0;
        /// <summary>
        /// Unlike the counters above, the current local file page starts at 1, and the local total
        /// starts at 0.
        /// </summary>
        private int curLocalFilePageNum = 1;
        private int totalLocalFilePageNum = 0;
        private int curUserLocalFilmNum = 0;
        /// <summary>
        /// Result flags for add, import, export and transfer. Each starts false. Only
        /// isAddFileSuccess is read and reset in this file, after the new-movie dialog closes.
        /// </summary>
        private bool isAddFileSuccess = false;
        private bool isImportSuccess = false;
        private bool isExportSuccess = false;
        private bool isTransSuccess = false;
        /// <summary>
        /// User movie file information keyed by a string. It starts empty and is filled outside
        /// this file.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Business.UserMovieFileInfor> userMovieFileDic = new System.Collections.Generic.Dictionary<string, Business.UserMovieFileInfor>();
        /// <summary>
        /// Starts at zero. Nothing in this file changes it.
        /// </summary>
        private System.TimeSpan tsOnDate = System.TimeSpan.Zero;
        #endregion

        /// <summary>
        /// Controls of the editor pane: paging buttons, jump box and total label, filter labels and
        /// the selected-file detail area.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlEditor;
        private CCWin.SkinControl.SkinTextBox txtEditJumpNum;
        private CCWin.SkinControl.SkinButton btnEditEnd;
        private CCWin.SkinControl.SkinButton btnEditNext;
        private CCWin.SkinControl.SkinButton btnEditJump;
        private CCWin.SkinControl.SkinButton btnEditLast;
        private CCWin.SkinControl.SkinButton btnEditFirst;
        private CCWin.SkinControl.SkinLabel lblEditTotalNum;
        private CCWin.SkinControl.SkinPanel pnlEditImg;
        private CCWin.SkinControl.SkinLabel lblEditMobile;
        private CCWin.SkinControl.SkinLabel lblEditAll;
        private CCWin.SkinControl.SkinLabel lblEditComputer;
        private CCWin.SkinControl.SkinPictureBox ptbLibraryFilter;
        private CCWin.SkinControl.SkinLabel lblEditComputerS;
        private CCWin.SkinControl.SkinLabel lblEditAllS;
        private CCWin.SkinControl.SkinLabel lblEditMobileS;
        private CCWin.SkinControl.SkinPanel pnlSelectDetail;
        private CCWin.SkinControl.SkinPanel pnlFileImage;
        private CCWin.SkinControl.SkinPictureBox ptbSZ;
        private CCWin.SkinControl.SkinPictureBox PtbZJ;
        private CCWin.SkinControl.SkinPictureBox ptbLD;
        private CCWin.SkinControl.SkinPanel pnlUserMoviePlay;
        private CCWin.SkinControl.SkinPanel pnlEditorDetial;
        private CCWin.SkinControl.SkinButton btnEditFilmInfor;
        private CCWin.SkinControl.SkinButton btnTransMobile;
        private CCWin.SkinControl.SkinButton btnImport;
        private CCWin.SkinControl.SkinLabel lblEditMovieName;
        private CCWin.SkinControl.SkinLabel lblEditSubTitle;
        private CCWin.SkinControl.SkinLabel lblEditMovieType;
        private CCWin.SkinControl.SkinLabel lblLastEditTime;
        private CCWin.SkinControl.SkinLabel lblFinishCount;
        private CCWin.SkinControl.SkinLabel lblMoviePageNum;
        private CCWin.SkinControl.SkinLabel lblCreateTime;
        private CCWin.SkinControl.SkinButton btnEdit;
        private CCWin.SkinControl.SkinButton btnSend;
        private CCWin.SkinControl.SkinButton btnDelete;
        private CCWin.SkinControl.SkinButton btnExport;
        private CCWin.SkinControl.SkinPanel pnlCurEditFinishCount;
        /// <summary>
        /// One panel per finish-count step from 0 to 100, with an extra step at 95.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlFinishImg0;
        private CCWin.SkinControl.SkinPanel pnlFinishImg10;
        private CCWin.SkinControl.SkinPanel pnlFinishImg20;
        private CCWin.SkinControl.SkinPanel pnlFinishImg30;
        private CCWin.SkinControl.SkinPanel pnlFinishImg40;
        private CCWin.SkinControl.SkinPanel pnlFinishImg50;
        private CCWin.SkinControl.SkinPanel pnlFinishImg60;
        private CCWin.SkinControl.SkinPanel pnlFinishImg70;
        private CCWin.SkinControl.SkinPanel pnlFinishImg80;
        private CCWin.SkinControl.SkinPanel pnlFinishImg90;
        private CCWin.SkinControl.SkinPanel pnlFinishImg95;
        private CCWin.SkinControl.SkinPanel pnlFinishImg100;
        private CCWin.SkinControl.SkinPanel pnlOnlineDetial;
        private CCWin.SkinControl.SkinLabel lblOnlineMovieName;
        private CCWin.SkinControl.SkinLabel lblOnlineSubTitle;
        private CCWin.SkinControl.SkinLabel lblOnlineMovieType;
        private CCWin.SkinControl.SkinLabel lblOnlineScore;
        private CCWin.SkinControl.SkinLabel lblOnlineDM;
        private CCWin.SkinControl.SkinLabel lblOnlineGold;
        private CCWin.SkinControl.SkinLabel lblOnlineLiked;
        private CCWin.SkinControl.SkinLabel lblOnlinePlayed;
        private CCWin.SkinControl.SkinLabel lblOnlineSC;
        private CCWin.SkinControl.SkinLabel lblOnlineGL;
        private CCWin.SkinControl.SkinButton btnOnlineScore;
        private CCWin.SkinControl.SkinButton btnOnlineShare;
        private CCWin.SkinControl.SkinButton btnOnlineCS;
        private CCWin.SkinControl.SkinButton btnOnlineXX;
        private CCWin.SkinControl.SkinPanel pnlOnlineScore;
        private CCWin.SkinControl.SkinPanel pnlOfficalDetial;
        private CCWin.SkinControl.SkinLabel lblOfficialMovieName;
        private CCWin.SkinControl.SkinLabel lblOfficialSubTitle;
        private CCWin.SkinControl.SkinLabel lblOfficialMovieType;
        private CCWin.SkinControl.SkinPanel pnlCurOfficialScore;
        private CCWin.SkinControl.SkinLabel lblOfficialScore;
        private CCWin.SkinControl.SkinLabel lblOfficialDM;
        private CCWin.SkinControl.SkinLabel lblOfficialGold;
        private CCWin.SkinControl.SkinLabel lblOfficialLiked;
        private CCWin.SkinControl.SkinLabel lblOfficialPlayed;
        private CCWin.SkinControl.SkinLabel lblOfficialFB;
        private CCWin.SkinControl.SkinLabel lblOfficialGL;
        private CCWin.SkinControl.SkinButton btnOfficialShare;
        /// <summary>
        /// Eleven panels, numbered 0 to 10, inside the official detail view.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlOfficialS0;
        private CCWin.SkinControl.SkinPanel pnlOfficialS1;
        private CCWin.SkinControl.SkinPanel pnlOfficialS2;
        private CCWin.SkinControl.SkinPanel pnlOfficialS3;
        private CCWin.SkinControl.SkinPanel pnlOfficialS4;
        private CCWin.SkinControl.SkinPanel pnlOfficialS5;
        private CCWin.SkinControl.SkinPanel pnlOfficialS6;
        private CCWin.SkinControl.SkinPanel pnlOfficialS7;
        private CCWin.SkinControl.SkinPanel pnlOfficialS8;
        private CCWin.SkinControl.SkinPanel pnlOfficialS9;
        private CCWin.SkinControl.SkinPanel pnlOfficialS10;
        private CCWin.SkinControl.SkinPanel pnlOnDateDetial;
        private CCWin.SkinControl.SkinLabel lblOnDateMovieName;
        private CCWin.SkinControl.SkinLabel lblOnDateSubTitle;
        private CCWin.SkinControl.SkinLabel lblOnDateMovieType;
        private CCWin.SkinControl.SkinLabel lblOnDateDJS;
        private CCWin.SkinControl.SkinLabel lblOnDateDM;
        private CCWin.SkinControl.SkinLabel lblOnDateGold;
        private CCWin.SkinControl.SkinLabel lblOnDateLiked;
        private CCWin.SkinControl.SkinLabel lblOnDatePlayed;
        private CCWin.SkinControl.SkinLabel lblOnDateSX;
        private CCWin.SkinControl.SkinLabel lblOnDateGL;
        private CCWin.SkinControl.SkinButton btnOnDateShare;
        private CCWin.SkinControl.SkinPanel pnlOfflineDetial;
        private CCWin.SkinControl.SkinLabel lblOfflineMovieName;
        private CCWin.SkinControl.SkinLabel lblOfflineSubTitle;
        private CCWin.SkinControl.SkinLabel lblOfflineMovieType;
        private CCWin.SkinControl.SkinLabel lblOfflineResend;
        private CCWin.SkinControl.SkinLabel lblOfflineReason;
        private CCWin.SkinControl.SkinLabel lblOfflineXX;
        private CCWin.SkinControl.SkinLabel lblOfflineGL;
        private CCWin.SkinControl.SkinButton btnOfflineSend;
        private CCWin.SkinControl.SkinButton btnOfflineEdit;
        /// <summary>
        /// Main page panel hosting a WebBrowser control.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlMainPage;
        private System.Windows.Forms.WebBrowser webMainPage;
        private CCWin.SkinControl.SkinPanel pnlOfficial;
        private System.Windows.Forms.PictureBox ptbUserFileNoImage;
        private CCWin.SkinControl.SkinTextBox txtOfficialJumpNum;
        private CCWin.SkinControl.SkinButton btnOfficialEnd;
        private CCWin.SkinControl.SkinButton btnOfficialNext;
        private CCWin.SkinControl.SkinButton btnOfficialJump;
        private CCWin.SkinControl.SkinButton btnOfficialLast;
        private CCWin.SkinControl.SkinButton btnOfficialFirst;
        private CCWin.SkinControl.SkinLabel lblOfficialTotalNum;
        private CCWin.SkinControl.SkinPictureBox ptbOfficialLoading;
        private CCWin.SkinControl.SkinPictureBox ptbOfficialSelect;
        private CCWin.SkinControl.SkinPanel pnlOfficialImg;
        private CCWin.SkinControl.SkinLabel pnlOfficialZT;
        private CCWin.SkinControl.SkinLabel pnlOfficialLX;
        private CCWin.SkinControl.SkinLabel pnlOfficialJZ;
        private CCWin.SkinControl.SkinPanel pnlOffline;
        private CCWin.SkinControl.SkinPictureBox ptbNoOperate;
        private CCWin.SkinControl.SkinTextBox txtOfflineJumpNum;
        private CCWin.SkinControl.SkinButton btnOfflineEnd;
        private CCWin.SkinControl.SkinButton btnOfflineNext;
        private CCWin.SkinControl.SkinButton btnOfflineJump;
        private CCWin.SkinControl.SkinButton btnOfflineLast;
        private CCWin.SkinControl.SkinButton btnOfflineFirst;
        private CCWin.SkinControl.SkinLabel lblOfflineTotalNum;
        private CCWin.SkinControl.SkinPictureBox ptbOfflineLoading;
        private CCWin.SkinControl.SkinPictureBox ptbOfflineSelect;
        private CCWin.SkinControl.SkinPanel pnlOfflineImg;
        private CCWin.SkinControl.SkinLabel pnlOfflineZT;
        private CCWin.SkinControl.SkinLabel pnlOfflineLX;
        private CCWin.SkinControl.SkinLabel pnlOfflineJZ;
        private CCWin.SkinControl.SkinButton btnSearch;
        private CCWin.SkinControl.SkinTextBox txtSearch;
        private CCWin.SkinControl.SkinLabel lblAddOriginal;
        private CCWin.SkinControl.SkinLabel lblMessage;
        private CCWin.SkinControl.SkinLabel lblUserName;
        private CCWin.SkinControl.SkinPanel pnlUserImage;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox7;
        private CCWin.SkinControl.SkinPanel pnlMenuItem;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinPanel pnlOfficialBtn;
        private CCWin.SkinControl.SkinLabel lblOfficalNumB;
        private CCWin.SkinControl.SkinPanel pnlOfficialBtnSel;
        private CCWin.SkinControl.SkinLabel lblOfficalNumH;
        private CCWin.SkinControl.SkinPanel pnlMainBtn;
        private CCWin.SkinControl.SkinPanel pnlMainBtnSel;
        private CCWin.SkinControl.SkinPanel pnlEditBtn;
        private CCWin.SkinControl.SkinLabel lblEditNumB;
        private CCWin.SkinControl.SkinPanel pnlEditBtnSel;
        private CCWin.SkinControl.SkinLabel lblEditNumH;
        private CCWin.SkinControl.SkinPanel pnlOfflineBtn;
        private CCWin.SkinControl.SkinLabel lblOfflineNumB;
        private CCWin.SkinControl.SkinPanel pnlOfflineBtnSel;
        private CCWin.SkinControl.SkinLabel lblOfflineNumH;
        private CCWin.SkinControl.SkinPanel pnlOnlineBtn;
        private CCWin.SkinControl.SkinLabel lblOnlineNumB;
        private CCWin.SkinControl.SkinPanel pnlOnDateBtn;
        private CCWin.SkinControl.SkinLabel lblOnDateNumB;
        private CCWin.SkinControl.SkinPanel pnlOnlineBtnSel;
        private CCWin.SkinControl.SkinLabel lblOnlineNumH;
        private CCWin.SkinControl.SkinPanel pnlOnDateBtnSel;
        private CCWin.SkinControl.SkinLabel lblOnDateNumH;
        /// <summary>
        /// Controls of the database search pane. txtDbSearchJumpNum and the five btnDbSearch
        /// buttons are the ones handled at the top of this file.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlSearchMovie;
        private CCWin.SkinControl.SkinPictureBox ptbNoDbImage;
        private CCWin.SkinControl.SkinPictureBox ptbSearchResultLoading;
        /// <summary>
        /// The jump box is read through its SkinTxt inner text box, not through a Text property of
        /// its own.
        /// </summary>
        private CCWin.SkinControl.SkinTextBox txtDbSearchJumpNum;
        private CCWin.SkinControl.SkinButton btnDbSearchEnd;
        private CCWin.SkinControl.SkinButton btnDbSearchNext;
        private CCWin.SkinControl.SkinButton btnDbSearchJump;
        private CCWin.SkinControl.SkinButton btnDbSearchLast;
        private CCWin.SkinControl.SkinButton btnDbSearchFirst;
        private CCWin.SkinControl.SkinLabel lblDbSearchTotalNum;
        private CCWin.SkinControl.SkinPanel pnlDbSearchImg;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox10;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinButton btnNoFoundMovie;
        private CCWin.SkinControl.SkinLabel lblDbSearchInfor;
        private CCWin.SkinControl.SkinPanel pnlMovieDoing;
        private CCWin.SkinControl.SkinPictureBox ptbNoFileFound;
        private CCWin.SkinControl.SkinPanel ptbNoDbImg;
        private CCWin.SkinControl.SkinPanel pnlOnlineUserShow;
        private CCWin.SkinControl.SkinPanel pnlOnline1;
        private CCWin.SkinControl.SkinPictureBox ptbOnlineFileScore1;
        private CCWin.SkinControl.SkinLabel lblOnlineFileTitile1;
        private CCWin.SkinControl.SkinLabel lblOnlineFileScore1;
        private CCWin.SkinControl.SkinLabel lblOnlineFileEditor1;
        private CCWin.SkinControl.SkinLabel lblOnlineFileSubTitile1;
        private CCWin.SkinControl.SkinLabel skinLabel62;
        private CCWin.SkinControl.SkinPanel pnlOnlineFileImg1;
        private CCWin.SkinControl.SkinPanel pnlOnlineFilmPlay1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinPanel pnlOnline2;
        private CCWin.SkinControl.SkinPictureBox ptbOnlineFileScore2;
        private CCWin.SkinControl.SkinLabel lblOnlineFileTitile2;
        private CCWin.SkinControl.SkinLabel lblOnlineFileScore2;
        private CCWin.SkinControl.SkinLabel lblOnlineFileEditor2;
        private CCWin.SkinControl.SkinLabel lblOnlineFileSubTitile2;
        private CCWin.SkinControl.SkinLabel skinLabel64;
        private CCWin.SkinControl.SkinPanel pnlOnlineFileImg2;
        private CCWin.SkinControl.SkinPanel pnlOnlineFilmPlay2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox5;
        /// <summary>
        /// Five rows of user panels in the doing view, each with an image, a name, a last-edit
        /// label and a finish-count label.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlDoingUserShow;
        private CCWin.SkinControl.SkinPanel pnlDoing1;
        private CCWin.SkinControl.SkinPanel pnlDoingUserImg1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox32;
        private CCWin.SkinControl.SkinLabel lblDoingLastEdit1;
        private CCWin.SkinControl.SkinLabel lblDoingFinishCount1;
        private CCWin.SkinControl.SkinLabel lblDoingUserName1;
        private CCWin.SkinControl.SkinPanel pnlDoing5;
        private CCWin.SkinControl.SkinPanel pnlDoingUserImg5;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox36;
        private CCWin.SkinControl.SkinLabel lblDoingUserName5;
        private CCWin.SkinControl.SkinLabel lblDoingLastEdit5;
        private CCWin.SkinControl.SkinLabel lblDoingFinishCount5;
        private CCWin.SkinControl.SkinPanel pnlDoing2;
        private CCWin.SkinControl.SkinPanel pnlDoingUserImg2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox33;
        private CCWin.SkinControl.SkinLabel lblDoingUserName2;
        private CCWin.SkinControl.SkinLabel lblDoingLastEdit2;
        private CCWin.SkinControl.SkinLabel lblDoingFinishCount2;
        private CCWin.SkinControl.SkinPanel pnlDoing4;
        private CCWin.SkinControl.SkinPanel pnlDoingUserImg4;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox35;
        private CCWin.SkinControl.SkinLabel lblDoingUserName4;
        private CCWin.SkinControl.SkinLabel lblDoingLastEdit4;
        private CCWin.SkinControl.SkinLabel lblDoingFinishCount4;
        private CCWin.SkinControl.SkinPanel pnlDoing3;
        private CCWin.SkinControl.SkinPanel pnlDoingUserImg3;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox34;
        private CCWin.SkinControl.SkinLabel lblDoingUserName3;
        private CCWin.SkinControl.SkinLabel lblDoingLastEdit3;
        private CCWin.SkinControl.SkinLabel lblDoingFinishCount3;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinPictureBox ptbWaitScore;
        private CCWin.SkinControl.SkinLabel lblWaitScore;
        /// <summary>
        /// Button that opens FilmInforForm through btnStartEdit_Click.
        /// </summary>
        private CCWin.SkinControl.SkinButton btnStartEdit;
        private CCWin.SkinControl.SkinLabel lblContribute;
        private CCWin.SkinControl.SkinLabel lblWaitDirector;
        private CCWin.SkinControl.SkinLabel lblWaitActor;
        private CCWin.SkinControl.SkinLabel lblWaitType;
        private CCWin.SkinControl.SkinLabel lblWaitPlace;
        private CCWin.SkinControl.SkinLabel lblWaitYear;
        private CCWin.SkinControl.SkinLabel lblWaitMovieTitle;
        private CCWin.SkinControl.SkinLabel lblWaitGold;
        private CCWin.SkinControl.SkinLabel lblWaitNum;
        private CCWin.SkinControl.SkinLabel skinLabel34;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox23;
        private CCWin.SkinControl.SkinPanel pnlWaitMovieImg;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private CCWin.SkinControl.SkinLabel skinLabel30;
        private CCWin.SkinControl.SkinLabel skinLabel53;
        private CCWin.SkinControl.SkinLabel lblWeiAndOnlineNum;
        /// <summary>
        /// Eleven score picture boxes, ptbScore0 to ptbScore10, declared out of numeric order.
        /// </summary>
        private CCWin.SkinControl.SkinPictureBox ptbScore0;
        private CCWin.SkinControl.SkinPictureBox ptbScore10;
        private CCWin.SkinControl.SkinLabel lblDoingNum;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox19;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox30;
        private CCWin.SkinControl.SkinPictureBox ptbScore9;
        private CCWin.SkinControl.SkinPictureBox ptbScore8;
        private CCWin.SkinControl.SkinPictureBox ptbScore7;
        private CCWin.SkinControl.SkinPictureBox ptbScore6;
        private CCWin.SkinControl.SkinPictureBox ptbScore5;
        private CCWin.SkinControl.SkinPictureBox ptbScore4;
        private CCWin.SkinControl.SkinPictureBox ptbScore3;
        private CCWin.SkinControl.SkinPictureBox ptbScore2;
        private CCWin.SkinControl.SkinPictureBox ptbScore1;
        /// <summary>
        /// Panel shown for a search with no match. It holds txtDouBanLink with its button, handled
        /// by btnDouBanLink_Click, and ptbNoFound, handled by ptbNoFound_Click.
        /// </summary>
        private CCWin.SkinControl.SkinPanel pnlSearchNoFound;
        private CCWin.SkinControl.SkinTextBox txtDouBanLink;
        private CCWin.SkinControl.SkinButton btnDouBanLink;
        private CCWin.SkinControl.SkinLabel skinLabel71;
        private CCWin.SkinControl.SkinLabel skinLabel69;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox62;
        private CCWin.SkinControl.SkinPictureBox ptbNoFound;
        /// <summary>
        /// Context menus with their items: one shared menu and one each for the online, official,
        /// offline and on-date panes.
        /// </summary>
        private CCWin.SkinControl.SkinContextMenuStrip cmsJZ;
        private System.Windows.Forms.ToolStripMenuItem tsmJZQB;
        private System.Windows.Forms.ToolStripMenuItem tsmJZDY;
        private System.Windows.Forms.ToolStripMenuItem tsmJZDSJ;
        private CCWin.SkinControl.SkinContextMenuStrip cmsOnlineZT;
        private System.Windows.Forms.ToolStripMenuItem tsmOnlineZTQB;
        private System.Windows.Forms.ToolStripMenuItem tsmOnlineZTDS;
        private System.Windows.Forms.ToolStripMenuItem tsmOnlineZTSJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOnlineZTAJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOnlineZTBJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOnlineZTCJ;
        private CCWin.SkinControl.SkinContextMenuStrip cmsOfficialZT;
        private System.Windows.Forms.ToolStripMenuItem tsmOfficialZTQB;
        private System.Windows.Forms.ToolStripMenuItem tsmOfficialZTWPJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOfficialZTLD;
        private System.Windows.Forms.ToolStripMenuItem tsmOfficialZTZJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOfficialZTSZ;
        private CCWin.SkinControl.SkinContextMenuStrip cmsOfflineZT;
        private System.Windows.Forms.ToolStripMenuItem tsmOfflineZTQB;
        private System.Windows.Forms.ToolStripMenuItem tsmOfflineZTSDXX;
        private System.Windows.Forms.ToolStripMenuItem tsmOfflinePSSBXX;
        private CCWin.SkinControl.SkinLabel pnlOnlineJZ;
        private CCWin.SkinControl.SkinLabel pnlOnlineLX;
        private CCWin.SkinControl.SkinLabel pnlOnlineZT;
        private CCWin.SkinControl.SkinPanel pnlOnlineImg;
        private CCWin.SkinControl.SkinPictureBox ptbOnlineSelect;
        private CCWin.SkinControl.SkinPictureBox ptbOnlineLoading;
        private CCWin.SkinControl.SkinPanel pnlOnline;
        private CCWin.SkinControl.SkinTextBox txtOnlineJumpNum;
        private CCWin.SkinControl.SkinButton btnOnlineEnd;
        private CCWin.SkinControl.SkinButton btnOnlineNext;
        private CCWin.SkinControl.SkinButton btnOnlineJump;
        private CCWin.SkinControl.SkinButton btnOnlineLast;
        private CCWin.SkinControl.SkinButton btnOnlineFirst;
        private CCWin.SkinControl.SkinLabel lblOnlineTotalNum;
        /// <summary>
        /// Settings menu. Its five items have the handlers defined in this file.
        /// </summary>
        private CCWin.SkinControl.SkinContextMenuStrip cmsConfig;
        private System.Windows.Forms.ToolStripMenuItem ConfigTSMItem;
        private System.Windows.Forms.ToolStripMenuItem ToolTSMItem;
        private System.Windows.Forms.ToolStripMenuItem ScreenCaptureTSMItem;
        private System.Windows.Forms.ToolStripMenuItem CheckUpdateTSMItem;
        private System.Windows.Forms.ToolStripMenuItem AboutTSMItem;
        private CCWin.SkinControl.SkinButton btnBack;
        private CCWin.SkinControl.SkinButton btnAhead;
        private CCWin.SkinControl.SkinPanel pnlOnDate;
        private CCWin.SkinControl.SkinTextBox txtOnDateJumpNum;
        private CCWin.SkinControl.SkinButton btnOnDateEnd;
        private CCWin.SkinControl.SkinButton btnOnDateNext;
        private CCWin.SkinControl.SkinButton btnOnDateJump;
        private CCWin.SkinControl.SkinButton btnOnDateLast;
        private CCWin.SkinControl.SkinButton btnOnDateFirst;
        private CCWin.SkinControl.SkinPictureBox ptbOnDateLoading;
        private CCWin.SkinControl.SkinPictureBox ptbOnDateSelect;
        private CCWin.SkinControl.SkinPanel pnlOnDateImg;
        private CCWin.SkinControl.SkinLabel pnlOnDateZT;
        private CCWin.SkinControl.SkinLabel pnlOnDateLX;
        private CCWin.SkinControl.SkinLabel pnlOnDateJZ;
        private CCWin.SkinControl.SkinLabel lblOnDateTotalNum;
        /// <summary>
        /// Windows Forms timer, which raises its Tick event on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer onDateTimer;
        private CCWin.SkinControl.SkinContextMenuStrip cmsOnDateZT;
        private System.Windows.Forms.ToolStripMenuItem tsmOnDateZTQB;
        private System.Windows.Forms.ToolStripMenuItem tsmOnDateZTSJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOnDateZTAJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOnDateZTBJ;
        private System.Windows.Forms.ToolStripMenuItem tsmOnDateZTCJ;
        /// <summary>
        /// Declared as the project's own AutoDocker type.
        /// </summary>
        private ZenvaRen.UI.AutoDocker autoDockerUF;
    }
}
