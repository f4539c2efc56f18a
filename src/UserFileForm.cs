/*
 * Drives the left-hand navigation of the user file window and the genre filter menu. Each of the
 * six navigation entries is a pair of panels, a plain one and a Sel one, and each click handler
 * applies one fixed pattern. It shows the clicked entry's Sel panel, its content panel and its
 * detail panel, hides the rest, hides the search panels and then calls that entry's loader. The
 * genre menu handlers store a PostTV value on the shared UserMovieFilePara.Instance. They then
 * reload only the content panel that is currently visible, after zeroing that panel's page
 * counter. Every handler catches all exceptions and passes them to CommonMethod.LogException, so
 * no error leaves these methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using CCWin.SkinClass;
using ZenvaRen.Business;
using ZenvaRen.Common;
using WinSCP;
using CL.IO.Zip;

namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCSkinMain
    {
        //目录左侧按钮点击事件
        private void pnlMainBtn_Click(object sender, EventArgs e)
        {
            // Main-page handler: it selects the main nav pair, shows pnlMainPage and the embedded
            // browser, and hides every detail and search panel. It then points the browser at a
            // freshly built address. An exception is logged and swallowed, so any controls
            // switched before the failure keep their new state.
            try
            {
                // Of the six nav handlers here, only this one touches webMainPage. The browser
                // stays visible after another entry is chosen, and the entry's content panel is
                // brought in front of it.
                this.webMainPage.Visible = true;
                this.pnlMainBtnSel.Visible = true;
                this.pnlMainBtnSel.BringToFront();
                // In every nav handler exactly one panel of each plain/Sel pair ends up visible,
                // and the Sel one marks the current entry. The visible one is raised and the
                // hidden one is sent back.
                this.pnlMainBtn.Visible = false;
                this.pnlMainBtn.SendToBack();
                this.pnlEditBtn.Visible = true;
                this.pnlEditBtn.BringToFront();
                this.pnlEditBtnSel.Visible = false;
                this.pnlEditBtnSel.SendToBack();
                this.pnlOnlineBtn.Visible = true;
                this.pnlOnlineBtn.BringToFront();
                this.pnlOnlineBtnSel.Visible = false;
                this.pnlOnlineBtnSel.SendToBack();
                this.pnlOnDateBtn.Visible = true;
                this.pnlOnDateBtn.BringToFront();
                this.pnlOnDateBtnSel.Visible = false;
                this.pnlOnDateBtnSel.SendToBack();
                this.pnlOfficialBtn.Visible = true;
                this.pnlOfficialBtn.BringToFront();
                this.pnlOfficialBtnSel.Visible = false;
                this.pnlOfficialBtnSel.SendToBack();
                this.pnlOfflineBtn.Visible = true;
                this.pnlOfflineBtn.BringToFront();
                this.pnlOfflineBtnSel.Visible = false;
                this.pnlOfflineBtnSel.SendToBack();
                // Only pnlMainPage stays visible among the six content panels. The four list
                // panels are hidden, so the Visible checks in the genre menu handlers all fail
                // while the main page is showing.
                this.pnlMainPage.Visible = true;
                this.pnlMainPage.BringToFront();
                this.pnlEditor.Visible = false;
                this.pnlEditor.SendToBack();
                this.pnlOnline.Visible = false;
                this.pnlOnline.SendToBack();
                this.pnlOnDate.Visible = false;
                this.pnlOnDate.SendToBack();
                this.pnlOfficial.Visible = false;
                this.pnlOfficial.SendToBack();
                this.pnlOffline.Visible = false;
                this.pnlOffline.SendToBack();
                //目录右侧详情显示
                this.pnlSelectDetail.Visible = false;
                // Unlike the other five handlers, this one hides the pnlSelectDetail container
                // itself, so no detail column appears beside the main page.
                this.pnlSelectDetail.SendToBack();
                this.pnlEditorDetial.Visible = false;
                this.pnlEditorDetial.SendToBack();
                this.pnlOnlineDetial.Visible = false;
                this.pnlOnlineDetial.SendToBack();
                this.pnlOnDateDetial.Visible = false;
                this.pnlOnDateDetial.SendToBack();
                this.pnlOfficalDetial.Visible = false;
                this.pnlOfficalDetial.SendToBack();
                this.pnlOfflineDetial.Visible = false;
                this.pnlOfflineDetial.SendToBack();
                //搜索面板显示
                this.pnlSearchMovie.Visible = false;
                // Every nav handler hides all three search panels, so switching entries always
                // clears whichever search view was open.
                this.pnlSearchMovie.SendToBack();
                this.pnlMovieDoing.Visible = false;
                this.pnlMovieDoing.SendToBack();
                this.pnlSearchNoFound.Visible = false;
                this.pnlSearchNoFound.SendToBack();
                //详情页面数据加载
                this.IniMovieInfor();
                //生成登录网页
                UserLoginOperate.GetWebUrl(1);
                // GetWebUrl(1) is called before GmsWebUrl() is read, and that order is kept. new
                // Uri throws if the returned text is null or not an absolute URI. That exception
                // lands in the catch below, and the browser keeps the page it already had.
                Uri uri = new Uri(UserLoginOperate.GmsWebUrl());
                // Setting Url starts navigation and returns at once, so the handler does not wait
                // for the page to load.
                this.webMainPage.Url = uri;
            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so a failure in the panel switching or in building the
                // address only reaches the log.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Editor entry: selects the edit pair, shows pnlEditor together with pnlSelectDetail and
        /// pnlEditorDetial, and hides the other panels. It then reloads info and runs the
        /// computer-tab label handler directly.
        /// </summary>
        private void pnlEditBtn_Click(object sender, EventArgs e)
        {
            try
            {
                //目录左侧选择按钮显示/删除
                this.pnlMainBtn.Visible = true;
                this.pnlMainBtn.BringToFront();
                this.pnlMainBtnSel.Visible = false;
                this.pnlMainBtnSel.SendToBack();
                this.pnlEditBtnSel.Visible = true;
                this.pnlEditBtnSel.BringToFront();
                this.pnlEditBtn.Visible = false;
                this.pnlEditBtn.SendToBack();
                this.pnlOnlineBtn.Visible = true;
                this.pnlOnlineBtn.BringToFront();
                this.pnlOnlineBtnSel.Visible = false;
                this.pnlOnlineBtnSel.SendToBack();
                this.pnlOnDateBtn.Visible = true;
                this.pnlOnDateBtn.BringToFront();
                this.pnlOnDateBtnSel.Visible = false;
                this.pnlOnDateBtnSel.SendToBack();
                this.pnlOfficialBtn.Visible = true;
                this.pnlOfficialBtn.BringToFront();
                this.pnlOfficialBtnSel.Visible = false;
                this.pnlOfficialBtnSel.SendToBack();
                this.pnlOfflineBtn.Visible = true;
                this.pnlOfflineBtn.BringToFront();
                this.pnlOfflineBtnSel.Visible = false;
                this.pnlOfflineBtnSel.SendToBack();
                //目录右侧面板显示
                this.pnlMainPage.Visible = false;
                this.pnlMainPage.SendToBack();
                // pnlEditor is the one content panel left visible. The next four handlers use the
                // same step to pick pnlOnline, pnlOnDate, pnlOfficial or pnlOffline instead.
                this.pnlEditor.Visible = true;
                this.pnlEditor.BringToFront();
                this.pnlOnline.Visible = false;
                this.pnlOnline.SendToBack();
                this.pnlOnDate.Visible = false;
                this.pnlOnDate.SendToBack();
                this.pnlOfficial.Visible = false;
                this.pnlOfficial.SendToBack();
                this.pnlOffline.Visible = false;
                this.pnlOffline.SendToBack();
                //目录右侧详情显示
                this.pnlSelectDetail.Visible = true;
                // The detail container is shown and raised first, then the editor's own detail
                // panel. If they share a parent, the editor panel ends up above the container.
                this.pnlSelectDetail.BringToFront();
                this.pnlEditorDetial.Visible = true;
                this.pnlEditorDetial.BringToFront();
                this.pnlOnlineDetial.Visible = false;
                this.pnlOnlineDetial.SendToBack();
                this.pnlOnDateDetial.Visible = false;
                this.pnlOnDateDetial.SendToBack();
                this.pnlOfficalDetial.Visible = false;
                this.pnlOfficalDetial.SendToBack();
                this.pnlOfflineDetial.Visible = false;
                this.pnlOfflineDetial.SendToBack();
                //搜索面板显示
                this.pnlSearchMovie.Visible = false;
                this.pnlSearchMovie.SendToBack();
                this.pnlMovieDoing.Visible = false;
                this.pnlMovieDoing.SendToBack();
                this.pnlSearchNoFound.Visible = false;
                this.pnlSearchNoFound.SendToBack(); 
                // The three lblEdit labels are raised last. Within their parent's z-order they
                // then sit above any sibling panel raised earlier in this handler.
                this.lblEditMovieName.BringToFront();
                this.lblEditSubTitle.BringToFront();
                this.lblEditMovieType.BringToFront();
                //详情页面数据加载
                this.IniMovieInfor();
                // The click handler is called as a plain method with null sender and null event
                // args, so lblEditComputer_Click must not read either argument.
                this.lblEditComputer_Click(null, null); 
            }
            catch (Exception ex)
            {
                // The label handler runs inside this try, so its exceptions are logged here too.
                CommonMethod.LogException(ex);
            } 
        }
        
        /// <summary>
        /// Online entry: same pattern as the editor handler. It shows pnlOnline and pnlOnlineDetial
        /// and fills the list with IniOnlinePage. IniMovieInfor is not called here.
        /// </summary>
        private void pnlOnlineBtn_Click(object sender, EventArgs e)
        {
            try
            {
                //目录左侧选择按钮显示/删除
                this.pnlMainBtn.Visible = true;
                this.pnlMainBtn.BringToFront();
                this.pnlMainBtnSel.Visible = false;
                this.pnlMainBtnSel.SendToBack();
                this.pnlEditBtn.Visible = true;
                this.pnlEditBtn.BringToFront();
                this.pnlEditBtnSel.Visible = false;
                this.pnlEditBtnSel.SendToBack();
                // The Sel panel is shown before the plain one is hidden. The order inside a pair
                // only affects intermediate states, and the final state is the same either way.
                this.pnlOnlineBtnSel.Visible = true;
                this.pnlOnlineBtnSel.BringToFront();
                this.pnlOnlineBtn.Visible = false;
                this.pnlOnlineBtn.SendToBack();
                this.pnlOnDateBtn.Visible = true;
                this.pnlOnDateBtn.BringToFront();
                this.pnlOnDateBtnSel.Visible = false;
                this.pnlOnDateBtnSel.SendToBack();
                this.pnlOfficialBtn.Visible = true;
                this.pnlOfficialBtn.BringToFront();
                this.pnlOfficialBtnSel.Visible = false;
                this.pnlOfficialBtnSel.SendToBack();
                this.pnlOfflineBtn.Visible = true;
                this.pnlOfflineBtn.BringToFront();
                this.pnlOfflineBtnSel.Visible = false;
                this.pnlOfflineBtnSel.SendToBack();
                //目录右侧面板显示
                this.pnlMainPage.Visible = false;
                this.pnlMainPage.SendToBack();
                this.pnlEditor.Visible = false;
                this.pnlEditor.SendToBack();
                this.pnlOnline.Visible = true;
                this.pnlOnline.BringToFront();
                this.pnlOnDate.Visible = false;
                this.pnlOnDate.SendToBack();
                this.pnlOfficial.Visible = false;
                this.pnlOfficial.SendToBack();
                this.pnlOffline.Visible = false;
                this.pnlOffline.SendToBack();
                //目录右侧详情显示
                this.pnlSelectDetail.Visible = true;
                this.pnlSelectDetail.BringToFront();
                this.pnlEditorDetial.Visible = false;
                this.pnlEditorDetial.SendToBack();
                // Only the online detail panel is visible among the five per-entry detail panels.
                // pnlSelectDetail, hidden by the main-page handler, is shown again here.
                this.pnlOnlineDetial.Visible = true;
                this.pnlOnlineDetial.BringToFront();
                this.pnlOnDateDetial.Visible = false;
                this.pnlOnDateDetial.SendToBack();
                this.pnlOfficalDetial.Visible = false;
                this.pnlOfficalDetial.SendToBack();
                this.pnlOfflineDetial.Visible = false;
                this.pnlOfflineDetial.SendToBack();
                //搜索面板显示
                this.pnlSearchMovie.Visible = false;
                this.pnlSearchMovie.SendToBack();
                this.pnlMovieDoing.Visible = false;
                this.pnlMovieDoing.SendToBack();
                this.pnlSearchNoFound.Visible = false;
                this.pnlSearchNoFound.SendToBack(); 
                this.pnlSearchNoFound.SendToBack();
                // The editor labels are raised in every list entry as well, even though pnlEditor
                // is hidden here.
                this.lblEditMovieName.BringToFront();
                this.lblEditSubTitle.BringToFront();
                this.lblEditMovieType.BringToFront();
                //详情页面数据加载
                this.IniOnlinePage();
            }
            catch (Exception ex)
            {
                // Panels switched before a failing load stay switched, because only logging
                // happens here.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// On-date entry: same pattern, with pnlOnDate and pnlOnDateDetial shown and IniOnDatePage
        /// loading the list.
        /// </summary>
        private void pnlOnDateBtn_Click(object sender, EventArgs e)
        {
            try
            {
                //目录左侧选择按钮显示/删除
                this.pnlMainBtn.Visible = true;
                this.pnlMainBtn.BringToFront();
                this.pnlMainBtnSel.Visible = false;
                this.pnlMainBtnSel.SendToBack();
                this.pnlEditBtn.Visible = true;
                this.pnlEditBtn.BringToFront();
                this.pnlEditBtnSel.Visible = false;
                this.pnlEditBtnSel.SendToBack();
                this.pnlOnlineBtnSel.Visible = false;
                this.pnlOnlineBtnSel.SendToBack();
                this.pnlOnlineBtn.Visible = true;
                this.pnlOnlineBtn.BringToFront();
                // The on-date pair is the one flipped here. Every other pair shows its plain
                // panel.
                this.pnlOnDateBtnSel.Visible = true;
                this.pnlOnDateBtnSel.BringToFront();
                this.pnlOnDateBtn.Visible = false;
                this.pnlOnDateBtn.SendToBack();
                this.pnlOfficialBtn.Visible = true;
                this.pnlOfficialBtn.BringToFront();
                this.pnlOfficialBtnSel.Visible = false;
                this.pnlOfficialBtnSel.SendToBack();
                this.pnlOfflineBtn.Visible = true;
                this.pnlOfflineBtn.BringToFront();
                this.pnlOfflineBtnSel.Visible = false;
                this.pnlOfflineBtnSel.SendToBack();
                //目录右侧面板显示
                this.pnlMainPage.Visible = false;
                this.pnlMainPage.SendToBack();
                this.pnlEditor.Visible = false;
                this.pnlEditor.SendToBack();
                this.pnlOnline.Visible = false;
                this.pnlOnline.SendToBack();
                this.pnlOnDate.Visible = true;
                this.pnlOnDate.BringToFront();
                this.pnlOfficial.Visible = false;
                this.pnlOfficial.SendToBack();
                this.pnlOffline.Visible = false;
                this.pnlOffline.SendToBack();
                //目录右侧详情显示
                this.pnlSelectDetail.Visible = true;
                this.pnlSelectDetail.BringToFront();
                this.pnlEditorDetial.Visible = false;
                this.pnlEditorDetial.SendToBack();
                this.pnlOnlineDetial.Visible = false;
                this.pnlOnlineDetial.SendToBack();
                this.pnlOnDateDetial.Visible = true;
                // pnlOnDateDetial is the only per-entry detail panel left visible, inside the
                // re-shown pnlSelectDetail.
                this.pnlOnDateDetial.BringToFront();
                this.pnlOfficalDetial.Visible = false;
                this.pnlOfficalDetial.SendToBack();
                this.pnlOfflineDetial.Visible = false;
                this.pnlOfflineDetial.SendToBack();
                //搜索面板显示
                this.pnlSearchMovie.Visible = false;
                this.pnlSearchMovie.SendToBack();
                this.pnlMovieDoing.Visible = false;
                this.pnlMovieDoing.SendToBack();
                this.pnlSearchNoFound.Visible = false;
                this.pnlSearchNoFound.SendToBack(); 
                this.pnlSearchNoFound.SendToBack();
                this.lblEditMovieName.BringToFront();
                this.lblEditSubTitle.BringToFront();
                this.lblEditMovieType.BringToFront();
                //详情页面数据加载
                this.IniOnDatePage();
            }
            catch (Exception ex)
            {
                // Any failure in the switching or in IniOnDatePage is logged and swallowed.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Official entry: same pattern, with pnlOfficial and pnlOfficalDetial shown and
        /// IniOfficialPage loading the list.
        /// </summary>
        private void pnlOfficialBtn_Click(object sender, EventArgs e)
        {
            try
            {
                //目录左侧选择按钮显示/删除
                this.pnlMainBtn.Visible = true;
                this.pnlMainBtn.BringToFront();
                this.pnlMainBtnSel.Visible = false;
                this.pnlMainBtnSel.SendToBack();
                this.pnlEditBtn.Visible = true;
                this.pnlEditBtn.BringToFront();
                this.pnlEditBtnSel.Visible = false;
                this.pnlEditBtnSel.SendToBack();
                this.pnlOnlineBtn.Visible = true;
                this.pnlOnlineBtn.BringToFront();
                this.pnlOnlineBtnSel.Visible = false;
                this.pnlOnlineBtnSel.SendToBack();
                this.pnlOnDateBtn.Visible = true;
                this.pnlOnDateBtn.BringToFront();
                this.pnlOnDateBtnSel.Visible = false;
                this.pnlOnDateBtnSel.SendToBack();
                // The official pair is flipped to its Sel panel. All other pairs return to plain.
                this.pnlOfficialBtnSel.Visible = true;
                this.pnlOfficialBtnSel.BringToFront();
                this.pnlOfficialBtn.Visible = false;
                this.pnlOfficialBtn.SendToBack();
                this.pnlOfflineBtn.Visible = true;
                this.pnlOfflineBtn.BringToFront();
                this.pnlOfflineBtnSel.Visible = false;
                this.pnlOfflineBtnSel.SendToBack();
                //目录右侧面板显示
                this.pnlMainPage.Visible = false;
                this.pnlMainPage.SendToBack();
                this.pnlEditor.Visible = false;
                this.pnlEditor.SendToBack();
                this.pnlOnline.Visible = false;
                this.pnlOnline.SendToBack();
                this.pnlOnDate.Visible = false;
                this.pnlOnDate.SendToBack();
                this.pnlOfficial.Visible = true;
                this.pnlOfficial.BringToFront();
                this.pnlOffline.Visible = false;
                this.pnlOffline.SendToBack();
                //目录右侧详情显示
                this.pnlSelectDetail.Visible = true;
                this.pnlSelectDetail.BringToFront();
                this.pnlEditorDetial.Visible = false;
                this.pnlEditorDetial.SendToBack();
                this.pnlOnlineDetial.Visible = false;
                this.pnlOnlineDetial.SendToBack();
                this.pnlOnDateDetial.Visible = false;
                this.pnlOnDateDetial.SendToBack();
                // The detail panel keeps the field name pnlOfficalDetial, which differs in
                // spelling from pnlOfficial.
                this.pnlOfficalDetial.Visible = true;
                this.pnlOfficalDetial.BringToFront();
                this.pnlOfflineDetial.Visible = false;
                this.pnlOfflineDetial.SendToBack();
                //搜索面板显示
                this.pnlSearchMovie.Visible = false;
                this.pnlSearchMovie.SendToBack();
                this.pnlMovieDoing.Visible = false;
                this.pnlMovieDoing.SendToBack();
                this.pnlSearchNoFound.Visible = false;
                this.pnlSearchNoFound.SendToBack(); 
                this.pnlSearchNoFound.SendToBack();
                this.lblEditMovieName.BringToFront();
                this.lblEditSubTitle.BringToFront();
                this.lblEditMovieType.BringToFront();
                //详情页面数据加载
                this.IniOfficialPage();
            }
            catch (Exception ex)
            {
                // Errors from the switching or the loader are logged, not shown.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// Offline entry: same pattern, with pnlOffline and pnlOfflineDetial shown and
        /// IniOfflinePage loading the list.
        /// </summary>
        private void pnlOfflineBtn_Click(object sender, EventArgs e)
        {
            try
            {
                //目录左侧选择按钮显示/删除
                this.pnlMainBtn.Visible = true;
                this.pnlMainBtn.BringToFront();
                this.pnlMainBtnSel.Visible = false;
                this.pnlMainBtnSel.SendToBack();
                this.pnlEditBtn.Visible = true;
                this.pnlEditBtn.BringToFront();
                this.pnlEditBtnSel.Visible = false;
                this.pnlEditBtnSel.SendToBack();
                this.pnlOnlineBtn.Visible = true;
                this.pnlOnlineBtn.BringToFront();
                this.pnlOnlineBtnSel.Visible = false;
                this.pnlOnlineBtnSel.SendToBack();
                this.pnlOnDateBtn.Visible = true;
                this.pnlOnDateBtn.BringToFront();
                this.pnlOnDateBtnSel.Visible = false;
                this.pnlOnDateBtnSel.SendToBack();
                this.pnlOfficialBtn.Visible = true;
                this.pnlOfficialBtn.BringToFront();
                this.pnlOfficialBtnSel.Visible = false;
                this.pnlOfficialBtnSel.SendToBack();
                // The offline pair is flipped to its Sel panel, and the other five pairs show
                // their plain panels.
                this.pnlOfflineBtnSel.Visible = true;
                this.pnlOfflineBtnSel.BringToFront();
                this.pnlOfflineBtn.Visible = false;
                this.pnlOfflineBtn.SendToBack();
                //目录右侧面板显示
                this.pnlMainPage.Visible = false;
                this.pnlMainPage.SendToBack();
                this.pnlEditor.Visible = false;
                this.pnlEditor.SendToBack();
                this.pnlOnline.Visible = false;
                this.pnlOnline.SendToBack();
                this.pnlOnDate.Visible = false;
                this.pnlOnDate.SendToBack();
                this.pnlOfficial.Visible = false;
                this.pnlOfficial.SendToBack();
                this.pnlOffline.Visible = true;
                this.pnlOffline.BringToFront();
                //目录右侧详情显示
                this.pnlSelectDetail.Visible = true;
                this.pnlSelectDetail.BringToFront();
                this.pnlEditorDetial.Visible = false;
                this.pnlEditorDetial.SendToBack();
                this.pnlOnlineDetial.Visible = false;
                this.pnlOnlineDetial.SendToBack();
                this.pnlOnDateDetial.Visible = false;
                this.pnlOnDateDetial.SendToBack();
                this.pnlOfficalDetial.Visible = false;
                this.pnlOfficalDetial.SendToBack();
                // pnlOfflineDetial is the one per-entry detail panel left visible.
                this.pnlOfflineDetial.Visible = true;
                this.pnlOfflineDetial.BringToFront();
                //搜索面板显示
                this.pnlSearchMovie.Visible = false;
                this.pnlSearchMovie.SendToBack();
                this.pnlMovieDoing.Visible = false;
                this.pnlMovieDoing.SendToBack();
                this.pnlSearchNoFound.Visible = false;
                this.pnlSearchNoFound.SendToBack(); 
                this.pnlSearchNoFound.SendToBack();
                this.lblEditMovieName.BringToFront();
                this.lblEditSubTitle.BringToFront();
                this.lblEditMovieType.BringToFront();
                //详情页面数据加载
                this.IniOfflinePage();
            }
            catch (Exception ex)
            {
                // Exceptions end here, logged only.
                CommonMethod.LogException(ex);
            }
        }

        private void webMainPage_NewWindow(object sender, CancelEventArgs e)
        {

        }

        //主页-后退
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Browser back button. It acts on webMainPage even when another entry's panel covers
            // it.
            try
            {
                // GoBack returns false when there is no earlier page, and that result is ignored,
                // so the first page simply stays.
                this.webMainPage.GoBack();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        //主页-前进
        private void btnAhead_Click(object sender, EventArgs e)
        {
            try
            {
                // GoForward likewise returns false without throwing when there is no later page,
                // and the result is ignored.
                this.webMainPage.GoForward();
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// "All genres" menu item. It sets PostTV to 0 and refreshes whichever of the four list
        /// panels is visible.
        /// </summary>
        private void tsmJZQB_Click(object sender, EventArgs e)
        {
            try
            {
                // PostTV is stored on the shared singleton before any reload, so it applies to
                // every tab. Only the visible tab's label and counter change now. For example,
                // choosing this on the online tab leaves pnlOfflineJZ showing its old text while
                // the value is already 0.
                UserMovieFilePara.Instance.PostTV = 0;
                // These are four separate ifs, not else-if. The nav handlers leave at most one of
                // these panels visible, so at most one branch normally runs, and none runs on the
                // main or editor entry. Visible also reads false while a parent control is hidden.
                if (this.pnlOnline.Visible)
                {
                    this.pnlOnlineJZ.Text = "剧种：全部";
                    // The counter is zeroed before IniOnlinePage runs, so the reload is not made
                    // at the page index held under the previous genre.
                    this.onlineMoviePageNum = 0;
                    IniOnlinePage();
                }
                if (this.pnlOnDate.Visible)
                {
                    this.pnlOnDateJZ.Text = "剧种：全部";
                    this.onDateMoviePageNum = 0;
                    IniOnDatePage();
                }
                if (this.pnlOfficial.Visible)
                {
                    this.pnlOfficialJZ.Text = "剧种：全部";
                    this.officialMoviePageNum = 0;
                    IniOfficialPage();
                }
                if (this.pnlOffline.Visible)
                {
                    this.pnlOfflineJZ.Text = "剧种：全部";
                    this.offlineMoviePageNum = 0;
                    IniOfflinePage();
                }
            }
            catch (Exception ex)
            {
                // A failure in the reload is logged, and PostTV keeps its new value of 0.
                CommonMethod.LogException(ex);
            } 
        }

        /// <summary>
        /// Movie genre menu item: same flow as the "All genres" item, with PostTV set to 1 and the
        /// label set to the movie text.
        /// </summary>
        private void tsmJZDY_Click(object sender, EventArgs e)
        {
            try
            {
                // Traced on the offline entry: PostTV becomes 1, pnlOfflineJZ gets the movie
                // label, offlineMoviePageNum becomes 0 and IniOfflinePage runs. The other three
                // labels keep their text.
                UserMovieFilePara.Instance.PostTV = 1;
                // As in the "All genres" handler, each panel is checked independently, so any
                // visible list panel gets refreshed.
                if (this.pnlOnline.Visible)
                {
                    this.pnlOnlineJZ.Text = "剧种：电影";
                    this.onlineMoviePageNum = 0;
                    IniOnlinePage();
                }
                if (this.pnlOnDate.Visible)
                {
                    this.pnlOnDateJZ.Text = "剧种：电影";
                    this.onDateMoviePageNum = 0;
                    IniOnDatePage();
                }
                if (this.pnlOfficial.Visible)
                {
                    this.pnlOfficialJZ.Text = "剧种：电影";
                    this.officialMoviePageNum = 0;
                    IniOfficialPage();
                }
                if (this.pnlOffline.Visible)
                {
                    this.pnlOfflineJZ.Text = "剧种：电影";
                    this.offlineMoviePageNum = 0;
                    IniOfflinePage();
                }
            }
            catch (Exception ex)
            {
                // After a failure PostTV stays at 1, even if the label or page counter was not
                // updated.
                CommonMethod.LogException(ex);
            } 

        }
    }
}
