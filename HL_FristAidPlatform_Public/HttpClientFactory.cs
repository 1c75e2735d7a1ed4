/*
 * Posts lists of objects to the web API as JSON. HttpClientFactory.VisitFactory creates a new
 * Client<T>, whose Post serializes the whole list, sends it to the address built by
 * DBHelpClass.ApiAddress and reduces the reply to a ListEntity that carries only Success and
 * Message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 客户端工厂
    /// </summary>
    public abstract class ClientFactory<T>
    {
        public abstract Client<T> VisitFactory();
    }

    /// <summary>
    /// HTTP客户端工厂
    /// </summary>
    public class HttpClientFactory<T> : ClientFactory<T>
    {
        public override Client<T> VisitFactory()
        {
            return new Client<T>();
        }
    }

    /// <summary>
    /// 接口返回结果
    /// </summary>
    public class ListEntity<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// HTTP客户端
    /// </summary>
    public class Client<T>
    {
        /// <summary>
        /// 以JSON提交列表
        /// </summary>
        public ListEntity<T> Post(string url, List<T> list)
        {
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    // UploadString sends a POST; the list is serialized as a single JSON array, so
                    // all of its items go in one request.
                    string json = client.UploadString(new Uri(DBHelpClass.ApiAddress(url)), JsonConvert.SerializeObject(list));
                    var result = Newtonsoft.Json.Linq.JObject.Parse(json);
                    return new ListEntity<T> { Success = (bool)result["Success"], Message = (string)result["Message"] };
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether a network error, an HTTP error status or a reply that
                // cannot be parsed, comes back as Success false with the exception text, so
                // callers check Success instead of catching.
                return new ListEntity<T> { Success = false, Message = ex.Message };
            }
        }
    }
}
