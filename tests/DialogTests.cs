/*
 * Checks that WarningForm's buttons set the shared CommonPara.IsDoOperate flag: No clears it and
 * hides the dialog, and Yes sets it again.
 */
using Xunit;
using ZenvaRen.Common;
using ZenvaRen.UI;

namespace ZenvaRen.Tests
{
    public class DialogTests
    {
        [Fact]
        public void WarningFormAnswerSetsIsDoOperate()
        {
            // Starting from true makes the No answer show up as a change to false.
            CommonPara.IsDoOperate = true;
            using (WarningForm no = new WarningForm("确认删除吗？"))
            {
                no.Show();
                Ui.Click(no, "btnNo");
                Assert.False(CommonPara.IsDoOperate);
                Assert.False(no.Visible);
            }
            using (WarningForm yes = new WarningForm("确认删除吗？"))
            {
                yes.Show();
                Ui.Click(yes, "btnYes");
                Assert.True(CommonPara.IsDoOperate);
            }
        }
    }
}
