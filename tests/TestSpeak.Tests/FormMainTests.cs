/*
 * Drives FormMain through the Ui helpers against a freshly reseeded EIWA table. The tests check
 * what the grid shows, what is written back to the database at close, and what the print preview
 * prints. Each test seeds words with Ui.OpenWith, acts on the form by clicking header buttons or
 * setting cells, and closes the form before checking the result. The print test goes through the
 * default printer into a PDF and reads its text back with pdftotext, so it needs that tool and a
 * printer that writes PDFs.
 */
namespace TestSpeak.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;
    using Xunit;

    public class FormMainTests
    {
        [Fact]
        public void WordsFromEiwaAreListedAndWordsAddedOrChangedAreWrittenBackAtClose()
        {
            // Both words are seeded with no flag column named, so ISOBOETA, ISTA1 and ISTA2 all
            // start false.
            FormMain form = Ui.OpenWith(new[] { "apple", null }, new[] { "book", null });
            DataGridView grid = Ui.Grid(form, "gcMultiRow1");
            Assert.Equal(new[] { "apple", "book" }, Ui.Words(grid));
            // The assertions after Close expect textBoxCell3 to be stored as YAKU and
            // checkBoxCell1 as ISOBOETA.
            grid.Rows[0].Cells["textBoxCell3"].Value = "りんご";
            grid.Rows[1].Cells["checkBoxCell1"].Value = true;
            //新しい単語の行に入力すると一覧に加わる
            Ui.Grid(form, "gcMultiRow1", "newRow").Rows[0].Cells["textBoxCell1"].Value = "cherry";
            // A word typed into the new row shows up in the main grid at once, before anything is
            // saved.
            Assert.Equal(new[] { "apple", "book", "cherry" }, Ui.Words(grid));
            // The database is read only after Close, so the edits are expected to be written when
            // the form closes.
            form.Close();

            using (FbConnection con = new FbConnection(AppGlobals.conString))
            {
                con.Open();
                // Ordering by ID puts cherry third, after the two seeded words.
                FbCommand command = new FbCommand("SELECT TANGO, YAKU, ISOBOETA FROM EIWA ORDER BY ID", con);
                using (FbDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("apple", reader.GetString(0));
                    Assert.Equal("りんご", reader.GetString(1));
                    Assert.True(reader.Read());
                    Assert.Equal("book", reader.GetString(0));
                    Assert.True(reader.GetBoolean(2));
                    Assert.True(reader.Read());
                    Assert.Equal("cherry", reader.GetString(0));
                    // Exactly three rows are expected, so adding cherry must neither duplicate nor
                    // drop a row.
                    Assert.False(reader.Read());
                }
            }
        }

        [Fact]
        public void HeaderButtonsFilterTheWordsLoaded()
        {
            // Each word sets at most one flag: plain none, known ISOBOETA, first ISTA1, second
            // ISTA2.
            FormMain form = Ui.OpenWith(new[] { "plain", null }, new[] { "known", "ISOBOETA" }, new[] { "first", "ISTA1" }, new[] { "second", "ISTA2" });
            DataGridView grid = Ui.Grid(form, "gcMultiRow1");
            Ui.Click(form, "btnMadaCell");
            // btnMadaCell hides only the word marked ISOBOETA and keeps the seeded order.
            Assert.Equal(new[] { "plain", "first", "second" }, Ui.Words(grid));
            Ui.Click(form, "btnSentaku1Cell");
            Assert.Equal(new[] { "first" }, Ui.Words(grid));
            Ui.Click(form, "btnSentaku2Cell");
            Assert.Equal(new[] { "second" }, Ui.Words(grid));
            Ui.Click(form, "btnAlldispCell");
            // btnAlldispCell shows all four words again, in seeded order.
            Assert.Equal(new[] { "plain", "known", "first", "second" }, Ui.Words(grid));
            form.Close();
        }

        [Fact]
        public void PrintLaysTheWordsShownOnThePages()
        {
            //１ページに入りきらない数の単語
            string[][] words = Enumerable.Range(1, 60).Select(i => new[] { "word" + i, i == 7 ? "ISOBOETA" : null }).ToArray();
            // Of the sixty words, only word7 is marked ISOBOETA, so btnMadaCell leaves 59 to
            // print.
            FormMain form = Ui.OpenWith(words);
            Ui.Click(form, "btnMadaCell");

            //プレビューの印刷ボタンで既定のプリンター（cups-pdf）に印刷して、できた PDF の文字を読む
            //cups-pdf は印刷した人の（passwd の）ホームの PDF フォルダーに書く。テストの HOME は別のフォルダー
            string home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
            string folder = Path.Combine(home, "PDF");
            // Files last written before this moment, one second before now, count as leftovers
            // from earlier runs.
            DateTime start = DateTime.Now.AddSeconds(-1);
            // The click blocks inside the modal preview. WhileOpen's timer finds the preview
            // meanwhile, presses print, and closes it so the click returns.
            Ui.WhileOpen("PrintPreviewDialog", () => Ui.Click(form, "buttonCellInsatu"), preview =>
            {
                ToolBar toolBar = preview.Controls.OfType<ToolBar>().First();
                // OnButtonClick is not public, so reflection raises a click on the first toolbar
                // button as if it had been pressed.
                typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(toolBar, new object[] { new ToolBarButtonClickEventArgs(toolBar.Buttons[0]) });
            });
            form.Close();
            string pdf = null;
            // The loop polls up to 300 times at 100 ms, about 30 seconds, for a non-empty PDF no
            // older than start.
            for (int i = 0; i < 300 && pdf == null; i++)
            {
                Thread.Sleep(100);
                pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start && new FileInfo(f).Length > 0) : null;
            }
            Assert.NotNull(pdf);
            // The pause gives the writer time to finish after the file first becomes non-empty.
            Thread.Sleep(500);
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // pdftotext separates pages with form feeds, and blank pieces such as the one after
            // the last page are dropped.
            string[] pages = pdftotext.StandardOutput.ReadToEnd().Split('\f').Where(p => p.Trim() != "").ToArray();
            // The 59 words must fill exactly two pages.
            Assert.Equal(2, pages.Length);
            string[] printed = pages.SelectMany(p => p.Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries)).ToArray();
            // The tokens split on spaces and newlines must be exactly the unmarked words in order.
            // No other text may appear on the pages, and word7 must be absent.
            Assert.Equal(words.Where(w => w[1] == null).Select(w => w[0]), printed);
        }
    }
}
