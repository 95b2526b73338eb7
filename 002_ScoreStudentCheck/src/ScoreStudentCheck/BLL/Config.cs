/*
 * Application settings read from config.txt in the current directory when the shared static
 * instance is created, with accessors for the jkurl and jkxlh keys.
 */
using DorsaVo.BaseCom.Model;

namespace ScoreStudentCheck.BLL
{
    /// <summary>
    /// 配置参数
    /// </summary>
    public class Config : ConfigModel
    {
        public static Config config = new Config();

        public Config() { 
            // IsUseJM stays false, so the file is read as plain text. A missing file throws during
            // construction.
            Load("config.txt"); 
        }

        /// <summary>
        /// jk.exe的路径
        /// </summary>
        public string jkurl
        {
            get { return this["jkurl"]; }
            set { this["jkurl"] = value; }
        }

        /// <summary>
        /// jk.exe的路径下加密锁的序列号
        /// </summary>
        public string jkxlh
        {
            get { return this["jkxlh"]; }
            set { this["jkxlh"] = value; }
        }
    }
}
