/*
 * Declares a delegate type for callbacks that take no arguments and return nothing.
 */
namespace ZenvaRen.UI
{
	public partial class RegistForm : CCWin.CCSkinMain
	{
		#region 登录成功逻辑

		/// <summary>
		/// Being nested, outside code refers to it as RegistForm.LoginSuccessEventHandle.
		/// </summary>
		public delegate void LoginSuccessEventHandle();
		#endregion

	}
}
