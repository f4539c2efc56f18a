/*
 * Fetches the skin list from the web service and turns it into a dictionary keyed by tag.
 * GetSkinResource must run first, because it stores the reply in a static field that
 * GetSkinResourceDic later reads. Until then that field is null, which IsSuccess treats as a
 * failure, so the dictionary comes back empty.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace ZenvaRen.Business
{
    /// <summary>
    /// 皮肤资源列表
    /// </summary>
    public static class SkinResourceOperate
    {
        private static JObject reply;

        /// <summary>
        /// 向服务获取皮肤列表
        /// </summary>
        public static void GetSkinResource()
        {
            reply = WebServiceOperate.Post("GetSkinResource", new NameValueCollection());
        }

        /// <summary>
        /// 皮肤列表：标签 - 皮肤（失败时为空）
        /// </summary>
        public static Dictionary<string, SkinResource> GetSkinResourceDic()
        {
            Dictionary<string, SkinResource> skinResourceDic = new Dictionary<string, SkinResource>();
            if (WebServiceOperate.IsSuccess(reply))
            {
                foreach (JObject skin in reply["skins"])
                {
                    // Assigning through the indexer means a tag that appears twice in the reply
                    // keeps only its last skin, and no exception is thrown.
                    skinResourceDic[(string)skin["tag"]] = new SkinResource
                    {
                        mPath = (string)skin["mpic"],
                        tPath = (string)skin["tpic"],
                        lPath = (string)skin["lpic"],
                        gPath = (string)skin["gpic"],
                        Title = (string)skin["title"],
                        SubTitle = (string)skin["subtitle"]
                    };
                }
            }
            return skinResourceDic;
        }
    }
}
