namespace ZenvaRen.Common
{
    /// <summary>
    /// 本地保存的账号
    /// </summary>
    public class LocalLoginInfor
    {
        /// <summary>
        /// 加密后的密码（不记住密码时为空）
        /// </summary>
        public string PassWord = "";

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName = "";
    }
}
