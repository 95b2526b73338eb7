using System;
using System.Windows.Forms;

namespace ScoreStudentCheck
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
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Started with the argument MainWin2, the window that confirms by button opens instead
            // of the one that confirms by fingerprint.
            if (args.Length > 0 && args[0] == "MainWin2")
            {
                Application.Run(new MainWin2());
            }
            else
            {
                Application.Run(new MainWin());
            }
        }
    }
}
