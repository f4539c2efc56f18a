/*
 * Orders file paths by file name, ignoring case, so that runs of digits compare by their numeric
 * value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace ZenvaRen.Common
{
    /// <summary>
    /// 按文件名排序，名中的数字按大小比较（“2.jpg”在“10.jpg”之前）
    /// </summary>
    public class FileSortByName : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            //拆成文字、数字交替的段：偶数段是文字，奇数段是数字
            string[] xParts = Regex.Split(Path.GetFileName(x), @"(\d+)");
            string[] yParts = Regex.Split(Path.GetFileName(y), @"(\d+)");
            for (int i = 0; i < xParts.Length && i < yParts.Length; i++)
            {
                // Odd parts are digit runs, padded with zeros to equal width so that ordinal
                // comparison gives numeric order; "2" against "10" compares "02" with "10".
                int width = i % 2 == 1 ? Math.Max(xParts[i].Length, yParts[i].Length) : 0;
                string xPart = xParts[i].PadLeft(width, '0');
                string yPart = yParts[i].PadLeft(width, '0');
                int result = string.Compare(xPart, yPart, StringComparison.OrdinalIgnoreCase);
                if (result != 0)
                {
                    return result;
                }
            }
            // Names that are equal part by part, e.g. "a02" and "a2", fall back to comparing the
            // whole paths.
            return string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }
    }
}
