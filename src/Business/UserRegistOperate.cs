/*
 * Sends the registration checks, the verification email requests and the registration itself to
 * the web service. All methods share one static reply field, so each result method reports on
 * whichever request ran last, whatever its kind. A result method must therefore be called right
 * after its own request, before any other method here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 用户注册：每个调用发出一次请求，对应的Result读取应答（失败说明在CommonPara.PostGetErrInfor）
    /// </summary>
    public static class UserRegistOperate
    {
        private static JObject reply;

        /// <summary>
        /// 检查昵称是否可用
        /// </summary>
        public static void CheckNickName(string nickName)
        {
            reply = WebServiceOperate.Post("CheckNickName", new NameValueCollection { { "nickname", nickName } });
        }

        public static bool CheckNickNameResult()
        {
            // True only when the reply's ok field is true. A reply made up after a failed
            // connection carries ok false and a network message.
            return WebServiceOperate.IsSuccess(reply);
        }

        /// <summary>
        /// 检查邮箱是否可用
        /// </summary>
        public static void CheckEmail(string email)
        {
            reply = WebServiceOperate.Post("CheckEmail", new NameValueCollection { { "email", email } });
        }

        public static bool CheckEmailResult()
        {
            return WebServiceOperate.IsSuccess(reply);
        }

        /// <summary>
        /// 请服务向邮箱发送验证码
        /// </summary>
        /// <param name="type">CommonPara.SendVerifyEmailType</param>
        public static void SendVerifyEmail(string email, int type)
        {
            // type is sent as its integer value. ChangeEmailForm passes the ChangeEmail member of
            // CommonPara.SendVerifyEmailType.
            reply = WebServiceOperate.Post("SendVerifyEmail", new NameValueCollection { { "email", email }, { "type", type.ToString() } });
        }

        public static bool SendVerifyEmailResult()
        {
            return WebServiceOperate.IsSuccess(reply);
        }

        /// <summary>
        /// 校验邮箱验证码
        /// </summary>
        public static void CheckEmailVerify(string email, string code, int type)
        {
            reply = WebServiceOperate.Post("CheckEmailVerify", new NameValueCollection { { "email", email }, { "code", code }, { "type", type.ToString() } });
        }

        public static bool CheckEmailVerifyResult()
        {
            return WebServiceOperate.IsSuccess(reply);
        }

        /// <summary>
        /// 注册（带头像时为multipart）
        /// </summary>
        public static void NewUserRegist(Uri url, List<UploadFile> files, NameValueCollection fields)
        {
            // Posts to the given full address instead of a service action name. With null or no
            // files the fields go as a URL-encoded form; otherwise they go as multipart together
            // with the files.
            reply = WebServiceOperate.Post(url, files, fields);
        }

        public static bool CheckNewUserRegistResult()
        {
            return WebServiceOperate.IsSuccess(reply);
        }
    }
}
