/*
 * Holds, as a lazily created singleton, the folder of the work being edited; the editor builds its
 * script and image paths from EditFilePath.
 */
namespace ZenvaRen.Common
{
    /// <summary>
    /// 正在编辑的作品
    /// </summary>
    public class GraphScriptPara
    {
        private static GraphScriptPara instance;

        public static GraphScriptPara Instance
        {
            get { return instance ?? (instance = new GraphScriptPara()); }
        }

        /// <summary>
        /// 作品文件夹
        /// </summary>
        public string EditFilePath { get; set; }
    }
}
