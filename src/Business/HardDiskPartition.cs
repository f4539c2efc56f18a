namespace ZenvaRen.Business
{
    /// <summary>
    /// 磁盘分区
    /// </summary>
    public class HardDiskPartition
    {
        /// <summary>
        /// 分区名，如"C:"
        /// </summary>
        public string PartitionName { get; set; }

        /// <summary>
        /// 剩余空间（字节）
        /// </summary>
        public long FreeSpace { get; set; }
    }
}
