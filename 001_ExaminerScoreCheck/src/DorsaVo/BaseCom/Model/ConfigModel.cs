/*
 * Keeps a list of named settings in memory and reads and writes it as a GB2312 text file of lines
 * shaped "name,description=value". Load reads the file, decrypts it with PwdTools and a fixed key
 * when IsUseJM is true, and hands the text to LoadByStr, which parses each line through AddColumn.
 * The string indexer reads or sets one setting, and Save writes every setting back, encrypting
 * when IsUseJM is true. ColumnValueInfo holds one setting and formats its value for output.
 * IsUseJM must be set before Load, since both Load and Save read it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using DorsaVo.BaseCom.Util;

namespace DorsaVo.BaseCom.Model
{
    /// <summary>
    /// 配置文件模型
    /// </summary>
    public class ConfigModel
    {
        /// <summary>
        /// 构建配置模型
        /// </summary>
        public ConfigModel() { }
        /// <summary>
        /// 构建配置模型
        /// </summary>
        /// <param name="_isusejm">是否使用加密</param>
        public ConfigModel(bool _isusejm)
        {
            IsUseJM = _isusejm;
        }
        /// <summary>
        /// 配置文件的名称
        /// </summary>
        public string ConfigFn = "config.txt";
        /// <summary>
        /// 内容列表
        /// </summary>
        public List<ColumnValueInfo> columnList = new List<ColumnValueInfo>();

        /// <summary>
        /// 是否使用加密
        /// </summary>
        public bool IsUseJM = false;

        /// <summary>
        /// 读取文件
        /// </summary>
        public void Load(string fn)
        {
            // The name is kept so that a later Save writes back to the same file.
            ConfigFn = fn;
            string cfgstr = File.ReadAllText(ConfigFn, Encoding.GetEncoding("gb2312"));
            // Stays true when IsUseJM is false, so a plain file read without encryption is never
            // rewritten.
            bool isJM = true;
            if (IsUseJM)
            {
                try
                {
                    // Decrypt throws when the text is not in encrypted form; the raw text is then
                    // parsed as plain text instead.
                    cfgstr = PwdTools.Decrypt(cfgstr, "CONFIG_KEY_PLACEHOLDER");
                }
                catch
                {
                    isJM = false;/*如果是没有加密的字符串*/
                }
            }
            LoadByStr(cfgstr);
            // A plain file read while IsUseJM is true is rewritten at once through Save, which
            // encrypts it, so the next Load can decrypt it.
            if(!isJM)Save();
        }

        /// <summary>
        /// 通过解密后的字符串加载
        /// </summary>
        public void LoadByStr(string configstr)
        {
            // The list is replaced rather than merged, so settings from an earlier load are
            // dropped.
            columnList = new List<ColumnValueInfo>();
            string reg = "^([^=]*\\n)?(?<key>[^,=]*)(,(?<description>[^=]*))?=(?<value>.*?)$";
            MatchCollection m = Regex.Matches(configstr, reg, RegexOptions.Multiline);
            for (int i = 0; i < m.Count; i++)
            {
                string key = m[i].Groups["key"].Value.Trim();
                // Trim also removes the '\r' left by "\r\n" line ends, because '.' matches '\r'
                // and $ stops only before '\n'. The description is not trimmed.
                string val = m[i].Groups["value"].Value.Trim();
                string desc = m[i].Groups["description"].Value;
                // Goes through AddColumn, so a key repeated later in the text overwrites the
                // earlier value and description. Every value loads as a string.
                AddColumn(new ColumnValueInfo(key, val, desc));
            }
        }

        /// <summary>
        /// 保存配置到文件
        /// </summary>
        public void Save()
        {
            string cfgstr = "";
            for (int i = 0; i < columnList.Count; i++)
            {
                cfgstr += columnList[i].ToConfigString() + "\r\n";
            }
            // The whole text is encrypted at once with the same key Load decrypts with.
            if (IsUseJM) cfgstr = PwdTools.Encrypt(cfgstr, "CONFIG_KEY_PLACEHOLDER");
            // Writes to ConfigFn, which is "config.txt" in the working directory unless Load set
            // another name.
            File.WriteAllText(ConfigFn, cfgstr, Encoding.GetEncoding("gb2312"));
        }
        /// <summary>
        /// 获取或设置指定参数值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string this[string key]
        {
            get
            {
                // The name match is case-sensitive and finds the first entry with that name.
                ColumnValueInfo cc = columnList.Find(_cc => _cc.Name.Equals(key));
                if (cc != null)
                {
                    return cc.ValueStr;
                }
                // A missing setting reads as an empty string, the same as a present setting whose
                // value is empty or null.
                return "";
            }
            set
            {
                ColumnValueInfo cc = columnList.Find(_cc => _cc.Name.Equals(key));
                if (cc != null)
                {
                    // Setting Value also updates ValueType to the new value's type.
                    cc.Value = value;
                }
                else
                {
                    // New settings get no description and reach the file only through a later
                    // Save.
                    columnList.Add(new ColumnValueInfo(key, value));
                }
            }
        }
        /// <summary>
        /// 添加列
        /// </summary>
        /// <param name="cc"></param>
        public void AddColumn(ColumnValueInfo cc)
        {
            // Merges by name: an existing entry keeps its place in the list and takes the new
            // description and value; otherwise the given object itself is added.
            ColumnValueInfo cc2 = columnList.Find(_cc => _cc.Name.Equals(cc.Name));
            if (cc2 != null)
            {
                cc2.Description = cc.Description;
                cc2.Value = cc.Value;
            }
            else columnList.Add(cc);
        }
    }
    /// <summary>
    /// 列字段的定义
    /// </summary>
    public class ColumnValueInfo
    {
        /// <summary>
        /// 列的名字
        /// </summary>
        public string Name = "";
        /// <summary>
        /// 列的值
        /// </summary>
        private object _Value = null;
        /// <summary>
        /// 列字段值类型
        /// </summary>
        public Type ValueType = typeof(string);

        /// <summary>
        /// 字段注释
        /// </summary>
        public string Description = "";

        /// <summary>
        /// 创建列
        /// </summary>
        public ColumnValueInfo() { }
        /// <summary>
        ///  创建列
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public ColumnValueInfo(string name, object value)
        {
            // Value is assigned through its property so ValueType follows the value's runtime
            // type.
            Name = name;
            Value = value;
        }
        /// <summary>
        ///  创建列
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="description"></param>
        public ColumnValueInfo(string name, object value, string description)
        {
            Name = name;
            Value = value;
            Description = description;
        }

        
        /// <summary>
        /// 列的值
        /// </summary>
        public object Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                // A null value keeps the previous ValueType; ValueStr still returns "" for it.
                if(value != null)ValueType = value.GetType();
            }
        }
        /// <summary>
        /// 值的字符串形式
        /// 如果值类型是Byte[],则返回base64的字符串形式
        /// 如果值类型是DateTime,则返回yyyy-MM-dd HH:mm:ss形式的字符串
        /// </summary>
        public string ValueStr
        {
            get
            {
                if (Value == null) return "";
                // Byte arrays are written as Base64, e.g. {1,2,3} becomes "AQID".
                if(ValueType.Equals(typeof(byte[])))return Convert.ToBase64String((byte[])Value);
                // Dates are written as year-month-day and 24-hour time, e.g. 2012-09-25 21:36:30.
                if(ValueType.Equals(typeof(DateTime)))return ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss");
                return Value.ToString();
            }
        }

        /// <summary>
        /// 用于生成配置文件
        /// </summary>
        /// <returns></returns>
        public string ToConfigString()
        {
            // Produces one line in the form LoadByStr parses; a name containing ',' or '=', or a
            // value with a line break, would not read back as the same entry.
            return Name + "," + Description + "=" + ValueStr;
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        /// <returns></returns>
        public ColumnValueInfo Clone()
        {
            // ValueType is copied before Value; when Value is non-null its setter sets ValueType
            // again from the value, and when it is null the copied type stays. The value object
            // itself is assigned, not duplicated.
            return new ColumnValueInfo()
            {
                Name = this.Name,
                ValueType = this.ValueType,
                Value = this.Value,
                Description = this.Description
            };
        }
    }
}
