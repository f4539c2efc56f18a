using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 按文件名排序，名中的数字按数值比较（“2.jpg”在“10.jpg”之前）
    /// </summary>
    public class FileSortByName : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.Compare(SortKey(x), SortKey(y), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 文件名中每段数字补零到同一长度，按文字比较即按数值比较
        /// </summary>
        private static string SortKey(string path)
        {
            return Regex.Replace(Path.GetFileName(path), @"\d+", m => m.Value.PadLeft(20, '0'));
        }
    }
}
