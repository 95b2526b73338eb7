namespace ScoreStudentCheck
{
    partial class ScoreItem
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.labIsCheck = new System.Windows.Forms.Label();
            this.picZp3 = new System.Windows.Forms.PictureBox();
            this.picZp2 = new System.Windows.Forms.PictureBox();
            this.picZp1 = new System.Windows.Forms.PictureBox();
            this.labKscs = new System.Windows.Forms.Label();
            this.labKsy = new System.Windows.Forms.Label();
            this.labKfxm = new System.Windows.Forms.Label();
            this.labKsxm = new System.Windows.Forms.Label();
            this.labKsdd = new System.Windows.Forms.Label();
            this.labKssj = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labKsrq = new System.Windows.Forms.Label();
            this.labKscj = new System.Windows.Forms.Label();
            this.labErrMsg = new System.Windows.Forms.Label();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZp1)).BeginInit();
            this.SuspendLayout();
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.labIsCheck);
            this.expandablePanel1.Controls.Add(this.picZp3);
            this.expandablePanel1.Controls.Add(this.picZp2);
            this.expandablePanel1.Controls.Add(this.picZp1);
            this.expandablePanel1.Controls.Add(this.labKscs);
            this.expandablePanel1.Controls.Add(this.labKsy);
            this.expandablePanel1.Controls.Add(this.labKfxm);
            this.expandablePanel1.Controls.Add(this.labKsxm);
            this.expandablePanel1.Controls.Add(this.labKsdd);
            this.expandablePanel1.Controls.Add(this.labKssj);
            this.expandablePanel1.Controls.Add(this.label8);
            this.expandablePanel1.Controls.Add(this.label7);
            this.expandablePanel1.Controls.Add(this.label6);
            this.expandablePanel1.Controls.Add(this.label5);
            this.expandablePanel1.Controls.Add(this.label4);
            this.expandablePanel1.Controls.Add(this.label3);
            this.expandablePanel1.Controls.Add(this.labKsrq);
            this.expandablePanel1.Controls.Add(this.labKscj);
            this.expandablePanel1.Controls.Add(this.labErrMsg);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.HideControlsWhenCollapsed = true;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1056, 130);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 0;
            this.expandablePanel1.TitleHeight = 25;
            this.expandablePanel1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "科目1成绩信息";
            // 
            // labIsCheck
            // 
            this.labIsCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labIsCheck.AutoSize = true;
            this.labIsCheck.BackColor = System.Drawing.Color.Transparent;
            this.labIsCheck.ForeColor = System.Drawing.Color.Red;
            this.labIsCheck.Location = new System.Drawing.Point(993, 64);
            this.labIsCheck.Name = "labIsCheck";
            this.labIsCheck.Size = new System.Drawing.Size(41, 12);
            this.labIsCheck.TabIndex = 22;
            this.labIsCheck.Text = "未确认";
            // 
            // picZp3
            // 
            this.picZp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picZp3.BackColor = System.Drawing.Color.Transparent;
            this.picZp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZp3.Location = new System.Drawing.Point(860, 34);
            this.picZp3.Name = "picZp3";
            this.picZp3.Size = new System.Drawing.Size(118, 86);
            this.picZp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZp3.TabIndex = 3;
            this.picZp3.TabStop = false;
            // 
            // picZp2
            // 
            this.picZp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picZp2.BackColor = System.Drawing.Color.Transparent;
            this.picZp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZp2.Location = new System.Drawing.Point(736, 34);
            this.picZp2.Name = "picZp2";
            this.picZp2.Size = new System.Drawing.Size(118, 86);
            this.picZp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZp2.TabIndex = 2;
            this.picZp2.TabStop = false;
            // 
            // picZp1
            // 
            this.picZp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picZp1.BackColor = System.Drawing.Color.Transparent;
            this.picZp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZp1.Location = new System.Drawing.Point(612, 34);
            this.picZp1.Name = "picZp1";
            this.picZp1.Size = new System.Drawing.Size(118, 86);
            this.picZp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZp1.TabIndex = 1;
            this.picZp1.TabStop = false;
            // 
            // labKscs
            // 
            this.labKscs.AutoSize = true;
            this.labKscs.BackColor = System.Drawing.Color.Transparent;
            this.labKscs.Location = new System.Drawing.Point(450, 35);
            this.labKscs.Name = "labKscs";
            this.labKscs.Size = new System.Drawing.Size(11, 12);
            this.labKscs.TabIndex = 21;
            this.labKscs.Text = "5";
            // 
            // labKsy
            // 
            this.labKsy.AutoSize = true;
            this.labKsy.BackColor = System.Drawing.Color.Transparent;
            this.labKsy.Location = new System.Drawing.Point(450, 60);
            this.labKsy.Name = "labKsy";
            this.labKsy.Size = new System.Drawing.Size(41, 12);
            this.labKsy.TabIndex = 20;
            this.labKsy.Text = "张三";
            // 
            // labKfxm
            // 
            this.labKfxm.AutoSize = true;
            this.labKfxm.BackColor = System.Drawing.Color.Transparent;
            this.labKfxm.Location = new System.Drawing.Point(218, 104);
            this.labKfxm.Name = "labKfxm";
            this.labKfxm.Size = new System.Drawing.Size(149, 12);
            this.labKfxm.TabIndex = 19;
            this.labKfxm.Text = "14577,14577,14577,14577,";
            // 
            // labKsxm
            // 
            this.labKsxm.AutoSize = true;
            this.labKsxm.BackColor = System.Drawing.Color.Transparent;
            this.labKsxm.Location = new System.Drawing.Point(218, 83);
            this.labKsxm.Name = "labKsxm";
            this.labKsxm.Size = new System.Drawing.Size(617, 12);
            this.labKsxm.TabIndex = 18;
            this.labKsxm.Text = "14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,14577,";
            // 
            // labKsdd
            // 
            this.labKsdd.AutoSize = true;
            this.labKsdd.BackColor = System.Drawing.Color.Transparent;
            this.labKsdd.Location = new System.Drawing.Point(218, 60);
            this.labKsdd.Name = "labKsdd";
            this.labKsdd.Size = new System.Drawing.Size(47, 12);
            this.labKsdd.TabIndex = 17;
            this.labKsdd.Text = "1245666";
            // 
            // labKssj
            // 
            this.labKssj.AutoSize = true;
            this.labKssj.BackColor = System.Drawing.Color.Transparent;
            this.labKssj.Location = new System.Drawing.Point(218, 35);
            this.labKssj.Name = "labKssj";
            this.labKssj.Size = new System.Drawing.Size(71, 12);
            this.labKssj.TabIndex = 16;
            this.labKssj.Text = "12:00-13:00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(153, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "扣分项目：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(153, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "考试项目：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(385, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "考试次数：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(385, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "考 试 员：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(153, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "考试地点：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(153, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "考试时间：";
            // 
            // labKsrq
            // 
            this.labKsrq.BackColor = System.Drawing.Color.Transparent;
            this.labKsrq.Location = new System.Drawing.Point(26, 99);
            this.labKsrq.Name = "labKsrq";
            this.labKsrq.Size = new System.Drawing.Size(100, 23);
            this.labKsrq.TabIndex = 9;
            this.labKsrq.Text = "2015年08月08日";
            this.labKsrq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labKscj
            // 
            this.labKscj.BackColor = System.Drawing.Color.Transparent;
            this.labKscj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labKscj.Font = new System.Drawing.Font("幼圆", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labKscj.ForeColor = System.Drawing.Color.Blue;
            this.labKscj.Location = new System.Drawing.Point(14, 35);
            this.labKscj.Name = "labKscj";
            this.labKscj.Size = new System.Drawing.Size(133, 60);
            this.labKscj.TabIndex = 8;
            this.labKscj.Text = "100";
            this.labKscj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labErrMsg
            // 
            this.labErrMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labErrMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labErrMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labErrMsg.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labErrMsg.ForeColor = System.Drawing.Color.Red;
            this.labErrMsg.Location = new System.Drawing.Point(497, 32);
            this.labErrMsg.Name = "labErrMsg";
            this.labErrMsg.Padding = new System.Windows.Forms.Padding(2);
            this.labErrMsg.Size = new System.Drawing.Size(490, 89);
            this.labErrMsg.TabIndex = 23;
            this.labErrMsg.Text = "label1";
            this.labErrMsg.Visible = false;
            // 
            // ScoreItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.expandablePanel1);
            this.Name = "ScoreItem";
            this.Size = new System.Drawing.Size(1056, 130);
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZp1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private System.Windows.Forms.PictureBox picZp3;
        private System.Windows.Forms.PictureBox picZp2;
        private System.Windows.Forms.PictureBox picZp1;
        private System.Windows.Forms.Label labKscj;
        private System.Windows.Forms.Label labKsrq;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labKscs;
        private System.Windows.Forms.Label labKsy;
        private System.Windows.Forms.Label labKfxm;
        private System.Windows.Forms.Label labKsxm;
        private System.Windows.Forms.Label labKsdd;
        private System.Windows.Forms.Label labKssj;
        private System.Windows.Forms.Label labIsCheck;
        private System.Windows.Forms.Label labErrMsg;
    }
}
