using System;
using System.Configuration;
using System.IO;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 全局参数
    /// </summary>
    public static class CommonPara
    {
        /// <summary>
        /// 数据根目录（我的文档下）
        /// </summary>
        public static string GmDocumentPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "ZenvaRen");

        /// <summary>
        /// 配置文件名
        /// </summary>
        public static string GraphEditorPara = "GraphEditorPara.xml";

        /// <summary>
        /// 对话框的回答（WarningForm设置）
        /// </summary>
        public static bool IsDoOperate = false;

        /// <summary>
        /// 类型选择窗体是否已显示
        /// </summary>
        public static bool IsSelectTypeFormShow = false;

        /// <summary>
        /// 颜文字窗体刚打开（FaceForm忽略其第一次失去焦点）
        /// </summary>
        public static bool IsFaceFormShow = false;

        /// <summary>
        /// 程序启动时间
        /// </summary>
        public static DateTime StartAppTime = DateTime.Now;

        /// <summary>
        /// Web服务地址（App.config）
        /// </summary>
        public static string WebServiceUrl = Setting("WebServiceUrl");

        /// <summary>
        /// 最近一次服务调用失败的说明
        /// </summary>
        public static string PostGetErrInfor = "";

        /// <summary>
        /// 读取App.config中的地址
        /// </summary>
        public static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
