using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GawServer;

namespace ScoreCheck.Tests
{
    /// <summary>
    /// Drives the programs as a user does: a program runs its own Main on a thread of its own, its
    /// main thread; the test types, clicks and reads through Invoke on the window's thread, waits for
    /// what the window shows, and answers the message boxes it raises by clicking their buttons.
    /// </summary>
    internal static class Ui
    {
        /// <summary>Starts the program's Main with the arguments given and waits for its window of type T.</summary>
        public static Thread Start<T>(Assembly program, out T window, params string[] args) where T : Form
        {
            MethodInfo main = program.EntryPoint;
            Thread thread = new Thread(() => main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args })) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            window = WaitForForm<T>();
            return thread;
        }

        public static T WaitForForm<T>() where T : Form
        {
            T form = null;
            Wait(() => (form = OpenForms().OfType<T>().LastOrDefault(f => !f.IsDisposed)) != null && form.IsHandleCreated && form.Visible, typeof(T).Name + " to open");
            return form;
        }

        public static Form[] OpenForms()
        {
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    // A window thread changed the list while it was read.
                }
            }
        }

        public static void Wait(Func<bool> condition, string what)
        {
            DateTime until = DateTime.Now.AddSeconds(20);
            while (true)
            {
                try
                {
                    if (condition()) return;
                }
                catch (Exception ex) when (ex is InvalidOperationException || ex is NullReferenceException || ex is ObjectDisposedException)
                {
                }
                if (DateTime.Now > until) throw new TimeoutException("Waited in vain for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits until the window's thread gives true.</summary>
        public static void WaitOn(Control window, Func<bool> condition, string what)
        {
            Wait(() => Get(window, condition), what);
        }

        /// <summary>Runs f on the window's thread and gives its result.</summary>
        public static T Get<T>(Control window, Func<T> f)
        {
            return (T)window.Invoke(f);
        }

        public static void Do(Control window, Action action)
        {
            window.Invoke(action);
        }

        /// <summary>A control of the window, by its name, once the window holds it.</summary>
        public static T Find<T>(Control window, string name) where T : Control
        {
            T found = null;
            Wait(() => (found = Get(window, () => (T)window.Controls.Find(name, true).SingleOrDefault())) != null, name);
            return found;
        }

        public static string Text(Control window, string name)
        {
            Control control = Find<Control>(window, name);
            return Get(window, () => control.Text);
        }

        /// <summary>Clicks the button without waiting for what it does, which may be a modal window.</summary>
        public static void Click(Control window, string name)
        {
            Button button = Find<Button>(window, name);
            window.BeginInvoke(new Action(button.PerformClick));
        }

        /// <summary>Waits for a message box, answers it with the button of that result and gives its text.</summary>
        public static string AnswerMessage(DialogResult answer = DialogResult.OK)
        {
            Form box = null;
            Wait(() => (box = OpenForms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null, "a message box");
            BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
            string text = (string)box.GetType().GetField("msgbox_text", field).GetValue(box);
            Button button = ((Button[])box.GetType().GetField("buttons", field).GetValue(box)).First(b => b != null && b.Text == answer.ToString());
            box.BeginInvoke(new Action(button.PerformClick));
            Wait(() => !box.Visible || box.IsDisposed, "the message box to close");
            return text;
        }

        /// <summary>True while a message box is open.</summary>
        public static bool MessageOpen()
        {
            return OpenForms().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
        }
    }

    /// <summary>The interface stand-in on a free loopback port, with both programs' config.txt jkurl pointed at it.</summary>
    internal sealed class Server : IDisposable
    {
        public readonly InterfaceServer Interface;

        public Server()
        {
            int port = FreePort();
            Interface = new InterfaceServer(port, AppDomain.CurrentDomain.BaseDirectory);
            Interface.Start();
            string url = "http://127.0.0.1:" + port + "/jk/";
            ExaminerScoreCheck.BLL.Config.config.jkurl = url;
            ScoreStudentCheck.BLL.Config.config.jkurl = url;
        }

        public void Dispose()
        {
            Interface.Stop();
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }

    /// <summary>A test with a folder of its own in the temp folder, removed after it.</summary>
    public abstract class TempFolderTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "scorecheck-" + Guid.NewGuid().ToString("N"));

        protected TempFolderTest()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }
    }
}
