/*
 * Fills a read-only text box with the submission rules, one array entry per line, and closes the
 * form when the single button is clicked.
 */
using System;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 《图解电影投稿守则》
    /// </summary>
    public partial class UserAgreementForm : CCWin.CCSkinMain
    {
        public UserAgreementForm()
        {
            InitializeComponent();
            this.txtRules.Lines = new string[]
            {
                "《图解电影投稿守则》",
                "",
                "一、投稿的图解须由投稿人亲自截图、编写解说，不得抄袭、搬运他人作品。",
                "二、图解的影片须为已公开上映或播出的影视作品，不得涉及违法、色情、暴力及政治敏感内容。",
                "三、每页截图须配有解说文字，解说应通顺、准确，不得堆砌无关文字或广告。",
                "四、作品的名称、类型、简介与海报须与影片相符。",
                "五、投稿后作品由平台审核，审核通过后发布；未通过的作品可修改后重新投稿。",
                "六、投稿人保留作品的署名权，并同意平台在其产品内展示、推荐该作品。",
                "七、违反本守则的作品将被下架，情节严重的账号将被停用。"
            };
            // Starts focus on the OK button rather than the read-only text box.
            this.ActiveControl = this.btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
