/*
 * Gives tests one place to reset the EIWA database, open FormMain and reach into its controls.
 * OpenWith opens and closes a FormMain so the database exists, replaces every EIWA row, and then
 * opens a fresh form. The static created flag limits the schema rebuild to once per test process.
 * Click and OpenMain pump the message loop with Application.DoEvents so that handlers have run
 * before the test reads the grid. WhileOpen and MessageOf handle modal windows, which block the
 * calling code until they close.
 */
namespace TestSpeak.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;

    /// <summary>
    /// テストからプログラムの画面を操作する
    /// </summary>
    internal static class Ui
    {
        // テストではプログラムの場所はテストホストの場所になる
        internal static string Beside(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        /// <summary>
        /// This flag is shared by every test in the process. Test parallelization is disabled, so
        /// it is read and set by one test at a time.
        /// </summary>
        private static bool created = false;

        /// <summary>
        /// FormMain を開く。テストの実行で最初に開くときは EIWA.FBN を消し、出荷したスキーマから作らせる
        /// （Firebird は同じプロセスで消したファイルを開いたままにするので、後は中身だけ入れ替える）
        /// </summary>
        internal static FormMain OpenMain()
        {
            if (!created)
            {
                // The schema script in the test output folder is copied next to the program,
                // overwriting any earlier copy.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EIWA.sql"), Beside("EIWA.sql"), true);
                File.Delete(Beside("EIWA.FBN"));
                created = true;
            }
            FormMain form = new FormMain();
            form.Show();
            // Pending messages are processed so that start-up work done through the message loop
            // has run before the caller inspects the form.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// 一覧（part が "rows"）か新しい単語を入力する行（"newRow"）
        /// </summary>
        internal static DataGridView Grid(Form form, string name, string part = "rows")
        {
            // The named control holds child grids keyed "rows" and "newRow", and the cast throws
            // if the child is not a DataGridView.
            return (DataGridView)form.Controls[name].Controls[part];
        }

        /// <summary>
        /// EIWA.FBN の単語を入れ替えて FormMain を開く。
        /// 単語ごとに、チェックする列（なければ null）
        /// </summary>
        internal static FormMain OpenWith(params string[][] words)
        {
            // Opening and closing the form once makes sure EIWA.FBN exists before the connection
            // below is opened.
            OpenMain().Close();
            using (FbConnection con = new FbConnection(AppGlobals.conString))
            {
                con.Open();
                new FbCommand("DELETE FROM EIWA", con).ExecuteNonQuery();
                foreach (string[] word in words)
                {
                    FbCommand command = new FbCommand("INSERT INTO EIWA (TANGO, ISOBOETA, ISTA1, ISTA2) VALUES (@TANGO, @ISOBOETA, @ISTA1, @ISTA2)", con);
                    command.Parameters.AddWithValue("@TANGO", word[0]);
                    foreach (string tick in new[] { "ISOBOETA", "ISTA1", "ISTA2" })
                    {
                        // A flag is true only when word[1] names it. For example,
                        // {"known","ISOBOETA"} gives ISOBOETA true and ISTA1 and ISTA2 false, and
                        // a null word[1] gives all three false.
                        command.Parameters.AddWithValue("@" + tick, word[1] == tick);
                    }
                    command.ExecuteNonQuery();
                }
            }
            // The form is opened again so that it loads the rows just written.
            return OpenMain();
        }

        /// <summary>
        /// ヘッダーのボタンを押す
        /// </summary>
        internal static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true).Single()).PerformClick();
            // Find searches nested controls, and Single throws unless exactly one control matches.
            // DoEvents then handles messages raised by the click before the test checks the
            // result.
            Application.DoEvents();
        }

        /// <summary>
        /// 一覧に表示中の単語
        /// </summary>
        internal static string[] Words(DataGridView grid)
        {
            // Convert.ToString turns a null cell into an empty string, so an empty row shows as
            // "".
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells["textBoxCell1"].Value)).ToArray();
        }

        /// <summary>
        /// open で開くモーダルの画面（型の名前で探す）に inside をしてから閉じる
        /// </summary>
        internal static void WhileOpen(string formType, Action open, Action<Form> inside)
        {
            // A Windows Forms Timer ticks on the UI thread, so it still fires while open() sits in
            // a modal message loop.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType);
                if (form == null) return;
                // The timer is stopped before inside runs, so later ticks do not act on the same
                // form again.
                timer.Stop();
                inside(form);
                form.Close();
            };
            timer.Start();
            open();
            // This runs only after open() returns, that is, after the modal window has closed.
            timer.Dispose();
        }

        /// <summary>
        /// action の中で出るメッセージボックスの文を読んで閉じる
        /// </summary>
        internal static string MessageOf(Action action)
        {
            string text = null;
            // The box is found by the type name MessageBoxForm, and its text is read from the
            // non-public field msgbox_text by reflection. text stays null if no box appears.
            WhileOpen("MessageBoxForm", action,
                box => text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            return text;
        }
    }
}
