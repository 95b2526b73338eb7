/*
 * Shows one examinee's exam result in a fixed-size dialog. The caller sets ParentData before
 * showing the form. When the form appears, OnShown runs SearchData through the mask layer, which
 * looks up the result by ID number, subject and exam date taken from ParentData. It then fills the
 * labels and three picture boxes, or closes the form when no result was assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DorsaVo.BaseCom.Util;
using DorsaVo.BaseCom.Model;

namespace ExaminerScoreCheck
{
    public partial class ScoreShow : Office2007Form
    {
        /// <summary>
        /// 父界面数据集
        /// </summary>
        public BaseDataModel ParentData = null;
        //蒙版层
        private MaskLayer maskLayer = new MaskLayer(400, 100);
        public ScoreShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading waits for Shown rather than the constructor, so ParentData assigned after
        /// construction is already in place.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The delegate captures this variable; it stays null unless SearchData returned, since
            // SearchData throws instead of returning null.
            BaseDataModel cjdata = null;
            Action action = delegate
            {
                cjdata = this.SearchData();
            };
            maskLayer.DoTask(this, action);
            if (cjdata == null)
            {
                this.Close();
                return;
            }

            // Name and admission number come from the parent's row; every other field comes from
            // the query result.
            labXM.Text = ParentData.GetValueStr("xm");
            labZKZMBH.Text = ParentData.GetValueStr("zkzmbh");
            labLSH.Text = cjdata.GetValueStr("lsh");
            labSFZMHM.Text = cjdata.GetValueStr("sfzmhm");
            labKSY1.Text = cjdata.GetValueStr("ksy1");
            labKSY2.Text = cjdata.GetValueStr("ksy2");
            labKSDD.Text = cjdata.GetValueStr("ksdd");
            labKSCX.Text = cjdata.GetValueStr("kscx");
            labKSKM.Text = cjdata.GetValueStr("kskm");
            labKSCJ.Text = cjdata.GetValueStr("kscj");
            labKSKSSJ.Text = cjdata.GetValueStr("kskssj");
            labKSJSSJ.Text = cjdata.GetValueStr("ksjssj");
            labKSXM.Text = cjdata.GetValueStr("ksxm");
            labKFXM.Text = cjdata.GetValueStr("kfxm");
            // Each photo field is a Base64 string that is decoded to bytes and then to an image.
            pbZP1.Image = FileTools.ConvertBufferToImage(FileTools.ConvertFromBase64Str(cjdata.GetValueStr("zp1")));
            pbZP2.Image = FileTools.ConvertBufferToImage(FileTools.ConvertFromBase64Str(cjdata.GetValueStr("zp2")));
            pbZP3.Image = FileTools.ConvertBufferToImage(FileTools.ConvertFromBase64Str(cjdata.GetValueStr("zp3")));
        }

        /// <summary>
        /// 查询该考生考试成绩
        /// </summary>
        /// <returns></returns>
        private BaseDataModel SearchData()
        {
            this.maskLayer.SetMessage("正在查询，请稍候……");
            // Convert.ToDateTime throws FormatException when ksrq is not a parseable date.
            BaseDataModel cjdata = BLL.GawSyncTrans.GAS_WG002(this.ParentData.GetValueStr("sfzmhm"), this.ParentData.GetValueStr("kskm"), Convert.ToDateTime(this.ParentData.GetValueStr("ksrq")));
            if (cjdata == null)
                throw new Exception("未获取到成绩");
            return cjdata;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
