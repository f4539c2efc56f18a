/*
 * Sends the program's web-service requests and judges their replies. Post builds either a
 * URL-encoded form or, when files are given, a multipart body, then writes it and parses the
 * answer as a JSON object. Any exception on the way is logged and turned into a failure reply, so
 * callers always get an object. IsSuccess checks the ok flag, and on failure leaves the message in
 * CommonPara.PostGetErrInfor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using ZenvaRen.Common;

namespace ZenvaRen.Business
{
    /// <summary>
    /// Web服务调用：表单字段（带文件时为multipart）POST到 地址+动作，应答为JSON
    /// </summary>
    public static class WebServiceOperate
    {
        /// <summary>
        /// 调用Web服务的一个动作
        /// </summary>
        public static JObject Post(string action, NameValueCollection fields)
        {
            // The action name is appended to CommonPara.WebServiceUrl with no separator added.
            return Post(new Uri(CommonPara.WebServiceUrl + action), null, fields);
        }

        /// <summary>
        /// POST表单到地址，失败时应答为 {"ok":false,"msg":...}
        /// </summary>
        public static JObject Post(Uri url, List<UploadFile> files, NameValueCollection fields)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                // 30000 ms, so a request waits at most 30 seconds before it throws and the catch
                // below turns it into a failure reply.
                request.Timeout = 30000;
                byte[] body;
                if (files == null || files.Count == 0)
                {
                    request.ContentType = "application/x-www-form-urlencoded";
                    StringBuilder sb = new StringBuilder();
                    foreach (string key in fields.AllKeys)
                    {
                        // Keys and values are percent-escaped, a null value becomes empty, and
                        // pairs are joined with &. For example, fields email=a@b and type=1 give
                        // "email=a%40b&type=1".
                        sb.Append(sb.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(key)).Append('=').Append(Uri.EscapeDataString(fields[key] ?? ""));
                    }
                    body = Encoding.UTF8.GetBytes(sb.ToString());
                }
                else
                {
                    // The boundary comes from the current clock ticks in hex, so it differs
                    // between calls.
                    string boundary = "----zenvaren" + DateTime.Now.Ticks.ToString("x");
                    request.ContentType = "multipart/form-data; boundary=" + boundary;
                    MemoryStream ms = new MemoryStream();
                    foreach (string key in fields.AllKeys)
                    {
                        // Multipart values are written unescaped as UTF-8 text, and each part ends
                        // in CRLF before the next boundary.
                        Write(ms, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + key + "\"\r\n\r\n" + fields[key] + "\r\n");
                    }
                    foreach (UploadFile file in files)
                    {
                        Write(ms, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + file.Name + "\"; filename=\"" + file.Filename
                            + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                        ms.Write(file.Data, 0, file.Data.Length);
                        Write(ms, "\r\n");
                    }
                    Write(ms, "--" + boundary + "--\r\n");
                    body = ms.ToArray();
                }
                // The length is set before the request stream is opened, because HttpWebRequest
                // does not allow changing it afterwards.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return JObject.Parse(reader.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
                return new JObject { { "ok", false }, { "msg", "网络连接失败，请稍后再试" } };
            }
        }

        /// <summary>
        /// 应答是否成功，失败时把说明写入CommonPara.PostGetErrInfor
        /// </summary>
        public static bool IsSuccess(JObject reply)
        {
            // A missing ok field gives null, which does not equal true, so it counts as failure.
            if (reply != null && (bool?)reply["ok"] == true)
            {
                return true;
            }
            // A null reply, or one without msg, stores an empty string.
            CommonPara.PostGetErrInfor = reply == null ? "" : (string)reply["msg"] ?? "";
            return false;
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
