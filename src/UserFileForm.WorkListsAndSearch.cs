/*
 * Fills the user file form's four work lists (online, premiering, official, offline) and its movie
 * search pages. Each list page goes through IniUserMoviePage, which asks UserMovieFileOperate for
 * one page of works and keeps them in userMovieFileDic keyed by WorkID. It then lays them on a
 * wall and selects the first, and a page-specific lambda fills that page's detail labels from the
 * selected work. The search part runs DbMovieOperate's search and puts the results on
 * pnlDbSearchImg. A click stores the chosen URL in DbSearchPara before IniDoingMoviePage loads
 * that movie. Both parts call an operate class first and only then read its result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    public partial class UserFileForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// 影片搜索每页的影片数（6列2行）
        /// </summary>
        private const int PageDbMovieNum = 12;

        #region 在线、首播、官方、下线作品

        private void IniOnlinePage()
        {
            IniUserMoviePage("online", onlineMoviePageNum, pnlOnlineLX, pnlOnlineImg, lblOnlineTotalNum, w =>
            {
                // The nine labels line up, in order, with the nine values DetialTexts returns; the
                // time slot on this page is SubmitTime.
                SetTexts(new Control[] { lblOnlineMovieName, lblOnlineSubTitle, lblOnlineMovieType, lblOnlineGL, lblOnlineSC, lblOnlinePlayed, lblOnlineLiked, lblOnlineGold, lblOnlineDM }, DetialTexts(w, w.SubmitTime));
                // 状态：1待审，2~5为S、A、B、C级，星数5~2
                lblOnlineScore.Text = w.Grade == 1 ? "待审" : w.Grade > 1 ? "SABC"[w.Grade - 2] + " 级" : "";
                // Grades 2 to 5 give widths 94, 75, 56 and 37 (94*(7-Grade)/5 in integer
                // division), and Grade 1 or below gives 0. A Grade above 5 is past the end of
                // "SABC" on the line above and throws IndexOutOfRangeException.
                pnlOnlineScore.Width = w.Grade > 1 ? 94 * (7 - w.Grade) / 5 : 0;
                // 待审的作品可催审，评级上线的可分享、下线
                btnOnlineCS.Visible = w.Grade == 1;
                btnOnlineShare.Visible = btnOnlineXX.Visible = w.Grade > 1;
            });
        }

        private void IniOnDatePage()
        {
            IniUserMoviePage("ondate", onDateMoviePageNum, pnlOnDateLX, pnlOnDateImg, lblOnDateTotalNum, w =>
            {
                SetTexts(new Control[] { lblOnDateMovieName, lblOnDateSubTitle, lblOnDateMovieType, lblOnDateGL, lblOnDateSX, lblOnDatePlayed, lblOnDateLiked, lblOnDateGold, lblOnDateDM }, DetialTexts(w, w.OnDate));
                // 距首播的倒计时，每秒由onDateTimer_Tick显示
                DateTime onDate;
                // An OnDate that DateTime.TryParse cannot read gives a zero countdown, and a date
                // already past gives a negative TimeSpan.
                tsOnDate = DateTime.TryParse(w.OnDate, out onDate) ? onDate - DateTime.Now : TimeSpan.Zero;
                lblOnDateDJS.Text = "";
                // The label is emptied first so the previous work's countdown does not stay until
                // the next tick; the timer runs only while a work is selected.
                onDateTimer.Enabled = w.WorkID != "";
            });
        }

        private void IniOfficialPage()
        {
            IniUserMoviePage("official", officialMoviePageNum, pnlOfficialLX, pnlOfficialImg, lblOfficialTotalNum, w =>
            {
                SetTexts(new Control[] { lblOfficialMovieName, lblOfficialSubTitle, lblOfficialMovieType, lblOfficialGL, lblOfficialFB, lblOfficialPlayed, lblOfficialLiked, lblOfficialGold, lblOfficialDM }, DetialTexts(w, w.StateTime));
                // 得分0~10分显示为pnlOfficialS0~S10（每分半颗星）
                lblOfficialScore.Text = w.WorkID == "" ? "" : w.WorkScore.ToString("0.0");
                // Only direct children of pnlOfficalDetial are scanned. Names are compared whole,
                // so a score rounding to 1 shows pnlOfficialS1 and not pnlOfficialS10. Math.Round
                // rounds halves to even, so 6.5 shows S6 and 7.5 shows S8; with no work selected
                // all of them are hidden.
                foreach (Control c in pnlOfficalDetial.Controls)
                {
                    if (c.Name.StartsWith("pnlOfficialS"))
                    {
                        c.Visible = w.WorkID != "" && c.Name == "pnlOfficialS" + (int)Math.Round(w.WorkScore);
                    }
                }
            });
        }

        private void IniOfflinePage()
        {
            IniUserMoviePage("offline", offlineMoviePageNum, pnlOfflineLX, pnlOfflineImg, lblOfflineTotalNum, w =>
            {
                // Only five labels are passed, so SetTexts uses the first five DetialTexts values
                // (name, subtitle, tags, movie, StateTime) and the counts are not shown.
                SetTexts(new Control[] { lblOfflineMovieName, lblOfflineSubTitle, lblOfflineMovieType, lblOfflineGL, lblOfflineXX }, DetialTexts(w, w.StateTime));
                lblOfflineReason.Text = w.Reason;
                // The offline page keeps its own selected id here, apart from
                // curUserSelectMovieFile, which SelectUserMovieFile also sets.
                offlineWorkId = w.WorkID;
                // With an empty WorkID (nothing selected) both buttons stay disabled.
                btnOfflineSend.Enabled = btnOfflineEdit.Enabled = w.WorkID != "";
                // 手动下线的可直接重新上线，评审失败的须下载修改后重新上传
                btnOfflineSend.Visible = w.OffType == 1;
            });
        }

        /// <summary>
        /// 向服务取登录用户state状态的作品第pageNum页（从0起），按UserMovieFilePara的筛选和lblType的类型，排在墙上，选中第一个
        /// </summary>
        private void IniUserMoviePage(string state, int pageNum, SkinLabel lblType, SkinPanel wall, SkinLabel lblTotal, Action<UserMovieFileInfor> showDetial)
        {
            // Takes the text after the full-width colon of a label such as "类型：全部". A label
            // without that colon throws IndexOutOfRangeException, and 全部 becomes an empty filter,
            // which the next line sends for all types.
            string type = lblType.Text.Split('：')[1];
            // This request must come before GetUserMovieFileResult, which reads what it fetched;
            // PageFileNum is the page size.
            UserMovieFileOperate.GetUserMovieFile(state, type == "全部" ? "" : type, pageNum, PageFileNum);
            int total;
            List<UserMovieFileInfor> works = UserMovieFileOperate.GetUserMovieFileResult(out total);
            // Replaces the shared dictionary in which SelectUserMovieFile and the wall's click
            // handler look works up; two works with the same WorkID make ToDictionary throw.
            userMovieFileDic = works.ToDictionary(w => w.WorkID);
            // pageNum counts from 0, so page 0 is shown as page 1.
            lblTotal.Text = PageText(total, pageNum + 1, UserMovieFilePara.Instance.PageTotal);
            // Each tile's Tag is its WorkID, which the click handler casts back to a string to
            // find the work.
            ShowMovieWall(wall, new Size(160, 115), new Size(161, 160), userMovieFileDic.Keys, id => DownloadImage(userMovieFileDic[id].PosterUrl), id => userMovieFileDic[id].FilmName,
                (s, e) => SelectUserMovieFile((string)((Control)s).Tag, wall, showDetial));
            // An empty page gives null here, which clears the big image and details.
            SelectUserMovieFile(works.Select(w => w.WorkID).FirstOrDefault(), wall, showDetial);
            ShowMovieNum();
        }

        /// <summary>
        /// 选中线上作品（null为不选）：标记，显示大图和详情，记下其编号
        /// </summary>
        private void SelectUserMovieFile(string workId, Panel wall, Action<UserMovieFileInfor> showDetial)
        {
            // For null a new UserMovieFileInfor is shown, so the labels and big image are blanked;
            // a workId missing from userMovieFileDic throws KeyNotFoundException.
            UserMovieFileInfor infor = workId == null ? new UserMovieFileInfor() : userMovieFileDic[workId];
            curUserSelectMovieFile = infor.WorkID;
            // The same id is stored on the form and in MovieLinkPara.Instance.Workid, so both
            // always name the current work.
            MovieLinkPara.Instance.Workid = infor.WorkID;
            MarkMovie(wall, workId);
            ShowFileImage(DownloadImage(infor.BigPosterUrl), workId, infor.WeekLevel);
            showDetial(infor);
        }

        /// <summary>
        /// 详情的各项：标题、副标题、类型、关联影片、时间、播放、喜欢、金币、弹幕
        /// </summary>
        private static string[] DetialTexts(UserMovieFileInfor w, string time)
        {
            // "未关联" is shown only for a real work with no linked movie; with no work selected the
            // title is left as it is.
            string movieTitle = w.WorkID != "" && w.MovieTitle == "" ? "未关联" : w.MovieTitle;
            // This order must match the label arrays each page passes to SetTexts.
            return new[] { w.FilmName, w.SubTitle, w.Tags, movieTitle, time, w.Played.ToString(), w.Liked.ToString(), w.Gold.ToString(), w.Danmu.ToString() };
        }

        private static void SetTexts(Control[] labels, string[] texts)
        {
            // Runs over the labels and not the texts, so extra texts are ignored; fewer texts than
            // labels would throw.
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
            }
        }

        /// <summary>
        /// 选定类型（TypeSelectForm）：显示中的列表按该类型从第一页重新加载
        /// </summary>
        void typeSelectForm_GetSelectType(string curSelectType)
        {
            try
            {
                // Each visible list panel is handled on its own. Its type label is rewritten in
                // the "类型：" form that IniUserMoviePage splits, and its first-page handler then
                // reloads it with a null sender and null args.
                if (pnlOnline.Visible)
                {
                    pnlOnlineLX.Text = "类型：" + curSelectType;
                    btnOnlineFirst_Click(null, null);
                }
                if (pnlOnDate.Visible)
                {
                    pnlOnDateLX.Text = "类型：" + curSelectType;
                    btnOnDateFirst_Click(null, null);
                }
                if (pnlOfficial.Visible)
                {
                    pnlOfficialLX.Text = "类型：" + curSelectType;
                    btnOfficialFirst_Click(null, null);
                }
                if (pnlOffline.Visible)
                {
                    pnlOfflineLX.Text = "类型：" + curSelectType;
                    btnOfflineFirst_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Any exception from a reload is only logged and not rethrown.
                CommonMethod.LogException(ex);
            }
        }

        #endregion

        #region 影片搜索

        //搜索：按搜索框中的片名，从第一页起
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts from the first page of results.
            btnDbSearchFirst_Click(null, null);
        }

        /// <summary>
        /// 搜索结果的第dbSearchMoviePageNum页（从0起）：影片海报、片名和年份，点开看该影片的图解情况
        /// </summary>
        private void IniDbMovieSearchPage()
        {
            // The results page is shown before the request is made.
            ShowSearchPage(pnlSearchMovie);
            // The search text is trimmed. The page index counts from 0, and a page holds
            // PageDbMovieNum (12) movies.
            DbMovieOperate.SearchDbMovie(txtSearch.SkinTxt.Text.Trim(), dbSearchMoviePageNum, PageDbMovieNum);
            int total;
            // Results are keyed by DbUrl, which also becomes each tile's Tag; duplicate DbUrls
            // make ToDictionary throw.
            Dictionary<string, DbMovieInfor> movies = DbMovieOperate.GetSearchDbMovieResult(out total).ToDictionary(m => m.DbUrl);
            lblDbSearchInfor.Text = "共搜索到" + total + "部影片：";
            lblDbSearchTotalNum.Text = PageText(total, dbSearchMoviePageNum + 1, DbSearchPara.Instance.PageTotal);
            // Each tile's caption puts the title and the year on two lines.
            ShowMovieWall(pnlDbSearchImg, new Size(100, 141), new Size(130, 190), movies.Keys, url => null, url => movies[url].Title + "\n" + movies[url].Year,
                (s, e) =>
                {
                    // PostDbUrl must be set before IniDoingMoviePage, which reads the movie to
                    // load from it.
                    DbSearchPara.Instance.PostDbUrl = (string)((Control)s).Tag;
                    IniDoingMoviePage();
                });
        }

        /// <summary>
        /// 所选影片（DbSearchPara.Instance.PostDbUrl）的信息，正在图解和已上线的作品，可“开始图解”
        /// </summary>
        private void IniDoingMoviePage()
        {
            // Same request-then-result order as the work lists; a null result is treated as a
            // failed fetch.
            DbMovieOperate.GetDbMovieInfor(DbSearchPara.Instance.PostDbUrl);
            DbMovieInfor movie = DbMovieOperate.GetDbMovieInforResult();
            if (movie == null)
            {
                // On failure a prompt is shown and the current page stays, because ShowSearchPage
                // has not run yet.
                ThrowPromptForm(CommonPara.PostGetErrInfor);
                return;
            }
            ShowSearchPage(pnlMovieDoing);
            lblWaitMovieTitle.Text = movie.Title;
            lblWaitDirector.Text = "导演：" + movie.Director;
            lblWaitActor.Text = "主演：" + movie.Actors;
            lblWaitType.Text = "类型：" + movie.Genres;
            lblWaitPlace.Text = "地区：" + movie.Place;
            lblWaitYear.Text = "年份：" + movie.Year;
            lblWaitScore.Text = movie.Score.ToString("0.0");
            // The bar scales 94 pixels over a score from 0 to 10, e.g. 7.3 gives (int)68.62 = 68.
            ptbWaitScore.Width = (int)(94 * movie.Score / 10);
            lblWaitNum.Text = movie.Wish + "人期待：";
            lblWaitGold.Text = "奖励 " + movie.Gold + " 金币";
            lblContribute.Text = movie.Contributor == "" ? "虚位以待" : movie.Contributor + " 已获得";
            // Exactly one of ptbScore0 to ptbScore10 stays visible, chosen by rounding the score
            // with halves to even.
            for (int i = 0; i <= 10; i++)
            {
                Find("ptbScore" + i).Visible = i == (int)Math.Round(movie.Score);
            }
            // Up to five works in progress fill pnlDoing1 to pnlDoing5. ElementAtOrDefault gives
            // null past the end of the list, and that slot is then hidden.
            for (int i = 1; i <= 5; i++)
            {
                UserMovieFileInfor w = movie.Doing.ElementAtOrDefault(i - 1);
                Find("pnlDoing" + i).Visible = w != null;
                if (w != null)
                {
                    Find("lblDoingUserName" + i).Text = w.NickName;
                    Find("lblDoingFinishCount" + i).Text = w.FinishCount + "%";
                    Find("lblDoingLastEdit" + i).Text = w.LastEditTime;
                    Find("pnlDoingUserImg" + i).BackgroundImage = DownloadImage(w.Avatar);
                }
            }
            // The count shown comes from movie.DoingNum, not from how many slots were filled.
            lblDoingNum.Text = "...等" + movie.DoingNum + "位图解师";
            // The same pattern fills the two pnlOnline slots from movie.Online.
            for (int i = 1; i <= 2; i++)
            {
                UserMovieFileInfor w = movie.Online.ElementAtOrDefault(i - 1);
                Find("pnlOnline" + i).Visible = w != null;
                if (w != null)
                {
                    Find("lblOnlineFileTitile" + i).Text = w.FilmName;
                    Find("lblOnlineFileSubTitile" + i).Text = w.SubTitle;
                    Find("lblOnlineFileEditor" + i).Text = "图解师：" + w.NickName;
                    Find("lblOnlineFileScore" + i).Text = w.WorkScore.ToString("0.0");
                    Find("pnlOnlineFileImg" + i).BackgroundImage = DownloadImage(w.PosterUrl);
                }
            }
            lblWeiAndOnlineNum.Text = "...等" + movie.OnlineNum + "篇图解，更多详情请于星河App中搜索";
        }

        /// <summary>
        /// 搜索的页面（搜索结果、影片图解情况）：其他页面都隐藏，目录按钮都不选中
        /// </summary>
        private void ShowSearchPage(Control page)
        {
            // btnNoFoundMovie_Click runs first and pnlSearchNoFound is hidden after it, so that
            // panel ends hidden whatever the click left. The requested page is then shown on top.
            btnNoFoundMovie_Click(null, null);
            pnlSearchNoFound.Visible = false;
            page.Visible = true;
            page.BringToFront();
        }

        private Control Find(string name)
        {
            // Searches all nested controls and takes the first match; a name with no match gives
            // an empty array, and indexing it throws IndexOutOfRangeException.
            return this.Controls.Find(name, true)[0];
        }

        #endregion
    }
}
