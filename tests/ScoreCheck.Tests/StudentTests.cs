/*
 * Drives the student program's two window variants, MainWin and MainWin2. A shared xUnit
 * collection fixture starts both once and keeps them open for every test in the collection. Each
 * test gets its own Server, reads scores by typing an ID number and clicking btnReadScore, then
 * checks labels, the per-subject ScoreItem panels, and what GAS_WG003 reports as confirmed. Card
 * and finger input reach the program as files in the working directory, card.txt and
 * AxZKFPEngX.FingerFile. Dispose deletes both files so one test's input cannot reach the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxZKFPEngXControl;
using DorsaVo.BaseCom.Model;
using ScoreStudentCheck;
using ScoreStudentCheck.BLL;
using Xunit;

namespace ScoreCheck.Tests
{
    /// <summary>
    /// Links the fixture to the collection name StudentTests uses, so xUnit creates StudentWindows
    /// once for the collection and disposes it after the last test.
    /// </summary>
    [CollectionDefinition("student windows")]
    public class StudentWindowsCollection : ICollectionFixture<StudentWindows>
    {
    }

    /// <summary>
    /// The student's program started as the kiosk starts it, once as MainWin and once with the argument
    /// MainWin2. Both stay open through the student tests: each window's card-reading thread lives as long
    /// as its program does.
    /// </summary>
    public sealed class StudentWindows : IDisposable
    {
        public readonly MainWin Main;
        public readonly MainWin2 Main2;
        private readonly Thread mainProgram;
        private readonly Thread main2Program;

        public StudentWindows()
        {
            mainProgram = Ui.Start(typeof(MainWin).Assembly, out Main);
            // A second program from the same assembly, given the argument MainWin2, which yields a
            // MainWin2 window.
            main2Program = Ui.Start(typeof(MainWin).Assembly, out Main2, "MainWin2");
        }

        public void Dispose()
        {
            // Close is posted to each window's own thread, and then each thread gets up to ten
            // seconds to end.
            Main.BeginInvoke(new Action(Main.Close));
            Main2.BeginInvoke(new Action(Main2.Close));
            mainProgram.Join(10000);
            main2Program.Join(10000);
        }
    }

    /// <summary>ScoreStudentCheck: MainWin and MainWin2.</summary>
    [Collection("student windows")]
    public class StudentTests : IDisposable
    {
        private const string Chen = "110101200001015678";
        private const string Liu = "110101200102026789";
        /// <summary>
        /// A new Server for each test, while the fixture's windows persist across tests.
        /// </summary>
        private readonly Server server = new Server();
        private readonly MainWin main;
        private readonly MainWin2 main2;

        public StudentTests(StudentWindows windows)
        {
            main = windows.Main;
            main2 = windows.Main2;
        }

        public void Dispose()
        {
            // File.Delete does nothing when the file is missing, so this is harmless in tests that
            // never wrote either file.
            File.Delete("card.txt");
            File.Delete(AxZKFPEngX.FingerFile);
            server.Dispose();
        }

        private static void Read(Form window, string sfzmhm)
        {
            Ui.Do(window, () => Ui.Find<TextBox>(window, "txtSfzmhm").Text = sfzmhm);
            Ui.Click(window, "btnReadScore");
            // An empty number is not awaited. Otherwise the read has finished once labMsg starts
            // with 获取成绩 and the button is enabled again.
            if (sfzmhm != "") Ui.WaitOn(window, () => Ui.Find<Control>(window, "labMsg").Text.StartsWith("获取成绩") && Ui.Find<Button>(window, "btnReadScore").Enabled, "the scores of " + sfzmhm);
        }

        private static void PressFinger(string template)
        {
            // The template is written under a temporary name and then moved, so the file appears
            // at FingerFile already complete.
            File.WriteAllText("finger.part", template);
            File.Move("finger.part", AxZKFPEngX.FingerFile);
        }

        private void WaitForFingerMessage(string message)
        {
            Ui.WaitOn(main, () => Ui.Find<Control>(main, "labZwMsg").Text == message, message);
        }

        private static string Item(Form window, int subject, string label)
        {
            // Subject panels are named si_km plus the subject number; subject 2 is si_km2.
            return Ui.Text(Ui.Find<ScoreItem>(window, "si_km" + subject), label);
        }

        private static string[] ConfirmedOnServer(string sfzmhm)
        {
            // The subject codes of rows with t_ischeck "1", sorted, so the comparison does not
            // depend on server order.
            return GawSyncTrans.GAS_WG003(sfzmhm).RowList.Where(r => r.GetValueStr("t_ischeck") == "1").Select(r => r.GetValueStr("kskm")).OrderBy(k => k).ToArray();
        }

        [Fact]
        public void TheProgramOpensEachWindowWithItsReaders()
        {
            Assert.Equal("驾驶人电子档案签名系统-学员考试成绩确认", Ui.Get(main, () => main.Text));
            Assert.Equal("学员成绩确认", Ui.Get(main2, () => main2.Text));
            Ui.Click(main, "btnConnSB");
            Ui.Click(main2, "btnConnSB");
            Thread.Sleep(1000);
            // Neither connect click may raise a message box within a second.
            Assert.False(Ui.MessageOpen());
        }

        [Fact]
        public void ANumberFromTheSoftKeyboardReadsTheFourSubjects()
        {
            Ui.Do(main, () => Ui.Find<TextBox>(main, "txtSfzmhm").Text = "");
            Ui.Click(main, "btnKey");
            // The keys end in 799. Two deletes drop the trailing 99 and the 8 completes Chen,
            // while the soft keyboard stays open.
            foreach (char key in "1101012000010156799") Ui.Click(main, "btnKey_" + key);
            Ui.Click(main, "btnKey_Del");
            Ui.Click(main, "btnKey_Del");
            Ui.Click(main, "btnKey_8");
            Ui.WaitOn(main, () => Ui.Find<Control>(main, "panKey").Visible && Ui.Find<TextBox>(main, "txtSfzmhm").Text == Chen, "the number keyed in");
            Ui.Click(main, "btnKey_OK");
            Ui.WaitOn(main, () => !Ui.Find<Control>(main, "panKey").Visible, "the soft keyboard to hide");
            Read(main, Chen);

            Assert.Equal("获取成绩成功|陈晓明|C1|2612100001|322612100001|A", string.Join("|", new[] { "labMsg", "labXm", "labKscx", "labLsh", "labZkzmbh", "labKSYY" }.Select(l => Ui.Text(main, l))));
            Assert.Equal(SystemColors.ControlText, Ui.Get(main, () => Ui.Find<Control>(main, "labKscx").ForeColor));
            // Subject 1 was confirmed before the test, and subject 2 is unconfirmed with full
            // detail. Subjects 3 and 4 show error texts instead.
            Assert.Equal("已确认|96|2026-11-20", string.Join("|", new[] { "labIsCheck", "labKscj", "labKsrq" }.Select(l => Item(main, 1, l))));
            Assert.Equal("未确认|90|2026-12-10|1|3201001|张建国,李卫东|09:05--09:50|倒车入库,坡道定点停车和起步,侧方停车,曲线行驶,直角转弯|侧方停车：车身出线，扣10分",
                string.Join("|", new[] { "labIsCheck", "labKscj", "labKsrq", "labKscs", "labKsdd", "labKsy", "labKssj", "labKsxm", "labKfxm" }.Select(l => Item(main, 2, l))));
            ScoreItem second = Ui.Find<ScoreItem>(main, "si_km2");
            // On subject 2, the unconfirmed status shows in red and the score in blue.
            Assert.Equal(new[] { Color.Red, Color.Blue }, new[] { "labIsCheck", "labKscj" }.Select(l => Ui.Get(second, () => Ui.Find<Label>(second, l).ForeColor)).ToArray());
            Assert.True(new[] { "picZp1", "picZp2", "picZp3" }.All(p => Ui.Get(second, () => Ui.Find<PictureBox>(second, p).Image != null)));
            Assert.Equal("获取成绩单信息失败，请先确认\r\n考试系统未返回成绩单", Item(main, 3, "labErrMsg"));
            Assert.Equal("暂未获取到成绩单信息，请先确认", Item(main, 4, "labErrMsg"));
        }

        [Fact]
        public void AnUnknownNumberFailsToRead()
        {
            Read(main, "110101190001010000");
            Assert.Equal("获取成绩失败：0#没有该考生的考试信息：110101190001010000", Ui.Text(main, "labMsg"));
            Assert.Equal("", Ui.Text(main, "labXm"));
        }

        [Fact]
        public void ACardOnTheReaderReadsItsNumberOnce()
        {
            // Reading an empty number clears the box. Writing card.txt then makes the window read
            // that card's number and scores on its own.
            Read(main, "");
            File.WriteAllText("card.txt", "name=周婷\nidcode=110101199603036012\nbirthday=19960303\n");
            Ui.WaitOn(main, () => Ui.Find<Control>(main, "labXm").Text == "周婷", "the card's scores");
            Assert.Equal("110101199603036012", Ui.Text(main, "txtSfzmhm"));
            Assert.Equal("86", Item(main, 3, "labKscj"));
            // A car type or a reason out of the usual ones is shown in red.
            Assert.Equal(new[] { Color.Red, Color.Red }, new[] { "labKscx", "labKSYY" }.Select(l => Ui.Get(main, () => Ui.Find<Control>(main, l).ForeColor)).ToArray());

            Ui.Do(main, () => Ui.Find<Control>(main, "labXm").Text = "");
            // labXm is cleared and, after 2.5 s, must still be empty, which shows the same card is
            // not read twice.
            Thread.Sleep(2500);
            Assert.Equal("", Ui.Text(main, "labXm"));
        }

        [Fact]
        public void TheMatchingFingerConfirmsTheUnconfirmedSubjects()
        {
            Read(main, Chen);
            PressFinger("ZKFP-110101199001010000");
            WaitForFingerMessage("指纹比对失败，请重试");
            Assert.True(Ui.Get(main, () => Ui.Find<PictureBox>(main, "picFinger").Image != null));
            // A template for another number fails the match, and only subject 1, confirmed
            // beforehand, stays confirmed.
            Assert.Equal(new[] { "1" }, ConfirmedOnServer(Chen));

            PressFinger("ZKFP-" + Chen);
            WaitForFingerMessage("确认信息上传完成");
            Assert.Equal("已确认", Item(main, 2, "labIsCheck"));
            // The matching template confirms every subject that was unconfirmed.
            Assert.Equal(new[] { "1", "2", "3", "4" }, ConfirmedOnServer(Chen));
        }

        [Fact]
        public void NoStoredTemplateOrARefusalConfirmsNothing()
        {
            Read(main, Liu);
            PressFinger("ZKFP-" + Liu);
            // Liu has no stored template, so pressing a finger confirms nothing.
            WaitForFingerMessage("无指纹信息");
            Assert.Empty(ConfirmedOnServer(Liu));

            Read(main, Chen);
            // currentData is private, so it is read by reflection on the window's thread. Changing
            // subject 2's lsh makes the server refuse the upload.
            BaseDataModel shown = Ui.Get(main, () => (BaseDataModel)typeof(MainWin).GetField("currentData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main));
            ((BaseDataModel)shown["kscj_km2"]).SetColumnValue("lsh", "2612109999");
            PressFinger("ZKFP-" + Chen);
            WaitForFingerMessage("确认信息上传失败：没有对应的考试成绩：2612109999");
            Assert.Equal("未确认", Item(main, 2, "labIsCheck"));
            Assert.Equal(new[] { "1" }, ConfirmedOnServer(Chen));
        }

        [Fact]
        public void AFailedReadIsReadAgainAndTheButtonConfirmsInMainWin2()
        {
            string url = Config.config.jkurl;
            // Config.config is static. Pointing jkurl at a free port with no listener makes the
            // first read fail, and restoring the URL lets the repeat read succeed and keeps later
            // tests on the real URL.
            Config.config.jkurl = "http://127.0.0.1:" + Server.FreePort() + "/jk/";
            Read(main2, Liu);
            Assert.StartsWith("获取成绩失败：", Ui.Text(main2, "labMsg"));
            Config.config.jkurl = url;
            Read(main2, Liu);
            Assert.Equal("获取成绩成功", Ui.Text(main2, "labMsg"));
            Assert.Equal("未确认", Item(main2, 2, "labIsCheck"));
            // MainWin2 confirms through btnConfirm rather than a finger, and only Liu's subject 2
            // becomes confirmed.
            Ui.Click(main2, "btnConfirm");
            Ui.WaitOn(main2, () => Ui.Find<Control>(main2, "labZwMsg").Text == "确认信息上传完成", "the confirmation");
            Assert.Equal("已确认", Item(main2, 2, "labIsCheck"));
            Assert.Equal(new[] { "2" }, ConfirmedOnServer(Liu));
        }
    }
}
