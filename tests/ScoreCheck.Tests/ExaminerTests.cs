/*
 * Drives the examiner program end to end. Each test starts it on a thread of its own through
 * Ui.Start, gets its login form, and signs in by typing an ID number and clicking. It then works
 * the main window's controls and checks the labels, the grid cells and the signatures the Server
 * holds, read back through GawSyncTrans. Every control is touched through Ui.Do, Ui.Get or
 * Ui.Click, and Ui.WaitOn polls until the UI settles, with a visible plain Office2007Form treated
 * as work still in flight. Dispose closes whichever window the test reached last, joins the
 * program thread and disposes that test's Server.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DorsaVo.BaseCom.Model;
using ExaminerScoreCheck;
using ExaminerScoreCheck.BLL;
using Xunit;

namespace ScoreCheck.Tests
{
    /// <summary>ExaminerScoreCheck, started through its Program as an examiner starts it.</summary>
    public class ExaminerTests : IDisposable
    {
        /// <summary>
        /// The examiner who signs in. The title check and SignedOnServer use the same number, and
        /// StaticData.LoginUser must be the list entry that carries it.
        /// </summary>
        private const string Examiner = "110101198001011234";
        /// <summary>
        /// The day set in the search date box and also passed to GAS_WG012, so the grid and the
        /// server query cover the same day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 10);
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own Server.
        /// </summary>
        private readonly Server server = new Server();
        private Thread program;
        /// <summary>
        /// The form that Dispose closes: the login form at first, then MainWin once SignIn has it.
        /// </summary>
        private Form window;

        public void Dispose()
        {
            try
            {
                // BeginInvoke posts Close to the program's thread. It throws
                // InvalidOperationException when the window's handle is already gone, and the
                // catch takes that to mean the window has closed.
                if (window != null) window.BeginInvoke(new Action(window.Close));
            }
            catch (InvalidOperationException)
            {
                // The window has closed already.
            }
            // The join is bounded at ten seconds so a program that does not exit cannot hang the
            // run, and its result is ignored here.
            if (program != null) program.Join(10000);
            // The server is disposed only after the program thread has ended or the join has timed
            // out.
            server.Dispose();
        }

        private FrmLogin StartProgram()
        {
            FrmLogin login;
            // The thread and the form are stored before any sign-in, so Dispose can close them
            // even when a test fails early.
            program = Ui.Start(typeof(FrmLogin).Assembly, out login);
            window = login;
            return login;
        }

        private static void TypeAndSignIn(FrmLogin login, string sfzmhm)
        {
            // WinForms controls must be touched from the thread that created them, so the text is
            // set through Ui.Do rather than directly.
            Ui.Do(login, () => Ui.Find<TextBox>(login, "txtSfzmhm").Text = sfzmhm);
            Ui.Click(login, "btnLogin");
        }

        private MainWin SignIn()
        {
            TypeAndSignIn(StartProgram(), Examiner);
            MainWin main = Ui.WaitForForm<MainWin>();
            // From here on Dispose closes the main window instead of the login form.
            window = main;
            return main;
        }

        private static bool MaskOpen()
        {
            // The type check is exact, so forms derived from Office2007Form are not counted as the
            // mask.
            return Ui.OpenForms().Any(f => f.GetType() == typeof(Office2007Form) && f.Visible);
        }

        /// <summary>Searches the day for the subject preselected, and waits for the rows.</summary>
        private static DataGridView Search(MainWin main)
        {
            Ui.Do(main, () => Ui.Find<DateTimePicker>(main, "dtpdate").Value = Day);
            Ui.Click(main, "btnSearch");
            DataGridView grid = Ui.Find<DataGridView>(main, "dgvShow");
            // The wait needs the mask gone and at least one row present, so a search that returns
            // nothing makes this wait fail instead of returning an empty grid.
            Ui.WaitOn(main, () => !MaskOpen() && grid.Rows.Count > 0, "the results");
            return grid;
        }

        /// <summary>The rows' cells, once painted: the grid fills them as it paints each row.</summary>
        private static string[] Rows(MainWin main, DataGridView grid, params string[] columns)
        {
            Ui.WaitOn(main, () => grid.Rows.Cast<DataGridViewRow>().All(r => r.Cells["t_ischeck"].Value != null), "the rows painted");
            // Each row becomes the values of the requested columns joined with '|'. For example,
            // Rows(main, grid, "lsh") gives only the lsh of each row, in grid order.
            return Ui.Get(main, () => grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value))).ToArray());
        }

        private static BaseDataModel Bound(MainWin main, DataGridView grid, string lsh)
        {
            // Single throws unless exactly one bound row has this lsh. The returned model is the
            // grid's own bound object, so changing it changes what the program later sends for
            // that row.
            return Ui.Get(main, () => grid.Rows.Cast<DataGridViewRow>().Select(r => (BaseDataModel)r.DataBoundItem).Single(d => d.GetValueStr("lsh") == lsh));
        }

        private static void Filter(MainWin main, int site, int signed)
        {
            Ui.Do(main, () =>
            {
                // Index 0 of the site box is the all-sites entry, and the sites follow in list
                // order. In the tests, signed index 1 keeps the unsigned rows and 2 keeps the
                // signed ones.
                Ui.Find<ComboBox>(main, "cmbksddmc").SelectedIndex = site;
                Ui.Find<ComboBox>(main, "cmbIsCheck").SelectedIndex = signed;
            });
            // btnSerSel filters over the last search's rows, not over the previous filter's
            // output.
            Ui.Click(main, "btnSerSel");
        }

        private static void WaitForStatus(MainWin main, string status)
        {
            // labStatus must match exactly once the mask has closed, so the counts are read only
            // after the filter or the signing has finished.
            Ui.WaitOn(main, () => !MaskOpen() && Ui.Find<Label>(main, "labStatus").Text == status, status);
        }

        private static string[] SignedOnServer()
        {
            // Asks the server directly, bypassing the UI, with the same examiner, subject "2" and
            // Day. It keeps the lsh of every row whose t_ischeck is "1".
            return GawSyncTrans.GAS_WG012(Examiner, "张建国", "2", Day).Where(r => r.GetValueStr("t_ischeck") == "1").Select(r => r.GetValueStr("lsh")).ToArray();
        }

        private static void DoubleClickRow(MainWin main, DataGridView grid, int row)
        {
            // OnCellDoubleClick is protected, so it is found by reflection and raises
            // CellDoubleClick for column 1 of the given row without any screen coordinates.
            MethodInfo onDoubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // BeginInvoke rather than Invoke, so the test thread stays free to wait for ScoreShow
            // or to answer a message box that the handler opens.
            main.BeginInvoke(new Action(() => onDoubleClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) })));
        }

        [Fact]
        public void AKnownExaminerSignsIn()
        {
            MainWin main = SignIn();
            Assert.EndsWith("[用户：110101198001011234，张建国]", Ui.Get(main, () => main.Text));
            // The examiner list holds three entries, and LoginUser must be the same object as the
            // matching entry, not a copy of it.
            Assert.Equal(3, StaticData.KsyList.Count);
            Assert.Same(StaticData.KsyList.Single(k => k.GetValueStr("sfzmhm") == Examiner), StaticData.LoginUser);
        }

        [Fact]
        public void AnUnknownOrEmptyNumberIsRefusedAndClosingTheLoginEndsTheProgram()
        {
            FrmLogin login = StartProgram();
            TypeAndSignIn(login, "110101190001010000");
            Assert.Equal("没有该考试员，请检查身份证明号码", Ui.AnswerMessage());
            // A blank number is refused with the same message as an unknown one, and afterwards
            // the login form must still be visible and not signed in.
            TypeAndSignIn(login, " ");
            Assert.Equal("没有该考试员，请检查身份证明号码", Ui.AnswerMessage());
            Assert.True(Ui.Get(login, () => login.Visible && !login.IsLogined));

            login.BeginInvoke(new Action(login.Close));
            // Closing the login form before any sign-in must end the program thread within ten
            // seconds, without MainWin ever opening.
            Assert.True(program.Join(10000));
            Assert.DoesNotContain(Ui.OpenForms(), f => f is MainWin);
        }

        [Fact]
        public void SearchListsTheExaminersResultsOfTheDayAndSubject()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            Assert.Equal(new[]
            {
                "东城考场|2026-12-10|2612100001|110101200001015678|陈晓明|A|2|C1|90|张建国|未签",
                "东城考场|2026-12-10|2612100002|110101200102026789|刘洋|A|2|C1|100|张建国|已签",
                "西城考场|2026-12-10|2612100003|110101199905057890|赵敏|A|2|C2|70|张建国|未签",
                "西城考场|2026-12-10|2612100004|110101199807078901|孙磊|B|2|B2|95|张建国|未签"
            }, Rows(main, grid, "ksddmc", "ksrq", "lsh", "sfzmhm", "xm", "ksyy", "kskm", "kscx", "kscj", "ksy1", "t_ischeck"));
            // Unsigned rows are red and the one signed row is blue, following the row order above.
            Assert.Equal(new[] { Color.Red, Color.Blue, Color.Red, Color.Red }, Ui.Get(main, () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["t_ischeck"].Style.ForeColor).ToArray()));
            // The status shows the total, then the signed and unsigned counts: 4 = 1 + 3.
            Assert.Equal("共4条数据，1条已签，3条未签", Ui.Text(main, "labStatus"));
            ComboBox sites = Ui.Find<ComboBox>(main, "cmbksddmc");
            // The site box offers the all-sites entry followed by each distinct site in the
            // results.
            Assert.Equal(new[] { "--全部--", "东城考场", "西城考场" }, Ui.Get(main, () => sites.Items.Cast<object>().Select(i => i.ToString()).ToArray()));
        }

        [Fact]
        public void ASearchWithoutASubjectIsRefusedAndSendsNothing()
        {
            MainWin main = SignIn();
            // Index 0 of the subject box means that no subject is chosen.
            Ui.Do(main, () => Ui.Find<ComboBox>(main, "cmbKskm").SelectedIndex = 0);
            // With the server gone before the click, the test rests on the refusal message and on
            // labStatus keeping its initial "..." text.
            server.Dispose();
            Ui.Click(main, "btnSearch");
            Assert.Equal("请选择考试科目", Ui.AnswerMessage());
            Assert.Equal("...", Ui.Text(main, "labStatus"));
        }

        [Fact]
        public void FiltersBySiteAndSignatureOverTheLastSearch()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            Filter(main, 2, 0);
            WaitForStatus(main, "共2条数据，0条已签，2条未签");
            Assert.Equal(new[] { "2612100003", "2612100004" }, Rows(main, grid, "lsh"));
            // Site 0 brings back the signed row that the first filter excluded, which shows that
            // filtering starts again from the search result.
            Filter(main, 0, 2);
            WaitForStatus(main, "共1条数据，1条已签，0条未签");
            Assert.Equal(new[] { "2612100002" }, Rows(main, grid, "lsh"));
            Filter(main, 1, 1);
            WaitForStatus(main, "共1条数据，0条已签，1条未签");
            Assert.Equal(new[] { "2612100001" }, Rows(main, grid, "lsh"));
        }

        [Fact]
        public void SelectAllSelectsEveryRow()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            Ui.Click(main, "btnSelAll");
            // The wait fails if any of the four rows stays unselected.
            Ui.WaitOn(main, () => grid.SelectedRows.Count == 4, "every row selected");
        }

        [Fact]
        public void SigningSendsTheSelectedUnsignedRowsWithTheSecondExaminer()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            ComboBox examiners = Ui.Find<ComboBox>(main, "cbKsyList");
            // The second-examiner box lists a prompt entry and then each other examiner as
            // name(number). The signed-in examiner is left out, so three examiners give two
            // entries.
            Assert.Equal(new[] { "--请选择--", "李卫东(110101198202022345)", "王海(110101198503033456)" }, Ui.Get(main, () => examiners.Items.Cast<object>().Select(i => i.ToString()).ToArray()));

            Filter(main, 2, 0);
            WaitForStatus(main, "共2条数据，0条已签，2条未签");
            Ui.Click(main, "btnSelAll");
            Ui.Do(main, () => examiners.SelectedIndex = 1);
            Ui.Click(main, "btnDoSelRows");
            // The prompt names the chosen second examiner and is answered OK. The server then
            // holds the two filtered rows plus the row signed beforehand.
            Assert.Equal("您选择了副考试员李卫东(110101198202022345)，签名后不能再改动，确定要继续签吗？", Ui.AnswerMessage(DialogResult.OK));
            WaitForStatus(main, "共2条数据，2条已签，0条未签");
            Ui.WaitOn(main, () => grid.Rows.Cast<DataGridViewRow>().All(r => "已签".Equals(r.Cells["t_ischeck"].Value) && r.Cells["t_ischeck"].Style.ForeColor == Color.Blue), "the rows blue");
            Assert.Equal(new[] { "2612100002", "2612100003", "2612100004" }, SignedOnServer());
        }

        [Fact]
        public void CancelOrOnlySignedRowsSendNothing()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            Ui.Click(main, "btnSelAll");
            Ui.Click(main, "btnDoSelRows");
            // With no second examiner chosen, the prompt is different, and answering Cancel must
            // sign nothing.
            Assert.Equal("没有选择副考试员，签名后不能再改动，确定要继续签吗？", Ui.AnswerMessage(DialogResult.Cancel));

            Ui.Do(main, () =>
            {
                grid.ClearSelection();
                // Only row 1, the row already signed, is selected.
                grid.Rows[1].Selected = true;
            });
            Ui.Click(main, "btnDoSelRows");
            // After a one-second pause, no prompt may have opened, the server must still hold only
            // that row, and the status must be unchanged.
            Thread.Sleep(1000);
            Assert.False(Ui.MessageOpen());
            Assert.Equal(new[] { "2612100002" }, SignedOnServer());
            Assert.Equal("共4条数据，1条已签，3条未签", Ui.Text(main, "labStatus"));
        }

        [Fact]
        public void ARefusedSignatureShowsItsMessageAndStopsThere()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            BaseDataModel refused = Bound(main, grid, "2612100003");
            // An lsh the server has no result for makes that row's signature fail.
            refused.SetColumnValue("lsh", "2612109999");
            Ui.Click(main, "btnSelAll");
            Ui.Click(main, "btnDoSelRows");
            // The first message is the confirmation prompt and is answered OK. The second is the
            // server's refusal, which names the changed number.
            Ui.AnswerMessage(DialogResult.OK);
            Assert.Equal("没有对应的考试成绩：2612109999", Ui.AnswerMessage());
            Ui.Wait(() => !MaskOpen(), "the mask to close");

            // The three unsigned rows go out in selection order; the refused one is the middle.
            string[] signed = SignedOnServer();
            // Two rows are signed: the row signed beforehand and one other. The refused row's own
            // bound t_ischeck stays "0".
            Assert.Equal(2, signed.Length);
            Assert.Contains("2612100002", signed);
            Assert.DoesNotContain("2612100003", signed);
            Assert.Equal("0", refused.GetValueStr("t_ischeck"));
        }

        [Fact]
        public void DoubleClickingARowShowsItsDetailAndPhotos()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            // Row index 2 is the third search row, and the detail form is awaited until labLSH is
            // filled after the mask closes.
            DoubleClickRow(main, grid, 2);
            ScoreShow show = Ui.WaitForForm<ScoreShow>();
            Ui.WaitOn(show, () => !MaskOpen() && Ui.Find<Label>(show, "labLSH").Text != "", "the detail");
            string[] labels = { "labXM", "labZKZMBH", "labLSH", "labSFZMHM", "labKSY1", "labKSY2", "labKSDD", "labKSCX", "labKSKM", "labKSCJ", "labKSKSSJ", "labKSJSSJ", "labKFXM" };
            Assert.Equal("赵敏|322612100003|2612100003|110101199905057890|张建国|王海|3201002|C2|2|70|2026-12-10 13:30:00|2026-12-10 14:20:00|坡道定点停车：车辆后溜，扣30分",
                string.Join("|", labels.Select(l => Ui.Text(show, l))));
            // Each of the three photo boxes must hold a 40x30 image.
            Assert.Equal(new[] { "40x30", "40x30", "40x30" }, new[] { "pbZP1", "pbZP2", "pbZP3" }.Select(p => Ui.Get(show, () => { Image i = Ui.Find<PictureBox>(show, p).Image; return i.Width + "x" + i.Height; })).ToArray());

            Ui.Click(show, "btnClose");
            // Close may either dispose the form or only hide it, and either state ends the wait.
            Ui.Wait(() => show.IsDisposed || !show.Visible, "the detail to close");
        }

        [Fact]
        public void AResultWithNoDetailClosesTheDetail()
        {
            MainWin main = SignIn();
            DataGridView grid = Search(main);
            // With an ID number that has no detail, the program shows its no-score message, and
            // the detail form must not stay visible.
            Bound(main, grid, "2612100003").SetColumnValue("sfzmhm", "110101190001010000");
            DoubleClickRow(main, grid, 2);
            Assert.Equal("未获取到成绩", Ui.AnswerMessage());
            Ui.Wait(() => !Ui.OpenForms().Any(f => f is ScoreShow && f.Visible), "the detail to close");
        }
    }
}
