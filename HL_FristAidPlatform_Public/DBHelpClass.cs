/*
 * Reads lists from the web API whose base address is the ApiUrl setting and returns them as
 * DataTables of strings. Get builds the address with ApiAddress, downloads the JSON, throws with
 * the server's Message when Success is false, keeps TotalNumber in a shared static field and
 * converts the List array through ToDataTable. GetDataRow makes the same call, so it also
 * overwrites TotalNumber, which therefore has to be read right after the request it belongs to.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// Web API 数据访问
    /// </summary>
    public class DBHelpClass
    {
        /// <summary>
        /// 最近一次Get的总记录数
        /// </summary>
        public static int TotalNumber = 0;

        /// <summary>
        /// 拼接接口地址
        /// </summary>
        public static string ApiAddress(string url)
        {
            // Slashes are trimmed on both sides so exactly one separates the parts: base "api/"
            // and url "/User/List" give "api/User/List". A missing ApiUrl key makes AppSettings
            // return null, and this line then throws.
            return ConfigurationManager.AppSettings["ApiUrl"].TrimEnd('/') + "/" + url.TrimStart('/');
        }

        /// <summary>
        /// GET 接口，返回列表
        /// </summary>
        public static DataTable Get(string url)
        {
            string json;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                json = client.DownloadString(new Uri(ApiAddress(url)));
            }
            // DateParseHandling.None keeps date-like strings as the server's text instead of
            // turning them into DateTime values that would later print in the local culture.
            var reader = new JsonTextReader(new System.IO.StringReader(json)) { DateParseHandling = DateParseHandling.None };
            JObject result = JObject.Load(reader);
            if (!(bool)result["Success"])
            {
                throw new Exception((string)result["Message"]);
            }
            TotalNumber = (int?)result["TotalNumber"] ?? 0;
            return ToDataTable(result["List"] as JArray);
        }

        /// <summary>
        /// GET 接口，返回单条记录
        /// </summary>
        public static DataTable GetDataRow(string url)
        {
            return Get(url);
        }

        /// <summary>
        /// 列表转DataTable，列均为字符串，顺序与服务器一致
        /// </summary>
        private static DataTable ToDataTable(JArray list)
        {
            DataTable dt = new DataTable();
            if (list == null)
            {
                return dt;
            }
            // The first pass collects the union of property names in first-seen order, so a field
            // missing from early items still gets a column; cells an item lacks stay DBNull.
            foreach (JObject item in list)
            {
                foreach (JProperty p in item.Properties())
                {
                    if (!dt.Columns.Contains(p.Name))
                    {
                        dt.Columns.Add(p.Name, typeof(string));
                    }
                }
            }
            foreach (JObject item in list)
            {
                DataRow row = dt.NewRow();
                foreach (JProperty p in item.Properties())
                {
                    if (p.Value.Type == JTokenType.Null)
                    {
                        row[p.Name] = DBNull.Value;
                    }
                    else if (p.Value is JValue v)
                    {
                        row[p.Name] = Convert.ToString(v.Value, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        row[p.Name] = p.Value.ToString(Formatting.None);
                    }
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
