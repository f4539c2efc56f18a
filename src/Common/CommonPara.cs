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

        #region 账号与版本

        /// <summary>
        /// 本版本的内部版本号（与服务给出的最新内部版本号比较）
        /// </summary>
        public const int InternalVersion = 100;

        /// <summary>
        /// 注册地址（App.config）
        /// </summary>
        public static string RegistUrl = Setting("RegistUrl");

        /// <summary>
        /// 验证邮箱时代替已有密码填入密码框的占位符（含空格，不可能是真密码；服务见其MD5即保留原密码）
        /// </summary>
        public static string CheckEmailAutoPwd = "gms keep";

        /// <summary>
        /// 新版本是否已下载完成
        /// </summary>
        public static bool IsUpdateSuccess = false;

        /// <summary>
        /// 新版本安装包的下载地址（服务给出）
        /// </summary>
        public static string UpdateUrl = "";

        /// <summary>
        /// 验证码邮件类型（发送与校验时须一致）
        /// </summary>
        public enum SendVerifyEmailType
        {
            RegistEmail,
            ChangeEmail,
            ForgetPwdEmail
        }

        #endregion

        /// <summary>
        /// 图床上传地址（App.config）
        /// </summary>
        public static string QiniuUploadUrl = Setting("QiniuUploadUrl");

        /// <summary>
        /// 作品包（.gms）的压缩密码（App.config）
        /// </summary>
        public static string GMSPackagePwd = Setting("GMSPackagePwd");

        /// <summary>
        /// 作品脚本文件名（不含扩展名.ges）
        /// </summary>
        public static string GraphEditorScript = "GraphEditorScript";

        /// <summary>
        /// 最后编辑的页码（从1开始）
        /// </summary>
        public static int LastEditPageNum = 1;

        /// <summary>
        /// 解说完成度（百分比，-1为未知）
        /// </summary>
        public static int FinishCount = -1;

        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public static string LastEditTime = "";

        /// <summary>
        /// 作品创建时间
        /// </summary>
        public static string CreatTime = "";

        /// <summary>
        /// 作品总页数
        /// </summary>
        public static int TotalPageNum = 0;

        /// <summary>
        /// 作品上传是否完成（TransFileForm设置）
        /// </summary>
        public static bool IsTransFileFinish = false;

        #region 作品窗口

        /// <summary>
        /// 网页地址（App.config）：个人主页、消息和作品页在其下
        /// </summary>
        public static string WebPageUrl = Setting("WebPageUrl");

        /// <summary>
        /// 填写影片信息时是否为创建新作品（否则为修改已有作品的信息）
        /// </summary>
        public static bool IsCreatNewMovie = false;

        /// <summary>
        /// 用户选择查看的线上作品编号
        /// </summary>
        public static string UserSelOnlineMovieId = "";

        /// <summary>
        /// 所选作品脚本（.ges）的MD5，上传时交给服务
        /// </summary>
        public static string FilmIntroMD5 = "";

        #endregion

        /// <summary>
        /// 离线编辑（编辑器只开片库）
        /// </summary>
        public static bool IsOfflineEdit = false;

        /// <summary>
        /// 打开编辑器后直接转到图解放映
        /// </summary>
        public static bool IsUserJumpToMovieShow = false;

        /// <summary>
        /// 影片类别
        /// </summary>
        public enum FilmType
        {
            公司
        }

        /// <summary>
        /// 本机公网IP、IP所在地、天气、空气质量的查询地址（App.config）
        /// </summary>
        public static string IpAdressUrl = Setting("IpAdressUrl"), IpLocationUrl = Setting("IpLocationUrl"), WeatherUrl = Setting("WeatherUrl"), AQIUrl = Setting("AQIUrl");

        /// <summary>
        /// 检查网络时ping的主机（App.config）
        /// </summary>
        public static string PingHost = Setting("PingHost");

        /// <summary>
        /// 读取App.config中的地址
        /// </summary>
        public static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }
}
