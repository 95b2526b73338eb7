namespace ExaminerScoreCheck
{
    partial class ScoreList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) maskLayer.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDoSelRows = new DevComponents.DotNetBar.ButtonX();
            this.dgvShow = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnSelAll = new DevComponents.DotNetBar.ButtonX();
            this.cmbIsCheck = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbksddmc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbKskm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.lblcx = new DevComponents.DotNetBar.LabelX();
            this.dtpdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblksy = new DevComponents.DotNetBar.LabelX();
            this.lbldate = new DevComponents.DotNetBar.LabelX();
            this.btnSerSel = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panContainer = new System.Windows.Forms.Panel();
            this.cbKsyList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdate)).BeginInit();
            this.panContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDoSelRows
            // 
            this.btnDoSelRows.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDoSelRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoSelRows.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDoSelRows.Location = new System.Drawing.Point(859, 427);
            this.btnDoSelRows.Name = "btnDoSelRows";
            this.btnDoSelRows.Size = new System.Drawing.Size(142, 32);
            this.btnDoSelRows.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDoSelRows.TabIndex = 14;
            this.btnDoSelRows.Text = "签名确认已选中项";
            this.btnDoSelRows.Click += new System.EventHandler(this.btnDoSelRows_Click);
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.AllowUserToDeleteRows = false;
            this.dgvShow.AllowUserToResizeRows = false;
            this.dgvShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvShow.ColumnHeadersHeight = 20;
            this.dgvShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShow.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShow.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvShow.Location = new System.Drawing.Point(3, 89);
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.ReadOnly = true;
            this.dgvShow.RowHeadersVisible = false;
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShow.Size = new System.Drawing.Size(1021, 332);
            this.dgvShow.TabIndex = 12;
            // 
            // btnSelAll
            // 
            this.btnSelAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelAll.Location = new System.Drawing.Point(12, 430);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(113, 32);
            this.btnSelAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelAll.TabIndex = 15;
            this.btnSelAll.Text = "全选";
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // cmbIsCheck
            // 
            this.cmbIsCheck.DisplayMember = "Text";
            this.cmbIsCheck.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsCheck.FormattingEnabled = true;
            this.cmbIsCheck.ItemHeight = 15;
            this.cmbIsCheck.Location = new System.Drawing.Point(310, 59);
            this.cmbIsCheck.Name = "cmbIsCheck";
            this.cmbIsCheck.Size = new System.Drawing.Size(117, 21);
            this.cmbIsCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbIsCheck.TabIndex = 40;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(239, 60);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 20);
            this.labelX1.TabIndex = 39;
            this.labelX1.Text = "是否已签：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbksddmc
            // 
            this.cmbksddmc.DisplayMember = "Text";
            this.cmbksddmc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbksddmc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbksddmc.FormattingEnabled = true;
            this.cmbksddmc.ItemHeight = 15;
            this.cmbksddmc.Location = new System.Drawing.Point(74, 59);
            this.cmbksddmc.Name = "cmbksddmc";
            this.cmbksddmc.Size = new System.Drawing.Size(159, 21);
            this.cmbksddmc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbksddmc.TabIndex = 31;
            // 
            // cmbKskm
            // 
            this.cmbKskm.DisplayMember = "Text";
            this.cmbKskm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbKskm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKskm.FormattingEnabled = true;
            this.cmbKskm.ItemHeight = 15;
            this.cmbKskm.Location = new System.Drawing.Point(310, 13);
            this.cmbKskm.Name = "cmbKskm";
            this.cmbKskm.Size = new System.Drawing.Size(117, 21);
            this.cmbKskm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbKskm.TabIndex = 30;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(435, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(130, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 28;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblcx
            // 
            this.lblcx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblcx.Location = new System.Drawing.Point(234, 14);
            this.lblcx.Name = "lblcx";
            this.lblcx.Size = new System.Drawing.Size(79, 20);
            this.lblcx.TabIndex = 19;
            this.lblcx.Text = "考试科目：";
            this.lblcx.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtpdate
            // 
            this.dtpdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpdate.ButtonDropDown.Visible = true;
            this.dtpdate.IsPopupCalendarOpen = false;
            this.dtpdate.Location = new System.Drawing.Point(74, 13);
            this.dtpdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpdate.MonthCalendar.ClearButtonVisible = true;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.dtpdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdate.MonthCalendar.TodayButtonVisible = true;
            this.dtpdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(159, 21);
            this.dtpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpdate.TabIndex = 26;
            // 
            // lblksy
            // 
            this.lblksy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblksy.Location = new System.Drawing.Point(3, 59);
            this.lblksy.Name = "lblksy";
            this.lblksy.Size = new System.Drawing.Size(74, 23);
            this.lblksy.TabIndex = 21;
            this.lblksy.Text = "考试地点：";
            this.lblksy.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbldate
            // 
            this.lbldate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbldate.Location = new System.Drawing.Point(3, 13);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(74, 23);
            this.lbldate.TabIndex = 23;
            this.lbldate.Text = "考试日期：";
            this.lbldate.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnSerSel
            // 
            this.btnSerSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSerSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSerSel.Location = new System.Drawing.Point(435, 60);
            this.btnSerSel.Name = "btnSerSel";
            this.btnSerSel.Size = new System.Drawing.Size(130, 23);
            this.btnSerSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSerSel.TabIndex = 41;
            this.btnSerSel.Text = "筛  选";
            this.btnSerSel.Click += new System.EventHandler(this.btnSerSel_Click);
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.ForeColor = System.Drawing.Color.Gray;
            this.line1.Location = new System.Drawing.Point(3, 36);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(1021, 23);
            this.line1.TabIndex = 42;
            this.line1.Text = "line1";
            // 
            // panContainer
            // 
            this.panContainer.BackColor = System.Drawing.Color.Transparent;
            this.panContainer.Controls.Add(this.cbKsyList);
            this.panContainer.Controls.Add(this.labelX2);
            this.panContainer.Controls.Add(this.labStatus);
            this.panContainer.Controls.Add(this.lbldate);
            this.panContainer.Controls.Add(this.btnSerSel);
            this.panContainer.Controls.Add(this.line1);
            this.panContainer.Controls.Add(this.cmbIsCheck);
            this.panContainer.Controls.Add(this.dgvShow);
            this.panContainer.Controls.Add(this.labelX1);
            this.panContainer.Controls.Add(this.btnDoSelRows);
            this.panContainer.Controls.Add(this.cmbksddmc);
            this.panContainer.Controls.Add(this.btnSelAll);
            this.panContainer.Controls.Add(this.cmbKskm);
            this.panContainer.Controls.Add(this.lblksy);
            this.panContainer.Controls.Add(this.btnSearch);
            this.panContainer.Controls.Add(this.dtpdate);
            this.panContainer.Controls.Add(this.lblcx);
            this.panContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContainer.Location = new System.Drawing.Point(0, 0);
            this.panContainer.Name = "panContainer";
            this.panContainer.Size = new System.Drawing.Size(1021, 474);
            this.panContainer.TabIndex = 43;
            // 
            // cbKsyList
            // 
            this.cbKsyList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKsyList.DisplayMember = "Text";
            this.cbKsyList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbKsyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKsyList.FormattingEnabled = true;
            this.cbKsyList.ItemHeight = 15;
            this.cbKsyList.Location = new System.Drawing.Point(626, 434);
            this.cbKsyList.Name = "cbKsyList";
            this.cbKsyList.Size = new System.Drawing.Size(221, 21);
            this.cbKsyList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbKsyList.TabIndex = 45;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(520, 436);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 20);
            this.labelX2.TabIndex = 44;
            this.labelX2.Text = "选择副考试员：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labStatus
            // 
            this.labStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(143, 441);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(23, 12);
            this.labStatus.TabIndex = 43;
            this.labStatus.Text = "...";
            // 
            // ScoreList
            // 
            this.ClientSize = new System.Drawing.Size(1021, 474);
            this.Controls.Add(this.panContainer);
            this.Name = "ScoreList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成绩列表";
            this.Load += new System.EventHandler(this.ScoreList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdate)).EndInit();
            this.panContainer.ResumeLayout(false);
            this.panContainer.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.ButtonX btnDoSelRows;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvShow;
        private DevComponents.DotNetBar.ButtonX btnSelAll;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsCheck;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbksddmc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbKskm;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.LabelX lblcx;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpdate;
        private DevComponents.DotNetBar.LabelX lblksy;
        private DevComponents.DotNetBar.LabelX lbldate;
        private DevComponents.DotNetBar.ButtonX btnSerSel;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Panel panContainer;
        private System.Windows.Forms.Label labStatus;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbKsyList;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
