/*
 * Lists exam score records fetched for the logged-in examiner and lets them sign the selected
 * unsigned ones. A search captures the date and subject, runs SearchData through maskLayer.DoTask,
 * and hands grid updates back with Invoke. The full result is kept in datalist, and the location
 * and signed-state filters are applied to it locally, without a new query. The grid is bound to
 * the records, but its cells are written in RowPrePaint from each row's bound record. Signing
 * calls GAS_WG004 once per unsigned selected record, sets that record's t_ischeck to "1", and
 * repaints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ExaminerScoreCheck.BLL;
using DorsaVo.BaseCom.Model;

namespace ExaminerScoreCheck
{
    public partial class ScoreList : Office2007Form
    {
        /// <summary>
        /// Shared by searching and signing to show progress messages; the form's Dispose override
        /// disposes it.
        /// </summary>
        private MaskLayer maskLayer = new MaskLayer(400, 100);


        /// <summary>
        /// Holds the complete result of the last search, and every filter starts from it, so
        /// filters never stack on each other; before any search it is empty.
        /// </summary>
        private List<BaseDataModel> datalist = new List<BaseDataModel>();

        public ScoreList()
        {
            InitializeComponent();

            dtpdate.Value = DateTime.Now.Date;
            // The placeholder carries an empty value, which btnSearch_Click rejects; index 2 below
            // preselects subject "2" (0 is the placeholder, 1 is "1").
            cmbKskm.Items.Add(new CmbBoxItem("--请选择--", ""));
            cmbKskm.Items.Add(new CmbBoxItem("1", "1"));
            cmbKskm.Items.Add(new CmbBoxItem("2", "2"));
            cmbKskm.Items.Add(new CmbBoxItem("3", "3"));
            cmbKskm.Items.Add(new CmbBoxItem("4", "4"));
            cmbKskm.SelectedIndex = 2;

            // No SelectedIndex is set here, so SelectedItem stays null until the user picks one,
            // and btnSerSel_Click treats that as no signed-state filter.
            cmbIsCheck.Items.Add(new CmbBoxItem("--全部--", ""));
            cmbIsCheck.Items.Add(new CmbBoxItem("未签", "0"));
            cmbIsCheck.Items.Add(new CmbBoxItem("已签", "1"));

            List<BaseDataModel> d = StaticData.KsyList;
            // The placeholder's value is null, so picking it gives the same null second examiner
            // as picking nothing.
            cbKsyList.Items.Add(new CmbBoxItem("--请选择--", null));
            for (int i = 0; i < d.Count; i++)
            {
                BaseDataModel item = d[i];
                // Leaves the logged-in user out of the second-examiner list.
                if (item.Equals(StaticData.LoginUser)) continue;
                string msg = item.GetValueStr("xm") + "(" + item.GetValueStr("sfzmhm") + ")";
                CmbBoxItem cc = new CmbBoxItem(msg, item);
                cbKsyList.Items.Add(cc);
            }

            // These columns carry no data binding; RowPrePaint fills them by these names, so a
            // renamed column must also be renamed there.
            dgvShow.Columns.Add("ksddmc", "考试地点");
            dgvShow.Columns.Add("ksrq", "考试日期");
            dgvShow.Columns.Add("lsh", "流水号");
            dgvShow.Columns.Add("sfzmhm", "身份证明号码");
            dgvShow.Columns.Add("xm", "姓名");
            dgvShow.Columns.Add("ksyy", "考试原因");
            dgvShow.Columns.Add("kskm", "考试科目");
            dgvShow.Columns.Add("kscx", "考试车型");
            dgvShow.Columns.Add("kscj", "考试成绩");
            dgvShow.Columns.Add("ksy1", "考试员1");
            dgvShow.Columns.Add("t_ischeck", "是否已签");
            dgvShow.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dgvShow.RowPrePaint += dgvShow_RowPrePaint;
            dgvShow.CellDoubleClick += dgvShow_CellDoubleClick;
        }

        /// <summary>
        /// Double-clicking a row opens ScoreShow modally for that row's record; the header row
        /// (index -1) is ignored.
        /// </summary>
        private void dgvShow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0) return;
            if (rowIndex > dgvShow.Rows.Count - 1) return;
            BaseDataModel _d = (BaseDataModel)dgvShow.Rows[rowIndex].DataBoundItem;
            using (ScoreShow frm = new ScoreShow() {ParentData = _d})
                frm.ShowDialog();
        }

        /// <summary>
        /// Rewrites the cells on every paint, so changes made to a record in memory, such as
        /// signing, appear after an Invalidate. t_ischeck "1" shows as 已签 in blue; any other value,
        /// including empty, shows as 未签 in red.
        /// </summary>
        private void dgvShow_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex > dgvShow.Rows.Count - 1) return;
            BaseDataModel _d = (BaseDataModel)dgvShow.Rows[rowIndex].DataBoundItem;
            dgvShow.Rows[rowIndex].Cells["ksddmc"].Value = _d.GetValueStr("ksddmc");
            // ksrq must parse as a date, because Convert.ToDateTime throws otherwise; it is
            // reformatted to yyyy-MM-dd.
            dgvShow.Rows[rowIndex].Cells["ksrq"].Value = Convert.ToDateTime(_d.GetValueStr("ksrq")).ToString("yyyy-MM-dd");
            dgvShow.Rows[rowIndex].Cells["lsh"].Value = _d.GetValueStr("lsh");
            dgvShow.Rows[rowIndex].Cells["xm"].Value = _d.GetValueStr("xm");
            dgvShow.Rows[rowIndex].Cells["sfzmhm"].Value = _d.GetValueStr("sfzmhm");
            dgvShow.Rows[rowIndex].Cells["ksyy"].Value = _d.GetValueStr("ksyy");
            dgvShow.Rows[rowIndex].Cells["kskm"].Value = _d.GetValueStr("kskm");
            dgvShow.Rows[rowIndex].Cells["kscx"].Value = _d.GetValueStr("kscx");
            dgvShow.Rows[rowIndex].Cells["kscj"].Value = _d.GetValueStr("kscj");
            dgvShow.Rows[rowIndex].Cells["ksy1"].Value = _d.GetValueStr("ksy1");
            string t_ischeck = _d.GetValueStr("t_ischeck");
            dgvShow.Rows[rowIndex].Cells["t_ischeck"].Style.ForeColor = t_ischeck == "1" ? Color.Blue : Color.Red;
            dgvShow.Rows[rowIndex].Cells["t_ischeck"].Value = t_ischeck == "1" ? "已签" : "未签";
        }

        private void ScoreList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Embeds the form inside another control; TopLevel has to be false before Parent is set,
        /// because WinForms will not place a top-level form inside another control.
        /// </summary>
        public void ShowFrom(Control parentC)
        {
            base.TopLevel = false;
            base.Parent = parentC;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Dock = DockStyle.Fill;
            base.Show();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Control values are read here, so the action only uses the captured date and subject.
            DateTime ksrq = dtpdate.Value;
            var itemK = cmbKskm.SelectedItem as CmbBoxItem;
            var kskm = itemK == null ? "" : itemK.Value.ToString();
            if (kskm == "")
            {
                MessageBox.Show("请选择考试科目");
                return;
            }
            Action action = () =>
            {
                SearchData(ksrq, kskm);
            };
            maskLayer.DoTask(this, action);
        }

        /// <summary>
        /// Queries by the logged-in user's sfzmhm and xm, the subject and the date, then rebinds
        /// the grid and rebuilds the location filter inside Invoke.
        /// </summary>
        private void SearchData(DateTime ksrq, string kskm)
        {
            maskLayer.SetMessage("正在查询，请稍候……");
            var _datalist = GawSyncTrans.GAS_WG012(StaticData.LoginUser.GetValueStr("sfzmhm"),
                StaticData.LoginUser.GetValueStr("xm"), kskm, ksrq);
            datalist = _datalist;
            this.Invoke(new Action(() =>
            {
                BindDataSource(_datalist);
                cmbksddmc.Items.Clear();
                cmbksddmc.Items.Add(new CmbBoxItem("--全部--", ""));
                // Keeps distinct ksdd codes in first-seen order, each labelled with its ksddmc;
                // for records with codes A, B, A the combo gets 全部, A's name, B's name. After
                // Clear nothing is selected, which filtering treats as all locations.
                List<string> ksdds = new List<string>();
                datalist.ForEach(_d =>
                {
                    string ksdd = _d.GetValueStr("ksdd");
                    if (!ksdds.Contains(ksdd))
                    {
                        ksdds.Add(ksdd);
                        cmbksddmc.Items.Add(new CmbBoxItem(_d.GetValueStr("ksddmc"), ksdd));
                    }
                });
            }));
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSerSel_Click(object sender, EventArgs e)
        {
            var itemK = cmbksddmc.SelectedItem as CmbBoxItem;
            var ksdd = itemK == null ? "" : itemK.Value.ToString();
            itemK = cmbIsCheck.SelectedItem as CmbBoxItem;
            var t_ischeck = itemK == null ? "" : itemK.Value.ToString();
            // A null or empty selection means no filter on that field. The "0" choice keeps
            // anything not equal to "1", so an empty flag counts as unsigned, matching
            // BindDataStatus.
            var _datalist = this.datalist;
            if (ksdd != "") _datalist = _datalist.FindAll(_d => _d.GetValueStr("ksdd") == ksdd);
            if (t_ischeck == "1")
                _datalist = _datalist.FindAll(_d => _d.GetValueStr("t_ischeck") == "1");
            else if (t_ischeck == "0")
                _datalist = _datalist.FindAll(_d => _d.GetValueStr("t_ischeck") != "1");
            BindDataSource(_datalist);
        }

        /// <summary>
        /// 界面数据绑定
        /// </summary>
        /// <param name="_datalist"></param>
        private void BindDataSource(List<BaseDataModel> _datalist)
        {
            // BindDataStatus reads DataSource back as a List<BaseDataModel>, so only such lists
            // may be bound here.
            dgvShow.DataSource = _datalist;
            BindDataStatus();
        }

        private void BindDataStatus()
        {
            List<BaseDataModel> _datalist = (List<BaseDataModel>) dgvShow.DataSource;
            int countAll = _datalist.Count;
            // Unsigned is total minus signed; for 10 rows with 3 flagged "1", the label reads 10,
            // 3 and 7.
            int countYQ = _datalist.FindAll(_d => _d.GetValueStr("t_ischeck") == "1").Count;
            int countWQ = countAll - countYQ;
            labStatus.Text = string.Format("共{0}条数据，{1}条已签，{2}条未签", countAll, countYQ, countWQ);
        }

        private void btnSelAll_Click(object sender, EventArgs e)
        {
            dgvShow.SelectAll();
        }

        /// <summary>
        /// 处理签名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDoSelRows_Click(object sender, EventArgs e)
        {
            // Only records not yet signed are collected; if no selected row needs signing, the
            // method returns without a message.
            List<BaseDataModel> dodatalist = new List<BaseDataModel>();
            int i = 0;
            int count = dgvShow.SelectedRows.Count;
            for (; i < count; i++)
            {
                BaseDataModel _d = (BaseDataModel)dgvShow.SelectedRows[i].DataBoundItem;
                string t_ischeck = _d.GetValueStr("t_ischeck");
                if (t_ischeck != "1") dodatalist.Add(_d);
            }

            if (dodatalist.Count == 0) return;

            // Either outcome asks for confirmation, because a signature cannot be changed
            // afterwards; Cancel stops before any call.
            CmbBoxItem itemK = cbKsyList.SelectedItem as CmbBoxItem;
            BaseDataModel ksy2 = itemK == null ? null : (BaseDataModel)itemK.Value;
            if (ksy2 == null && MessageBox.Show("没有选择副考试员，签名后不能再改动，确定要继续签吗？", "副考试员信息确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            if (ksy2 != null && MessageBox.Show("您选择了副考试员" + itemK.Text + "，签名后不能再改动，确定要继续签吗？", "副考试员信息确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            Action action = () =>
            {
                DoSetChecked(dodatalist, ksy2);
            };
            maskLayer.DoTask(this, action);
        }

        /// <summary>
        /// 签名确认
        /// </summary>
        /// <param name="dodatalist">待签名的成绩</param>
        /// <param name="ksy2">副考试员</param>
        private void DoSetChecked(List<BaseDataModel>dodatalist, BaseDataModel ksy2)
        {
            int count = dodatalist.Count;
            string ksy1_sfzmhm = StaticData.LoginUser.GetValueStr("sfzmhm");
            string ksy1_xm = StaticData.LoginUser.GetValueStr("xm"); 
            // With no second examiner, empty strings are sent for the second examiner's ID and
            // name.
            string ksy2_sfzmhm = ksy2 == null ? "" : ksy2.GetValueStr("sfzmhm");
            string ksy2_xm = ksy2 == null ? "" : ksy2.GetValueStr("xm");
            for (int i = 0; i < count; i++)
            {
                BaseDataModel _d = dodatalist[i];
                // The counter shows the index before the record is processed, so 3 records show
                // 0/3, 1/3 and 2/3.
                maskLayer.SetMessage(string.Format("正在处理签名信息，请稍侯……{0}/{1}", i, count));
                string ksjgsfm = "2";
                GawSyncTrans.GAS_WG004(_d.GetValueStr("lsh"), _d.GetValueStr("sfzmhm"), _d.GetValueStr("kskm"),
                    _d.GetValueStr("kscx"),
                    Convert.ToDateTime(_d.GetValueStr("ksrq")), ksjgsfm,
                    ksy1_sfzmhm, ksy1_xm, ksy2_sfzmhm, ksy2_xm
                );
                // The flag is set only on the in-memory record, and only after its GAS_WG004 call
                // returns without throwing.
                _d.SetColumnValue("t_ischeck", "1");
            }

            // The grid is bound to these same record objects, so Invalidate lets RowPrePaint
            // redraw the new status, and BindDataStatus recounts without rebinding.
            this.Invoke(new Action(() =>
            {
                dgvShow.Invalidate();
                BindDataStatus();
            }));
        }
    }
}
