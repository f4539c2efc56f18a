/*
 * Partial form code that turns filter menu clicks into reloads of the four browsing zones, and
 * drives the local "my works" area: source tabs, paging, opening the editor, uploading, deleting,
 * importing and exporting works. Filter choices are written to the shared UserMovieFilePara
 * singleton, the zone's page counter is reset, and the zone's Ini…Page method reloads it. The
 * works area keeps editMovieFile and editSelectTag as shared state, saves library changes through
 * MovieLibraryOperate.GetMovieLibrary and SaveMovieLibrary, and usually ends by calling
 * pnlEditBtn_Click to refresh. Confirmation dialogs report the user's answer back through
 * CommonPara.IsDoOperate, which each caller reads right after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;

using System.Management;


using System.Net.NetworkInformation;
using CCWin;
using ZenvaRen.Common;
using ZenvaRen.Business;
using static ZenvaRen.Business.HardDiskPartition;


namespace ZenvaRen.UI
{
    /// <summary>
    /// 用户文件窗口类
    /// </summary>
    public partial class UserFileForm : CCSkinMain
    {
        #region 在线专区操作

        //剧种-电视剧
        private void tsmJZDSJ_Click(object sender, EventArgs e)
        {
            // Unlike the per-zone status menus, this drama-type choice applies to every zone. Only
            // the panels that are visible right now get their label changed and are reloaded.
            try
            {
                // The value goes into the shared singleton before any reload, so each Ini…Page
                // call below and any later load of a hidden zone sees the same drama type.
                UserMovieFilePara.Instance.PostTV = 2;

                if (pnlOnline.Visible == true)
                {
                    pnlOnlineJZ.Text = "剧种：电视剧";
                    // The page counter is reset before the reload so the refreshed list starts
                    // again at the first page rather than at the old page number under the new
                    // filter.
                    onlineMoviePageNum = 0;
                    IniOnlinePage();
                }

                // These are separate if statements, not else-if, so when more than one panel is
                // visible each of them is relabelled and reloaded in turn.
                if (pnlOnDate.Visible == true)
                {
                    pnlOnDateJZ.Text = "剧种：电视剧";
                    onDateMoviePageNum = 0;
                    IniOnDatePage();
                }

                if (pnlOfficial.Visible == true)
                {
                    pnlOfficialJZ.Text = "剧种：电视剧";
                    officialMoviePageNum = 0;
                    IniOfficialPage();
                }

                if (pnlOffline.Visible == true)
                {
                    pnlOfflineJZ.Text = "剧种：电视剧";
                    offlineMoviePageNum = 0;
                    IniOfflinePage();
                }
            }
            catch (Exception err)
            {
                // The exception is logged and swallowed. If a reload throws partway through, the
                // filter value and any labels already set stay changed.
                CommonMethod.LogException(err);
            }
        }

        //状态-全部
        private void tsmOnlineZTQB_Click(object sender, EventArgs e)
        {
            // The online zone's status menu maps its items to PostPcklv values 0 to 5: all = 0,
            // pending = 1, S = 2, A = 3, B = 4, C = 5. Each handler sets the label, resets the
            // page, stores the code and then reloads.
            try
            {
                pnlOnlineZT.Text = "状态：全部";
                onlineMoviePageNum = 0;
                // PostPcklv is shared with the premiere zone's status menu, so a status picked
                // here is still set in the singleton when that zone reloads later.
                UserMovieFilePara.Instance.PostPcklv = 0;
                IniOnlinePage();
            }
            catch (Exception err)
            {
                // The error is logged only and the user gets no prompt; the label already shows
                // the new status even if the reload failed.
                CommonMethod.LogException(err);
            }
        }

        //状态-待审
        private void tsmOnlineZTDS_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnlineZT.Text = "状态：待审";
                onlineMoviePageNum = 0;
                // Code 1 ("pending") is offered only in the online zone; the premiere zone's menu
                // has no item that sets 1.
                UserMovieFilePara.Instance.PostPcklv = 1;
                IniOnlinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-S级
        private void tsmOnlineZTSJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnlineZT.Text = "状态：S 级";
                onlineMoviePageNum = 0;
                // The S, A, B and C grades follow each other as 2, 3, 4 and 5, in the same order
                // as the menu items.
                UserMovieFilePara.Instance.PostPcklv = 2;
                IniOnlinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-A级
        private void tsmOnlineZTAJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnlineZT.Text = "状态：A 级";
                onlineMoviePageNum = 0;
                UserMovieFilePara.Instance.PostPcklv = 3;
                IniOnlinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-B级
        private void tsmOnlineZTBJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnlineZT.Text = "状态：B 级";
                onlineMoviePageNum = 0;
                UserMovieFilePara.Instance.PostPcklv = 4;
                IniOnlinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-C级
        private void tsmOnlineZTCJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnlineZT.Text = "状态：C 级";
                onlineMoviePageNum = 0;
                UserMovieFilePara.Instance.PostPcklv = 5;
                IniOnlinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }
        #endregion

        #region 首播专区

        //状态-全部
        private void tsmOnDateZTQB_Click(object sender, EventArgs e)
        {
            // The premiere zone's status handlers follow the same pattern but reset
            // onDateMoviePageNum and reload with IniOnDatePage. They use the codes 0, 2, 3, 4 and
            // 5.
            try
            {
                pnlOnDateZT.Text = "状态：全部";
                onDateMoviePageNum = 0;
                // This writes the same PostPcklv field as the online zone, so the two zones do not
                // keep separate status filters.
                UserMovieFilePara.Instance.PostPcklv = 0;
                IniOnDatePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-S级
        private void tsmOnDateZTSJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnDateZT.Text = "状态：S 级";
                onDateMoviePageNum = 0;
                // Code 2 means grade S here, the same as in the online zone's menu.
                UserMovieFilePara.Instance.PostPcklv = 2;
                IniOnDatePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-A级
        private void tsmOnDateZTAJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnDateZT.Text = "状态：A 级";
                onDateMoviePageNum = 0;
                UserMovieFilePara.Instance.PostPcklv = 3;
                IniOnDatePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-B级
        private void tsmOnDateZTBJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnDateZT.Text = "状态：B 级";
                onDateMoviePageNum = 0;
                UserMovieFilePara.Instance.PostPcklv = 4;
                IniOnDatePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-C级
        private void tsmOnDateZTCJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOnDateZT.Text = "状态：C 级";
                onDateMoviePageNum = 0;
                UserMovieFilePara.Instance.PostPcklv = 5;
                IniOnDatePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }
        #endregion

        #region 官方专区

        //状态-全部
        private void tsmOfficialZTQB_Click(object sender, EventArgs e)
        {
            // The official zone filters on a different singleton field, PostWeeklv, with codes 0
            // to 4: all = 0, no rating = 1, and the three named ratings as 2, 3 and 4 in menu
            // order.
            try
            {
                pnlOfficialZT.Text = "状态：全部";
                officialMoviePageNum = 0;
                // Because PostWeeklv is separate from PostPcklv, picking an official rating leaves
                // the online and premiere status filters unchanged.
                UserMovieFilePara.Instance.PostWeeklv = 0;
                IniOfficialPage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-无评级
        private void tsmOfficialZTWPJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOfficialZT.Text = "状态：无评级";

                // As in every zone handler, the page number goes back to 0 before the reload so
                // the filtered list opens on its first page.
                officialMoviePageNum = 0;
                UserMovieFilePara.Instance.PostWeeklv = 1;
                IniOfficialPage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-略屌
        private void tsmOfficialZTLD_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOfficialZT.Text = "状态：略屌";
                officialMoviePageNum = 0;
                UserMovieFilePara.Instance.PostWeeklv = 2;
                IniOfficialPage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-震精
        private void tsmOfficialZTZJ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOfficialZT.Text = "状态：震精";
                officialMoviePageNum = 0;
                UserMovieFilePara.Instance.PostWeeklv = 3;
                IniOfficialPage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-神作
        private void tsmOfficialZTSZ_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOfficialZT.Text = "状态：神作";
                officialMoviePageNum = 0;
                UserMovieFilePara.Instance.PostWeeklv = 4;
                IniOfficialPage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }
        #endregion

        #region 下架专区

        //状态-全部
        private void tsmOfflineZTQB_Click(object sender, EventArgs e)
        {
            // The offline zone filters on PostOffType: all = 0, taken offline by hand = 1, failed
            // review = 2.
            try
            {
                pnlOfflineZT.Text = "状态：全部";
                offlineMoviePageNum = 0;
                UserMovieFilePara.Instance.PostOffType = 0;
                IniOfflinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-手动下线
        private void tsmOfflineZTSDXX_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOfflineZT.Text = "状态：手动下线";
                offlineMoviePageNum = 0;
                // Code 1 is the manual-offline state, matching the label text set just above.
                UserMovieFilePara.Instance.PostOffType = 1;
                IniOfflinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //状态-评审失败
        private void tsmOfflinePSSBXX_Click(object sender, EventArgs e)
        {
            try
            {
                pnlOfflineZT.Text = "状态：评审失败";
                offlineMoviePageNum = 0;
                // Code 2 selects works that failed review. The menu offers no higher code for this
                // zone.
                UserMovieFilePara.Instance.PostOffType = 2;
                IniOfflinePage();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        #endregion

        #region 我的图解

        //编辑-本机
        private void lblEditComputer_Click(object sender, EventArgs e)
        {
            // The three source tabs (local, merged, mobile) share one sequence: set editSelectTag,
            // swap the label pairs, reset the info panel, reload the library list, then refresh
            // the checked state and counts.
            try
            {
                // editSelectTag holds one of "LocalMovieFile", "AllMovieFile" or
                // "MobileMovieFile"; btnEdit_Click compares it with "MobileMovieFile" to decide
                // whether to warn first.
                editSelectTag = "LocalMovieFile";
                // Each tab is drawn by two stacked labels, a plain one and an "S" one. Bringing
                // the "S" label of the chosen tab to the front and the plain labels of the other
                // two tabs forward shows which tab is selected.
                lblEditComputerS.BringToFront();
                lblEditComputer.SendToBack();

                lblEditAll.BringToFront();
                lblEditAllS.SendToBack();
                lblEditMobile.BringToFront();
                lblEditMobileS.SendToBack();

                // The movie info panel is reset before the list reloads, so details of a work from
                // the previous tab do not stay on screen.
                IniMovieInfor();

                // The library list is reloaded first so that GetFileChecked and the counts below
                // work on the list for the newly chosen tab.
                GetGraphEditorLibraryFile(true);

                GetFileChecked();

                // Both count labels show curUserLocalFilmNum. It is read only after the reload
                // above, so it matches the list that was just loaded.
                lblEditNumB.Text = curUserLocalFilmNum.ToString();
                lblEditNumH.Text = curUserLocalFilmNum.ToString();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //编辑-合并
        private void lblEditAll_Click(object sender, EventArgs e)
        {
            try
            {
                editSelectTag = "AllMovieFile";
                lblEditComputer.BringToFront();
                lblEditComputerS.SendToBack();

                lblEditAllS.BringToFront();
                lblEditAll.SendToBack();
                lblEditMobile.BringToFront();
                lblEditMobileS.SendToBack();

                IniMovieInfor();

                GetGraphEditorLibraryFile(true);

                GetFileChecked();

                lblEditNumB.Text = curUserLocalFilmNum.ToString();
                lblEditNumH.Text = curUserLocalFilmNum.ToString();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //编辑-手机
        private void lblEditMobile_Click(object sender, EventArgs e)
        {
            try
            {
                // Choosing the mobile tab changes the behaviour of the edit button: opening a
                // mobile work first asks the user to confirm giving up the mobile-side progress.
                editSelectTag = "MobileMovieFile";
                lblEditComputer.BringToFront();
                lblEditComputerS.SendToBack();

                lblEditAll.BringToFront();
                lblEditAllS.SendToBack();
                lblEditMobileS.BringToFront();
                lblEditMobile.SendToBack();

                // The order is the same as for the other tabs: reset, reload, mark checked items,
                // then update the counts.
                IniMovieInfor();

                GetGraphEditorLibraryFile(true);

                GetFileChecked();

                lblEditNumB.Text = curUserLocalFilmNum.ToString();
                lblEditNumH.Text = curUserLocalFilmNum.ToString();
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //作品列表-首页

        private void btnEditFirst_Click(object sender, EventArgs e)
        {
            // The works list counts pages from 1. The zone lists above reset their page counters
            // to 0 instead.
            try
            {
                curLocalFilePageNum = 1;
                // ShowImagesWall takes both counters by ref, so it can change the current and
                // total page numbers while it draws the wall.
                ShowImagesWall(ref curLocalFilePageNum, ref totalLocalFilePageNum, false);
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //作品列表-上页
        private void btnEditLast_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard keeps the page at 1 or more. On page 1 the click does nothing and the
                // wall is not redrawn.
                if (curLocalFilePageNum > 1)
                {
                    curLocalFilePageNum--;
                    ShowImagesWall(ref curLocalFilePageNum, ref totalLocalFilePageNum, false);
                }
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //作品列表-下页
        private void btnEditNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard keeps the page at or below the total. With 3 pages, a click on page 3
                // does nothing.
                if (curLocalFilePageNum < totalLocalFilePageNum)
                {
                    curLocalFilePageNum++;
                    ShowImagesWall(ref curLocalFilePageNum, ref totalLocalFilePageNum, false);
                }
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //作品列表-末页

        private void btnEditEnd_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no guard here. If totalLocalFilePageNum is 0, the current page is set
                // to 0 and passed to ShowImagesWall as it is.
                curLocalFilePageNum = totalLocalFilePageNum;
                ShowImagesWall(ref curLocalFilePageNum, ref totalLocalFilePageNum, false);
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //作品列表-跳转
        private void btnEditJump_Click(object sender, EventArgs e)
        {
            try
            {
                // The starting value of pNum is overwritten by TryParse through its out parameter,
                // so the current page is not kept as a fallback.
                int pNum = curLocalFilePageNum;
                if (int.TryParse(txtEditJumpNum.SkinTxt.Text, out pNum))
                {
                    // Valid targets run from 1 to the total page count. With 5 pages, typing 6 or
                    // 0 shows the prompt and clears the box, and typing 3 shows page 3.
                    if (pNum <= 0 || (pNum > totalLocalFilePageNum))
                    {
                        ThrowPromptForm("请重新填页数~");
                        txtEditJumpNum.SkinTxt.Text = "";
                        return;
                    }
                    curLocalFilePageNum = pNum;

                    ShowImagesWall(ref curLocalFilePageNum, ref totalLocalFilePageNum, false);
                }
                else
                {
                    // Text that is not a number shows the same prompt, but the box is not cleared.
                    ThrowPromptForm("请重新填页数~");
                }
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        //编辑按钮
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the mobile source needs a confirmation. The answer arrives in
                // CommonPara.IsDoOperate and also decides, further down, whether the editor opens.
                if (editSelectTag == "MobileMovieFile")
                {
                    ThrowWarningForm("注意：如果继续编辑，将放弃在GM Studio手机端的所有编辑内容和进度，并修改作品状态到“本地”。是否确定放弃手机端作品并继续编辑操作？");
                    if (CommonPara.IsDoOperate == true)
                    {
                        // The library is loaded again before the search so that the state change
                        // is made on current data and the save writes back the whole library.
                        MovieLibraryOperate.GetMovieLibrary();
                        foreach (string key in UserMovieFilePara.Instance.LocalMovieFileDic.Keys)
                        {
                            // The entry is matched by its DirName, not by its dictionary key. Only
                            // the first match becomes "PC" and is saved. If nothing matches,
                            // nothing is saved, but the editor still opens when the user
                            // confirmed.
                            if (UserMovieFilePara.Instance.LocalMovieFileDic[key].DirName == editMovieFile)
                            {
                                UserMovieFilePara.Instance.LocalMovieFileDic[key].MovieState = "PC";
                                MovieLibraryOperate.SaveMovieLibrary();
                                break;
                            }
                        }

                    }
                }
                else
                {
                    // Sources other than mobile need no confirmation, so the flag is forced to
                    // true and the shared check below lets the editor open.
                    CommonPara.IsDoOperate = true;
                }

                if (CommonPara.IsDoOperate == true)
                {
                    // The chosen work's folder is passed to the editor through GraphScriptPara
                    // before the editor form is created.
                    GraphScriptPara.Instance.EditFilePath = editMovieFile;

                    // The form hides while the editor is open. ShowDialog blocks until the editor
                    // closes, and then the form shows again and refreshes through
                    // pnlEditBtn_Click.
                    this.Hide();
                    // The view is switched to the local tab while the form is hidden, so the tab
                    // state and list are already set when the form comes back.
                    lblEditComputer_Click(null, null);
                    CommonPara.IsOfflineEdit = false;
                    GraphEditorForm graphEditorForm = new GraphEditorForm();
                    graphEditorForm.ShowDialog();
                    this.Show();
                    pnlEditBtn_Click(null, null);
                }
            }
            catch (Exception err)
            {
                CommonMethod.LogException(err);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // The script's entry count is used as the page count. Exactly 1500 is allowed and
                // 1501 is rejected.
                Dictionary<string, string> scriptInfo = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                if (scriptInfo.Count > 1500)
                {
                    ThrowWarningForm("对不起，此作品页数超过规定（鞭基部规定：作品页数不允许超过1500页），请筛选删减后再提交上传！");
                }
                else
                {
                    // Nothing is uploaded unless the user confirms; the answer is read back
                    // through IsDoOperate on the next line.
                    ThrowWarningForm("确认此作品已经创作完成，并决定上传作品到鞭基部审核上线吗？");

                    if (CommonPara.IsDoOperate == true)
                    {
                        //清理服务器文件
                        if (File.Exists(CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary\\UMFI") &&  //媒体文件
                            File.Exists(CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary\\UPSI"))  //剧本文件
                        {
                            UploadMoviePara.Instance.UploadMovieInforDic = UploadMovieOperate.GetUploadMovieFileInfor();
                            string uploadKey = UploadMoviePara.Instance.UploadMovieInforDic["UploadKey"];
                            UploadMoviePara.Instance.Workid = UploadMoviePara.Instance.UploadMovieInforDic["WorkId"];
                            UploadMovieOperate.CleanMovieFile(uploadKey);
                            UploadMovieOperate.GetCleanMovieFileResult();
                            // The upload info is replaced with an empty dictionary after the
                            // cleanup, so keys from the earlier upload are not carried into this
                            // one.
                            UploadMoviePara.Instance.UploadMovieInforDic = new Dictionary<string, string>();

                            if (File.Exists(gmLibraryPath + "\\UMFI"))
                            {
                                File.Delete(gmLibraryPath + "\\UMFI");
                            }
                            if (File.Exists(gmLibraryPath + "\\UPSI"))
                            {
                                File.Delete(gmLibraryPath + "\\UPSI");
                            }
                        }

                        //检验作品
                        UploadMoviePara.Instance.Workid = MovieLinkPara.Instance.Workid;
                        UploadMoviePara.Instance.Dburl = MovieLinkPara.Instance.MovieLink;
                        UploadMoviePara.Instance.Uploadkey = "";

                        // The server checks that the logged-in account owns the work. If it does
                        // not, the method returns before anything is uploaded.
                        UserMovieFileOperate.UserMovieFileCheck(MovieLinkPara.Instance.Workid);
                        if (UserMovieFileOperate.GetUserFileCheckedResult() == false)
                        {
                            ThrowWarningForm("经验证，此作品不是当前登录的账号创建的，请确认当前登录账号是创建此作品的账号，否则无法上传此作品！");
                            return;
                        }

                        //上传作品
                        Dictionary<string, string> movieScriptDic = new Dictionary<string, string>();
                        // The script entries are copied into a new dictionary so the poster images
                        // can be added to the upload list next to them.
                        Dictionary<string, string> dic2 = GraphScriptOperate.GetScriptInfo(GraphScriptPara.Instance.EditFilePath + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                        foreach (string key in dic2.Keys)
                        {
                            movieScriptDic.Add(key, dic2[key]);
                        }

                        // Each poster that exists is added with its full path as the key and a
                        // fixed upload name as the value: small = 03.png, big = 02.png, first page
                        // = 01.png, first page GS = 00.png. Missing posters are skipped.
                        if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterSmallImage.jpg"))
                        {
                            movieScriptDic.Add(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterSmallImage.jpg", "03.png");
                        }

                        if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterBigImage.jpg"))
                        {
                            movieScriptDic.Add(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterBigImage.jpg", "02.png");
                        }

                        if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterFirstPageImage.jpg"))
                        {
                            movieScriptDic.Add(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterFirstPageImage.jpg", "01.png");
                        }

                        if (File.Exists(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterFirstPageImageGS.jpg"))
                        {
                            movieScriptDic.Add(GraphScriptPara.Instance.EditFilePath + "\\PosterImages\\PosterFirstPageImageGS.jpg", "00.png");
                        }

                        // The image count covers script entries and posters together. For example,
                        // 40 script entries plus 2 posters found gives "42".
                        UploadMoviePara.Instance.MovieImgcount = movieScriptDic.Count.ToString();
                        UploadMovieOperate.SaveUploadScript(movieScriptDic);
                        // A fresh info dictionary holds the folder path and the MD5 for this
                        // upload. The folder path is read back from it after the transfer to offer
                        // an export.
                        UploadMoviePara.Instance.UploadMovieInforDic = new Dictionary<string, string>();
                        UploadMoviePara.Instance.UploadMovieInforDic.Add("MovieFilePath", GraphScriptPara.Instance.EditFilePath);
                        UploadMoviePara.Instance.UploadMovieInforDic.Add("GesMd5", CommonPara.FilmIntroMD5);
                        // The setup request is sent and its result fetched in two steps. Only when
                        // IsSetupMovieUploadOk is true does the transfer dialog open.
                        UploadMovieOperate.SetupMovieUpload();
                        UploadMovieOperate.GetSetupMovieUploadResult();
                        if (UploadMoviePara.Instance.IsSetupMovieUploadOk == true)
                        {
                            // TransFileForm runs the transfer as a modal dialog, and
                            // CommonPara.IsTransFileFinish reports whether it completed.
                            TransFileForm transFileForm = new TransFileForm();
                            transFileForm.ShowDialog();
                            if (CommonPara.IsTransFileFinish == true)
                            {
                                MovieLibraryOperate.GetMovieLibrary();
                                // After a successful upload the work is removed from the local
                                // library. Dictionary.Remove on a key that is not present simply
                                // returns false.
                                UserMovieFilePara.Instance.LocalMovieFileDic.Remove(editMovieFile);
                                MovieLibraryOperate.SaveMovieLibrary();
                                ThrowWarningForm("图解已经上传成功，是否需要导出本地保存？（上传成功后，出于作品原创性安全考虑，本图解将从图解库中彻底删除）");
                                if (CommonPara.IsDoOperate == true)
                                {
                                    // The folder path is taken from the upload info saved before
                                    // the transfer, which holds the same value as
                                    // GraphScriptPara.Instance.EditFilePath.
                                    editMovieFile = UploadMoviePara.Instance.UploadMovieInforDic["MovieFilePath"];
                                    if (editMovieFile != "")
                                    {
                                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                                        saveFileDialog.FileName = Path.GetFileName(editMovieFile);
                                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                                        {
                                            // The partitions are scanned for the one whose name
                                            // appears in the work folder's root. If its free space
                                            // is at or below the folder's size, the export stops.
                                            List<HardDiskPartition> hardDiskPartitions = GetDiskListInfo();
                                            DirectoryInfo movieDirectoryInfo = new DirectoryInfo(editMovieFile);
                                            foreach (HardDiskPartition hardDiskPartition in hardDiskPartitions)
                                            {
                                                if (movieDirectoryInfo.Root.Name.Contains(hardDiskPartition.PartitionName))
                                                {
                                                    if (hardDiskPartition.FreeSpace <= DirSize(movieDirectoryInfo))
                                                    {
                                                        ThrowPromptForm("磁盘空间不够~");
                                                        // This early return also skips the pnlEditBtn_Click
                                                        // refresh further down.
                                                        return;
                                                    }
                                                }
                                            }
                                            //导出压缩包
                                            WaitingHelper.Start("正玩命的导出");
                                            // The folder is zipped with the package password to
                                            // the chosen name with ".gms" appended. The waiting
                                            // indicator is closed right after the zip.
                                            ZipOperate.Zip(editMovieFile, saveFileDialog.FileName + ".gms", CommonPara.GMSPackagePwd);
                                            WaitingHelper.End();
                                            ThrowPromptForm("作品导出完成~");

                                        }
                                    }
                                }
                                // The works area is refreshed after a completed transfer whether
                                // or not the user chose to export.
                                pnlEditBtn_Click(null, null);
                            }
                            else
                            {
                                // A transfer that did not finish leaves the local library entry in
                                // place.
                                ThrowErrorForm("传输失败，请重新上传作品！");
                            }
                        }
                        else
                        {
                            // When setup fails, the error text stored by the upload layer is shown
                            // as it is.
                            ThrowErrorForm(UploadMoviePara.Instance.SetupMovieUploadError);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The waiting indicator is closed here too, so an exception thrown during the zip
                // does not leave it open.
                WaitingHelper.End();
                CommonMethod.LogException(err);
            }
        }
        //删除按钮
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting asks for confirmation first, because the work is removed on the server
                // and locally and cannot be uploaded afterwards.
                ThrowWarningForm("注意：放弃后此作品将完全失效并无法上传，确认放弃选择的图解创作，并彻底删除此作品吗？");
                if (CommonPara.IsDoOperate == true)
                {
                    // With no work selected (editMovieFile is empty), nothing is deleted, but the
                    // works area is still refreshed when the user confirmed.
                    if (editMovieFile != "")
                    {
                        WaitingHelper.Start("正玩命的删除");
                        MovieLibraryOperate.GetMovieLibrary();
                        // The server-side delete runs first, using the work id from MovieLinkPara.
                        // Its result is fetched before the local entry is removed.
                        UserMovieFileOperate.DeleteEditMovie(MovieLinkPara.Instance.Workid);
                        UserMovieFileOperate.GetDeleteEditMovieResult();
                        // The key is checked before removal so that a work missing from the
                        // library only leads to a save of the unchanged library.
                        if (UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(editMovieFile))
                        {
                            UserMovieFilePara.Instance.LocalMovieFileDic.Remove(editMovieFile);
                        }
                        MovieLibraryOperate.SaveMovieLibrary();
                        WaitingHelper.End();
                        // The waiting indicator is closed before the list reloads, so the reload
                        // is not hidden behind it.
                        GetGraphEditorLibraryFile(true);
                    }
                    pnlEditBtn_Click(null, null);
                }
            }
            catch (Exception err)
            {
                // On failure the indicator is closed and a short failure prompt is shown before
                // the exception is logged.
                WaitingHelper.End();
                ThrowPromptForm("删除失败了~");
                CommonMethod.LogException(err);
            }
        }

        //导入按钮
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one .gms package can be chosen. The import itself runs in
                // OperateProgressForm, which unpacks into gmLibraryPath.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "图解作品选择";
                openFileDialog.Filter = "图解作品|*.gms";
                openFileDialog.ShowReadOnly = true;
                openFileDialog.Multiselect = false;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    importFileName = openFileDialog.FileName;
                    OperateProgressForm operateProgressForm = new OperateProgressForm("Import", gmLibraryPath, importFileName);
                    // The result handler is attached before ShowDialog, so isImportSuccess holds
                    // this import's outcome once the dialog closes.
                    operateProgressForm.ImportResult += new OperateProgressForm.ImportResultEventHandle(operateProgressForm_ImportResult);
                    operateProgressForm.ShowDialog();
                    if (isImportSuccess == true)
                    {
                        MovieLibraryOperate.GetMovieLibrary();
                        // The unpacked folder's name is read from the package with the same
                        // password, and gmLibraryPath plus that name becomes the library key.
                        unZipFoldName = UnZipOperate.GetUnZipFoldName(importFileName,CommonPara.GMSPackagePwd);
                        // If that key is already in the library, no second entry is added. The
                        // list is still refreshed and the import is reported as a success.
                        if (!UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(gmLibraryPath + "\\" + unZipFoldName))
                        {
                            CommonPara.CreatTime =  DateTime.Now.ToString();
                            LocalMovieFileInfor localMovieFileInfor = new LocalMovieFileInfor();
                            // The display name is the package file name without its extension. The
                            // new entry is owned by the current user and starts in the "PC" state.
                            localMovieFileInfor.MovieName = Path.GetFileNameWithoutExtension(importFileName);
                            localMovieFileInfor.DirName = gmLibraryPath + "\\" + unZipFoldName;
                            GraphScriptOperate.GetScriptInfo(gmLibraryPath + "\\" + unZipFoldName + "\\" + CommonPara.GraphEditorScript + ".ges", false);
                            localMovieFileInfor.OwnerId = MovieLinkPara.Instance.Userid; ;
                            localMovieFileInfor.MovieState = "PC";
                            UserMovieFilePara.Instance.LocalMovieFileDic.Add(localMovieFileInfor.DirName, localMovieFileInfor);
                            MovieLibraryOperate.SaveMovieLibrary();
                        }
                        GetGraphEditorLibraryFile(true);
                        pnlEditBtn_Click(null, null);
                        ThrowPromptForm("作品导入成功~");
                    }
                    else
                    {
                        ThrowPromptForm("作品导入失败~");
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception shows the same failure prompt as an unsuccessful import and is
                // then logged.
                ThrowPromptForm("作品导入失败~");
                CommonMethod.LogException(err);
            }
        }
        //导出按钮
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Exporting removes the work from the local library once it succeeds, so the user
                // is asked to confirm first.
                ThrowWarningForm("本作品导出后，将从“未完成”中移除，您也可以再次导入并继续编辑。是否确定导出该作品？");
                if (CommonPara.IsDoOperate == true)
                {
                    if (editMovieFile != "")
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        // The indexer throws when editMovieFile is not a key in the library; the
                        // catch below then reports the export as failed.
                        saveFileDialog.FileName = UserMovieFilePara.Instance.LocalMovieFileDic[editMovieFile].MovieName;
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The free space check is the same as after an upload: the partition
                            // containing the work folder's root must have more free space than the
                            // folder's size.
                            List<HardDiskPartition> hardDiskPartitions = GetDiskListInfo();
                            DirectoryInfo movieDirectoryInfo = new DirectoryInfo(editMovieFile);
                            foreach (HardDiskPartition hardDiskPartition in hardDiskPartitions)
                            {
                                if (movieDirectoryInfo.Root.Name.Contains(hardDiskPartition.PartitionName))
                                {
                                    if (hardDiskPartition.FreeSpace <= DirSize(movieDirectoryInfo))
                                    {
                                        ThrowPromptForm("磁盘空间不够~");
                                        return;
                                    }
                                }
                            }
                            // ".gms" is always appended to the chosen name, so a name typed with
                            // that extension ends in ".gms.gms".
                            exportFileName = saveFileDialog.FileName + ".gms";
                            OperateProgressForm operateProgressForm = new OperateProgressForm("Export", editMovieFile, exportFileName);
                            // As with import, the handler is attached before the modal dialog so
                            // isExportSuccess reflects this export.
                            operateProgressForm.ExportResult += new OperateProgressForm.ExportResultEventHandle(operateProgressForm_ExportResult);
                            operateProgressForm.ShowDialog();
                            if (isExportSuccess == true)
                            {
                                // The library is loaded again before the entry is removed, so
                                // other library changes are kept when it is saved.
                                MovieLibraryOperate.GetMovieLibrary();
                                if (UserMovieFilePara.Instance.LocalMovieFileDic.ContainsKey(editMovieFile))
                                {
                                    UserMovieFilePara.Instance.LocalMovieFileDic.Remove(editMovieFile);
                                }
                                MovieLibraryOperate.SaveMovieLibrary();
                                pnlEditBtn_Click(null, null);
                                ThrowPromptForm("作品导出完成~");
                            }
                            else
                            {
                                // A failed export leaves the library entry in place, so the work
                                // stays in the list.
                                ThrowPromptForm("导出失败了~");
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ThrowPromptForm("导出失败了~");
                CommonMethod.LogException(err);
            }

        }
        #endregion
    }
}
