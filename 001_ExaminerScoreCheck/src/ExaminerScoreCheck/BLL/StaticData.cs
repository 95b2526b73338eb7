using System.Collections.Generic;
using DorsaVo.BaseCom.Model;

namespace ExaminerScoreCheck.BLL
{
    /// <summary>
    /// 程序运行期间共享的数据
    /// </summary>
    public class StaticData
    {
        /// <summary>
        /// 当前登录的考试员（考试员列表中的那一行）
        /// </summary>
        public static BaseDataModel LoginUser = null;
        /// <summary>
        /// 考试员列表
        /// </summary>
        public static List<BaseDataModel> KsyList = new List<BaseDataModel>();
    }
}
