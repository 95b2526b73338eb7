/*
 * Holds a reply document shaped <root><head>…</head><body>…</body></root>: head fields go into
 * ReturnHeadDatas, and each child of body becomes a BaseDataModel row in RowList. Load parses an
 * XML string into these, URL-decoding every text value as UTF-8, and ToString builds the same
 * shape back, URL-encoding every value. Code and Message read and write the head fields "code" and
 * "message"; a code of "1" is what makes Load read the body and ToString write it. TagName is the
 * element name of the rows, taken from the first body child on load and used for every row on
 * output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using DorsaVo.BaseCom.Util;

namespace DorsaVo.BaseCom.Model
{
    /// <summary>
    /// 回传的xml内容
    /// </summary>
    public class XmlOutInfo
    {
        /// <summary>
        /// 格式如下：
        /// xml_doc=<?xml version="1.0" encoding="GBK"?><root><head><code>1</code><message>导入成功!</message></head><body><col_number id="0">3</col_number><col_date id="0">2012-09-25</col_date><col_time id="0">21:36:30</col_time><col_state id="0">OK</col_state><col_sn id="0">123456</col_sn><col_name id="0">考生姓名</col_name><col_id id="0">1111111111111</col_id><col_step id="0">2</col_step><col_times id="0">3</col_times><col_site id="0">考场</col_site><col_subject id="0">科目</col_subject><col_result id="0">及格</col_result><col_score id="0">100</col_score><col_circuit id="0">1,2,3,4,5</col_circuit><col_cost id="0">186</col_cost></body></root>
        /// </summary>
        public XmlOutInfo() { }

        /// <summary>
        /// 构建
        /// </summary>
        /// <param name="xmlDoc"></param>
        public XmlOutInfo(string xmlDoc)
        {
            // Parsing happens at construction, so malformed XML throws from the constructor.
            Load(xmlDoc);
        }
        /// <summary>
        /// 结果代码
        /// </summary>
        public string Code
        {
            // Trimmed so whitespace around the head value does not upset the comparisons with "1".
            get { return GetHeadValue("code").Trim(); }
            set { SetHeadValue("code", value); }
        }
        /// <summary>
        /// 结果消息
        /// </summary>
        public string Message
        {
            get { return GetHeadValue("message").Trim(); }
            set { SetHeadValue("message", value); }
        }

        /// <summary>
        /// 返回头的数据值
        /// </summary>
        public BaseDataModel ReturnHeadDatas = new BaseDataModel();
        /// <summary>
        /// 返回主体的数据值
        /// </summary>
        public List<BaseDataModel> RowList = new List<BaseDataModel>();
        /// <summary>
        /// 节点名称
        /// </summary>
        public string TagName = "vioSurveil";
        /// <summary>
        /// 设置返回头的数据
        /// </summary>
        /// <param name="cname">字段名</param>
        /// <param name="cvalue">字段值</param>
        public void SetHeadValue(string cname, string cvalue)
        {
            ReturnHeadDatas.SetColumnValue(cname, cvalue);
        }
        /// <summary>
        /// 获取返回头的数据
        /// </summary>
        /// <param name="cname">字段名</param>
        public string GetHeadValue(string cname)
        {
            return ReturnHeadDatas.GetValueStr(cname);
        }
        /// <summary>
        ///  获取返回体的数据
        /// </summary>
        /// <param name="ridx">行索引</param>
        /// <param name="key">名称</param>
        public string GetValue(int ridx, string key)
        {
            try
            {
                return RowList[ridx].GetValueStr(key);
            }
            catch { }
            // Any exception, such as a row index outside RowList, is caught and gives an empty
            // string.
            return "";
        }
        /// <summary>
        /// 加载xml字符串
        /// </summary>
        /// <param name="xmlDoc"></param>
        public void Load(string xmlDoc)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the document are not
            // fetched.
            doc.XmlResolver = null;
            doc.LoadXml(xmlDoc);


            // The document element must be named "root" and contain a "head" element; otherwise a
            // null node is used in the next step and an exception is thrown.
            XmlNode root = doc.SelectSingleNode("root");

            XmlNode headNode = root.SelectSingleNode("head");
            //读取头部
            ReturnHeadDatas = new BaseDataModel();
            // Head field names are lowercased, so "Code" and "code" land in the same field, and
            // values are URL-decoded, so '+' becomes a space.
            for (int i = 0, j = headNode.ChildNodes.Count; i < j; i++)
            {
                XmlNode cNode = headNode.ChildNodes[i];
                ReturnHeadDatas.SetColumnValue(cNode.Name.ToLower(), WebTools.URLDecodeUtf8(cNode.InnerText));
            }
            //如果失败则不往下读取
            if (Code != "1") return;

            //读取数据
            XmlNode bodyNode = root.SelectSingleNode("body");
            // A success reply without a body leaves RowList as it was.
            if (bodyNode == null) return;
            // RowList is not cleared here, so calling Load again on the same object adds rows to
            // those already held.
            for (int i = 0, j = bodyNode.ChildNodes.Count; i < j; i++)
            {
                XmlNode row = bodyNode.ChildNodes[i];
                // Only the first row's element name is kept; later rows are tagged with it even if
                // their own element names differ.
                if (i == 0) TagName = row.Name;
                BaseDataModel newRow = new BaseDataModel();
                newRow._TableName = TagName;
                for (int k = 0, l = row.ChildNodes.Count; k < l; k++)
                {
                    XmlNode col = row.ChildNodes[k];
                    // Each child of a row becomes one column named in lowercase; the id attribute
                    // on the row element is not read.
                    newRow.SetColumnValue(col.Name.ToLower(), WebTools.URLDecodeUtf8(col.InnerText));
                }
                RowList.Add(newRow);
            }
        }
        /// <summary>
        /// 将结果集转成DataTable
        /// </summary>
        /// <returns>结果集table</returns>
        public DataTable GetDataTable()
        {
            DataTable dt = BaseDataModel.ListToDataTable(RowList);
            // The table name is set after conversion so the DataTable carries the row element
            // name.
            dt.TableName = TagName;
            return dt;
        }
        /// <summary>
        /// 获取xml字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The declaration names GBK, but the method returns a string; producing GBK bytes is
            // left to the caller.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"GBK\"?>");
            sb.AppendLine("<root>");
            sb.AppendLine("\t<head>");
            ReturnHeadDatas.columnDataList.ForEach(_cvi =>
            {
                // URL encoding also turns '<', '>' and '&' into %-escapes, so values need no XML
                // escaping; head field names are written as stored.
                sb.AppendLine(string.Format("\t\t<{0}>{1}</{0}>",_cvi.Name,WebTools.URLEncodeUtf8(_cvi.ValueStr)));
            });
            // When the code is "1" and no rownum field was set, one is added as RowList.Count - 1,
            // e.g. 3 rows give <rownum>2</rownum>.
            if (Code == "1" && ReturnHeadDatas.GetValueStr("rownum") == "")
            {
                sb.AppendLine(string.Format("\t\t<rownum>{0}</rownum>",RowList.Count-1));
            }
            sb.AppendLine("\t</head>");
            // Any other code writes only the head, matching Load, which reads no body unless the
            // code is "1".
            if (Code == "1")
            {
                sb.AppendLine("\t<body>");
                for (int i = 0, j = RowList.Count; i < j; i++)
                {
                    List<ColumnValueInfo> colList = RowList[i].columnDataList;
                    // Each row carries its zero-based position as the id attribute.
                    sb.AppendLine(string.Format("\t\t<{1} id=\"{0}\">",i,TagName));
                    foreach (ColumnValueInfo cvi in colList)
                    {
                        // Body column names are lowercased here, unlike the head names above.
                        sb.AppendLine(string.Format("\t\t\t<{0}>{1}</{0}>",cvi.Name.ToLower(),WebTools.URLEncodeUtf8(cvi.ValueStr)));
                    }
                    sb.AppendLine("\t\t</"+TagName+">");
                }
                sb.AppendLine("\t</body>");
            }
            // Append rather than AppendLine, so the text ends without a line break.
            sb.Append("</root>");
            return sb.ToString();
        }
    }
}
