using System;
using System.Windows.Forms;

namespace ExaminerScoreCheck
{
    /// <summary>
    /// 遮罩层
    /// </summary>
    public class MaskLayer : IDisposable
    {
        private Form PanLayer = new DevComponents.DotNetBar.Office2007Form();
        private Label labMsg = new Label();
        /// <summary>
        /// 初始化遮罩层
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="backColor"></param>
        public MaskLayer(int width, int height,System.Drawing.Color backColor)
        {
            Init(width, height);
            PanLayer.BackColor = backColor;
        }
        /// <summary>
        /// 初始化遮罩层
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public MaskLayer(int width, int height)
        {
            Init(width, height);
        }
        /// <summary>
        /// 初始化遮罩层
        /// </summary>
        private void Init(int width, int height)
        {
            PanLayer.FormBorderStyle = FormBorderStyle.None;
            PanLayer.StartPosition = FormStartPosition.CenterParent;
            PanLayer.ShowInTaskbar = false;
            PanLayer.Width = width;
            PanLayer.Height = height;
            labMsg.AutoSize = false;
            labMsg.Dock = DockStyle.Fill;
            labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labMsg.Text = DefaultMsg;
            PanLayer.Controls.Add(labMsg);
        }

        private string DefaultMsg = "正在处理，请稍侯……";
        /// <summary>
        /// 执行某个动作（遮罩层显示）
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="action"></param>
        public void DoTask(Control parent,Action action)
        {
            labMsg.Text = DefaultMsg;
            System.Threading.Thread th = new System.Threading.Thread(()=> {
                // The worker waits until ShowDialog has created the overlay's handle, because
                // Invoke needs a handle and would throw before it exists.
                while(!PanLayer.IsHandleCreated)
                {
                    System.Threading.Thread.Sleep(10);
                }
                try
                {
                    action();
                }
                catch(Exception ex)
                {
                    // Exceptions from the task are shown on the overlay's thread, and the overlay
                    // still hides afterwards.
                    PanLayer.Invoke(new Action(()=> {
                        MessageBox.Show(ex.Message);
                    }));
                }
                Hide();
            });
            th.IsBackground = true;
            th.Start();
            // ShowDialog blocks the caller until Hide runs from the worker, which keeps the parent
            // inert while the action executes.
            PanLayer.ShowDialog(parent);
        }
        /// <summary>
        /// 隐藏
        /// </summary>
        public void Hide()
        {
            // Hide marshals to the UI thread and needs the handle, so it must only run after the
            // overlay has been shown. Closing ends its ShowDialog and enables the forms it disabled
            // again (Mono leaves them disabled when a modal form is only hidden); a closed modal
            // form is not disposed, so the next task shows it again.
            PanLayer.Invoke(new Action(()=> {
                PanLayer.Close();
            }));
        }
        /// <summary>
        /// 设置显示信息
        /// </summary>
        /// <param name="msg"></param>
        public void SetMessage(string msg)
        {
            SetMessage(msg,System.Drawing.Color.Black);
        }
        /// <summary>
        /// 设置显示信息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="forecolor"></param>
        public void SetMessage(string msg,System.Drawing.Color forecolor)
        {
            // Before the handle exists the label is set directly; afterwards the change goes
            // through Invoke to stay on the UI thread.
            if (PanLayer.IsHandleCreated)
                labMsg.Invoke(new Action(() => {
                    labMsg.Text = msg;
                    labMsg.ForeColor = forecolor;
                }));
            else
            {
                labMsg.Text = msg;
                labMsg.ForeColor = forecolor;
            } 
        }
        /// <summary>
        /// 释放遮罩层窗体
        /// </summary>
        public void Dispose()
        {
            PanLayer.Dispose();
        }
    }
}
