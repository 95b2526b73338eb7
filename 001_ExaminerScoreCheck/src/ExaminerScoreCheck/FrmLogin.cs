using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DorsaVo.BaseCom.Model;
using ExaminerScoreCheck.BLL;

namespace ExaminerScoreCheck
{
    /// <summary>
    /// 考试员登录
    /// </summary>
    public partial class FrmLogin : Office2007Form
    {
        /// <summary>
        /// 是否已登录成功
        /// </summary>
        public bool IsLogined = false;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string sfzmhm = txtSfzmhm.Text.Trim();
            List<BaseDataModel> ksyList;
            try
            {
                ksyList = GawSyncTrans.GAS_WG001();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // The examiner's own row of the list becomes the login user, so ScoreList can leave
            // it out of the second-examiner list by Equals.
            BaseDataModel user = ksyList.Find(_d => _d.GetValueStr("sfzmhm") == sfzmhm);
            if (user == null)
            {
                MessageBox.Show("没有该考试员，请检查身份证明号码");
                return;
            }
            StaticData.KsyList = ksyList;
            StaticData.LoginUser = user;
            IsLogined = true;
            this.Close();
        }
    }
}
