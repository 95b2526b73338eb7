using DorsaVo.BaseCom.Model;

namespace ExaminerScoreCheck.BLL
{
    /// <summary>
    /// 获取配置模型
    /// </summary>
    public class Config : ConfigModel
    {
        /// <summary>
        /// 静态配置模型
        /// </summary>
        public static Config config = new Config();
        /// <summary>
        /// 构建配置模型
        /// </summary>
        public Config()
        {
            // The static instance loads config.txt from the working directory on first use; a
            // missing file throws from the type initializer.
            Load("config.txt");
        }

        /// <summary>
        /// 接口地址
        /// </summary>
        public string jkurl
        {
            set { this["jkurl"] = value; }
            get { return this["jkurl"]; }
        }
        /// <summary>
        /// 接口序列号
        /// </summary>
        public string jkxlh
        {
            set { this["jkxlh"] = value; }
            get { return this["jkxlh"]; }
        }
    }
}
