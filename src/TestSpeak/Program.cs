/*
 * Starts the application and runs FormMain as the main window, with visual styles enabled.
 * AppGlobals holds static fields that forms share: the Firebird adapters and data tables, the
 * connection string, a word list with its count, and a reference to the main form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace TestSpeak
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it stays ahead of constructing
            // FormMain.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }

    internal class AppGlobals
    {
        public AppGlobals() { }

        /// <summary>
        /// The value starts with a backslash, so it can be concatenated directly onto a folder path
        /// without adding a separator.
        /// </summary>
        public const string fileDB = @"\EIWA.FBN";


        public static string softName = "音声単語帳 ver2.0";


        public static int countWord = 0;

        public static System.Collections.Generic.List<string> wordList =
    new System.Collections.Generic.List<string>();

     
        
        //FireBirdの変数
        public static FbDataAdapter adapter = null;
        public static FbDataAdapter adapter2 = null;
        public static FbDataAdapter adapter3 = null;
        public static DataTable displyDataTable3 = null;
        public static DataTable displyDataTable2 = null;
        public static DataTable displyDataTable = null;
        public static string conString = "";
        public static bool syeaOK = false;

        public static FormMain mainForm;

        public const string productName = "pro";
    }
}
