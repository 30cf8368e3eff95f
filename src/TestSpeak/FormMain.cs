/*
 * Runs the word list window. On load it picks an English voice, opens the embedded Firebird
 * database (creating it from EIWA.sql when the file is missing), and fills one DataTable that both
 * grids show. The left grid's header buttons filter that table's default view, speak the next word
 * in view order, open DuoForm, or preview a print, and the print handlers page through the same
 * filtered view. AppGlobals holds the shared state: the connection string, adapter, table, word
 * list and spoken-word counter. Load must set them up before any button handler or FormClosing
 * uses them, and on closing pending edits are committed and written back through the adapter.
 */
namespace TestSpeak
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;
    using GrapeCity.Win.MultiRow;
    using IWshRuntimeLibrary;
    using SpeechLib;

    public class FormMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow2;
        private SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        //次に印刷する単語の位置
        private int printLine = 0;

        public FormMain()
        {
            InitializeComponent();
            // Publishes this form through AppGlobals before Load runs.
            AppGlobals.mainForm = this;

            //Mono のプレビューの印刷ボタン（ToolBar の最初のボタン）は印刷しないので、ここで印刷する
            foreach (Control control in printPreviewDialog1.Controls)
            {
                if (control is ToolBar toolBar)
                {
                    toolBar.ButtonClick += (s, e) =>
                    {
                        if (e.Button == toolBar.Buttons[0])
                        {
                            // With a StandardPrintController, IsPreview is false during this
                            // print, so PrintPage switches to point units.
                            printDocument1.PrintController = new StandardPrintController();
                            printDocument1.Print();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Being static, the handler is added once per process, however many FormMain instances are
        /// created.
        /// </summary>
        static FormMain()
        {
            //画面の読み込み中の例外は表示して続ける
            Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            //デスクトップにショートカットを作る
            MakeShortcut();

            //最初の英語の声で話す
            foreach (SpObjectToken token in voice.GetVoices())
            {
                // Matches a description that starts with "English" or contains "- English", such
                // as "X - English (United States)"; if no voice matches, the default voice is
                // kept.
                if (System.Text.RegularExpressions.Regex.IsMatch(token.GetDescription(), "(^|- )English"))
                {
                    voice.Voice = token;
                    break;
                }
            }

            //データベースのファイル名（このシステムの区切り文字にする）
            string fileName = (Application.StartupPath + AppGlobals.fileDB).Replace('\\', Path.DirectorySeparatorChar);

            // Embedded server with the client library named by the ClientLibrary app setting, UTF8
            // text and no connection pooling.
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
            csb.Database = fileName;
            csb.ServerType = FbServerType.Embedded;
            csb.ClientLibrary = ConfigurationManager.AppSettings["ClientLibrary"];
            csb.UserID = "SYSDBA";
            csb.Charset = "UTF8";
            csb.Pooling = false;
            AppGlobals.conString = csb.ToString();

            //データベースがなければスキーマから作る
            if (!File.Exists(fileName))
            {
                // CreateDatabase makes an empty database file, and the whole schema script is then
                // run as a single command.
                FbConnection.CreateDatabase(AppGlobals.conString);
                using (FbConnection con = new FbConnection(AppGlobals.conString))
                {
                    con.Open();
                    new FbCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "EIWA.sql")), con).ExecuteNonQuery();
                }
            }

            //単語を読み込んで表示する
            AppGlobals.adapter = new FbDataAdapter("SELECT * FROM EIWA ORDER BY ID", AppGlobals.conString);
            // The builder attaches itself to the adapter and supplies the INSERT, UPDATE and
            // DELETE commands that Update in FormClosing needs, so its reference need not be kept.
            new FbCommandBuilder(AppGlobals.adapter);
            AppGlobals.displyDataTable = new DataTable();
            AppGlobals.adapter.Fill(AppGlobals.displyDataTable);
            gcMultiRow1.DataSource = AppGlobals.displyDataTable;
            gcMultiRow2.DataSource = AppGlobals.displyDataTable;

            //表示中の単語の一覧を作り、一覧が変わったら作り直す
            MakeWordList();
            // ListChanged fires on filter changes, added and deleted rows and edits, so
            // wordList[i] stays the TANGO of view row i, which nextCell relies on.
            AppGlobals.displyDataTable.DefaultView.ListChanged += (s, ev) => MakeWordList();
        }

        /// <summary>
        /// Rebuilds wordList from the current view order, which is ID order from the query unless a
        /// grid has re-sorted the view.
        /// </summary>
        private void MakeWordList()
        {
            AppGlobals.wordList.Clear();
            foreach (DataRowView row in AppGlobals.displyDataTable.DefaultView)
            {
                AppGlobals.wordList.Add(row["TANGO"].ToString());
            }
        }

        private void MakeShortcut()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), AppGlobals.softName + ".lnk");
            // The shortcut is created only when none exists, so an existing one is left as it is.
            if (File.Exists(path))
            {
                return;
            }
            IWshShortcut shortcut = (IWshShortcut)new WshShell().CreateShortcut(path);
            shortcut.TargetPath = Application.ExecutablePath;
            shortcut.WorkingDirectory = Application.StartupPath;
            shortcut.Description = AppGlobals.softName;
            shortcut.IconLocation = Application.ExecutablePath + ",0";
            shortcut.Arguments = "";
            shortcut.Hotkey = "";
            shortcut.WindowStyle = 1;
            shortcut.Save();
        }

        private void gcMultiRow1_CellContentClick(object sender, CellEventArgs e)
        {
            switch (e.CellName)
            {
                case "nextCell":
                    //次の単語に移って話す。最後の次は最初に戻る
                    if (AppGlobals.wordList.Count == 0)
                    {
                        break;
                    }
                    // countWord survives filter changes, so it wraps to 0 once it is past the end:
                    // with 3 words, countWord 3 becomes 0, wordList[0] is spoken and the counter
                    // moves to 1.
                    if (AppGlobals.countWord >= AppGlobals.wordList.Count)
                    {
                        AppGlobals.countWord = 0;
                    }
                    // Selects the view row with the same index, so the grid shows the word being
                    // spoken.
                    this.BindingContext[AppGlobals.displyDataTable].Position = AppGlobals.countWord;
                    // Polls in 50 ms steps until the previous word finishes, so asynchronous
                    // speech never overlaps.
                    while (voice.Status.RunningState == SpeechRunState.SRSEIsSpeaking)
                    {
                        Utility.Sleep(50, true);
                    }
                    voice.Speak(AppGlobals.wordList[AppGlobals.countWord], SpeechVoiceSpeakFlags.SVSFlagsAsync);
                    AppGlobals.countWord++;
                    break;
                case "btnAlldispCell":
                    //全表示
                    AppGlobals.displyDataTable.DefaultView.RowFilter = "";
                    break;
                // ISNULL counts rows whose ISOBOETA was never set as not yet learned.
                case "btnMadaCell":
                    //未覚単語
                    AppGlobals.displyDataTable.DefaultView.RowFilter = "ISNULL(ISOBOETA, false) = false";
                    break;
                // Rows whose ISTA1 or ISTA2 is NULL match neither selection filter.
                case "btnSentaku1Cell":
                    AppGlobals.displyDataTable.DefaultView.RowFilter = "ISTA1 = true";
                    break;
                case "btnSentaku2Cell":
                    AppGlobals.displyDataTable.DefaultView.RowFilter = "ISTA2 = true";
                    break;
                case "buttonCellInput":
                    //入力
                    using (DuoForm duoForm = new DuoForm())
                    {
                        duoForm.ShowDialog(this);
                    }
                    break;
                case "buttonCellInsatu":
                    //印刷
                    printPreviewDialog1.ShowDialog(this);
                    break;
            }
        }

        /// <summary>
        /// printLine indexes the next view row to print and carries over between PrintPage calls;
        /// resetting it here makes every preview or print start at the first word.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            printLine = 0;
        }

        /// <summary>
        /// 表示中の単語を１行に１語（単語、発音、意味）印刷する。入りきらなければ次のページへ
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataView view = AppGlobals.displyDataTable.DefaultView;
            //プリンターにはポイント単位で描く（Mono は 1/100 インチ単位だとプリンターの文字の位置がずれる）
            float scale = 1F;
            // The preview draws in 1/100 inch, while the printer draws in points, so each margin
            // and column offset is multiplied by 0.72: a left margin of 100 (one inch) becomes 72
            // points.
            if (!printDocument1.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                scale = 0.72F;
            }
            float left = e.MarginBounds.Left * scale;
            using (Font font = new Font("MS UI Gothic", 12F))
            {
                // The height comes from the current Graphics, so it is already in points when
                // printing.
                float height = font.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top * scale;
                // A row is drawn only if it fits above the bottom margin: with margins 100 to 1000
                // and a line height of 20, rows start at 100, 120, … 980, which gives 45 rows per
                // page.
                while (printLine < view.Count && y + height <= e.MarginBounds.Bottom * scale)
                {
                    e.Graphics.DrawString(view[printLine]["TANGO"].ToString(), font, Brushes.Black, left, y);
                    // Pronunciation and meaning start 2 and 4 inches right of the margin, scaled
                    // to points on the printer.
                    e.Graphics.DrawString(view[printLine]["HATUON"].ToString(), font, Brushes.Black, left + 200 * scale, y);
                    e.Graphics.DrawString(view[printLine]["YAKU"].ToString(), font, Brushes.Black, left + 400 * scale, y);
                    y += height;
                    printLine++;
                }
            }
            // PrintDocument calls PrintPage again while rows remain, and printLine carries the
            // position over; an empty view prints one blank page.
            e.HasMorePages = printLine < view.Count;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //編集中の単語を確定してデータベースに書き戻す
            gcMultiRow1.EndEdit();
            // Commits the edit in progress into the DataTable; without it the last edited value
            // would not reach Update.
            this.BindingContext[AppGlobals.displyDataTable].EndCurrentEdit();
            // Writes added, changed and deleted rows back with the builder's commands.
            AppGlobals.adapter.Update(AppGlobals.displyDataTable);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcMultiRow1 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.gcMultiRow2 = new GrapeCity.Win.MultiRow.GcMultiRow();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.TabIndex = 0;
            this.gcMultiRow1.Template = new TestSpeak.Template4();
            this.gcMultiRow1.CellContentClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellContentClick);
            // 
            // gcMultiRow2
            // 
            this.gcMultiRow2.AllowUserToAddRows = false;
            this.gcMultiRow2.Dock = System.Windows.Forms.DockStyle.Right;
            this.gcMultiRow2.Name = "gcMultiRow2";
            this.gcMultiRow2.Size = new System.Drawing.Size(330, 600);
            this.gcMultiRow2.TabIndex = 1;
            this.gcMultiRow2.Template = new TestSpeak.Template1();
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1420, 600);
            this.Controls.Add(this.gcMultiRow1);
            this.Controls.Add(this.gcMultiRow2);
            this.Name = "FormMain";
            this.Text = AppGlobals.softName;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
