/*
 * Sends the user's feedback text to the web service together with the user ID, the first MAC
 * address and the internal version, then thanks and closes on success or shows the error in the
 * red label.
 */
using System;
using System.Collections.Specialized;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 意见反馈
    /// </summary>
    public partial class AdviceForm : CCWin.CCSkinMain
    {
        public AdviceForm()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Input that is only whitespace is caught here, before any request is made.
            if (txtAdvice.Text.Trim() == "")
            {
                lblInfor.Text = "写点什么吧~";
                return;
            }
            NameValueCollection fields = new NameValueCollection();
            fields.Add("advice", txtAdvice.Text.Trim());
            fields.Add("userid", UserLoginPara.Instance.UserID);
            fields.Add("pk", CommonMethod.GetMacByWMI()[0]);
            fields.Add("v", CommonPara.InternalVersion.ToString());
            if (WebServiceOperate.IsSuccess(WebServiceOperate.Post("SendAdvice", fields)))
            {
                new PromptForm("感谢您的反馈~").ShowDialog();
                this.Close();
            }
            else
            {
                // The text shown comes from CommonPara.PostGetErrInfor, and the form stays open so
                // the user can try again.
                lblInfor.Text = CommonPara.PostGetErrInfor;
            }
        }
    }
}
