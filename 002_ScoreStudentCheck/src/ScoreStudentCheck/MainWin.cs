/*
 * Lets a user look up a person's exam scores and then confirm them by fingerprint. A card-reader
 * polling thread, the typed-in value (through the on-screen keypad) and the read-score button all
 * lead to SetCheckDetail. SetCheckDetail clears the screen and starts a background query; that
 * query builds currentData and fills the four ScoreItem panels. Once currentData exists, a
 * matching fingerprint capture starts a second background thread that uploads a confirmation for
 * each subject not yet confirmed. The isdoingtrans flag keeps a lookup and an upload from running
 * at the same time, and every label or button change from a worker thread goes through Invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorsaVo.BaseCom.Com;
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;
using ScoreStudentCheck.BLL;

namespace ScoreStudentCheck
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public class MainWin : DevComponents.DotNetBar.Office2007Form
    {
        // 是否正在执行服务端通讯
        bool isdoingtrans = false;

        // 当前已设置的输入值
        string currentsetsfzmhm = "";

        // 当前已获得的数据
        BaseDataModel currentData = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MainWin()
        {
            InitializeComponent();

            // Fixes the title of each of the four score panels; subject number i is later bound to
            // si_km{i} by both InitValues and _DoCheck.
            si_km1.SetTitle("科目一考试成绩");
            si_km2.SetTitle("科目二考试成绩");
            si_km3.SetTitle("科目三考试成绩");
            si_km4.SetTitle("科目三安全文明考试成绩");

            // Replaces the designer's sample texts with empty values and leaves currentData null,
            // so a fingerprint capture is ignored until a lookup succeeds.
            ClearValue();

            InitKeyBoard();
        }

        // 初始化软键盘
        void InitKeyBoard()
        {
            btnKey.Click += new EventHandler(btnKey_Click);

            // Every keypad button shares one handler that works only from the control's Name, so a
            // new key must be named "btnKey_" followed by the text it should type.
            btnKey_0.Click += new EventHandler(btnKey_Click);
            btnKey_1.Click += new EventHandler(btnKey_Click);
            btnKey_2.Click += new EventHandler(btnKey_Click);
            btnKey_3.Click += new EventHandler(btnKey_Click);
            btnKey_4.Click += new EventHandler(btnKey_Click);
            btnKey_5.Click += new EventHandler(btnKey_Click);
            btnKey_6.Click += new EventHandler(btnKey_Click);
            btnKey_7.Click += new EventHandler(btnKey_Click);
            btnKey_8.Click += new EventHandler(btnKey_Click);
            btnKey_9.Click += new EventHandler(btnKey_Click);
            btnKey_X.Click += new EventHandler(btnKey_Click);
            btnKey_Del.Click += new EventHandler(btnKey_Click);
            btnKey_OK.Click += new EventHandler(btnKey_Click);
        }

        // 软键盘点击事件
        void btnKey_Click(object sender, EventArgs e)
        {
            string btnName = ((Control)sender).Name;
            // The keypad toggle button and the OK key both just flip the panel's visibility, so
            // pressing OK hides a panel that is open.
            if (btnName == "btnKey" || btnName == "btnKey_OK")
            {
                panKey.Visible = !panKey.Visible;
            }
            else if (btnName == "btnKey_Del")
            {
                string value = txtSfzmhm.Text;
                // Backspace removes the last character, for example "1234X" becomes "1234", and
                // does nothing on an empty box.
                if (value.Length > 0) txtSfzmhm.Text = value.Substring(0, value.Length - 1);
            }
            else
            {
                // Takes the part after the underscore as the typed text: "btnKey_7" gives "7" and
                // "btnKey_X" gives "X".
                string value = btnName.Split('_')[1];
                txtSfzmhm.Text += value;
            }
        }

        /// <summary>
        /// 加载时
        /// </summary>
        /// <param name="e">事件实参</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            this.WindowState = FormWindowState.Maximized;

            // The fingerprint cache is created and the handlers are attached before OpenSB starts
            // the engine, so the first capture already has a handler.
            axZKFPEngX1.CreateFPCacheDB();
            axZKFPEngX1.OnImageReceived += new AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEventHandler(axZKFPEngX1_OnImageReceived);
            axZKFPEngX1.OnCapture += new AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEventHandler(axZKFPEngX1_OnCapture);

            OpenSB();

            /* 启动线程，读取身份证 */
            new System.Threading.Thread(() =>
            {
                // Polls the card reader once per second for the life of the process; the thread is
                // marked as background so it does not keep the process alive after the form
                // closes.
                while (true)
                {
                    System.Threading.Thread.Sleep(1000);

                    BaseDataModel data = PersonICard.GetPersonInfo();
                    if (data == null) continue;

                    string sfzmhm = data.GetValueStr("idcode");

                    // A card that is still on the reader returns the same value on every poll, so
                    // only a value different from the one last set triggers a new lookup.
                    if (sfzmhm == currentsetsfzmhm)
                    {
                        continue;
                    }

                    // SetCheckDetail touches controls, so it is marshalled onto the UI thread
                    // together with the card photo.
                    this.Invoke(new Action(() =>
                    {
                        SetCheckDetail(sfzmhm, (Image)data["photo"]);
                    }));

                }
            }) { IsBackground = true }.Start();
        }

        void OpenSB()
        {
            // Closes both devices before reopening them, so the reconnect button can call this
            // again and start from a fresh state.
            PersonICard.CloseCardReader();
            axZKFPEngX1.EndEngine();

            bool isOpenSFZ = PersonICard.OpenCardReader(1001);
            // InitEngine is treated as successful only when it returns 0.
            bool isOpenFinger = axZKFPEngX1.InitEngine() == 0;

            string msg = "";
            if (!isOpenSFZ) msg += " 打开身份证读卡器失败，请检查后，点“重新连接硬件”重试\n";
            if (!isOpenFinger) msg += " 打开指纹仪失败，请检查后，点“重新连接硬件”重试\n";

            // Both device failures are gathered into one dialog, and nothing is shown when both
            // devices open.
            if (msg != "") MessageBox.Show(msg);
        }

        /// <summary>
        /// 关闭时
        /// </summary>
        /// <param name="e">事件实参</param>
        protected override void OnClosed(EventArgs e)
        {
            // Shuts down both devices before the base close logic runs.
            PersonICard.CloseCardReader();
            axZKFPEngX1.EndEngine();

            base.OnClosed(e);
        }

        // 清空值
        private void ClearValue()
        {
            txtSfzmhm.Text = "";
            labKscx.Text = "";
            labKscx.ForeColor = SystemColors.ControlText;
            labLsh.Text = "";
            labXm.Text = "";
            labZkzmbh.Text = "";
            labKSYY.Text = "";
            labKSYY.ForeColor = SystemColors.ControlText;
            // Disposes the old bitmaps before dropping them, which is why a photo passed to
            // SetCheckDetail becomes owned by picSfz.
            if (picFinger.Image != null) picFinger.Image.Dispose();
            picFinger.Image = null;
            if (picSfz.Image != null) picSfz.Image.Dispose();
            picSfz.Image = null;

            si_km1.ClearValue();
            si_km2.ClearValue();
            si_km3.ClearValue();
            si_km4.ClearValue();
            currentData = null;
        }

        // 设置查看详细信息
        private void SetCheckDetail(string sfzmhm, Image photo)
        {
            // A request that arrives while a query or an upload is running is dropped, not queued.
            if (isdoingtrans) return;
            isdoingtrans = true;

            btnReadScore.Enabled = false;

            // The value is stored before ClearValue, which empties the text box, and is then
            // written back into the text box.
            currentsetsfzmhm = sfzmhm;

            ClearValue();

            /* 显示输入的值和照片 */
            txtSfzmhm.Text = currentsetsfzmhm;
            picSfz.Image = photo;

            /* 如果没输入，则返回 */
            if (currentsetsfzmhm == "")
            {
                // An empty value sends no request and releases the busy flag and the button
                // straight away.
                isdoingtrans = false;
                btnReadScore.Enabled = true;
                return;
            }

            ShowUIMsg("正在获取成绩信息，请稍候……", 0);

            /* 启动线程，在线程内执行服务端通讯 */
            new System.Threading.Thread(DoSetCheckDetail) { IsBackground = true }.Start();
        }

        // 显示指纹消息
        private void ShowZWMsg(string msg, int type)
        {
            this.Invoke(new Action(() =>
            {
                labZwMsg.Text = msg;
                // Message type 1 shows in blue, 2 in red and any other value in black.
                labZwMsg.ForeColor = type == 1 ? Color.Blue : type == 2 ? Color.Red : Color.Black;
            }));
        }

        // 显示界面上的消息
        private void ShowUIMsg(string msg, int type)
        {
            this.Invoke(new Action(() =>
            {
                labMsg.Text = msg;
                labMsg.ForeColor = type == 1 ? Color.Blue : type == 2 ? Color.Red : Color.Black;
            }));
        }

        // 在线程里服务执行端通讯
        void DoSetCheckDetail()
        {
            try
            {
                _DoSetCheckDetail();
            }
            catch (Exception ex)
            {
                ShowUIMsg("获取成绩失败：" + ex.Message, 2);
                // Clearing the remembered value after a failure means the next poll of the same
                // card sends the query again.
                currentsetsfzmhm = "";
            }

            this.Invoke(new Action(() =>
            {
                btnReadScore.Enabled = true;
            }));
            // The busy flag is released only after the button has been re-enabled, on both the
            // success and the failure path.
            isdoingtrans = false;
        }

        void _DoSetCheckDetail()
        {
            XmlOutInfo info = GawSyncTrans.GAS_WG003(currentsetsfzmhm);

            // Any reply code other than "1" is turned into an exception with the text
            // "code#message", which DoSetCheckDetail shows in red.
            if (info.Code != "1") throw new Exception(info.Code + "#" + info.Message);

            /* 设置当前考试信息内容 */
            BaseDataModel currentDataTmp = null;
            // When the reply has no rows, currentDataTmp stays null and InitValues reports that no
            // score data was found.
            if (info.Code == "1" && info.RowList.Count > 0)
            {
                BaseDataModel data = info.RowList[0];
                currentDataTmp = new BaseDataModel();
                // The stored fingerprint template comes from a reply header, not from a row, and
                // is decoded from Base64 into the bytes that OnCapture compares.
                currentDataTmp.SetColumnValue("zwtzm", FileTools.ConvertFromBase64Str(info.GetHeadValue("zwtzm")));
                currentDataTmp.SetColumnValue("sfzmhm", data.GetValueStr("sfzmhm"));
                currentDataTmp.SetColumnValue("lsh", data.GetValueStr("lsh"));
                currentDataTmp.SetColumnValue("kscx", data.GetValueStr("kscx"));
                currentDataTmp.SetColumnValue("xm", data.GetValueStr("xm"));
                currentDataTmp.SetColumnValue("zkzmhm", data.GetValueStr("zkzmhm"));
                currentDataTmp.SetColumnValue("ksyy", data.GetValueStr("ksyy"));
                // For each subject 1 to 4 the first row whose kskm equals that number is used, its
                // three photo fields are decoded from Base64 in place, and it is stored as
                // kscj_km1..kscj_km4, or as null when no such row exists.
                for (int i = 1; i <= 4; i++)
                {
                    BaseDataModel kscjData = info.RowList.Find(_d => _d.GetValueStr("kskm") == i.ToString());
                    if (kscjData != null)
                    {
                        kscjData.SetColumnValue("zp1", FileTools.ConvertFromBase64Str(kscjData.GetValueStr("zp1")));
                        kscjData.SetColumnValue("zp2", FileTools.ConvertFromBase64Str(kscjData.GetValueStr("zp2")));
                        kscjData.SetColumnValue("zp3", FileTools.ConvertFromBase64Str(kscjData.GetValueStr("zp3")));
                    }
                    currentDataTmp.SetColumnValue("kscj_km" + i.ToString(), kscjData);
                }
            }

            /* 显示数据 */
            currentData = currentDataTmp;
            InitValues();
        }

        // 初始化数据
        private void InitValues()
        {
            if (currentData == null)
            {
                ShowUIMsg("未获取到考生成绩信息", 2);
                return;
            }

            this.Invoke(new Action(() =>
            {
                /* 显示身份证、学员驾照信息信息 */
                string kscx = currentData.GetValueStr("kscx");
                string ksyy = currentData.GetValueStr("ksyy");
                labKscx.Text = kscx;
                labLsh.Text = currentData.GetValueStr("lsh");
                labXm.Text = currentData.GetValueStr("xm");
                labZkzmbh.Text = currentData.GetValueStr("zkzmhm");
                labKSYY.Text = ksyy;

                // Only the first letter of kscx is checked: "C1" becomes "C" and keeps the normal
                // colour, while "D" or an empty value turns the label red.
                kscx = kscx.Length > 0 ? kscx.Substring(0, 1) : kscx;
                if (kscx != "C" && kscx != "B" && kscx != "A") labKscx.ForeColor = Color.Red;
                // ksyy must equal "A" or "B" exactly; any other value turns the label red.
                if (ksyy != "A" && ksyy != "B") labKSYY.ForeColor = Color.Red;

                /* 显示考试成绩信息 */
                si_km1.SetValue((BaseDataModel)currentData["kscj_km1"]);
                si_km2.SetValue((BaseDataModel)currentData["kscj_km2"]);
                si_km3.SetValue((BaseDataModel)currentData["kscj_km3"]);
                si_km4.SetValue((BaseDataModel)currentData["kscj_km4"]);
            }));

            ShowUIMsg("获取成绩成功", 1);
            ShowZWMsg("请按指纹进行信息确认", 0);
        }

        void axZKFPEngX1_OnCapture(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEvent e)
        {
            // Captures are ignored unless they succeeded, no query or upload is running, and score
            // data has been loaded.
            if (!e.actionResult) return;

            if (isdoingtrans) return;

            if (currentData == null) return;

            byte[] curFinger = (byte[])e.aTemplate;

            byte[] savFinger = (byte[])currentData["zwtzm"];

            if (savFinger == null)
            {
                ShowZWMsg("无指纹信息", 2);
                return;
            }

            bool ismatch = false;
            object oa = savFinger;
            // isok is the only result tested; a false result asks for another try, and ismatch is
            // not read.
            bool isok = axZKFPEngX1.VerFinger(ref oa, curFinger, true, ref ismatch);
            if (!isok)
            {
                ShowZWMsg("指纹比对失败，请重试", 2);
                return;
            }

            // The busy flag is checked again right before it is set, because a lookup may have
            // started while the comparison ran.
            if (isdoingtrans) return;
            isdoingtrans = true;
            ShowZWMsg("指纹比对成功，正在上传确认信息，请稍候试", 0);

            /* 启动线程，在线程内执行服务端通讯 */
            new System.Threading.Thread(DoCheck) { IsBackground = true }.Start();
        }

        void DoCheck()
        {
            try
            {
                _DoCheck();
            }
            catch (Exception ex)
            {
                ShowZWMsg("确认信息上传失败：" + ex.Message, 2);
            }

            // The flag is released whether the upload finished, stopped early on a bad reply or
            // threw an exception.
            isdoingtrans = false;
        }

        void _DoCheck()
        {
            if (currentData == null) return;

            for (int i = 1; i <= 4; i++)
            {
                BaseDataModel kscjData = (BaseDataModel)currentData["kscj_km" + i.ToString()];
                if (kscjData == null) continue;

                // Subjects already marked "1" are skipped, so a later fingerprint only uploads the
                // ones that have not yet been confirmed.
                if (kscjData.GetValueStr("t_ischeck") == "1") continue;

                // Convert.ToDateTime throws when ykrq cannot be parsed; DoCheck catches this and
                // shows the message in red.
                XmlOutInfo info = GawSyncTrans.GAS_WG004(kscjData.GetValueStr("lsh"), kscjData.GetValueStr("sfzmhm"), kscjData.GetValueStr("kskm"), kscjData.GetValueStr("kscx"), Convert.ToDateTime(kscjData.GetValueStr("ykrq")));
                if (info.Code != "1")
                {
                    ShowZWMsg("确认信息上传失败：" + info.Message, 2);
                    // The first rejected subject stops the loop; the later subjects stay
                    // unconfirmed and are sent again on the next fingerprint.
                    return;
                }
                kscjData.SetColumnValue("t_ischeck", "1");

                // i only runs from 1 to 4 here, so a panel is always found for the subject just
                // confirmed.
                ScoreItem cj = i == 1 ? si_km1 : i == 2 ? si_km2 : i == 3 ? si_km3 : i == 4 ? si_km4 : null;
                cj.ResetCheckResult();
            }

            ShowZWMsg("确认信息上传完成", 1);
        }

        /// <summary>
        /// 指纹图像获取事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件实参</param>
        void axZKFPEngX1_OnImageReceived(object sender, AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEvent e)
        {
            if (!e.aImageValid) return;

            try
            {
                /* 获取图片到本地*/
                string file = System.IO.Path.Combine(Application.StartupPath, "fingerprint.bmp");
                // The bitmap is written to a fixed file next to the executable, loaded and then
                // deleted; a leftover file is removed first, and any failure is silently ignored.
                System.IO.File.Delete(file);
                axZKFPEngX1.SaveBitmap(file);

                /* 读取内存创建图片*/
                Image photo = FileTools.ImageFromFile(file);
                // The previous fingerprint image is disposed before it is replaced, in the same
                // way ClearValue does.
                if (picFinger.Image != null) picFinger.Image.Dispose();
                picFinger.Image = photo;
                System.IO.File.Delete(file);
            }
            catch
            {
            }
        }

        // 按钮 - 重新连接硬件 - 单击
        private void btnConnSB_Click(object sender, EventArgs e)
        {
            OpenSB();
        }

        /// <summary>
        /// 按钮 - 读取成绩信息 - 单击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件实参</param>
        private void btnReadScore_Click(object sender, EventArgs e)
        {
            // The typed value is trimmed, and there is no photo, so picSfz stays empty after a
            // manual lookup.
            SetCheckDetail(txtSfzmhm.Text.Trim(), null);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container and leaves the rest of the cleanup
            // to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout. The four ScoreItem panels are stacked about 130 pixels apart at the
        /// bottom, and the keypad panel starts hidden. The label texts set here are sample values
        /// that the constructor clears through ClearValue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWin));
            this.txtSfzmhm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnReadScore = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.picSfz = new System.Windows.Forms.PictureBox();
            this.labKscx = new DevComponents.DotNetBar.LabelX();
            this.labXm = new DevComponents.DotNetBar.LabelX();
            this.labZkzmbh = new DevComponents.DotNetBar.LabelX();
            this.labLsh = new DevComponents.DotNetBar.LabelX();
            this.picFinger = new System.Windows.Forms.PictureBox();
            this.labZwMsg = new DevComponents.DotNetBar.LabelX();
            this.btnConnSB = new DevComponents.DotNetBar.ButtonX();
            this.labMsg = new DevComponents.DotNetBar.LabelX();
            this.axZKFPEngX1 = new AxZKFPEngXControl.AxZKFPEngX();
            this.si_km4 = new ScoreItem();
            this.si_km3 = new ScoreItem();
            this.si_km2 = new ScoreItem();
            this.si_km1 = new ScoreItem();
            this.labKSYY = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnKey = new DevComponents.DotNetBar.ButtonX();
            this.panKey = new DevComponents.DotNetBar.PanelEx();
            this.btnKey_1 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_2 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_3 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_4 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_5 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_0 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_9 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_8 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_7 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_6 = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_OK = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_X = new DevComponents.DotNetBar.ButtonX();
            this.btnKey_Del = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.picSfz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZKFPEngX1)).BeginInit();
            this.panKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSfzmhm
            // 
            this.txtSfzmhm.Border.Class = "TextBoxBorder";
            this.txtSfzmhm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSfzmhm.Location = new System.Drawing.Point(130, 21);
            this.txtSfzmhm.Name = "txtSfzmhm";
            this.txtSfzmhm.PreventEnterBeep = true;
            this.txtSfzmhm.Size = new System.Drawing.Size(174, 21);
            this.txtSfzmhm.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(23, 21);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(103, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "身份证明号码：";
            // 
            // btnReadScore
            // 
            this.btnReadScore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadScore.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadScore.Location = new System.Drawing.Point(130, 50);
            this.btnReadScore.Name = "btnReadScore";
            this.btnReadScore.Size = new System.Drawing.Size(99, 23);
            this.btnReadScore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadScore.TabIndex = 2;
            this.btnReadScore.Text = "读取成绩信息";
            this.btnReadScore.Click += new System.EventHandler(this.btnReadScore_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(414, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "姓\u3000\u3000名：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(414, 38);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "考试车型：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(565, 38);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "准考证号：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(565, 14);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "流 水 号：";
            // 
            // picSfz
            // 
            this.picSfz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSfz.Location = new System.Drawing.Point(321, 6);
            this.picSfz.Name = "picSfz";
            this.picSfz.Size = new System.Drawing.Size(78, 91);
            this.picSfz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSfz.TabIndex = 11;
            this.picSfz.TabStop = false;
            // 
            // labKscx
            // 
            this.labKscx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labKscx.Location = new System.Drawing.Point(482, 38);
            this.labKscx.Name = "labKscx";
            this.labKscx.Size = new System.Drawing.Size(81, 23);
            this.labKscx.TabIndex = 13;
            this.labKscx.Text = "C1";
            // 
            // labXm
            // 
            this.labXm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labXm.Location = new System.Drawing.Point(482, 14);
            this.labXm.Name = "labXm";
            this.labXm.Size = new System.Drawing.Size(81, 23);
            this.labXm.TabIndex = 12;
            this.labXm.Text = "张三";
            // 
            // labZkzmbh
            // 
            this.labZkzmbh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labZkzmbh.Location = new System.Drawing.Point(632, 38);
            this.labZkzmbh.Name = "labZkzmbh";
            this.labZkzmbh.Size = new System.Drawing.Size(112, 23);
            this.labZkzmbh.TabIndex = 15;
            this.labZkzmbh.Text = "SLHJ23827382374";
            // 
            // labLsh
            // 
            this.labLsh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLsh.Location = new System.Drawing.Point(632, 14);
            this.labLsh.Name = "labLsh";
            this.labLsh.Size = new System.Drawing.Size(112, 23);
            this.labLsh.TabIndex = 14;
            this.labLsh.Text = "1123121241523545";
            // 
            // picFinger
            // 
            this.picFinger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFinger.Location = new System.Drawing.Point(765, 6);
            this.picFinger.Name = "picFinger";
            this.picFinger.Size = new System.Drawing.Size(89, 106);
            this.picFinger.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFinger.TabIndex = 17;
            this.picFinger.TabStop = false;
            // 
            // labZwMsg
            // 
            this.labZwMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labZwMsg.ForeColor = System.Drawing.Color.Black;
            this.labZwMsg.Location = new System.Drawing.Point(429, 89);
            this.labZwMsg.Name = "labZwMsg";
            this.labZwMsg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labZwMsg.Size = new System.Drawing.Size(326, 23);
            this.labZwMsg.TabIndex = 18;
            this.labZwMsg.Text = "请按指纹进行信息确认";
            // 
            // btnConnSB
            // 
            this.btnConnSB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnSB.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConnSB.Location = new System.Drawing.Point(890, 6);
            this.btnConnSB.Name = "btnConnSB";
            this.btnConnSB.Size = new System.Drawing.Size(106, 30);
            this.btnConnSB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConnSB.TabIndex = 19;
            this.btnConnSB.Text = "重新连接硬件";
            this.btnConnSB.Click += new System.EventHandler(this.btnConnSB_Click);
            // 
            // labMsg
            // 
            this.labMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMsg.ForeColor = System.Drawing.Color.Black;
            this.labMsg.Location = new System.Drawing.Point(23, 79);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(292, 23);
            this.labMsg.TabIndex = 20;
            this.labMsg.Text = "获取成绩....";
            // 
            // axZKFPEngX1
            // 
            this.axZKFPEngX1.Enabled = true;
            this.axZKFPEngX1.Location = new System.Drawing.Point(507, 89);
            this.axZKFPEngX1.Name = "axZKFPEngX1";
            this.axZKFPEngX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZKFPEngX1.OcxState")));
            this.axZKFPEngX1.Size = new System.Drawing.Size(24, 24);
            this.axZKFPEngX1.TabIndex = 16;
            // 
            // si_km4
            // 
            this.si_km4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km4.Location = new System.Drawing.Point(-3, 510);
            this.si_km4.Name = "si_km4";
            this.si_km4.Size = new System.Drawing.Size(1042, 130);
            this.si_km4.TabIndex = 6;
            // 
            // si_km3
            // 
            this.si_km3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km3.Location = new System.Drawing.Point(-3, 379);
            this.si_km3.Name = "si_km3";
            this.si_km3.Size = new System.Drawing.Size(1042, 130);
            this.si_km3.TabIndex = 5;
            // 
            // si_km2
            // 
            this.si_km2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km2.Location = new System.Drawing.Point(-3, 248);
            this.si_km2.Name = "si_km2";
            this.si_km2.Size = new System.Drawing.Size(1042, 130);
            this.si_km2.TabIndex = 4;
            // 
            // si_km1
            // 
            this.si_km1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km1.Location = new System.Drawing.Point(-3, 118);
            this.si_km1.Name = "si_km1";
            this.si_km1.Size = new System.Drawing.Size(1042, 130);
            this.si_km1.TabIndex = 3;
            // 
            // labKSYY
            // 
            this.labKSYY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labKSYY.Location = new System.Drawing.Point(482, 63);
            this.labKSYY.Name = "labKSYY";
            this.labKSYY.Size = new System.Drawing.Size(49, 23);
            this.labKSYY.TabIndex = 22;
            this.labKSYY.Text = "A";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(414, 63);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 23);
            this.labelX7.TabIndex = 21;
            this.labelX7.Text = "考试原因：";
            // 
            // btnKey
            // 
            this.btnKey.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey.Location = new System.Drawing.Point(235, 50);
            this.btnKey.Name = "btnKey";
            this.btnKey.Size = new System.Drawing.Size(69, 23);
            this.btnKey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey.TabIndex = 23;
            this.btnKey.Text = "软键盘";
            // 
            // panKey
            // 
            this.panKey.CanvasColor = System.Drawing.SystemColors.Control;
            this.panKey.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panKey.Controls.Add(this.btnKey_Del);
            this.panKey.Controls.Add(this.btnKey_OK);
            this.panKey.Controls.Add(this.btnKey_X);
            this.panKey.Controls.Add(this.btnKey_0);
            this.panKey.Controls.Add(this.btnKey_9);
            this.panKey.Controls.Add(this.btnKey_8);
            this.panKey.Controls.Add(this.btnKey_7);
            this.panKey.Controls.Add(this.btnKey_6);
            this.panKey.Controls.Add(this.btnKey_5);
            this.panKey.Controls.Add(this.btnKey_4);
            this.panKey.Controls.Add(this.btnKey_3);
            this.panKey.Controls.Add(this.btnKey_2);
            this.panKey.Controls.Add(this.btnKey_1);
            this.panKey.Location = new System.Drawing.Point(130, 74);
            this.panKey.Name = "panKey";
            this.panKey.Size = new System.Drawing.Size(232, 147);
            this.panKey.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panKey.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panKey.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panKey.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panKey.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panKey.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panKey.Style.GradientAngle = 90;
            this.panKey.TabIndex = 24;
            this.panKey.Visible = false;
            // 
            // btnKey_1
            // 
            this.btnKey_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_1.Location = new System.Drawing.Point(3, 5);
            this.btnKey_1.Name = "btnKey_1";
            this.btnKey_1.Size = new System.Drawing.Size(40, 40);
            this.btnKey_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_1.TabIndex = 0;
            this.btnKey_1.Text = "1";
            // 
            // btnKey_2
            // 
            this.btnKey_2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_2.Location = new System.Drawing.Point(49, 5);
            this.btnKey_2.Name = "btnKey_2";
            this.btnKey_2.Size = new System.Drawing.Size(40, 40);
            this.btnKey_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_2.TabIndex = 1;
            this.btnKey_2.Text = "2";
            // 
            // btnKey_3
            // 
            this.btnKey_3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_3.Location = new System.Drawing.Point(95, 5);
            this.btnKey_3.Name = "btnKey_3";
            this.btnKey_3.Size = new System.Drawing.Size(40, 40);
            this.btnKey_3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_3.TabIndex = 2;
            this.btnKey_3.Text = "3";
            // 
            // btnKey_4
            // 
            this.btnKey_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_4.Location = new System.Drawing.Point(141, 5);
            this.btnKey_4.Name = "btnKey_4";
            this.btnKey_4.Size = new System.Drawing.Size(40, 40);
            this.btnKey_4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_4.TabIndex = 3;
            this.btnKey_4.Text = "4";
            // 
            // btnKey_5
            // 
            this.btnKey_5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_5.Location = new System.Drawing.Point(187, 5);
            this.btnKey_5.Name = "btnKey_5";
            this.btnKey_5.Size = new System.Drawing.Size(40, 40);
            this.btnKey_5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_5.TabIndex = 4;
            this.btnKey_5.Text = "5";
            // 
            // btnKey_0
            // 
            this.btnKey_0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_0.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_0.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_0.Location = new System.Drawing.Point(188, 53);
            this.btnKey_0.Name = "btnKey_0";
            this.btnKey_0.Size = new System.Drawing.Size(40, 40);
            this.btnKey_0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_0.TabIndex = 9;
            this.btnKey_0.Text = "0";
            // 
            // btnKey_9
            // 
            this.btnKey_9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_9.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_9.Location = new System.Drawing.Point(142, 53);
            this.btnKey_9.Name = "btnKey_9";
            this.btnKey_9.Size = new System.Drawing.Size(40, 40);
            this.btnKey_9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_9.TabIndex = 8;
            this.btnKey_9.Text = "9";
            // 
            // btnKey_8
            // 
            this.btnKey_8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_8.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_8.Location = new System.Drawing.Point(96, 53);
            this.btnKey_8.Name = "btnKey_8";
            this.btnKey_8.Size = new System.Drawing.Size(40, 40);
            this.btnKey_8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_8.TabIndex = 7;
            this.btnKey_8.Text = "8";
            // 
            // btnKey_7
            // 
            this.btnKey_7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_7.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_7.Location = new System.Drawing.Point(50, 53);
            this.btnKey_7.Name = "btnKey_7";
            this.btnKey_7.Size = new System.Drawing.Size(40, 40);
            this.btnKey_7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_7.TabIndex = 6;
            this.btnKey_7.Text = "7";
            // 
            // btnKey_6
            // 
            this.btnKey_6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_6.Location = new System.Drawing.Point(4, 53);
            this.btnKey_6.Name = "btnKey_6";
            this.btnKey_6.Size = new System.Drawing.Size(40, 40);
            this.btnKey_6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_6.TabIndex = 5;
            this.btnKey_6.Text = "6";
            // 
            // btnKey_OK
            // 
            this.btnKey_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_OK.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_OK.Location = new System.Drawing.Point(141, 99);
            this.btnKey_OK.Name = "btnKey_OK";
            this.btnKey_OK.Size = new System.Drawing.Size(86, 40);
            this.btnKey_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_OK.TabIndex = 13;
            this.btnKey_OK.Text = "确定";
            // 
            // btnKey_X
            // 
            this.btnKey_X.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_X.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_X.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_X.Location = new System.Drawing.Point(4, 99);
            this.btnKey_X.Name = "btnKey_X";
            this.btnKey_X.Size = new System.Drawing.Size(40, 40);
            this.btnKey_X.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_X.TabIndex = 10;
            this.btnKey_X.Text = "X";
            // 
            // btnKey_Del
            // 
            this.btnKey_Del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKey_Del.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKey_Del.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKey_Del.Location = new System.Drawing.Point(50, 99);
            this.btnKey_Del.Name = "btnKey_Del";
            this.btnKey_Del.Size = new System.Drawing.Size(86, 40);
            this.btnKey_Del.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnKey_Del.TabIndex = 14;
            this.btnKey_Del.Text = "删除";
            // 
            // MainWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1035, 636);
            this.Controls.Add(this.panKey);
            this.Controls.Add(this.btnKey);
            this.Controls.Add(this.labKSYY);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.btnConnSB);
            this.Controls.Add(this.labZwMsg);
            this.Controls.Add(this.picFinger);
            this.Controls.Add(this.axZKFPEngX1);
            this.Controls.Add(this.labZkzmbh);
            this.Controls.Add(this.labLsh);
            this.Controls.Add(this.labKscx);
            this.Controls.Add(this.labXm);
            this.Controls.Add(this.picSfz);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.si_km4);
            this.Controls.Add(this.si_km3);
            this.Controls.Add(this.si_km2);
            this.Controls.Add(this.si_km1);
            this.Controls.Add(this.btnReadScore);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtSfzmhm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "驾驶人电子档案签名系统-学员考试成绩确认";
            ((System.ComponentModel.ISupportInitialize)(this.picSfz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZKFPEngX1)).EndInit();
            this.panKey.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer fields. The btnKey_* names are read at runtime by btnKey_Click, so renaming a
        /// key changes what it types.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSfzmhm;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnReadScore;
        private ScoreItem si_km1;
        private ScoreItem si_km2;
        private ScoreItem si_km3;
        private ScoreItem si_km4;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.PictureBox picSfz;
        private DevComponents.DotNetBar.LabelX labKscx;
        private DevComponents.DotNetBar.LabelX labXm;
        private DevComponents.DotNetBar.LabelX labZkzmbh;
        private DevComponents.DotNetBar.LabelX labLsh;
        private AxZKFPEngXControl.AxZKFPEngX axZKFPEngX1;
        private System.Windows.Forms.PictureBox picFinger;
        private DevComponents.DotNetBar.LabelX labZwMsg;
        private DevComponents.DotNetBar.ButtonX btnConnSB;
        private DevComponents.DotNetBar.LabelX labMsg;
        private DevComponents.DotNetBar.LabelX labKSYY;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnKey;
        private DevComponents.DotNetBar.PanelEx panKey;
        private DevComponents.DotNetBar.ButtonX btnKey_Del;
        private DevComponents.DotNetBar.ButtonX btnKey_OK;
        private DevComponents.DotNetBar.ButtonX btnKey_X;
        private DevComponents.DotNetBar.ButtonX btnKey_0;
        private DevComponents.DotNetBar.ButtonX btnKey_9;
        private DevComponents.DotNetBar.ButtonX btnKey_8;
        private DevComponents.DotNetBar.ButtonX btnKey_7;
        private DevComponents.DotNetBar.ButtonX btnKey_6;
        private DevComponents.DotNetBar.ButtonX btnKey_5;
        private DevComponents.DotNetBar.ButtonX btnKey_4;
        private DevComponents.DotNetBar.ButtonX btnKey_3;
        private DevComponents.DotNetBar.ButtonX btnKey_2;
        private DevComponents.DotNetBar.ButtonX btnKey_1;
    }
}
