using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public static class ImageOperate
    {
        /// <summary>
        /// 以JPEG质量quality（0~100）重新压缩图片到outPath
        /// </summary>
        public static bool GetPicThumbnail(string sFile, string outPath, int quality)
        {
            try
            {
                using (FileStream input = File.OpenRead(sFile))
                using (Image image = Image.FromStream(input))
                using (FileStream output = File.Create(outPath))
                {
                    EncoderParameters parameters = new EncoderParameters(1);
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                    image.Save(output, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), parameters);
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                return false;
            }
        }
    }
}
