using System.IO;
using System.Xml.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 脚本与配置文件的读写
    /// </summary>
    public static class GraphScriptOperate
    {
        /// <summary>
        /// 读取配置XML到ConfigPara，文件不存在时保持默认值
        /// </summary>
        public static void GetConfigPara(string xmlPath)
        {
            if (!File.Exists(xmlPath))
            {
                return;
            }
            XElement root = XElement.Load(xmlPath);
            ConfigPara para = ConfigPara.Instance;
            para.SkinPara = (string)root.Element("SkinPara") ?? para.SkinPara;
            para.WordSize = (int?)root.Element("WordSize") ?? para.WordSize;
            para.StartCount = (int?)root.Element("StartCount") ?? para.StartCount;
            para.ExitPara = (int?)root.Element("ExitPara") ?? para.ExitPara;
            para.ExitShow = (int?)root.Element("ExitShow") ?? para.ExitShow;
            para.AppAutoRunPara = (int?)root.Element("AppAutoRunPara") ?? para.AppAutoRunPara;
        }

        /// <summary>
        /// 保存ConfigPara到配置XML
        /// </summary>
        public static void SaveConfigParaToXml(string xmlPath)
        {
            ConfigPara para = ConfigPara.Instance;
            Directory.CreateDirectory(Path.GetDirectoryName(xmlPath));
            new XElement("GraphEditorPara",
                new XElement("SkinPara", para.SkinPara),
                new XElement("WordSize", para.WordSize),
                new XElement("StartCount", para.StartCount),
                new XElement("ExitPara", para.ExitPara),
                new XElement("ExitShow", para.ExitShow),
                new XElement("AppAutoRunPara", para.AppAutoRunPara)).Save(xmlPath);
        }
    }
}
