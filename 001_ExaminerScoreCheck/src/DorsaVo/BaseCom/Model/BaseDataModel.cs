/*
 * Holds one data row as a list of name/value pairs, found by exact column name through a linear
 * search, and turns a list of such rows into a DataTable. SetColumnValue updates the first pair
 * with that name or appends a new one, so when pairs are added only through it, each name appears
 * once. GetValueStr and the indexer read that first pair and give "" or null when the name is
 * absent. ListToDataTable makes two passes: it gathers every column name first, then fills one
 * DataRow per model.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DorsaVo.BaseCom.Model
{
    /// <summary>
    /// 数据行模型
    /// </summary>
    public class BaseDataModel
    {
        /// <summary>
        /// 列值列表
        /// </summary>
        public List<ColumnValueInfo> columnDataList = new List<ColumnValueInfo>();
        /// <summary>
        /// 所属表名
        /// </summary>
        public string _TableName = "";

        /// <summary>
        /// 设置列值，没有该列时添加
        /// </summary>
        /// <param name="name">列名</param>
        /// <param name="value">列值</param>
        public void SetColumnValue(string name, object value)
        {
            // string.Equals is an ordinal, case-sensitive comparison, so "Xm" and "xm" count as
            // different columns.
            ColumnValueInfo cc = columnDataList.Find(_cc => _cc.Name.Equals(name));
            if (cc != null)
            {
                // The value is updated in place, so the column keeps its position in the list, and
                // that position sets the column order ListToDataTable builds.
                cc.Value = value;
            }
            else columnDataList.Add(new ColumnValueInfo(name, value));
        }
        /// <summary>
        /// 获取列值的字符串形式（没有该列时返回空字符串）
        /// </summary>
        /// <param name="name">列名</param>
        /// <returns></returns>
        public string GetValueStr(string name)
        {
            ColumnValueInfo cc = columnDataList.Find(_cc => _cc.Name.Equals(name));
            if (cc != null)
            {
                return cc.ValueStr;
            }
            // An absent column gives "" instead of null, so callers such as the login's search by
            // sfzmhm can compare with == without a null check.
            return "";
        }
        /// <summary>
        /// 获取列值（没有该列时返回null）
        /// </summary>
        /// <param name="name">列名</param>
        /// <returns></returns>
        public object this[string name]
        {
            get
            {
                ColumnValueInfo cc = columnDataList.Find(_cc => _cc.Name.Equals(name));
                if (cc != null)
                {
                    return cc.Value;
                }
                // This null can't be told apart from a column that is present but holds null.
                return null;
            }
        }

        /// <summary>
        /// 将数据行列表转为DataTable，每个出现过的列名为一列
        /// </summary>
        /// <param name="list">数据行列表</param>
        /// <returns></returns>
        public static DataTable ListToDataTable(List<BaseDataModel> list)
        {
            // An empty list gives a table with no columns and no rows.
            DataTable dt = new DataTable();
            foreach (BaseDataModel data in list)
            {
                foreach (ColumnValueInfo cc in data.columnDataList)
                {
                    // Columns are added in the order their names first appear. For example, rows
                    // {a,b} and {b,c} give columns a, b, c. They are typed object so any value
                    // fits.
                    if (!dt.Columns.Contains(cc.Name)) dt.Columns.Add(cc.Name, typeof(object));
                }
            }
            // Rows are filled only after every column exists, because NewRow gives a row with just
            // the table's columns at that moment.
            foreach (BaseDataModel data in list)
            {
                DataRow dr = dt.NewRow();
                foreach (ColumnValueInfo cc in data.columnDataList)
                {
                    // A null value is stored as DBNull.Value, which is DataTable's marker for an
                    // empty cell. Columns this row lacks keep their default.
                    dr[cc.Name] = cc.Value ?? DBNull.Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
