namespace ExaminerScoreCheck
{
    /// <summary>
    /// 下拉列表选项项
    /// </summary>
    public class CmbBoxItem
    {
        /// <summary>
        /// 构造一个下拉列表选项项
        /// </summary>
        /// <param name="text">显示的文字</param>
        /// <param name="value">值</param>
        public CmbBoxItem(string text, object value)
        {
            // Text is what ToString returns, so controls that list items by ToString show Text
            // while Value holds the data.
            Text = text;
            Value = value;
        }
        private string _text = null;
        /// <summary>
        /// 获取或设置显示的文字
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
        private object _value = null;
        /// <summary>
        /// 获取或设置项目值
        /// </summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// 返回表当前对象的字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _text;
        }
    }
}
