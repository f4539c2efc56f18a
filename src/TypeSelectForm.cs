/*
 * A genre picker form lays out 36 radio buttons in a 6-by-6 grid and reports the chosen label text
 * through the GetSelectType event. The constructor checks the button whose text equals the type
 * passed in. Each button's Click handler passes its own label to GetSelectMethod, which re-syncs
 * the checks, raises GetSelectType and closes the form. All 36 handlers share the isSelect field:
 * the first Click raised on any button after construction only sets it, and only later clicks make
 * a selection. When the form loses activation it hides, unless the shared
 * CommonPara.IsSelectTypeFormShow flag is set; in that case that one deactivation is absorbed and
 * the flag is cleared.
 */
using System;
using System.Windows.Forms;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    public partial class TypeSelectForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// 获取选择类型的回调方法
        /// </summary>
        /// <param name="curSelectType">当前选择的类型</param>
        public delegate void GetSelectTypeEventHandle(String curSelectType);
        /// <summary>
        /// 获取选择类型的事件处理
        /// </summary>
        public event GetSelectTypeEventHandle GetSelectType;

        /// <summary>
        /// 是否选择
        /// </summary>
        bool isSelect = false;

        /// <summary>
        /// 类型选择窗口
        /// </summary>
        public TypeSelectForm(String selectType)
        {
            // InitializeComponent must run first because it creates pnlSelectType and its 36
            // buttons; before it runs, pnlSelectType is still null and the loop below would fail.
            InitializeComponent();
            // The foreach casts every child of the panel to SkinRadioButton, so adding any other
            // control type to pnlSelectType would make this cast throw, and the constructor has no
            // catch.
            foreach (CCWin.SkinControl.SkinRadioButton curRdb in pnlSelectType.Controls)
            {
                // The text match is exact and case-sensitive. For example, new
                // TypeSelectForm("喜剧") checks rdbXJ and unchecks the other 35, while a type that
                // matches no label leaves all 36 unchecked.
                if(curRdb.Text==selectType)
                {
                    curRdb.Checked = true;
                }
                else
                {
                    // Every other button is unchecked explicitly, and all labels are distinct, so
                    // at most one button ends up checked.
                    curRdb.Checked = false;
                }
            }
        }

        /// <summary>
        /// Deactivate
        /// </summary>
        /// <param name="ea"></param>
        protected override void OnDeactivate(EventArgs ea)
        {
            // The flag lives in CommonPara, outside this form. When it is set, this one
            // deactivation is absorbed: the flag is cleared and the form stays visible.
            if (CommonPara.IsSelectTypeFormShow)
            {
                CommonPara.IsSelectTypeFormShow = false;
                return;
            }
            // In every other case, losing activation (for example when focus moves to another
            // window) only hides the form. The instance survives, and so does its isSelect value.
            Hide();
        }

        /// <summary>
        /// 获取选择的内容
        /// </summary>
        /// <param name="strSelect">选择的内容</param>
        private void GetSelectMethod(String strSelect)
        {
            try
            {
                // The checks are re-synced with the same exact-text rule as the constructor. If
                // strSelect matches no label, every button ends up unchecked, but the string is
                // still reported below.
                foreach (CCWin.SkinControl.SkinRadioButton curRdb in pnlSelectType.Controls)
                {
                    if (curRdb.Text == strSelect)
                    {
                        curRdb.Checked = true;
                    }
                    else
                    {
                        curRdb.Checked = false;
                    }
                }
                // Subscribers are optional. With none attached, nothing is reported and the form
                // still closes.
                if (GetSelectType != null)
                {
                    // The event is raised synchronously, before Close. If a subscriber throws, the
                    // catch below logs the exception and Close is skipped, so the form stays open.
                    GetSelectType(strSelect);
                }
                // A successful selection ends with Close, whereas deactivation in OnDeactivate
                // only hides the form.
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so the click handler that called this
                // method never sees them.
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “全部”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbQB_Click(object sender, EventArgs e)
        {
            try
            {
                // isSelect starts false and is shared by all 36 handlers. For example, if no Click
                // has been raised yet, clicking 全部 once only sets isSelect to true and reports
                // nothing; a second click calls GetSelectMethod("全部").
                if (isSelect)
                {
                    // 全部 is the top-left button at (7, 4). This form gives it no special
                    // treatment, so subscribers receive the literal text like any other genre.
                    GetSelectMethod("全部");
                }
                else
                {
                    // Nothing in this class sets isSelect back to false, so this branch takes
                    // effect at most once per form instance.
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “剧情”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbJQ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 剧情 is at (90, 4). The literal must equal rdbJQ.Text exactly; otherwise
                    // GetSelectMethod reports the string but leaves every button unchecked.
                    GetSelectMethod("剧情");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “喜剧”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbXJ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 喜剧 is at (173, 4). The handlers follow the grid row by row, left to right.
                    // The flag armed by one button lets any other button select next, because
                    // isSelect is not tied to a particular button.
                    GetSelectMethod("喜剧");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “短片”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbDP_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 短片 is at (256, 4). Choosing the genre the form was opened with is still
                    // reported, since nothing compares the choice against the constructor's
                    // selectType.
                    GetSelectMethod("短片");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “爱情”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbAQ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 爱情 is row 1, column 5, at (339, 4).
                    GetSelectMethod("爱情");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “动作”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbDZ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 动作 closes row 1 at (422, 4). 422 plus its 50-pixel width gives 472, which
                    // lies inside the 484-pixel panel.
                    GetSelectMethod("动作");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “惊悚”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbJS_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 惊悚 starts row 2 at (7, 34). Rows are 30 pixels apart, from y 4 down to y
                    // 154.
                    GetSelectMethod("惊悚");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “犯罪”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbFZ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 犯罪 is at (90, 34). Columns are 83 pixels apart, from x 7 to x 422.
                    GetSelectMethod("犯罪");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “动画”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbDH_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 动画 is row 2, column 3, at (173, 34).
                    GetSelectMethod("动画");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “恐怖”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbKB_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 恐怖 is at (256, 34). Its string reaches the GetSelectType subscribers
                    // unchanged.
                    GetSelectMethod("恐怖");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “冒险”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbMX_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 冒险 is at (339, 34).
                    GetSelectMethod("冒险");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “家庭”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbJT_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 家庭 ends row 2 at (422, 34).
                    GetSelectMethod("家庭");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “悬疑”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbXY_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 悬疑 starts row 3 at (7, 64).
                    GetSelectMethod("悬疑");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “奇幻”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbQH_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 奇幻 is row 3, column 2, at (90, 64).
                    GetSelectMethod("奇幻");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “战争”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdnZZ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // This control and handler use the name rdnZZ rather than the rdb prefix. The
                    // designer wires rdnZZ.Click to this method, so renaming one means renaming
                    // both. 战争 is at (173, 64).
                    GetSelectMethod("战争");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “科幻”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbKH_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 科幻 is at (256, 64).
                    GetSelectMethod("科幻");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “歌舞”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbGW_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 歌舞 is at (339, 64).
                    GetSelectMethod("歌舞");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “音乐”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbYY_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 音乐 ends row 3 at (422, 64).
                    GetSelectMethod("音乐");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “传记”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbZJ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 传记 starts row 4 at (7, 94).
                    GetSelectMethod("传记");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “西部”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbXB_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 西部 is row 4, column 2, at (90, 94).
                    GetSelectMethod("西部");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “历史”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbLS_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 历史 is at (173, 94).
                    GetSelectMethod("历史");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “运动”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbYD_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 运动 is at (256, 94).
                    GetSelectMethod("运动");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “古装”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbGZ_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 古装 is at (339, 94).
                    GetSelectMethod("古装");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “武侠”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbWX_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 武侠 ends row 4 at (422, 94).
                    GetSelectMethod("武侠");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “伦理”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbLL_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 伦理 starts row 5 at (7, 124).
                    GetSelectMethod("伦理");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “儿童”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbET_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 儿童 is at (90, 124).
                    GetSelectMethod("儿童");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “同性”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbTX_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 同性 is at (173, 124).
                    GetSelectMethod("同性");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “新闻”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbXW_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 新闻 is at (256, 124). InitializeComponent creates its field first, but its
                    // handler comes late because the handlers follow grid order.
                    GetSelectMethod("新闻");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “成人”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbCR_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 成人 is at (339, 124).
                    GetSelectMethod("成人");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “情色”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbQS_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 情色 ends row 5 at (422, 124).
                    GetSelectMethod("情色");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “舞台艺术”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbWTYS_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 舞台艺术 opens the bottom row at (7, 154). Its 74-pixel initial width ends at x
                    // 81, clear of the next column at x 90.
                    GetSelectMethod("舞台艺术");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “黑色电影”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbHSDY_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 黑色电影 is at (90, 154). Here 90 + 74 = 164, which stays clear of the next
                    // column at x 173.
                    GetSelectMethod("黑色电影");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “脱口秀”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbTKX_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 脱口秀 is at (173, 154). It has three characters and is 62 pixels wide.
                    GetSelectMethod("脱口秀");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “游戏秀”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbYXX_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 游戏秀 is at (256, 154).
                    GetSelectMethod("游戏秀");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “真人秀”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbZRX_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 真人秀 is at (339, 154).
                    GetSelectMethod("真人秀");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }

        /// <summary>
        /// “纪录片”按钮的点击方法
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e"></param>
        private void rdbJLP_Click(object sender, EventArgs e)
        {
            try
            {
                if (isSelect)
                {
                    // 纪录片 is the last button, bottom-right at (422, 154). Here 422 + 62 = 484 and
                    // 154 + 21 = 175, so it touches the panel's right edge at 484 and stays within
                    // its height of 179.
                    GetSelectMethod("纪录片");
                }
                else
                {
                    isSelect = true;
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
        }
    }
}
