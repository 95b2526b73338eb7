/*
 * Starts the application: a modal login form runs first, and the main window's message loop starts
 * only if that form reports IsLogined; otherwise Main returns and the program ends.
 */
using System;
using System.Windows.Forms;

namespace ExaminerScoreCheck
{
    /// <summary>
    /// 程序的入口
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FrmLogin login = new FrmLogin();
            login.ShowDialog();

            if (login.IsLogined)
            {
                Application.Run(new MainWin());
            }
        }
    }
}
