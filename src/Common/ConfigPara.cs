namespace ZenvaRen.Common
{
    /// <summary>
    /// 配置参数（保存在配置XML中）
    /// </summary>
    public class ConfigPara
    {
        private static ConfigPara instance;

        public static ConfigPara Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ConfigPara();
                }
                return instance;
            }
        }

        /// <summary>
        /// 皮肤文件夹
        /// </summary>
        public string SkinPara = "";
        /// <summary>
        /// 字体大小 0小 1大
        /// </summary>
        public int WordSize = 0;
        /// <summary>
        /// 启动次数
        /// </summary>
        public int StartCount = 0;
        /// <summary>
        /// 关闭按钮 0退出 1最小化
        /// </summary>
        public int ExitPara = 0;
        /// <summary>
        /// 退出时提示 0否 1是
        /// </summary>
        public int ExitShow = 1;
        /// <summary>
        /// 开机启动 0否 1是
        /// </summary>
        public int AppAutoRunPara = 0;
        /// <summary>
        /// 最新版本号
        /// </summary>
        public string AppVersion = "";
        /// <summary>
        /// 最新内部版本号
        /// </summary>
        public string InternalVersion = "0";
    }
}
