/*
 * Describes a drive by its name and free bytes, with helpers that list the ready drives and sum
 * file sizes under a folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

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

        /// <summary>
        /// 本机已就绪的各分区
        /// </summary>
        public static List<HardDiskPartition> GetDiskListInfo()
        {
            // Drives that are not ready are skipped, because reading their free space would throw.
            // PartitionName receives DriveInfo.Name, which ends with a backslash.
            return DriveInfo.GetDrives().Where(d => d.IsReady).Select(d => new HardDiskPartition { PartitionName = d.Name, FreeSpace = d.AvailableFreeSpace }).ToList();
        }

        /// <summary>
        /// 文件夹（含子文件夹）的大小
        /// </summary>
        public static long DirSize(DirectoryInfo dirInfo)
        {
            return dirInfo.GetFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);
        }
    }
}
