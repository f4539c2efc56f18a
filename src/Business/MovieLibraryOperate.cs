using System.IO;
using System.Linq;
using System.Xml.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 本地作品库的索引（作品库文件夹下的MovieLibrary.xml）
    /// </summary>
    public static class MovieLibraryOperate
    {
        private static string LibraryPath
        {
            get { return CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary\\MovieLibrary.xml"; }
        }

        /// <summary>
        /// 读取作品库到UserMovieFilePara.Instance.LocalMovieFileDic
        /// </summary>
        public static void GetMovieLibrary()
        {
            UserMovieFilePara.Instance.LocalMovieFileDic = GraphScriptOperate.LoadList(LibraryPath).Elements("Item").ToDictionary(
                e => (string)e.Attribute("Key"),
                e => new LocalMovieFileInfor
                {
                    MovieName = (string)e.Attribute("MovieName"),
                    DirName = (string)e.Attribute("Key"),
                    OwnerId = (string)e.Attribute("OwnerId"),
                    MovieState = (string)e.Attribute("MovieState")
                });
        }

        /// <summary>
        /// 保存UserMovieFilePara.Instance.LocalMovieFileDic
        /// </summary>
        public static void SaveMovieLibrary()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LibraryPath));
            new XElement("List", UserMovieFilePara.Instance.LocalMovieFileDic.Select(p => new XElement("Item",
                new XAttribute("Key", p.Key),
                new XAttribute("MovieName", p.Value.MovieName ?? ""),
                new XAttribute("OwnerId", p.Value.OwnerId ?? ""),
                new XAttribute("MovieState", p.Value.MovieState ?? "")))).Save(LibraryPath);
        }
    }
}
