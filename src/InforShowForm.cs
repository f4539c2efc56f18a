/*
 * Shows a message in the PromptForm dialog, retitled after the base constructor has run.
 */
namespace ZenvaRen.UI
{
    /// <summary>
    /// 信息对话框：与提示框相同，只是标题不同
    /// </summary>
    public class InforShowForm : PromptForm
    {
        public InforShowForm(string message)
            : base(message)
        {
            this.Text = "信息";
        }
    }
}
