/*
 * A PromptForm that shows its message under the title "错误".
 */
namespace ZenvaRen.UI
{
    /// <summary>
    /// 错误对话框：与提示框相同，只是标题不同
    /// </summary>
    public class ErrorForm : PromptForm
    {
        public ErrorForm(string message)
            : base(message)
        {
            this.Text = "错误";
        }
    }
}
