/*
 * Holds key/value configuration entries with optional descriptions, loaded from and saved to a
 * GB2312 text file and optionally encrypted with PwdTools under JMWORD. Load reads the file,
 * decrypts it when IsUseJM is set, and parses it through LoadByStr into columnList. The indexer
 * and AddColumn find entries by exact, case-sensitive name. Save writes columnList back in list
 * order to the file last given to Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorsaVo.BaseCom.Util;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;

namespace DorsaVo.BaseCom.Model {
    /// <summary>
    /// 配置参数
    /// </summary>
    public class ConfigModel {
        /// <summary>
        /// 配置参数的文件名，默认为config.txt
        /// </summary>
        public string ConfigFn = "config.txt";

        /// <summary>
        /// 参数的存储类
        /// </summary>
        public List<ColumnValueInfo> columnList = new List<ColumnValueInfo>();

        /// <summary>
        /// 是否加密
        /// </summary>
        public bool IsUseJM = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConfigModel() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConfigModel(bool _isusejm) { IsUseJM = _isusejm; }

        /// <summary>
        /// 加载配置参数
        /// </summary>
        public void Load(string fn) {
            ConfigFn = fn;

            var fstr = File.ReadAllText(ConfigFn, Encoding.GetEncoding("gb2312"));
            var isok = true;
            if (IsUseJM) {
                try {
                    // If decryption throws, the text is parsed as plain text and Save below
                    // rewrites the file in encrypted form.
                    fstr = PwdTools.Decrypt(fstr, JMWORD);
                }
                catch { isok = false; }
            }
            LoadByStr(fstr);

            if (!isok) Save();
        }

        public const string JMWORD = "CONFIG_KEY_PLACEHOLDER";

        /// <summary>
        /// 从字符串中加载配置
        /// </summary>
        /// <param name="configstr"></param>
        public void LoadByStr(string configstr) {
            // Loading replaces all existing entries rather than merging with them.
            columnList = new List<ColumnValueInfo>();
//匹配 _key=?_value,?_description
            var mc = Regex.Matches(configstr,
                @"^([^=]*\n)?(?<key>[^,=]*)(,(?<description>[^=]*))?=(?<value>.*?)$",
                RegexOptions.Multiline);
            // For example, "port,串口号=3" gives key port, description 串口号 and value 3. Lines without
            // = are absorbed by the optional leading group, and Trim removes the trailing \r from
            // the value.
            for (var i = 0; i < mc.Count; i++) {
                var key = mc[i].Groups["key"].Value.Trim();
                var value = mc[i].Groups["value"].Value.Trim();
                // The description is not trimmed, unlike the key and value.
                var description = mc[i].Groups["description"].Value;
                // A key that appears twice keeps its first position but takes the later
                // description and value.
                AddColumn(new ColumnValueInfo(key, value, description));
            }
        }

        /// <summary>
        /// 保存配置参数
        /// </summary>
        /// <returns></returns>
        public void Save() {
            // Each entry becomes its ToConfigString text plus CRLF, in list order.
            var fstr =
                columnList.Aggregate("", (current, t) => current + (t.ToConfigString() + "\r\n"));
            if (IsUseJM) fstr = PwdTools.Encrypt(fstr, JMWORD);
            File.WriteAllText(ConfigFn, fstr, Encoding.GetEncoding("gb2312"));
        }

        /// <summary>
        /// 获取指定名称的配置参数的值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string this[string key] {
            get {
                var cc = columnList.Find(_cc => _cc.Name.Equals(key));
                // A missing key reads as an empty string, never as null.
                return cc != null ? cc.ValueStr : "";
            }
            set {
                var cc = columnList.Find(_cc => _cc.Name.Equals(key));
                if (cc != null) {
                    cc.Value = value;
                }
                else {
                    // Keys added through the indexer get no description.
                    columnList.Add(new ColumnValueInfo(key, value));
                }
            }
        }

        /// <summary>
        /// 添加或修改参数
        /// </summary>
        /// <param name="cc"></param>
        public void AddColumn(ColumnValueInfo cc) {
            var tcc = columnList.Find(_cc => _cc.Name.Equals(cc.Name));
            if (tcc != null) {
                tcc.Description = cc.Description;
                tcc.Value = cc.Value;
            }
            else columnList.Add(cc);
        }
    }
}
