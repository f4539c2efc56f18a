/*
 * Uploads an image file as multipart form data to the upload URL in CommonPara. When the host's
 * reply reports success, it copies the URL, type, width, height and byte size into the caller's
 * record.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 图床上传（地址见App.config的QiniuUploadUrl）
    /// </summary>
    public static class QiniuTransOperate
    {
        /// <summary>
        /// 上传一张图片，返回图床的应答
        /// </summary>
        public static JObject TransImageToQiniu(string imagePath)
        {
            // The whole file is read into memory and sent under the field name "file" with a
            // generic name that keeps only the original extension; for example, photo.png is sent
            // as image.png.
            List<UploadFile> files = new List<UploadFile> { new UploadFile { Name = "file", Filename = "image" + Path.GetExtension(imagePath), Data = File.ReadAllBytes(imagePath) } };
            return WebServiceOperate.Post(new Uri(CommonPara.QiniuUploadUrl), files, new NameValueCollection());
        }

        /// <summary>
        /// 上传是否成功；成功时从应答填入图片的地址、格式、宽、高和大小
        /// </summary>
        public static bool TransToQiniuSuccess(ref QiniuTransImageInfor infor)
        {
            JObject ret = infor.ImageQiniuRet;
            if (!WebServiceOperate.IsSuccess(ret))
            {
                return false;
            }
            infor.ImageUrl = (string)ret["url"];
            infor.ImageType = (string)ret["type"];
            infor.ImageWidth = (int)ret["width"];
            infor.ImageHeight = (int)ret["height"];
            infor.ImageSize = (long)ret["size"];
            return true;
        }
    }
}
