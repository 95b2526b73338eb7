namespace ScoreStudentCheck
{
    partial class MainWin2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWin2));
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
            this.si_km4 = new ScoreItem();
            this.si_km3 = new ScoreItem();
            this.si_km2 = new ScoreItem();
            this.si_km1 = new ScoreItem();
            this.btnConfirm = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picSfz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).BeginInit();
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
            this.btnReadScore.Size = new System.Drawing.Size(139, 23);
            this.btnReadScore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadScore.TabIndex = 2;
            this.btnReadScore.Text = "读取成绩信息";
            this.btnReadScore.Click += new System.EventHandler(this.btnReadScore_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(414, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "姓\u3000\u3000名：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(414, 50);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "考试车型：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(565, 50);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "准考证号：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(565, 21);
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
            this.labKscx.Location = new System.Drawing.Point(482, 50);
            this.labKscx.Name = "labKscx";
            this.labKscx.Size = new System.Drawing.Size(81, 23);
            this.labKscx.TabIndex = 13;
            this.labKscx.Text = "C1";
            // 
            // labXm
            // 
            this.labXm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labXm.Location = new System.Drawing.Point(482, 21);
            this.labXm.Name = "labXm";
            this.labXm.Size = new System.Drawing.Size(81, 23);
            this.labXm.TabIndex = 12;
            this.labXm.Text = "王小明";
            // 
            // labZkzmbh
            // 
            this.labZkzmbh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labZkzmbh.Location = new System.Drawing.Point(632, 50);
            this.labZkzmbh.Name = "labZkzmbh";
            this.labZkzmbh.Size = new System.Drawing.Size(112, 23);
            this.labZkzmbh.TabIndex = 15;
            this.labZkzmbh.Text = "SLHJ23827382374";
            // 
            // labLsh
            // 
            this.labLsh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLsh.Location = new System.Drawing.Point(632, 21);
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
            this.labZwMsg.Location = new System.Drawing.Point(429, 77);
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
            // si_km4
            // 
            this.si_km4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km4.Location = new System.Drawing.Point(-3, 510);
            this.si_km4.Name = "si_km4";
            this.si_km4.Size = new System.Drawing.Size(1042, 130);
            this.si_km4.TabIndex = 6;
            // 
            // si_km3
            // 
            this.si_km3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km3.Location = new System.Drawing.Point(-3, 379);
            this.si_km3.Name = "si_km3";
            this.si_km3.Size = new System.Drawing.Size(1042, 130);
            this.si_km3.TabIndex = 5;
            // 
            // si_km2
            // 
            this.si_km2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km2.Location = new System.Drawing.Point(-3, 248);
            this.si_km2.Name = "si_km2";
            this.si_km2.Size = new System.Drawing.Size(1042, 130);
            this.si_km2.TabIndex = 4;
            // 
            // si_km1
            // 
            this.si_km1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.si_km1.Location = new System.Drawing.Point(-3, 118);
            this.si_km1.Name = "si_km1";
            this.si_km1.Size = new System.Drawing.Size(1042, 130);
            this.si_km1.TabIndex = 3;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(890, 51);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 21;
            this.btnConfirm.Text = "button1";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // MainWin2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1035, 636);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.btnConnSB);
            this.Controls.Add(this.labZwMsg);
            this.Controls.Add(this.picFinger);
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
            this.Name = "MainWin2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "学员成绩确认";
            ((System.ComponentModel.ISupportInitialize)(this.picSfz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFinger)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
