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

    public class FormMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.GcMultiRow gcMultiRow1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        //次に印刷する単語の位置
        private int printLine = 0;

        public FormMain()
        {
            InitializeComponent();
            AppGlobals.mainForm = this;
        }

        static FormMain()
        {
            //画面の読み込み中の例外は表示して続ける
            Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            //データベースのファイル名（このシステムの区切り文字にする）
            string fileName = (Application.StartupPath + AppGlobals.fileDB).Replace('\\', Path.DirectorySeparatorChar);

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
                FbConnection.CreateDatabase(AppGlobals.conString);
                using (FbConnection con = new FbConnection(AppGlobals.conString))
                {
                    con.Open();
                    new FbCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "EIWA.sql")), con).ExecuteNonQuery();
                }
            }

            //単語を読み込んで表示する
            AppGlobals.adapter = new FbDataAdapter("SELECT * FROM EIWA ORDER BY ID", AppGlobals.conString);
            new FbCommandBuilder(AppGlobals.adapter);
            AppGlobals.displyDataTable = new DataTable();
            AppGlobals.adapter.Fill(AppGlobals.displyDataTable);
            gcMultiRow1.DataSource = AppGlobals.displyDataTable;
        }

        private void gcMultiRow1_CellContentClick(object sender, CellEventArgs e)
        {
            switch (e.CellName)
            {
                case "btnAlldispCell":
                    //全表示
                    AppGlobals.displyDataTable.DefaultView.RowFilter = "";
                    break;
                case "btnMadaCell":
                    //未覚単語
                    AppGlobals.displyDataTable.DefaultView.RowFilter = "ISNULL(ISOBOETA, false) = false";
                    break;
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
            using (Font font = new Font("MS UI Gothic", 12F))
            {
                float height = font.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                while (printLine < view.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(view[printLine]["TANGO"].ToString(), font, Brushes.Black, e.MarginBounds.Left, y);
                    e.Graphics.DrawString(view[printLine]["HATUON"].ToString(), font, Brushes.Black, e.MarginBounds.Left + 200, y);
                    e.Graphics.DrawString(view[printLine]["YAKU"].ToString(), font, Brushes.Black, e.MarginBounds.Left + 400, y);
                    y += height;
                    printLine++;
                }
            }
            e.HasMorePages = printLine < view.Count;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //編集中の単語を確定してデータベースに書き戻す
            gcMultiRow1.EndEdit();
            this.BindingContext[AppGlobals.displyDataTable].EndCurrentEdit();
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
            this.ClientSize = new System.Drawing.Size(1090, 600);
            this.Controls.Add(this.gcMultiRow1);
            this.Name = "FormMain";
            this.Text = AppGlobals.softName;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
