/*
 * Handles the clicks on the work-management window: editing a work's basic info and writing it
 * back into its graph-editor script, moving a work to or from a phone, paging through four work
 * listings, taking works offline or online, and showing message dialogs. Modal child forms report
 * results through event handlers that set fields such as isTransSuccess, and the caller reads
 * these fields once ShowDialog returns. The paging handlers all move a per-listing zero-based page
 * index within UserMovieFilePara.Instance.PageTotal, then call that listing's Ini...Page method to
 * reload it. Actions on the selected work look it up in userMovieFileDic by
 * curUserSelectMovieFile. Each click and timer handler catches its own exceptions and passes them
 * to CommonMethod.LogException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenvaRen.Common;
using ZenvaRen.Business;
using CCWin.SkinControl;

namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCWin.CCSkinMain
    {
        #region 作品编辑页

        /// <summary>
        /// 编辑基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnEditFilmInfor_Click(object sender, EventArgs e)
        {
            try
            {
                // PostDbUrl is cleared before the info request, and FilmInforForm gets its value
                // at construction. The form therefore sees only what has been set since this
                // reset.
                DbSearchPara.Instance.PostDbUrl = "";
                // A static flag that puts the shared film-info flow in edit-existing mode rather
                // than create-new mode.
                CommonPara.IsCreatNewMovie = false;
                // A request-then-result pair: GetEditMovieInfor fetches the info for the current
                // Workid, and GetEditMovieInforResult returns it, or null, which leads to the
                // failure prompt.
                UserMovieFileOperate.GetEditMovieInfor(MovieLinkPara.Instance.Workid);
                UserMovieFileInfor userMovieFileInfor = UserMovieFileOperate.GetEditMovieInforResult();
                if (userMovieFileInfor != null)
                {
                    FilmInforForm filmInforForm = new FilmInforForm(DbSearchPara.Instance.PostDbUrl, userMovieFileInfor);
                    // The refresh event is wired before ShowDialog so the dialog can notify this
                    // form while it is still open.
                    filmInforForm.RefreshMovieFile += new FilmInforForm.RefreshMovieFileEventHandle(filmInforForm_RefreshMovieFile);
                    filmInforForm.ShowDialog();
                    // After the modal dialog closes, the info is fetched again so the script is
                    // written with the values as edited, not with the copy handed to the dialog.
                    UserMovieFileOperate.GetEditMovieInfor(MovieLinkPara.Instance.Workid);

                    userMovieFileInfor = UserMovieFileOperate.GetEditMovieInforResult();
                    if (userMovieFileInfor != null)
                    {
                        // The script file is read here and saved again below only so PopTitle and
                        // PopDesc reach the saved script. The path is the work folder plus
                        // the editor script name with a .ges extension.
                        Dictionary<string, string> dic = GraphScriptOperate.GetScriptInfo(editMovieFile + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                        // Passed by ref so the save call can write back to it. Its value after the
                        // call is not read here.
                        DateTime time = DateTime.Now;
                        // PopTitle and PopDesc have to be set before SaveGraphEditorScript runs, or the
                        // saved script keeps the old title and genres.
                        MovieLinkPara.Instance.PopTitle = userMovieFileInfor.SubTitle;
                        MovieLinkPara.Instance.PopDesc = userMovieFileInfor.Tags;
                        GraphScriptOperate.SaveGraphEditorScript(dic, editMovieFile + "\\" + CommonPara.GraphEditorScript + ".ges", ref time);
                        // Calls the edit tab's click handler with null arguments to redisplay the
                        // edit page with the new data.
                        pnlEditBtn_Click(null, null);
                    }
                }
                else
                {
                    // Only the first fetch reaches this prompt. If the second fetch returns null,
                    // the script save is skipped without a message.
                    ThrowPromptForm("获取信息失败");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 传输到手机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnTransMobile_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset before any dialog opens, so a success left over from an earlier transfer
                // can't be read as this one. operateProgressForm_TransFileResult is the only place
                // shown that sets it.
                isTransSuccess = false;
                FtpQrCodeForm ftpQrCodeForm = new FtpQrCodeForm();
                // The dialog is modal. The branches below read FtpConnectPara.Instance after it
                // closes.
                ftpQrCodeForm.ShowDialog();
                
                FtpConnectPara.Instance.UserName = UserLoginPara.Instance.UserID;
                // Type "1" with a local work selected sends the work to the phone. Type "0" with a
                // mobile work selected brings it back. Any other nonempty type gives the mismatch
                // prompt, and an empty type does nothing.
                if (FtpConnectPara.Instance.FtpOperateType == "1" && editSelectTag == "LocalMovieFile")
                {
                    // The package path is the library folder, the last segment of the work's
                    // DirName, and ".gms". For example, gmLibraryPath "D:\lib" with DirName
                    // "C:\works\Film1" gives "D:\lib\Film1.gms". If editMovieFile is not a key,
                    // the indexer throws and the catch below shows the failure prompt.
                    string outName = gmLibraryPath + "\\" + System.IO.Path.GetFileName(UserMovieFilePara.Instance.LocalMovieFileDic[editMovieFile].DirName) + ".gms";

                    OperateProgressForm operateProgressForm = new OperateProgressForm("TransFile", editMovieFile, outName);
                    operateProgressForm.TransFileResult += new OperateProgressForm.TransFileResultEventHandle(operateProgressForm_TransFileResult);
                    // Blocks until the progress form closes. By then the TransFileResult handler
                    // has stored the outcome in isTransSuccess, if the event fired.
                    operateProgressForm.ShowDialog();
                    
                    if (isTransSuccess)
                    {
                        // The library is reloaded before the state change and saved after it, so
                        // the edit lands on the current library. ContainsKey guards against the
                        // reloaded library lacking this entry.
                        MovieLibraryOperate.GetMovieLibrary();
                        if (UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(editMovieFile))
                        {
                            UserMovieFilePara.Instance.LocalMovieFileDic[editMovieFile].MovieState = "Mobile";
                        }
                        MovieLibraryOperate.SaveMovieLibrary();
                        pnlEditBtn_Click(null, null);
                        // Refreshes the edit page first, then switches to the mobile listing.
                        lblEditMobile_Click(null, null);
                        // ThrowPromptForm is modal, so the temporary package is deleted only after
                        // the user dismisses the success message.
                        ThrowPromptForm("作品传输成功！");
                        // Only a successful send deletes the package. On failure, the .gms file
                        // stays in the library folder.
                        File.Delete(outName);
                    }
                    else
                    {
                        ThrowPromptForm("作品传输失败！");
                    }
                }
                else if (FtpConnectPara.Instance.FtpOperateType == "0" && editSelectTag == "MobileMovieFile")
                {
                    // The file to fetch must match the selected work. For example, editMovieFile
                    // "D:\lib\Film1" matches only when gmLibraryPath is "D:\lib" and
                    // FtpGetFileName is "Film1.gms". The string comparison is exact and
                    // case-sensitive.
                    string selection = gmLibraryPath + "\\" + FtpConnectPara.Instance.FtpGetFileName;
                    if (editMovieFile + ".gms" == selection)
                    {
                        // GetFile mode gets the library folder with a trailing backslash as its
                        // destination and the expected .gms path as its target.
                        OperateProgressForm operateProgressForm = new OperateProgressForm("GetFile", gmLibraryPath + "\\", selection);
                        operateProgressForm.TransFileResult += new OperateProgressForm.TransFileResultEventHandle(operateProgressForm_TransFileResult);
                        operateProgressForm.ShowDialog();
                        if (isTransSuccess)
                        {
                            // The same reload, update and save sequence as the send branch, but
                            // the state is set back to "PC".
                            MovieLibraryOperate.GetMovieLibrary();
                            if (UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(editMovieFile))
                            {
                                UserMovieFilePara.Instance.LocalMovieFileDic[editMovieFile].MovieState = "PC";
                            }
                            MovieLibraryOperate.SaveMovieLibrary();
                            lblEditComputer_Click(null, null);
                            pnlEditBtn_Click(null, null);
                            ThrowPromptForm("作品取回成功！");
                            // Deletes the retrieved .gms package once the library state is saved
                            // and the prompt is closed.
                            File.Delete(selection);
                        }
                        else
                        {
                            ThrowPromptForm("作品取回失败！");
                        }
                    }
                    else
                    {
                        ThrowPromptForm("传输文件不同!");
                    }
                }
                else if (FtpConnectPara.Instance.FtpOperateType != "")
                {
                    // A nonempty operation type that doesn't fit the selected work's side.
                    ThrowPromptForm("操作不匹配啊!");
                }
            }
            catch (Exception ex)
            {
                // Any exception during a transfer shows the generic failure prompt before it is
                // logged.
                ThrowPromptForm("作品传输失败！");
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Callback from OperateProgressForm. It only stores the flag, and the code after
        /// ShowDialog acts on it.
        /// </summary>
        void operateProgressForm_TransFileResult(bool isSuccess)
        {
            isTransSuccess = isSuccess;
        }

        /// <summary>
        /// Same pattern as the transfer callback, for the import result.
        /// </summary>
        void operateProgressForm_ImportResult(bool isSuccess)
        {
            isImportSuccess = isSuccess;
        }

        /// <summary>
        /// Same pattern again, for the export result.
        /// </summary>
        void operateProgressForm_ExportResult(bool isSuccess)
        {
            isExportSuccess = isSuccess;
        }

        //消息提示、警告、错误对话框
        private void ThrowPromptForm(string prompt)
        {
            // Modal, so the calling code waits here until the user closes the message.
            PromptForm promptForm = new PromptForm(prompt);
            promptForm.ShowDialog();
        }

        private void ThrowWarningForm(string warningInfor)
        {
            // Modal warning dialog; the caller waits until it is closed.
            WarningForm warningForm = new WarningForm(warningInfor);
            warningForm.ShowDialog();
        }

        private void ThrowErrorForm(string errorInfor)
        {
            // Modal error dialog; the caller waits until it is closed.
            ErrorForm errorForm = new ErrorForm(errorInfor);
            errorForm.ShowDialog();
        }

        #endregion

        #region 作品编辑前台
       
        void pnlOnlineJZ_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the cmsJZ menu directly under the panel (y offset equals the panel
                // height). The same menu object is used by all four listing pages.
                cmsJZ.Show(pnlOnlineJZ, 0, pnlOnlineJZ.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOnlineLX_Click(object sender, EventArgs e)
        {
            try
            {
                // The panel text must be "label：value" with a full-width colon. Without the colon,
                // Split returns one element, [1] throws IndexOutOfRangeException, and the
                // exception is logged.
                string selectType = pnlOnlineLX.Text.Split('：')[1];
                TypeSelectForm typeSelectForm = new TypeSelectForm(selectType);
                typeSelectForm.GetSelectType += new TypeSelectForm.GetSelectTypeEventHandle(typeSelectForm_GetSelectType);

                // PointToScreen(PointToClient(x)) converts to client coordinates and back, so it
                // returns x unchanged. The result is the screen location of pnlOnline plus
                // pnlOnlineJZ.Location, plus the panel height on y. For example, a client origin
                // at (100,50), pnlOnline at (10,20), JZ at (5,8) and height 30 give (115,108).
                Point p = PointToScreen(this.pnlOnline.Location);
                p.X += PointToScreen(PointToClient(this.pnlOnlineJZ.Location)).X;
                p.Y += PointToScreen(PointToClient(this.pnlOnlineJZ.Location)).Y + this.pnlOnlineJZ.Height;
                typeSelectForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                typeSelectForm.Location = p;
                // The flag is set before the form is shown. Show is non-modal, so this handler
                // returns at once and the choice arrives later through
                // typeSelectForm_GetSelectType.
                CommonPara.IsSelectTypeFormShow = true;
                typeSelectForm.Show();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOnlineZT_Click(object sender, EventArgs e)
        {
            try
            {
                // Status menu for the online listing, placed under its panel like the cmsJZ menu.
                cmsOnlineZT.Show(pnlOnlineZT, 0, pnlOnlineZT.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Page indexes are zero-based, so the first page is 0. IniOnlinePage reloads the
                // listing for the new index.
                onlineMoviePageNum = 0;
                IniOnlinePage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first page. Clicking at index 0 does nothing and skips the reload.
                if (onlineMoviePageNum > 0)
                {
                    onlineMoviePageNum--;
                    IniOnlinePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineNext_Click(object sender, EventArgs e)
        {
            try
            {
                // PageTotal is a single shared value holding the total from the most recent load.
                // With PageTotal 5 the index stops at 4, and with 0 or 1 the click does nothing.
                if (onlineMoviePageNum < UserMovieFilePara.Instance.PageTotal - 1)
                {
                    onlineMoviePageNum++;
                    IniOnlinePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // The last page is PageTotal - 1 in zero-based numbering. For example, PageTotal 5
                // gives index 4.
                onlineMoviePageNum = UserMovieFilePara.Instance.PageTotal - 1;
                IniOnlinePage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineJump_Click(object sender, EventArgs e)
        {
            try
            {
                // The box holds a one-based page number, accepted in the range 1..PageTotal and
                // stored minus one. For example, "3" with PageTotal 5 gives index 2. Empty or
                // non-numeric text makes Convert.ToInt32 throw FormatException, which is logged
                // and leaves the page unchanged.
                if (Convert.ToInt32(txtOnlineJumpNum.SkinTxt.Text.Trim()) <= UserMovieFilePara.Instance.PageTotal && Convert.ToInt32(txtOnlineJumpNum.SkinTxt.Text.Trim()) > 0)
                {
                    onlineMoviePageNum = Convert.ToInt32(txtOnlineJumpNum.SkinTxt.Text.Trim()) - 1;
                    IniOnlinePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #region 查看作品详情

        void btnOnlineXX_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the selected work's id with "0", which this handler pairs with its
                // offline prompts. A curUserSelectMovieFile missing from userMovieFileDic throws,
                // and the exception is only logged, with no prompt.
                UserMovieFileOperate.OperateMovieFile(userMovieFileDic[curUserSelectMovieFile].WorkID, "0");
                if (UserMovieFileOperate.GetOperateMovieResult())
                {
                    // Reloads the online listing before the success message appears.
                    IniOnlinePage();
                    ThrowPromptForm("作品成功下线");
                }
                else
                {
                    ThrowPromptForm("下线操作失败");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineCS_Click(object sender, EventArgs e)
        {
            try
            {
                // A request-then-result pair like OperateMovieFile. The bool result only picks
                // which prompt is shown.
                UserMovieFileOperate.UrgeOnlineMovie(userMovieFileDic[curUserSelectMovieFile].WorkID);
                if (UserMovieFileOperate.GetUrgeOnlineMovieResult())
                {
                    ThrowPromptForm("小编正加紧审核");
                }
                else
                {
                    ThrowPromptForm("催审失败了");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineScore_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnlineShare_Click(object sender, EventArgs e)
        {
            try
            {
                // The share dialog gets the selected work's MovieUrl and is modal.
                ShareForm shareForm = new ShareForm(userMovieFileDic[curUserSelectMovieFile].MovieUrl);
                shareForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }

        }
        #endregion

        #endregion

        #region 审核页 未上线

        void pnlOnDateJZ_Click(object sender, EventArgs e)
        {
            try
            {
                // The scheduled page reuses the shared cmsJZ menu, placed under its own panel.
                cmsJZ.Show(pnlOnDateJZ, 0, pnlOnDateJZ.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOnDateLX_Click(object sender, EventArgs e)
        {
            try
            {
                // Same "label：value" split as on the online page. Text without the full-width
                // colon throws and is logged.
                string selectType = pnlOnDateLX.Text.Split('：')[1];
                TypeSelectForm typeSelectForm = new TypeSelectForm(selectType);
                typeSelectForm.GetSelectType += new TypeSelectForm.GetSelectTypeEventHandle(typeSelectForm_GetSelectType);

                Point p = PointToScreen(this.pnlOnline.Location);
                p.X += PointToScreen(PointToClient(this.pnlOnDateJZ.Location)).X;
                p.Y += PointToScreen(PointToClient(this.pnlOnDateJZ.Location)).Y + this.pnlOnDateJZ.Height;
                typeSelectForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                typeSelectForm.Location = p;
                // Non-modal like the online version. The choice comes back through the same
                // typeSelectForm_GetSelectType handler.
                CommonPara.IsSelectTypeFormShow = true;
                typeSelectForm.Show();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOnDateZT_Click(object sender, EventArgs e)
        {
            try
            {
                // This page's status menu, shown under its panel.
                cmsOnDateZT.Show(pnlOnDateZT, 0, pnlOnDateZT.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnDateFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // onDateMoviePageNum is this page's own zero-based index. It is reloaded by
                // IniOnDatePage.
                onDateMoviePageNum = 0;
                IniOnDatePage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnDateLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Lower bound, the same as on the online page.
                if (onDateMoviePageNum > 0)
                {
                    onDateMoviePageNum--;
                    IniOnDatePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnDateNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Bounded by the same shared PageTotal that the other listings use.
                if (onDateMoviePageNum < UserMovieFilePara.Instance.PageTotal - 1)
                {
                    onDateMoviePageNum++;
                    IniOnDatePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnDateEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to index PageTotal - 1.
                onDateMoviePageNum = UserMovieFilePara.Instance.PageTotal - 1;
                IniOnDatePage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnDateJump_Click(object sender, EventArgs e)
        {
            try
            {
                // Same one-based input range 1..PageTotal as the other jump boxes. A parse failure
                // is logged.
                if (Convert.ToInt32(txtOnDateJumpNum.SkinTxt.Text.Trim()) <= UserMovieFilePara.Instance.PageTotal && Convert.ToInt32(txtOnDateJumpNum.SkinTxt.Text.Trim()) > 0)
                {
                    onDateMoviePageNum = Convert.ToInt32(txtOnDateJumpNum.SkinTxt.Text.Trim()) - 1;
                    IniOnDatePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOnDateShare_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the selected work's MovieUrl, the same as on the online page.
                ShareForm shareForm = new ShareForm(userMovieFileDic[curUserSelectMovieFile].MovieUrl);
                shareForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #region 作品倒计时操作

        void onDateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Shows the remaining time before subtracting, so the label lags the stored value
                // by one tick. For example, with 1 second left the label shows "0天0小时0分1秒" and the
                // value becomes 0. The next tick shows 0 seconds and drops to -1, which ends the
                // countdown.
                string tsStr = tsOnDate.Days.ToString() + "天" + tsOnDate.Hours.ToString() + "小时" + tsOnDate.Minutes.ToString() + "分" + tsOnDate.Seconds.ToString() + "秒";
                this.lblOnDateDJS.Text = tsStr;

                // Each tick takes off exactly one second, whatever the timer's interval is.
                tsOnDate = tsOnDate.Subtract(new TimeSpan(0, 0, 1));

                // Uses a strict below-zero test, so the zero reading is shown for one tick before
                // the switch.
                if (tsOnDate.TotalSeconds < 0)
                {
                    // Disabling the timer stops further ticks, so the final text is not
                    // overwritten.
                    onDateTimer.Enabled = false;
                    this.lblOnDateDJS.Text = "作品已上线";
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #endregion

        #region 审核页 官网展示

        void pnlOfficialJZ_Click(object sender, EventArgs e)
        {
            try
            {
                // Official page, same shared cmsJZ menu under its own panel.
                cmsJZ.Show(pnlOfficialJZ, 0, pnlOfficialJZ.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOfficialLX_Click(object sender, EventArgs e)
        {
            try
            {
                // Same colon split and the same failure behaviour as the other type panels.
                string selectType = pnlOfficialLX.Text.Split('：')[1];
                TypeSelectForm typeSelectForm = new TypeSelectForm(selectType);
                typeSelectForm.GetSelectType += new TypeSelectForm.GetSelectTypeEventHandle(typeSelectForm_GetSelectType);

                // The same location round-trip as the online page, based on pnlOfficial and
                // pnlOfficialJZ.
                Point p = PointToScreen(this.pnlOfficial.Location);
                p.X += PointToScreen(PointToClient(this.pnlOfficialJZ.Location)).X;
                p.Y += PointToScreen(PointToClient(this.pnlOfficialJZ.Location)).Y + this.pnlOfficialJZ.Height;
                typeSelectForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                typeSelectForm.Location = p;
                CommonPara.IsSelectTypeFormShow = true;
                typeSelectForm.Show();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOfficialZT_Click(object sender, EventArgs e)
        {
            try
            {
                // Official page status menu.
                cmsOfficialZT.Show(pnlOfficialZT, 0, pnlOfficialZT.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfficialFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // officialMoviePageNum, reloaded by IniOfficialPage.
                officialMoviePageNum = 0;
                IniOfficialPage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfficialLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Lower bound at the first page.
                if (officialMoviePageNum > 0)
                {
                    officialMoviePageNum--;
                    IniOfficialPage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfficialNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Upper bound is the shared PageTotal - 1.
                if (officialMoviePageNum < UserMovieFilePara.Instance.PageTotal - 1)
                {
                    officialMoviePageNum++;
                    IniOfficialPage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfficialEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // Last page index.
                officialMoviePageNum = UserMovieFilePara.Instance.PageTotal - 1;
                IniOfficialPage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfficialJump_Click(object sender, EventArgs e)
        {
            try
            {
                // One-based input converted to a zero-based index. Bad text throws and is logged.
                if (Convert.ToInt32(txtOfficialJumpNum.SkinTxt.Text.Trim()) <= UserMovieFilePara.Instance.PageTotal && Convert.ToInt32(txtOfficialJumpNum.SkinTxt.Text.Trim()) > 0)
                {
                    officialMoviePageNum = Convert.ToInt32(txtOfficialJumpNum.SkinTxt.Text.Trim()) - 1;
                    IniOfficialPage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfficialShare_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the selected work's URL.
                ShareForm shareForm = new ShareForm(userMovieFileDic[curUserSelectMovieFile].MovieUrl);
                shareForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 审核页 下架

        void pnlOfflineJZ_Click(object sender, EventArgs e)
        {
            try
            {
                // Offline page, shared cmsJZ menu.
                cmsJZ.Show(pnlOfflineJZ, 0, pnlOfflineJZ.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOfflineLX_Click(object sender, EventArgs e)
        {
            try
            {
                // Same colon split as the other type panels.
                string selectType = pnlOfflineLX.Text.Split('：')[1];
                TypeSelectForm typeSelectForm = new TypeSelectForm(selectType);
                typeSelectForm.GetSelectType += new TypeSelectForm.GetSelectTypeEventHandle(typeSelectForm_GetSelectType);

                // Position based on pnlOffline and pnlOfflineJZ, with the same round-trip that
                // cancels out.
                Point p = PointToScreen(this.pnlOffline.Location);
                p.X += PointToScreen(PointToClient(this.pnlOfflineJZ.Location)).X;
                p.Y += PointToScreen(PointToClient(this.pnlOfflineJZ.Location)).Y + this.pnlOfflineJZ.Height;
                typeSelectForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                typeSelectForm.Location = p;
                CommonPara.IsSelectTypeFormShow = true;
                typeSelectForm.Show();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void pnlOfflineZT_Click(object sender, EventArgs e)
        {
            try
            {
                // Offline page status menu.
                cmsOfflineZT.Show(pnlOfflineZT, 0, pnlOfflineZT.Height);
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfflineFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // offlineMoviePageNum, reloaded by IniOfflinePage.
                offlineMoviePageNum = 0;
                IniOfflinePage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfflineLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Lower bound at the first page.
                if (offlineMoviePageNum > 0)
                {
                    offlineMoviePageNum--;
                    IniOfflinePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfflineNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Bounded by the shared PageTotal.
                if (offlineMoviePageNum < UserMovieFilePara.Instance.PageTotal - 1)
                {
                    offlineMoviePageNum++;
                    IniOfflinePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfflineEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // Last page index.
                offlineMoviePageNum = UserMovieFilePara.Instance.PageTotal - 1;
                IniOfflinePage();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        void btnOfflineJump_Click(object sender, EventArgs e)
        {
            try
            {
                // Same 1..PageTotal jump check. A parse failure is logged.
                if (Convert.ToInt32(txtOfflineJumpNum.SkinTxt.Text.Trim()) <= UserMovieFilePara.Instance.PageTotal && Convert.ToInt32(txtOfflineJumpNum.SkinTxt.Text.Trim()) > 0)
                {
                    offlineMoviePageNum = Convert.ToInt32(txtOfflineJumpNum.SkinTxt.Text.Trim()) - 1;
                    IniOfflinePage();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 查看不通过原因
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblOfflineResend_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty reason label opens no dialog. Otherwise the label text is shown in full
                // in the detail form.
                if (this.lblOfflineReason.Text != "")
                {
                    OfflineDetialForm offlineDetialForm = new OfflineDetialForm(this.lblOfflineReason.Text);
                    offlineDetialForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #region 下线作品 上线操作
        void btnOfflineSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes "1", which this handler pairs with its online prompts, using the same
                // selected-work lookup as the offline action.
                UserMovieFileOperate.OperateMovieFile(userMovieFileDic[curUserSelectMovieFile].WorkID, "1");
                if (UserMovieFileOperate.GetOperateMovieResult())
                {
                    // Reloads the offline listing before the success prompt.
                    IniOfflinePage();
                    ThrowPromptForm("作品成功上线");
                }
                else
                {
                    ThrowPromptForm("上线操作失败");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// 下载并编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOfflineEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the offlineWorkId field, not the userMovieFileDic lookup used by the other
                // actions. A null download info leads to the failure prompt.
                UserMovieFileOperate.GetMovieDownloadUrl(offlineWorkId);
                OfflineFileInfor offlineFileInfor = UserMovieFileOperate.OfflineFileDownloadInfor();
                if (offlineFileInfor != null)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.FileName = offlineFileInfor.FileName;
                    // Cancelling the save dialog ends the handler without downloading.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ".gms" is appended to whatever name the dialog returns. For example,
                        // "C:\out\Film1" becomes "C:\out\Film1.gms". The download form is modal.
                        OfflineFileDownloadForm offlineFileDownloadForm = new OfflineFileDownloadForm(offlineFileInfor, saveFileDialog.FileName + ".gms");
                        offlineFileDownloadForm.ShowDialog();
                    }
                }
                else
                {
                    ThrowPromptForm("下载获取失败");
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
        #endregion

        #endregion

        #region 没有找到作品

        /// <summary>
        /// 蒙版显示区域页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnNoFoundMovie_Click(object sender, EventArgs e)
        {
            try
            {
                // Each tab gets its plain button shown and its selected-state button hidden. The
                // page and detail panels are then hidden, so only the not-found panel stays
                // visible.
                pnlMainBtn.Visible = true;
                pnlMainBtn.BringToFront();
                pnlMainBtnSel.Visible = false;
                pnlMainBtnSel.SendToBack();
                pnlEditBtn.Visible = true;
                pnlEditBtn.BringToFront();
                pnlEditBtnSel.Visible = false;
                pnlEditBtnSel.SendToBack();
                pnlOnlineBtn.Visible = true;
                pnlOnlineBtn.BringToFront();
                pnlOnlineBtnSel.Visible = false;
                pnlOnlineBtnSel.SendToBack();
                pnlOnDateBtn.Visible = true;
                pnlOnDateBtnSel.Visible = false;
                pnlOfficialBtn.Visible = true;
                pnlOfficialBtn.BringToFront();
                pnlOfficialBtnSel.Visible = false;
                pnlOfficialBtnSel.SendToBack();
                pnlOfflineBtn.Visible = true;
                pnlOfflineBtn.BringToFront();
                pnlOfflineBtnSel.Visible = false;
                pnlOfflineBtnSel.SendToBack();

                // Every listing and editor page panel is hidden and sent back.
                pnlMainPage.Visible = false;
                pnlMainPage.SendToBack();
                pnlEditor.Visible = false;
                pnlEditor.SendToBack();
                pnlOnline.Visible = false;
                pnlOnline.SendToBack();
                pnlOnDate.Visible = false;
                pnlOfficial.Visible = false;
                pnlOfficial.SendToBack();
                pnlOffline.Visible = false;
                pnlOffline.SendToBack();

                // Detail, search and in-progress panels are hidden too.
                pnlSelectDetail.Visible = false;
                pnlSelectDetail.SendToBack();
                pnlEditorDetial.Visible = false;
                pnlEditorDetial.SendToBack();
                pnlOnlineDetial.Visible = false;
                pnlOnlineDetial.SendToBack();
                pnlOfficalDetial.Visible = false;
                pnlOfficalDetial.SendToBack();
                pnlOfflineDetial.Visible = false;
                pnlOfflineDetial.SendToBack();
                pnlSearchMovie.Visible = false;
                pnlSearchMovie.SendToBack();
                pnlMovieDoing.Visible = false;
                pnlMovieDoing.SendToBack();
                // Shown last and brought to the front, so it sits above every panel hidden above
                // it.
                pnlSearchNoFound.Visible = true;
                pnlSearchNoFound.BringToFront();

            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        #endregion
    }
}
