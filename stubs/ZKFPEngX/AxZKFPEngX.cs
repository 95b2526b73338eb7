// Stand-in for the ZK fingerprint reader's ActiveX control as its interop wrapper shows it
// (AxZKFPEngXControl.AxZKFPEngX), a device these machines lack, with only the members that
// ScoreStudentCheck's MainWin uses.
// While the engine is open, a finger press is a template file, finger.tpl in the working folder:
// the control reads and removes it, then raises OnImageReceived and OnCapture on the UI thread,
// with the file's bytes as the finger's template.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AxZKFPEngXControl
{
    public delegate void IZKFPEngXEvents_OnImageReceivedEventHandler(object sender, IZKFPEngXEvents_OnImageReceivedEvent e);

    public delegate void IZKFPEngXEvents_OnCaptureEventHandler(object sender, IZKFPEngXEvents_OnCaptureEvent e);

    public class IZKFPEngXEvents_OnImageReceivedEvent
    {
        public bool aImageValid;

        public IZKFPEngXEvents_OnImageReceivedEvent(bool aImageValid)
        {
            this.aImageValid = aImageValid;
        }
    }

    public class IZKFPEngXEvents_OnCaptureEvent
    {
        public bool actionResult;
        public object aTemplate;

        public IZKFPEngXEvents_OnCaptureEvent(bool actionResult, object aTemplate)
        {
            this.actionResult = actionResult;
            this.aTemplate = aTemplate;
        }
    }

    public class AxZKFPEngX : Control, ISupportInitialize
    {
        /// <summary>The file whose appearance in the working folder is a finger on the reader.</summary>
        public const string FingerFile = "finger.tpl";

        private readonly Timer watch = new Timer { Interval = 200 };
        private byte[] lastTemplate = new byte[0];

        public AxZKFPEngX()
        {
            watch.Tick += Watch_Tick;
        }

        public event IZKFPEngXEvents_OnImageReceivedEventHandler OnImageReceived;
        public event IZKFPEngXEvents_OnCaptureEventHandler OnCapture;

        /// <summary>The control's saved state: only kept.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public int CreateFPCacheDB()
        {
            return 1;
        }

        /// <summary>Opens the reader: 0 means opened.</summary>
        public int InitEngine()
        {
            watch.Start();
            return 0;
        }

        public void EndEngine()
        {
            watch.Stop();
        }

        /// <summary>True when the two templates are the same bytes.</summary>
        public bool VerFinger(ref object regTemplate, object verTemplate, bool doLearning, ref bool regChanged)
        {
            byte[] registered = regTemplate as byte[];
            byte[] verified = verTemplate as byte[];
            return registered != null && verified != null && registered.SequenceEqual(verified);
        }

        /// <summary>Writes a picture of the last finger: a ring for each byte of its template.</summary>
        public void SaveBitmap(string fileName)
        {
            using (Bitmap image = new Bitmap(64, 80))
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int i = 0; i < lastTemplate.Length; i++)
                {
                    float radius = 2 + i * 28f / Math.Max(1, lastTemplate.Length);
                    using (Pen pen = new Pen(Color.FromArgb(lastTemplate[i] % 128, lastTemplate[i] % 128, lastTemplate[i] % 128), 1 + lastTemplate[i] % 2))
                    {
                        g.DrawEllipse(pen, 32 - radius, 40 - radius * 1.25f, radius * 2, radius * 2.5f);
                    }
                }
                image.Save(fileName, ImageFormat.Bmp);
            }
        }

        private void Watch_Tick(object sender, EventArgs e)
        {
            if (!File.Exists(FingerFile)) return;
            lastTemplate = File.ReadAllBytes(FingerFile);
            File.Delete(FingerFile);
            if (OnImageReceived != null) OnImageReceived(this, new IZKFPEngXEvents_OnImageReceivedEvent(true));
            if (OnCapture != null) OnCapture(this, new IZKFPEngXEvents_OnCaptureEvent(true, lastTemplate));
        }
    }
}
