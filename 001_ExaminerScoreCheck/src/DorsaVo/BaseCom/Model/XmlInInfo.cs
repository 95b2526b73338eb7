/*
 * Holds named column values read from and written to XML shaped as root, one wrapper element, then
 * one child element per column. Load fills the shared list with lowercased names and URL-decoded
 * text. ToString writes lowercased names with URL-encoded values, so its output can be passed back
 * to Load. GetValue and AddColumn look entries up in that same list by name.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using DorsaVo.BaseCom.Util;

namespace DorsaVo.BaseCom.Model
{	
	/// <summary>
	/// Xml文件转换为的实体类
	/// </summary>
	public class XmlInInfo
	{
		public string TagName = "QueryCondition";
		public List<ColumnValueInfo> ColumnValues = new List<ColumnValueInfo>();
		
		public XmlInInfo()
		{
			
		}
		
		/// <summary>
		/// 构造函数,将字符串 转化为对象
		/// <para />如: &lt;QueryCondition&gt;
		/// <para />&lt;userID&gt;...&lt;/userID&gt;
		/// <para />&lt;/QueryCondition&gt;
		/// </summary>
		/// <param name="xmlDoc"></param>
		public XmlInInfo(string xmlDoc)
		{
			Load(xmlDoc);
		}
		
		/// <summary>
		/// 按名称,返回结果(为空时，返回空字符串)
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public string GetValue(string name)
		{
			// The match is exact and case-sensitive, and names added by Load are lowercase, so
			// asking for "UserID" finds nothing and returns "".
			ColumnValueInfo _cvi =  ColumnValues.Find(cvi => cvi.Name.Equals(name));
			if (_cvi == null)
				return "";
			else
				return _cvi.ValueStr;	
		}

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="xmlDoc"></param>
		public void Load(string xmlDoc)
		{
			XmlDocument _xml = new XmlDocument();
			_xml.LoadXml(xmlDoc);
			XmlNode _root = _xml.SelectSingleNode("root");
			
			//父节点名称 如QueryCondition
			_root = _root.ChildNodes[0];
			TagName = _root.Name;
			
			//循环子节点。 表示列与值。一般 列：userID
			for (int i = 0, len = _root.ChildNodes.Count; i < len; i++)
			{
				XmlNode _node = _root.ChildNodes[i];
				// Entries are appended, so calling Load again keeps earlier entries; for example,
				// <UserID>a%20b</UserID> adds name "userid" with value "a b".
				ColumnValues.Add(new ColumnValueInfo(_node.Name.ToLower(), WebTools.URLDecodeUtf8(_node.InnerText)));
			}
		}
		
		/// <summary>
		/// 添加字段
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public void AddColumn(string name, string value)
		{
			// An existing entry is updated in place, so AddColumn never adds a second entry for a
			// name already in the list.
			ColumnValueInfo _cvi = ColumnValues.Find(cvi => cvi.Name == name);
			if (_cvi != null)
				_cvi.Value = value;
			else {
				_cvi = new ColumnValueInfo(name, value);
				ColumnValues.Add(_cvi);
			}
		}
		
		/// <summary>
		/// 转化为Xml格式
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("<?xml version=\"1.0\" encoding=\"GBK\"?>");
			sb.AppendLine("<root>");
			sb.AppendLine("\t<"+TagName+">");
			ColumnValues.ForEach( _cvi => {
				// Values are encoded with the same UTF-8 URL scheme that Load decodes.
				sb.AppendLine(string.Format("\t\t<{0}>{1}</{0}>",
				                            _cvi.Name.ToLower(),
				                            WebTools.URLEncodeUtf8(_cvi.ValueStr)));
			});
			sb.AppendLine("\t</"+TagName+">");
			sb.Append("</root>");
			return sb.ToString();
		}
		        
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public XmlInInfo Clone()
        {
        	// The copy gets a new list built from each entry's Clone, so adding or removing
        	// columns on it leaves this list unchanged.
        	return new XmlInInfo(){ 
        		TagName = TagName,
        		ColumnValues = ColumnValues.Select(_cvi => _cvi.Clone()).ToList()
        	};
        }
        
	}
	
}
