using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DorsaVo.BaseCom.Com;
using DorsaVo.BaseCom.Model;
using Xunit;

namespace ScoreCheck.Tests
{
    /// <summary>
    /// PersonICard against the ID-card reader stand-in. The card is read in a process of its own
    /// (this assembly run as a program) whose Application.StartupPath is the folder of libtermb.so, as
    /// the programs' is: PersonICard reads the card's photo there.
    /// </summary>
    public class CardReaderTests : TempFolderTest
    {
        /// <summary>Reads the card on the reader at the port given (1001 by default) and prints what PersonICard gives.</summary>
        static void Main(string[] args)
        {
            BaseDataModel info = PersonICard.GetPersonInfo(args.Length > 0 ? int.Parse(args[0]) : 1001);
            if (info == null)
            {
                Console.WriteLine("null");
                return;
            }
            foreach (string name in new[] { "name", "idcode", "sex", "nation", "birthday", "address", "department", "startdate", "enddate", "appaddress" })
            {
                Console.WriteLine(name + "=" + info.GetValueStr(name));
            }
            Image photo = (Image)info["photo"];
            Console.WriteLine("photo=" + (photo == null ? "" : photo.Width + "x" + photo.Height));
        }

        /// <summary>Runs the card read in a process of its own, in this test's folder, where the card file lies.</summary>
        private string ReadCard(params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(CardReaderTests).Assembly.Location + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8
            };
            using (Process reader = Process.Start(start))
            {
                string output = reader.StandardOutput.ReadToEnd();
                reader.WaitForExit();
                return output.Replace("\r", "");
            }
        }

        [Fact]
        public void ACardOnTheReaderGivesItsFieldsAndPhoto()
        {
            using (Bitmap photo = new Bitmap(30, 36))
            {
                photo.Save(Path.Combine(dir, "card.bmp"), ImageFormat.Bmp);
            }
            File.WriteAllText(Path.Combine(dir, "card.txt"),
                "name=陈晓明\nsex=男\nnation=汉\nbirthday=20000101\naddress=北京市东城区\nidcode=110101200001015678\n"
                + "department=北京市公安局东城分局\nstartdate=20200101\nenddate=20300101\nappaddress=\nphoto=card.bmp\n");

            Assert.Equal("name=陈晓明\nidcode=110101200001015678\nsex=男\nnation=汉\nbirthday=2000-01-01\naddress=北京市东城区\n"
                + "department=北京市公安局东城分局\nstartdate=20200101\nenddate=20300101\nappaddress=\nphoto=30x36\n", ReadCard());
        }

        [Fact]
        public void NoCardOrNoReaderGivesNull()
        {
            Assert.Equal("null\n", ReadCard());
            File.WriteAllText(Path.Combine(dir, "card.txt"), "idcode=110101200001015678\n");
            Assert.Equal("null\n", ReadCard("2000"));
            Assert.Equal("idcode=110101200001015678", ReadCard("1").Split('\n')[1]);
        }
    }
}
