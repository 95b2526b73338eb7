/*
 * Main window shown after login: its title gets the logged-in user's sfzmhm and xm values, and
 * once loaded it hands its fill-docked panel to a new ScoreList through ShowFrom.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using DorsaVo.BaseCom.Model;
using ExaminerScoreCheck.BLL;
using System.Drawing;

namespace ExaminerScoreCheck
{
    /// <summary>
    /// 主窗体的定义
    /// </summary>
    public class MainWin : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panContainer;

        /// <summary>
        /// Read when the form is constructed, so StaticData.LoginUser must already be set, as
        /// Program ensures by running the login dialog first.
        /// </summary>
        private BaseDataModel loginUser = StaticData.LoginUser;

        /// <summary>
        /// 显示主窗体
        /// </summary>
        public MainWin()
        {
            InitializeComponent();

            // Appends to the title set by InitializeComponent, which therefore has to run first.
            Text += "[用户：" + loginUser.GetValueStr("sfzmhm") + "，" + loginUser.GetValueStr("xm") + "]";
        }
        /// <summary>
        /// 窗体加载后显示成绩列表
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ScoreList sl = new ScoreList();
            sl.ShowFrom(panContainer);
        }
        /// <summary>
        /// 清除所有正在使用的资源。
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
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWin));
            this.panContainer = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panContainer
            // 
            this.panContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panContainer.Location = new System.Drawing.Point(0, 0);
            this.panContainer.Name = "panContainer";
            this.panContainer.Size = new System.Drawing.Size(1247, 671);
            this.panContainer.TabIndex = 0;
            // 
            // MainWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 671);
            this.Controls.Add(this.panContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainWin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "驾驶人电子档案签名系统-考试员考试成绩确认";
            this.ResumeLayout(false);
        }
    }
}
