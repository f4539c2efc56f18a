/*
 * Reads and writes the program's XML files: the settings file mapped onto ConfigPara, plus .ges
 * scripts and recycle records. Scripts and records are stored as a List root of Item elements,
 * where the Key attribute and the element text form one entry. GetScriptInfo and
 * SaveGraphEditorScript also move the work's metadata between root attributes and the shared
 * CommonPara and MovieLinkPara state, so a save writes whatever those hold at that moment.
 * LoadList, Items and SaveList are the common path for every list file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
            // Each setting falls back to its current value when its element is absent; an element
            // whose text is not a number makes the int? cast throw.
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
            // The folder is created first, because Save fails when the directory does not exist.
            Directory.CreateDirectory(Path.GetDirectoryName(xmlPath));
            new XElement("GraphEditorPara",
                new XElement("SkinPara", para.SkinPara),
                new XElement("WordSize", para.WordSize),
                new XElement("StartCount", para.StartCount),
                new XElement("ExitPara", para.ExitPara),
                new XElement("ExitShow", para.ExitShow),
                new XElement("AppAutoRunPara", para.AppAutoRunPara)).Save(xmlPath);
        }

        /// <summary>
        /// 读取.ges脚本：图片文件名 → 解说，按页序；onlyPages为false时同时把作品信息读到CommonPara和MovieLinkPara
        /// </summary>
        public static Dictionary<string, string> GetScriptInfo(string gesPath, bool onlyPages)
        {
            XElement root = LoadList(gesPath);
            if (!onlyPages)
            {
                // Missing attributes get defaults: page 1, finish count -1, empty times and IDs,
                // and 0 pages.
                CommonPara.LastEditPageNum = (int?)root.Attribute("LastEditPageNum") ?? 1;
                CommonPara.FinishCount = (int?)root.Attribute("FinishCount") ?? -1;
                CommonPara.LastEditTime = (string)root.Attribute("LastEditTime") ?? "";
                CommonPara.CreatTime = (string)root.Attribute("CreatTime") ?? "";
                CommonPara.TotalPageNum = (int?)root.Attribute("TotalPageNum") ?? 0;
                MovieLinkPara.Instance.Workid = (string)root.Attribute("Workid") ?? "";
                MovieLinkPara.Instance.PopTitle = (string)root.Attribute("PopTitle") ?? "";
                MovieLinkPara.Instance.PopDesc = (string)root.Attribute("PopDesc") ?? "";
            }
            return Items(root);
        }

        /// <summary>
        /// 保存.ges脚本及作品信息；距上次备份（saveTime）超过5分钟时，先把原脚本备份为.gesbak（图解还原用）
        /// </summary>
        public static void SaveGraphEditorScript(Dictionary<string, string> editInfoDic, string gesPath, ref DateTime saveTime)
        {
            // A backup is made only when the script already exists and more than five minutes have
            // passed since saveTime. saveTime is updated through ref, so the caller's clock moves
            // on. Example: after a backup at 10:00, a save at 10:03 skips the backup and a save at
            // 10:06 copies the old file first. The copy happens before writing, so the .gesbak
            // file holds the previous content.
            if (File.Exists(gesPath) && DateTime.Now - saveTime > TimeSpan.FromMinutes(5))
            {
                File.Copy(gesPath, gesPath + "bak", true);
                saveTime = DateTime.Now;
            }
            CommonPara.LastEditTime = DateTime.Now.ToString();
            // TotalPageNum is always set to the number of entries being saved.
            CommonPara.TotalPageNum = editInfoDic.Count;
            SaveList(editInfoDic, gesPath,
                new XAttribute("LastEditPageNum", CommonPara.LastEditPageNum),
                new XAttribute("FinishCount", CommonPara.FinishCount),
                new XAttribute("LastEditTime", CommonPara.LastEditTime),
                new XAttribute("CreatTime", CommonPara.CreatTime ?? ""),
                new XAttribute("TotalPageNum", CommonPara.TotalPageNum),
                new XAttribute("Workid", MovieLinkPara.Instance.Workid ?? ""),
                new XAttribute("PopTitle", MovieLinkPara.Instance.PopTitle ?? ""),
                new XAttribute("PopDesc", MovieLinkPara.Instance.PopDesc ?? ""));
        }

        /// <summary>
        /// 读取当前作品的回收记录：图片完整路径 → 解说
        /// </summary>
        public static Dictionary<string, string> GetRecycleInfo()
        {
            return Items(LoadList(RecycleInfoPath));
        }

        /// <summary>
        /// 保存当前作品的回收记录
        /// </summary>
        public static void SaveRecycleImage(Dictionary<string, string> recycleDic)
        {
            SaveList(recycleDic, RecycleInfoPath);
        }

        private static string RecycleInfoPath
        {
            // Built from GraphScriptPara.Instance.EditFilePath, so the recycle file changes with
            // the work being edited.
            get { return GraphScriptPara.Instance.EditFilePath + "\\RecycleImages\\RecycleInfo.xml"; }
        }

        /// <summary>
        /// 读取键值列表文件，不存在时为空列表
        /// </summary>
        internal static XElement LoadList(string path)
        {
            // Whitespace is preserved so explanation text keeps its spaces and line breaks when
            // read back through item.Value.
            return File.Exists(path) ? XElement.Load(path, LoadOptions.PreserveWhitespace) : new XElement("List");
        }

        /// <summary>
        /// 列表中的键值，按文件中的顺序
        /// </summary>
        internal static Dictionary<string, string> Items(XElement root)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (XElement item in root.Elements("Item"))
            {
                // Assigning through the indexer means a repeated key keeps the last value instead
                // of throwing; a missing Key attribute gives a null key, which throws.
                dic[(string)item.Attribute("Key")] = item.Value;
            }
            return dic;
        }

        /// <summary>
        /// 按顺序保存键值列表，attributes写在根元素上
        /// </summary>
        internal static void SaveList(Dictionary<string, string> dic, string path, params XAttribute[] attributes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Entries are written in the dictionary's enumeration order. When no attributes are
            // passed, the List root is written without any.
            new XElement("List", attributes, dic.Select(p => new XElement("Item", new XAttribute("Key", p.Key), p.Value))).Save(path);
        }
    }
}
