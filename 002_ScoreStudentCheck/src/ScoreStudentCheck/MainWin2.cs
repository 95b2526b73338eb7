/*
 * A score-confirmation form that polls a card reader once a second on a background thread. When a
 * new idcode appears, or the read button is pressed, it clears the screen, shows the number and
 * photo, and runs GawSyncTrans.GAS_WG003 on another thread. The rows that call returns are
 * reshaped into currentData, with one entry per subject 1 to 4, and the UI thread then fills the
 * labels and the four ScoreItem panels. The confirm button starts a third thread that sends
 * GAS_WG004 for each subject not yet marked t_ischeck. The isdoingtrans flag is set before each
 * background job and cleared when it ends; SetCheckDetail and btnConfirm_Click return early while
 * it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DorsaVo.BaseCom.Util;
using DorsaVo.BaseCom.Model;
using ScoreStudentCheck.BLL;
using DorsaVo.BaseCom.Com;
namespace ScoreStudentCheck
{
    public partial class MainWin2 : DevComponents.DotNetBar.Office2007Form
    {

        #region 界面上的控件申明
        /// <summary>
        /// 身份证明号码的输入框
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSfzmhm;
        /// <summary>
        /// 身份证明号码的标签
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// 读取成绩的按钮
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnReadScore;
        /// <summary>
        /// 科目一的成绩显示
        /// </summary>
        private ScoreItem si_km1;
        /// <summary>
        /// 科目二的成绩显示
        /// </summary>
        private ScoreItem si_km2;
        /// <summary>
        /// 科目三的成绩显示
        /// </summary>
        private ScoreItem si_km3;
        /// <summary>
        /// 科目四的成绩显示
        /// </summary>
        private ScoreItem si_km4;
        /// <summary>
        /// 姓名的标签
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// 考试车型的标签
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// 准考证号标签
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// 考试流水号标签
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// 照片的显示框
        /// </summary>
        private System.Windows.Forms.PictureBox picSfz;
        /// <summary>
        /// 考试车型的值
        /// </summary>
        private DevComponents.DotNetBar.LabelX labKscx;
        /// <summary>
        /// 姓名的值
        /// </summary>
        private DevComponents.DotNetBar.LabelX labXm;
        /// <summary>
        /// 准考证编号
        /// </summary>
        private DevComponents.DotNetBar.LabelX labZkzmbh;
        /// <summary>
        /// 过程考试流水号
        /// </summary>
        private DevComponents.DotNetBar.LabelX labLsh;
        /// <summary>
        /// 指纹缩略图
        /// </summary>
        private System.Windows.Forms.PictureBox picFinger;
        /// <summary>
        /// 指纹消息
        /// </summary>
        private DevComponents.DotNetBar.LabelX labZwMsg;
        /// <summary>
        /// 刷新指纹仪按钮
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnConnSB;
        /// <summary>
        /// 程序消息
        /// </summary>
        private DevComponents.DotNetBar.LabelX labMsg;
        /// <summary>
        /// 确认上传按钮
        /// </summary>
        private System.Windows.Forms.Button btnConfirm;
        #endregion

        /// <summary>
        /// 界面操作中的标志
        /// </summary>
        private bool isdoingtrans = false;
        /// <summary>
        /// 当前界面上设置的身份证明号码
        /// </summary>
        private string currentsetsfzmhm = "";
        /// <summary>
        /// 当前界面上显示的查询结果
        /// </summary>
        private BaseDataModel currentData = null;

        /// <summary>
        /// 界面构造函数
        /// </summary>
        public MainWin2()
        {
            // This must run first, because SetTitle and ClearValue below use the controls it
            // creates.
            InitializeComponent();
            //设置组件名称
            si_km1.SetTitle("科目一考试成绩");
            si_km2.SetTitle("科目二考试成绩");
            si_km3.SetTitle("科目三考试成绩");
            si_km4.SetTitle("科目四考试成绩");

            //初始化界面为空
            ClearValue();


        }

        /// <summary>
        /// 显示后的处理事件
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            //显示为最大的界面
            this.WindowState = FormWindowState.Maximized;

            //打开身份证读卡器
            OpenSB();

            #region 监听身份证读卡器
            // The thread is a background thread, so it does not keep the process alive. A null
            // read means no card and is skipped. Skipping an idcode equal to currentsetsfzmhm
            // stops a card left on the reader from starting a new query every second.
            // SetCheckDetail touches controls, so it is run on the UI thread through Invoke.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    BaseDataModel data = PersonICard.GetPersonInfo();
                    if (data == null)
                        continue;
                    string sfzmhm = data.GetValueStr("idcode");
                    if (sfzmhm == currentsetsfzmhm)
                        continue;
                    this.Invoke(new Action(() =>
                    {
                        SetCheckDetail(sfzmhm, (Image)data["photo"]);
                    }));
                }
            })) { IsBackground = true };
            thread.Start();
            #endregion

        }

        /// <summary>
        /// 打开身份证读卡器
        /// </summary>
        private void OpenSB()
        {
            // Closing first lets the same method serve both the first open and the "重新连接硬件"
            // button.
            PersonICard.CloseCardReader();
            bool cardSBOpenSuccess = PersonICard.OpenCardReader(1001);

            string err = "";
            // The message box is shown only if the open call returned false.
            if (!cardSBOpenSuccess)
                err += " 打开身份证读卡器失败，请检查后，点“重新连接硬件”重试\n";
            if (err != "")
                MessageBox.Show(err);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The reader is closed when the form closes; btnConnSB's OpenSB also closes it before
            // reopening.
            PersonICard.CloseCardReader();

            base.OnClosed(e);
        }

        /// <summary>
        /// 初始化界面上控件的初始状态
        /// </summary>
        private void ClearValue()
        {


            this.txtSfzmhm.Text = "";
            this.labKscx.Text = "";
            this.labLsh.Text = "";
            this.labXm.Text = "";
            this.labZkzmbh.Text = "";
            // The old images are disposed before their references are dropped. The photo passed to
            // SetCheckDetail is owned by the form from then on and is disposed here on the next
            // clear.
            if (picFinger.Image != null)
                picFinger.Image.Dispose();

            picFinger.Image = null;

            if (picSfz.Image != null)
                picSfz.Image.Dispose();
            picSfz.Image = null;
            si_km1.ClearValue();
            si_km2.ClearValue();
            si_km3.ClearValue();
            si_km4.ClearValue();
            // With currentData null, _DoCheck does nothing until a new query has finished.
            currentData = null;

        }

        /// <summary>
        /// 获得身份证的信息并显示
        /// </summary>
        /// <param name="sfzmhm"></param>
        private void SetCheckDetail(string sfzmhm, System.Drawing.Image photo)
        {
            // While a query or upload runs, the call returns before currentsetsfzmhm changes. A
            // card still on the reader is therefore offered again on the next poll and is picked
            // up once the job ends.
            if (isdoingtrans)
                return;
            // A repeated number is ignored here; btnReadScore_Click empties currentsetsfzmhm first
            // so that a manual query always gets past this check.
            if (sfzmhm == currentsetsfzmhm)
                return;

            //清除上一次的显示数据
            ClearValue();
            //设置当前界面显示信息
            currentsetsfzmhm = sfzmhm;
            txtSfzmhm.Text = currentsetsfzmhm;
            picSfz.Image = photo;

            // This is reached with an empty number only when a different number was shown before.
            // The screen is cleared, and no query or busy state is started.
            if (currentsetsfzmhm == "")
                return;

            // The flag is set and the button disabled before the thread starts; DoSetCheckDetail
            // undoes both when the query ends.
            this.isdoingtrans = true;
            ShowUIMsg("正在获取成绩信息，请稍候……", 0);
            btnReadScore.Enabled = false;
            Thread th = new Thread(new ThreadStart(DoSetCheckDetail)) { IsBackground = true };
            th.Start();
        }
        /// <summary>
        /// 显示指纹消息
        /// </summary>
        /// <param name="msg">消息体</param>
        /// <param name="type">消息类型 0 默认 1正确 2错误</param>
        private void ShowZWMsg(string msg, int type)
        {
            // Because of Invoke, this can be called from the UI thread or a worker thread. Type 1
            // shows blue, type 2 red, and any other value black.
            this.Invoke(new Action(() =>
            {
                this.labZwMsg.Text = msg;
                this.labZwMsg.ForeColor = type == 1 ? Color.Blue : (type == 2 ? Color.Red : Color.Black);
            }));
        }
        /// <summary>
        /// 显示界面消息
        /// </summary>
        /// <param name="msg">消息体</param>
        /// <param name="type">消息类型 0 默认 1正确 2错误</param>
        private void ShowUIMsg(string msg, int type)
        {
            this.Invoke(new Action(() =>
            {
                this.labMsg.Text = msg;
                this.labMsg.ForeColor = type == 1 ? Color.Blue : (type == 2 ? Color.Red : Color.Black);
            }));
        }
        /// <summary>
        /// 执行查询操作的后台任务
        /// </summary>
        private void DoSetCheckDetail()
        {
            try
            {
                // Any exception from the query or from building the result is shown in red. The
                // code after the try always re-enables the button and clears the busy flag.
                _DoSetCheckDetail();
            }
            catch (Exception ex)
            {
                ShowUIMsg("获取成绩失败：" + ex.Message, 2);
            }
            //恢复控件为可用
            this.Invoke(new Action(() =>
            {
                btnReadScore.Enabled = true;
            }));
            this.isdoingtrans = false;
        }
        /// <summary>
        /// 成绩查询操作
        /// </summary>
        private void _DoSetCheckDetail()
        {
            //获取数据
            XmlOutInfo xoi = GawSyncTrans.GAS_WG003(currentsetsfzmhm);
            BaseDataModel xoi_result = null;
            // A result is built only for code "1" with at least one row. Otherwise currentData
            // stays null and InitValues only shows a message.
            if (xoi.Code == "1" && xoi.RowList.Count > 0)
            {
                //正确获取数据
                BaseDataModel first = xoi.RowList[0];
                xoi_result = new BaseDataModel();
                // zwtzm is read from the response header. The personal fields below come from the
                // first row only.
                xoi_result.SetColumnValue("zwtzm", FileTools.ConvertFromBase64Str(xoi.GetHeadValue("zwtzm")));
                xoi_result.SetColumnValue("sfzmhm", first.GetValueStr("sfzmhm"));
                xoi_result.SetColumnValue("lsh", first.GetValueStr("lsh"));
                xoi_result.SetColumnValue("kscx", first.GetValueStr("kscx"));
                xoi_result.SetColumnValue("xm", first.GetValueStr("xm"));
                xoi_result.SetColumnValue("zkzmhm", first.GetValueStr("zkzmhm"));

                for (int i = 1; i <= 4; i++)
                {
                    // For each subject i, this takes the first row whose kskm is i as text. If no
                    // row matches, null is stored under kscj_km{i}; SetValue receives that null
                    // and _DoCheck skips it. For example, rows with kskm "1" and "3" fill kscj_km1
                    // and kscj_km3, and leave kscj_km2 and kscj_km4 null. Rows with any other kskm
                    // are never used.
                    BaseDataModel kmdata = xoi.RowList.Find(row => row.GetValueStr("kskm") == i.ToString());
                    if (kmdata != null)
                    {
                        // zp1 to zp3 are replaced in the same row object that is stored for the
                        // subject.
                        kmdata.SetColumnValue("zp1", FileTools.ConvertFromBase64Str(kmdata.GetValueStr("zp1")));
                        kmdata.SetColumnValue("zp2", FileTools.ConvertFromBase64Str(kmdata.GetValueStr("zp2")));
                        kmdata.SetColumnValue("zp3", FileTools.ConvertFromBase64Str(kmdata.GetValueStr("zp3")));
                    }
                    xoi_result.SetColumnValue("kscj_km" + i.ToString(), kmdata);
                }
            }
            // currentData is assigned on the worker thread before the UI update is invoked, so
            // InitValues reads the new result.
            currentData = xoi_result;
            this.Invoke(new Action(() =>
            {
                InitValues(xoi);
            }));
        }
        /// <summary>
        /// 完成查询动作后的初始化界面数值
        /// </summary>
        /// <param name="xoi">返回数据结果</param>
        private void InitValues(XmlOutInfo xoi)
        {
            // After a failure or an empty result, currentData is null and the fields keep the
            // blank values set by ClearValue.
            if (currentData != null)
            {

                //初始化查询的数据
                labKscx.Text = currentData.GetValueStr("kscx");
                labLsh.Text = currentData.GetValueStr("lsh");
                labXm.Text = currentData.GetValueStr("xm");
                labZkzmbh.Text = currentData.GetValueStr("zkzmhm");

                si_km1.SetValue((BaseDataModel)currentData["kscj_km1"]);
                si_km2.SetValue((BaseDataModel)currentData["kscj_km2"]);
                si_km3.SetValue((BaseDataModel)currentData["kscj_km3"]);
                si_km4.SetValue((BaseDataModel)currentData["kscj_km4"]);
            }
            if (xoi.Code == "1")
            {
                // Code "1" with no rows is reported in red even though the call succeeded.
                if (xoi.RowList.Count == 0)
                    ShowUIMsg("获取成功，但无成绩信息", 2);
                else
                {
                    ShowUIMsg("获取成绩成功", 1);
                    ShowZWMsg("请按指纹进行信息确认", 0);
                }
            }
            else
            {
                ShowUIMsg("获取成绩失败：" + xoi.Message, 2);
            }
        }

        /// <summary>
        /// 学员确认操作
        /// </summary>
        private void DoCheck()
        {


            // Upload errors are shown in the fingerprint message line, and the busy flag is
            // cleared in every case.
            try
            {
                _DoCheck();
            }
            catch (Exception ex)
            {
                ShowZWMsg("确认信息上传失败：" + ex.Message, 2);
            }
            this.isdoingtrans = false;
        }
        /// <summary>
        /// 学员确认操作
        /// </summary>
        private void _DoCheck()
        {
            if (currentData == null)
                return;

            // Subjects with no row, or already marked t_ischeck "1", are skipped. Pressing confirm
            // again after a partial failure therefore sends only the subjects that remain.
            for (int i = 1; i <= 4; i++)
            {
                BaseDataModel _d = (BaseDataModel)currentData["kscj_km" + i.ToString()];
                if (_d == null)
                    continue;
                if (_d.GetValueStr("t_ischeck") == "1")
                    continue;

                // kskssj is parsed by Convert.ToDateTime. If parsing fails, it throws, and DoCheck
                // catches it and shows the error.
                XmlOutInfo xoi = GawSyncTrans.GAS_WG004(_d.GetValueStr("lsh"), _d.GetValueStr("sfzmhm"), _d.GetValueStr("kskm"), _d.GetValueStr("kscx"), Convert.ToDateTime(_d.GetValueStr("kskssj")));
                // The loop stops at the first failed subject; subjects sent before it stay marked
                // as confirmed.
                if (xoi.Code != "1")
                {
                    ShowZWMsg("确认信息上传失败：" + xoi.Message, 2);
                    return;
                }
                else
                {
                    // The mark is set on the row stored in currentData, so later confirms skip
                    // this subject.
                    _d.SetColumnValue("t_ischeck", "1");
                    // The panel is chosen to match the loop index, 1 to 4.
                    ScoreItem cj = i == 1 ? si_km1 : (i == 2 ? si_km2 : (i == 3 ? si_km3 : (i == 4 ? si_km4 : null)));
                    cj.ResetCheckResult();
                }
            }

            // This is reached only when every remaining subject was sent without an error code.
            ShowZWMsg("确认信息上传完成", 1);
        }

        private void btnConnSB_Click(object sender, EventArgs e)
        {
            OpenSB();
        }

        private void btnReadScore_Click(object sender, EventArgs e)
        {
            //按钮总是重新查询，失败后或需刷新时同一号码也可再查
            currentsetsfzmhm = "";
            // The box is trimmed. An empty or blank box equals the cleared currentsetsfzmhm, so
            // SetCheckDetail returns at once and nothing changes. The photo passed is null, so the
            // picture is cleared.
            SetCheckDetail(txtSfzmhm.Text.Trim(), null);
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Clicks during a query or upload are ignored; DoCheck clears the flag when the upload
            // ends.
            if (isdoingtrans)
                return;
            isdoingtrans = true;
            ShowZWMsg("指纹比对成功，正在上传确认信息，请稍候试", 0);
            Thread th = new Thread(new ThreadStart(DoCheck)) { IsBackground = true };
            th.Start();
        }
    }
}
