namespace ExaminerScoreCheck
{
    partial class ScoreShow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labZKZMBH;
        private System.Windows.Forms.Label labLSH;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labSFZMHM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labXM;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labKSCX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labKSDD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labKSY2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labKSY1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labKSJSSJ;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labKSKSSJ;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labKSCJ;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labKSKM;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labKFXM;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labKSXM;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pbZP1;
        private System.Windows.Forms.PictureBox pbZP2;
        private System.Windows.Forms.PictureBox pbZP3;
        private DevComponents.DotNetBar.ButtonX btnClose;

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
            if (disposing) maskLayer.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labZKZMBH = new System.Windows.Forms.Label();
            this.labLSH = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labSFZMHM = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labXM = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labKSCX = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labKSDD = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labKSY2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labKSY1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labKSJSSJ = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labKSKSSJ = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labKSCJ = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labKSKM = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labKFXM = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labKSXM = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.pbZP1 = new System.Windows.Forms.PictureBox();
            this.pbZP2 = new System.Windows.Forms.PictureBox();
            this.pbZP3 = new System.Windows.Forms.PictureBox();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.pbZP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZP3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "准考证号：";
            // 
            // labZKZMBH
            // 
            this.labZKZMBH.AutoSize = true;
            this.labZKZMBH.Location = new System.Drawing.Point(95, 33);
            this.labZKZMBH.Name = "labZKZMBH";
            this.labZKZMBH.Size = new System.Drawing.Size(0, 12);
            this.labZKZMBH.TabIndex = 7;
            // 
            // labLSH
            // 
            this.labLSH.AutoSize = true;
            this.labLSH.Location = new System.Drawing.Point(292, 33);
            this.labLSH.Name = "labLSH";
            this.labLSH.Size = new System.Drawing.Size(0, 12);
            this.labLSH.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(231, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "流 水 号：";
            // 
            // labSFZMHM
            // 
            this.labSFZMHM.AutoSize = true;
            this.labSFZMHM.Location = new System.Drawing.Point(494, 33);
            this.labSFZMHM.Name = "labSFZMHM";
            this.labSFZMHM.Size = new System.Drawing.Size(0, 12);
            this.labSFZMHM.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(433, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "身份证号：";
            // 
            // labXM
            // 
            this.labXM.AutoSize = true;
            this.labXM.Location = new System.Drawing.Point(698, 33);
            this.labXM.Name = "labXM";
            this.labXM.Size = new System.Drawing.Size(0, 12);
            this.labXM.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(637, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "姓\u3000\u3000名：";
            // 
            // labKSCX
            // 
            this.labKSCX.AutoSize = true;
            this.labKSCX.Location = new System.Drawing.Point(698, 73);
            this.labKSCX.Name = "labKSCX";
            this.labKSCX.Size = new System.Drawing.Size(0, 12);
            this.labKSCX.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(637, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "考试车型：";
            // 
            // labKSDD
            // 
            this.labKSDD.AutoSize = true;
            this.labKSDD.Location = new System.Drawing.Point(494, 73);
            this.labKSDD.Name = "labKSDD";
            this.labKSDD.Size = new System.Drawing.Size(0, 12);
            this.labKSDD.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(433, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "考场代码：";
            // 
            // labKSY2
            // 
            this.labKSY2.AutoSize = true;
            this.labKSY2.Location = new System.Drawing.Point(292, 73);
            this.labKSY2.Name = "labKSY2";
            this.labKSY2.Size = new System.Drawing.Size(0, 12);
            this.labKSY2.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(231, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 17;
            this.label14.Text = "考试员２：";
            // 
            // labKSY1
            // 
            this.labKSY1.AutoSize = true;
            this.labKSY1.Location = new System.Drawing.Point(95, 73);
            this.labKSY1.Name = "labKSY1";
            this.labKSY1.Size = new System.Drawing.Size(0, 12);
            this.labKSY1.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(34, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 15;
            this.label16.Text = "考试员１：";
            // 
            // labKSJSSJ
            // 
            this.labKSJSSJ.AutoSize = true;
            this.labKSJSSJ.Location = new System.Drawing.Point(698, 109);
            this.labKSJSSJ.Name = "labKSJSSJ";
            this.labKSJSSJ.Size = new System.Drawing.Size(0, 12);
            this.labKSJSSJ.TabIndex = 30;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(637, 109);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 29;
            this.label18.Text = "结束时间：";
            // 
            // labKSKSSJ
            // 
            this.labKSKSSJ.AutoSize = true;
            this.labKSKSSJ.Location = new System.Drawing.Point(494, 109);
            this.labKSKSSJ.Name = "labKSKSSJ";
            this.labKSKSSJ.Size = new System.Drawing.Size(0, 12);
            this.labKSKSSJ.TabIndex = 28;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(433, 109);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "开始时间：";
            // 
            // labKSCJ
            // 
            this.labKSCJ.AutoSize = true;
            this.labKSCJ.Location = new System.Drawing.Point(292, 109);
            this.labKSCJ.Name = "labKSCJ";
            this.labKSCJ.Size = new System.Drawing.Size(0, 12);
            this.labKSCJ.TabIndex = 26;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(231, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 25;
            this.label22.Text = "考试成绩：";
            // 
            // labKSKM
            // 
            this.labKSKM.AutoSize = true;
            this.labKSKM.Location = new System.Drawing.Point(95, 109);
            this.labKSKM.Name = "labKSKM";
            this.labKSKM.Size = new System.Drawing.Size(0, 12);
            this.labKSKM.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(34, 109);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 23;
            this.label24.Text = "考试科目：";
            // 
            // labKFXM
            // 
            this.labKFXM.AutoSize = true;
            this.labKFXM.Location = new System.Drawing.Point(494, 148);
            this.labKFXM.Name = "labKFXM";
            this.labKFXM.Size = new System.Drawing.Size(0, 12);
            this.labKFXM.TabIndex = 36;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(433, 148);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 35;
            this.label28.Text = "扣分项目：";
            // 
            // labKSXM
            // 
            this.labKSXM.AutoSize = true;
            this.labKSXM.Location = new System.Drawing.Point(95, 148);
            this.labKSXM.Name = "labKSXM";
            this.labKSXM.Size = new System.Drawing.Size(0, 12);
            this.labKSXM.TabIndex = 32;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(34, 148);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 31;
            this.label32.Text = "考试项目：";
            // 
            // pbZP1
            // 
            this.pbZP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbZP1.Location = new System.Drawing.Point(73, 192);
            this.pbZP1.Name = "pbZP1";
            this.pbZP1.Size = new System.Drawing.Size(200, 150);
            this.pbZP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZP1.TabIndex = 37;
            this.pbZP1.TabStop = false;
            // 
            // pbZP2
            // 
            this.pbZP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbZP2.Location = new System.Drawing.Point(313, 192);
            this.pbZP2.Name = "pbZP2";
            this.pbZP2.Size = new System.Drawing.Size(200, 150);
            this.pbZP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZP2.TabIndex = 38;
            this.pbZP2.TabStop = false;
            // 
            // pbZP3
            // 
            this.pbZP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbZP3.Location = new System.Drawing.Point(554, 192);
            this.pbZP3.Name = "pbZP3";
            this.pbZP3.Size = new System.Drawing.Size(200, 150);
            this.pbZP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZP3.TabIndex = 39;
            this.pbZP3.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(377, 365);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(121, 40);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "关 闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ScoreShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 429);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pbZP3);
            this.Controls.Add(this.pbZP2);
            this.Controls.Add(this.pbZP1);
            this.Controls.Add(this.labKFXM);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.labKSXM);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.labKSJSSJ);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.labKSKSSJ);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.labKSCJ);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.labKSKM);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.labKSCX);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labKSDD);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labKSY2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.labKSY1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.labXM);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.labSFZMHM);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labLSH);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labZKZMBH);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScoreShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "成绩详细查看";
            ((System.ComponentModel.ISupportInitialize)(this.pbZP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZP3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
