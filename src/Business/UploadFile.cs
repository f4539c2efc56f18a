namespace ZenvaRen.Business
{
    /// <summary>
    /// 随表单上传的文件
    /// </summary>
    public class UploadFile
    {
        /// <summary>
        /// 表单字段名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// 文件内容
        /// </summary>
        public byte[] Data { get; set; }
    }
}
