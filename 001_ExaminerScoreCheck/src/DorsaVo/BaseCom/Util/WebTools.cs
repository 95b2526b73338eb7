/*
 * Static helpers for exchanging rows with a web service: UTF-8 URL encoding and decoding,
 * conversion between lists of BaseDataModel rows and a flat JSON-like text, and a form-encoded
 * HTTP POST. GetWebData_Utf8_Post_Json chains the POST with ConvertFromJsonStr to turn a reply
 * into rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace DorsaVo.BaseCom.Util
{
    /// <summary>
    /// Web工具类
    /// </summary>
    public class WebTools
    {

        /// <summary>
        /// URL编码（按utf8编码）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string URLEncodeUtf8(string str)
        {
            // Spaces become '+' and other unsafe characters become %XX escapes of their UTF-8
            // bytes, so one Chinese character becomes three escapes.
            return System.Web.HttpUtility.UrlEncode(str, Encoding.UTF8);
        }
        /// <summary>
        /// URL解码（按utf8解码）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string URLDecodeUtf8(string str)
        {
            // Turns '+' back into a space, reversing URLEncodeUtf8.
            return System.Web.HttpUtility.UrlDecode(str, Encoding.UTF8);
        }

        /// <summary>
        /// 将数据行列表转换成json字符串
        /// </summary>
        /// <param name="datalist">数据行列表</param>
        /// <returns></returns>
        public static string ConvertToJsonStr(List<Model.BaseDataModel> datalist)
        {
            string jsonstr = "[";
            for(int i=0;i<datalist.Count;i++)
            {
                Model.BaseDataModel k = datalist[i];
                if (i > 0) jsonstr += ",";
                jsonstr += "{";
                for (int ii = 0; ii < k.columnDataList.Count; ii++)
                {
                    if (ii > 0) jsonstr += ",";
                    Model.ColumnValueInfo kk = k.columnDataList[ii];
                    // Values are URL-encoded, so quotes and backslashes never appear raw inside a
                    // JSON string; names are written unchanged and every value becomes a string.
                    // Example: a row with a = "x y" gives [{"a":"x+y"}].
                    jsonstr += "\"" + kk.Name + "\":\"" + URLEncodeUtf8(kk.ValueStr) + "\"";
                }
                jsonstr += "}";
            }
            // An empty list gives "[]".
            jsonstr += "]";
            return jsonstr;
        }
        /// <summary>
        /// 将数据行转换成json字符串
        /// </summary>
        /// <param name="data">数据行</param>
        /// <returns></returns>
        public static string ConvertToJsonStr(Model.BaseDataModel data)
        {
            return ConvertToJsonStr(new List<Model.BaseDataModel>() {data});
        }
        /// <summary>
        /// 将json字符串转换成数据行列表
        /// </summary>
        /// <param name="jsonstr">json字符串</param>
        /// <returns></returns>
        public static List<Model.BaseDataModel> ConvertFromJsonStr(string jsonstr)
        {
            List<Model.BaseDataModel> list = new List<Model.BaseDataModel>();
            // A null string is not caught here; Regex.Matches then throws and the catch returns
            // the empty list.
            if (jsonstr == "") return list;
            try
            {
                // Each row runs from '{' to the nearest '}', so only flat objects with no braces
                // inside values are read.
                string regexRow = "\\{.*?\\}";
                string regexItem = @"""(?<name>.*?)""\s*:\s*""?(?<value>.*?)""?\s*,\s*(?="")";
                MatchCollection mcRows = Regex.Matches(jsonstr, regexRow);
                for (int i = 0; i < mcRows.Count; i++)
                {
                    // The closing brace is cut off and ,\" appended so the last item, like every
                    // other, is followed by a comma and a quote, which the lookahead in regexItem
                    // requires. Example: {"a":"1","b":2} becomes {"a":"1","b":2," and yields a=1
                    // and b=2.
                    string rowval = mcRows[i].Value.TrimEnd(new char[] { '}' }) + ",\"";
                    MatchCollection mcItem = Regex.Matches(rowval, regexItem);
                    // A row with no recognised items is skipped.
                    if (mcItem.Count == 0) continue;
                    Model.BaseDataModel mod = new Model.BaseDataModel();
                    for (int j = 0; j < mcItem.Count; j++)
                    {
                        string name = mcItem[j].Groups["name"].Value;
                        string value = mcItem[j].Groups["value"].Value;
                        // Values are taken as they stand, with no URL decoding; the literal null
                        // becomes an empty string.
                        mod.SetColumnValue(name, value=="null"?"":value);
                    }
                    list.Add(mod);
                }
            }
            catch
            {
            }
            // An exception ends the loop, returning the rows read before it.
            return list;
        }
        /// <summary>
        /// 通过WEBClient POST json数据，并接收返回值
        /// </summary>
        /// <param name="url">要提交的地址</param>
        /// <param name="poststr">要提交的数据</param>
        /// <returns></returns>
        public static List<Model.BaseDataModel> GetWebData_Utf8_Post_Json(string url, string poststr)
        {
            string r = GetWebData_Utf8_Post(url, poststr);
            // Network errors from the POST reach the caller; only parsing failures are absorbed.
            return ConvertFromJsonStr(r);
        }
        /// <summary>
        /// 通过WEBClient POST 表单数据（utf8），并接收返回的字符串
        /// </summary>
        /// <param name="url">要提交的地址</param>
        /// <param name="poststr">要提交的数据，如 a=1&amp;b=2（值已URL编码）</param>
        /// <returns></returns>
        public static string GetWebData_Utf8_Post(string url, string poststr)
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                // The body is sent as already-encoded form text, and the reply bytes are read as
                // UTF-8 whatever charset the server declares.
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                //把要post出去的数据转成utf8字节数组
                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(poststr);
                //对目标地址进行post 提取到 response字节数组
                byte[] response = client.UploadData(url, "POST", byteArray);
                //将response转成utf8格式字符串
                return System.Text.Encoding.UTF8.GetString(response);
            }
        }
    }
}
