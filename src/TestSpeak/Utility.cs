/*
 * Static helpers used across the forms, with little state kept between calls. EncryptString and
 * DecryptString turn strings into Base64 DES ciphertext and back, and both must derive the key and
 * IV the same way. The regular-expression helpers extract one capture or all of them. The number
 * parsers return -1 on failure. The dialog helpers return a chosen path, and the message helpers
 * show message boxes. Sleep is a busy-wait, ProgressDays counts days from a date stored in a file,
 * and Zalbenex_yori downloads a page and strips a fixed set of tags. Failures come back as
 * sentinel values or empty strings rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Net;
using System.Text.RegularExpressions;
using System.Collections.Specialized;
using System.Globalization;

namespace TestSpeak
{
    public class Utility
    {
       
        #region 暗号化

        /// <summary>
        /// Encodes str as UTF-8, encrypts it with DES, and returns the ciphertext as Base64. A null
        /// str throws from GetBytes, since nothing here catches it.
        /// </summary>
        public static string EncryptString(string str)
        {
            //文字列をバイト型配列に変換
            byte[] bytesIn = System.Text.Encoding.UTF8.GetBytes(str);

            //暗号化オブジェクトを作成
            System.Security.Cryptography.DESCryptoServiceProvider des =
                new System.Security.Cryptography.DESCryptoServiceProvider();

            //"key"というキー文字列からキーとIVを生成して、設定する
            byte[] bytesKey = System.Text.Encoding.UTF8.GetBytes("key");
            // The fixed string's UTF-8 bytes are fewer than the 8-byte DES key, so
            // ResizeBytesArray copies them to the front and leaves the rest as zeros. The IV on
            // the next line is built from the same bytes, so Key and IV are identical.
            des.Key = ResizeBytesArray(bytesKey, des.Key.Length);
            des.IV = ResizeBytesArray(bytesKey, des.IV.Length);

            //暗号化するためのストリームを作成
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The provider's default mode and padding apply, so the output is rounded up to whole
            // 8-byte blocks, with a full extra block when the input is already aligned. For
            // example, 5 input bytes give 8 cipher bytes, which Base64 turns into 12 characters.
            System.Security.Cryptography.ICryptoTransform desdecrypt =
                des.CreateEncryptor();
            System.Security.Cryptography.CryptoStream cryptStream =
                new System.Security.Cryptography.CryptoStream(ms,
                desdecrypt,
                System.Security.Cryptography.CryptoStreamMode.Write);

            //書き込む
            cryptStream.Write(bytesIn, 0, bytesIn.Length);

            //ストリームを閉じる
            cryptStream.FlushFinalBlock();
            // The buffer is read only after FlushFinalBlock, which writes the padded last block.
            // Reading earlier would return the ciphertext without its final block.
            byte[] bytesOut = ms.ToArray();
          
            cryptStream.Close();
            ms.Close();

            //バイト型配列からBase64の文字列に変換して返す
            return System.Convert.ToBase64String(bytesOut);
        }

        /// <summary>
        /// Reverses EncryptString. Any failure, such as null or non-Base64 input or ciphertext
        /// whose padding does not check out, shows a message box and returns an empty string.
        /// Callers cannot tell that result apart from a genuinely encrypted empty string.
        /// </summary>
        public static string DecryptString(string str)
        {
            try
            {
                System.Security.Cryptography.DESCryptoServiceProvider des =
                    new System.Security.Cryptography.DESCryptoServiceProvider();

                byte[] bytesKey = System.Text.Encoding.UTF8.GetBytes("key");
                // This must match the key and IV derivation in EncryptString exactly; otherwise
                // the output is not the original text.
                des.Key = ResizeBytesArray(bytesKey, des.Key.Length);
                des.IV = ResizeBytesArray(bytesKey, des.IV.Length);

                //Base64で文字列をバイト型配列に戻す
                byte[] bytesIn = System.Convert.FromBase64String(str);

                //暗号化解除するためのストリームを作成
                System.IO.MemoryStream ms =
                    new System.IO.MemoryStream(bytesIn);
                System.Security.Cryptography.ICryptoTransform desdecrypt =
                    des.CreateDecryptor();
                System.Security.Cryptography.CryptoStream cryptStreamDecr =
                    new System.Security.Cryptography.CryptoStream(ms, desdecrypt,
                    System.Security.Cryptography.CryptoStreamMode.Read);

                //復号化されたデータを取得する
                System.IO.StreamReader sr = new
                    System.IO.StreamReader(cryptStreamDecr, System.Text.Encoding.UTF8);
                // ReadToEnd pulls the whole plaintext through the decrypting stream, which removes
                // the padding from the last block before UTF-8 decoding.
                string decryptedString = sr.ReadToEnd();
                sr.Close();
                cryptStreamDecr.Close();
                ms.Close();

                return decryptedString;
            }
            catch
            {
                Message("DecryptStringで例外発生");
                return "";
            }
        }

        /// <summary>
        /// Builds an array of exactly newSize bytes from bytes. Shorter input is copied to the
        /// front with zero fill; longer input is folded in with XOR. For example, 10 bytes into 8
        /// puts bytes 0 to 7 in slots 0 to 7, then XORs byte 8 into slot 0 and byte 9 into slot 1.
        /// </summary>
        private static byte[] ResizeBytesArray(
            byte[] bytes, int newSize)
        {
            //新しいサイズのバイト配列を用意する
            byte[] newBytes = new byte[newSize];

            // Input of exactly newSize bytes also takes this branch and gives a plain copy.
            if (bytes.Length <= newSize)
            {
                //もし、指定された配列より小さいサイズなら、
                //0を詰めるだけ
                for (int i = 0; i < bytes.Length; i++)
                {
                    newBytes[i] = bytes[i];
                }
            }
            else
            {
                //もし、大きいサイズなら、XORしていく
                int pos = 0;
                for (int i = 0; i < bytes.Length; i++)
                {
                    // The new array starts as zeros, so the first pass simply copies and later
                    // passes mix bytes into what is already there.
                    newBytes[pos++] ^= bytes[i];
                    // Wrapping to the start lets input longer than twice newSize keep folding
                    // around the array.
                    if (pos >= newBytes.Length)
                    {
                        pos = 0;
                    }
                }
            }

            return newBytes;
        }
        #endregion

        #region 正規表現

        /// <summary>
        /// Returns the value of capture group dore from the first match of seiki in nakami, or an
        /// empty string when nothing matches, so a failed match and an empty capture look the same.
        /// Example: nakami "id=42", seiki @"id=(\d+)", dore 1 returns "42".
        /// </summary>
        public static string SeikiNuku(string nakami, string seiki, int dore)
        {
            // The pattern is compiled on every call. An invalid pattern throws ArgumentException
            // to the caller, and a null nakami throws from Match.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(seiki);
            
                System.Text.RegularExpressions.Match m = r.Match(nakami);
            
            if (m.Success)
            {
                return m.Groups[dore].Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same as the three-argument overload with group 0, so it returns the whole text of the
        /// first match.
        /// </summary>
        public static string SeikiNuku(string nakami, string seiki)
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(seiki);
            
                System.Text.RegularExpressions.Match m = r.Match(nakami);
            
            if (m.Success)
            {
                return m.Groups[0].Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Collects group dore from every non-overlapping match, left to right. No match gives an
        /// empty list, not null.
        /// </summary>
        public static List<string> SeikiNukuMultiList(string nakami, string seiki, int dore)
        {
            List<string> buf = new List<string>();
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(seiki);
            
                System.Text.RegularExpressions.MatchCollection mc =
                    r.Matches(nakami);
            
            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                // For a group number the pattern does not have, Groups[dore] gives an empty Value
                // instead of throwing, so a too-large dore fills the list with empty strings.
                buf.Add(m.Groups[dore].Value);
            }

            return buf;
        }

        /// <summary>
        /// Produces the same values as SeikiNukuMultiList, but as a StringCollection.
        /// </summary>
        public static StringCollection SeikiNukuMulti(string nakami, string seiki, int dore)
        {
            StringCollection buf = new StringCollection();
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(seiki);
            
                System.Text.RegularExpressions.MatchCollection mc =
                    r.Matches(nakami);
            
            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                buf.Add(m.Groups[dore].Value);
            }

            return buf;
        }

        /// <summary>
        /// MultiマッチでグループIDが0、
        /// つまりa、<a href="a">、bのうち後者２つが必要なとき
        /// </summary>
        public static StringCollection SeikiNukuMulti(string nakami, string seiki)
        {
            StringCollection buf = new StringCollection();
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(seiki);
            
                System.Text.RegularExpressions.MatchCollection mc =
                    r.Matches(nakami);
            
            foreach (System.Text.RegularExpressions.Match m in mc)
            {
                // Group 0 is the whole match, so each entry is the full matched text, including
                // the parts outside any capture group.
                buf.Add(m.Groups[0].Value);
            }

            return buf;
        }
        #endregion

        #region 分割

        /// <summary>
        /// Splits at each space and each slash separately and keeps empty entries. For example, "a
        /// b/c" gives "a", "", "b", "c", and an empty string gives a single empty entry. A null s
        /// throws.
        /// </summary>
        public static string[] Divide(string s)
        {
            char[] delimiter = { ' ', '/' };
            return s.Split(delimiter);
        }

        #endregion

        #region 変換string→int/string→double

        /// <summary>
        /// stringをintに、失敗したら-1
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public static int ToInt32(string st)
        {
            int i=0;

            // NumberStyles.Any with invariant formatting accepts surrounding spaces, a sign, comma
            // group separators and a zero fraction, so "1,234" gives 1234. An actual input of "-1"
            // cannot be told apart from a failure.
            if (!Int32.TryParse(st, System.Globalization.NumberStyles.Any,
    System.Globalization.NumberFormatInfo.InvariantInfo, out i))
            {
                i = -1;
            }
            return i;
        }
        /// <summary>
        /// Same rules as ToInt32, but for doubles. For example, "1,234.5" gives 1234.5, and both a
        /// failure and a genuine -1 return -1.
        /// </summary>
        public static double ToDouble(string st)
        {
            double d =0;
            if (!Double.TryParse(st, System.Globalization.NumberStyles.Any,
    System.Globalization.NumberFormatInfo.InvariantInfo, out d))
            {
                d = -1;
            }
            return d;
        }
        #endregion

        #region IEのバージョンを取得

        /// <summary>
        /// IEのバージョンを取得する。
        /// 取得できない場合にはstring.Emptyを戻す。
        /// </summary>
        public static string GetIeVersion()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(
                @"Software\Microsoft\Internet Explorer\Version Vector");
            if (key != null && key.GetValue("IE") != null)
            {
                // Keeps only the text before the first dot, so a stored value of "9.0000" returns
                // "9".
                return key.GetValue("IE").ToString().Split('.')[0];
            }
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Read-only accessor for the private static path field, which starts as an empty string.
        /// </summary>
        public static string Path
        {
            get
            {
                return path;
            }

        }
        private static string path = "";


        #region ファイルダイアログ

        /// <summary>
        /// ファイルを開く
        /// </summary>
        public static string OpenFile(FileFilterKind filter)
        {
            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = "ファイルを開く";

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            switch (filter)
            {
                // A FileFilterKind value with no case in this switch leaves Filter at the dialog's
                // default.
                case FileFilterKind.AllFile:
                    ofd.Filter =
                        "";
                    break;
                case FileFilterKind.TXTFile:
                    ofd.Filter =
                        "データファイル(*.txt)|*.txt";
                    break;
                case FileFilterKind.MdbFile:
                    ofd.Filter =
                        "データファイル(*.mdb)|*.mdb";
                    break;
                case FileFilterKind.CsvFile:
                    ofd.Filter =
                        "CSVファイル(*.csv)|*.csv";
                    break;
                case FileFilterKind.ExeFile:
                    ofd.Filter =
                        "Exeファイル(*.exe)|*.exe";
                    break;
                case FileFilterKind.LzhFile:
                    ofd.Filter =
                        "LZHファイル(*.lzh)|*.lzh";
                    break;
                case FileFilterKind.ZipFile:
                    ofd.Filter =
                        "Zipファイル(*.zip)|*.zip";
                    break;
                case FileFilterKind.XlsFile:
                    ofd.Filter =
                        "Xlsファイル(*.xls)|*.xls";
                    break;
                case FileFilterKind.AUCFile:
                    ofd.Filter =
                        "オークションメールファイル(*.auc)|*.auc";
                    break;
            }

            //ダイアログを表示する
            ofd.ShowDialog();
            // The ShowDialog result is not checked. FileName stays empty when the user cancels, so
            // an empty return means no file was chosen.
            return ofd.FileName;
        }

        /// <summary>
        /// 指定したタイトルとファイルで開く
        /// </summary>
        public static string OpenFile(string title,FileFilterKind filter,string initialDirectory)
        {
            //OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Title = title;

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            switch (filter)
            {
                case FileFilterKind.AllFile:
                    ofd.Filter =
                        "";
                    break;
                case FileFilterKind.TXTFile:
                    ofd.Filter =
                        "データファイル(*.txt)|*.txt";
                    break;
                case FileFilterKind.MdbFile:
                    ofd.Filter =
                        "データファイル(*.mdb)|*.mdb";
                    break;
                case FileFilterKind.CsvFile:
                    ofd.Filter =
                        "CSVファイル(*.csv)|*.csv";
                    break;
                case FileFilterKind.ExeFile:
                    ofd.Filter =
                        "Exeファイル(*.exe)|*.exe";
                    break;
                case FileFilterKind.LzhFile:
                    ofd.Filter =
                        "LZHファイル(*.lzh)|*.lzh";
                    break;
                case FileFilterKind.ZipFile:
                    ofd.Filter =
                        "Zipファイル(*.zip)|*.zip";
                    break;
                case FileFilterKind.XlsFile:
                    ofd.Filter =
                        "Xlsファイル(*.xls)|*.xls";
                    break;
                case FileFilterKind.AUCFile:
                    ofd.Filter =
                        "オークションメールファイル(*.auc)|*.auc";
                    break;
            }

            // An empty initialDirectory leaves the dialog to choose its own starting folder.
            if (initialDirectory != "")
            {
                ofd.InitialDirectory = initialDirectory;
            }

            //ダイアログを表示する
            ofd.ShowDialog();

            return ofd.FileName;
        }

        /// <summary>
        /// ファイルを保存する
        /// </summary>
        public static string SaveFile(string title, FileFilterKind filter, string initialDirectory)
        {
            //SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog ofd = new SaveFileDialog();

            // Maps filters the same way as OpenFile, though the cases are in a different order.
            // The returned path is whatever the user typed or picked; no file is created here.
            ofd.Title = title;

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            switch (filter)
            {
                case FileFilterKind.AllFile:
                    ofd.Filter =
                        "";
                    break;
                case FileFilterKind.TXTFile:
                    ofd.Filter =
                        "データファイル(*.txt)|*.txt";
                    break;
                case FileFilterKind.MdbFile:
                    ofd.Filter =
                        "データファイル(*.mdb)|*.mdb";
                    break;
                case FileFilterKind.AUCFile:
                    ofd.Filter =
                        "オークションメールファイル(*.auc)|*.auc";
                    break;
                case FileFilterKind.CsvFile:
                    ofd.Filter =
                        "CSVファイル(*.csv)|*.csv";
                    break;
                case FileFilterKind.ExeFile:
                    ofd.Filter =
                        "Exeファイル(*.exe)|*.exe";
                    break;
                case FileFilterKind.LzhFile:
                    ofd.Filter =
                        "LZHファイル(*.lzh)|*.lzh";
                    break;
                case FileFilterKind.ZipFile:
                    ofd.Filter =
                        "Zipファイル(*.zip)|*.zip";
                    break;
                case FileFilterKind.XlsFile:
                    ofd.Filter =
                        "Xlsファイル(*.xls)|*.xls";
                    break;
            }
            
            if (initialDirectory != "")
            {
                ofd.InitialDirectory = initialDirectory;
            }

            //ダイアログを表示する
            ofd.ShowDialog();

            return ofd.FileName;
        }

        

        /// <summary>
        /// ファイルを保存する
        /// </summary>
        public static string SaveFile(FileFilterKind filter)
        {
            //SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog ofd = new SaveFileDialog();

            // Uses a fixed title and no initial directory; otherwise it is identical to the
            // three-argument SaveFile.
            ofd.Title = "ファイルの保存";

            //[ファイルの種類]に表示される選択肢を指定する
            //指定しないとすべてのファイルが表示される
            switch (filter)
            {
                case FileFilterKind.AllFile:
                    ofd.Filter =
                        "";
                    break;
                case FileFilterKind.TXTFile:
                    ofd.Filter =
                        "データファイル(*.txt)|*.txt";
                    break;
                case FileFilterKind.MdbFile:
                    ofd.Filter =
                        "データファイル(*.mdb)|*.mdb";
                    break;
                case FileFilterKind.AUCFile:
                    ofd.Filter =
                        "オークションメールファイル(*.auc)|*.auc";
                    break;
                case FileFilterKind.CsvFile:
                    ofd.Filter =
                        "CSVファイル(*.csv)|*.csv";
                    break;
                case FileFilterKind.ExeFile:
                    ofd.Filter =
                        "Exeファイル(*.exe)|*.exe";
                    break;
                case FileFilterKind.LzhFile:
                    ofd.Filter =
                        "LZHファイル(*.lzh)|*.lzh";
                    break;
                case FileFilterKind.ZipFile:
                    ofd.Filter =
                        "Zipファイル(*.zip)|*.zip";
                    break;
                case FileFilterKind.XlsFile:
                    ofd.Filter =
                        "Xlsファイル(*.xls)|*.xls";
                    break;
            }

            

            //ダイアログを表示する
            ofd.ShowDialog();

            return ofd.FileName;
        }
        #endregion

        #region メッセージボックス

        /// <summary>
        /// Each single-value overload shows its argument's ToString text in an OK-only information
        /// box with the same caption.
        /// </summary>
        public static void Message(int i)
        {
            MessageBox.Show(i.ToString(), "情報", MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        public static void Message(bool b)
        {
            MessageBox.Show(b.ToString(), "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows fixed text, and DuoForm calls it when both sentences are found.
        /// </summary>
        public static void Message()
        {
            MessageBox.Show("実験", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Message(string me)
        {
            MessageBox.Show(me, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Message(long elapsedMilliseconds)
        {
            MessageBox.Show(elapsedMilliseconds.ToString(), "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Returns false only when an OK/Cancel variant is dismissed with something other than OK.
        /// The other listed variants show an OK-only box and return true. A value with no case
        /// returns true without showing anything.
        /// </summary>
        public static bool Message(string me,MessageIcon w)
        {
            DialogResult dr=DialogResult.OK;

            switch (w)
            {
                case MessageIcon.Information:
                    MessageBox.Show(me, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                case MessageIcon.Question:
                    MessageBox.Show(me, "確認", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return true;
                case MessageIcon.WarningOKCancel:
                    dr= MessageBox.Show(me, "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case MessageIcon.Hand:
                    MessageBox.Show(me, "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return true;
                // Stop shows the same Hand icon as the Hand case.
                case MessageIcon.Stop:
                    MessageBox.Show(me, "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return true;
                case MessageIcon.StopOKCancel:
                    dr=MessageBox.Show(me, "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                    if (dr == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                default:
                    return true;
            }
        }

        #endregion

        #region スリープ

        /// <summary>
        /// Spins on the calling thread until milliSecond has passed on the wall clock. One
        /// millisecond is 10,000 ticks, so 500 gives a target of 5,000,000 ticks. With withDoEvents
        /// true, the message queue is pumped on each pass, so the window repaints and handles
        /// input, including events that can re-enter the caller. With false, the UI does not
        /// respond until the wait ends.
        /// </summary>
        public static void Sleep(long milliSecond,bool withDoEvents)
        {
            long st;
            st=DateTime.Now.Ticks;

            while(DateTime.Now.Ticks - st < milliSecond * 10000)
            {
                if (withDoEvents == true)
                {
                    Application.DoEvents();
                }
            }
        }
        #endregion

        #region 期限切れ関連

        /// <summary>
        /// 期限内か調べる
        /// </summary>
        /// <param name="kigenFN">期限用のファイル名</param>
        /// <param name="day">期限</param>
        /// <param name="pasDay">経過日数</param>
        /// <returns>経過日数が期限より少なければtrue</returns>
        public static bool iaShareOver(string kigenFN,int day, ref int pasDay)
        {
            // pasDay receives ProgressDays' raw value, sentinels included. With day 30: an elapsed
            // 12 gives true; a file holding OK gives 1000 and false; a read failure (-1) or an
            // unparseable date (-2) gives true.
            pasDay=ProgressDays(kigenFN);

            //使う日付からインストール日を引いて使える経過日をだす
            bool flag = pasDay < day;
            return flag;

        }

        /// <summary>
        /// 経過日数を得る
        /// </summary>
        /// <param name="kigenFN">期限用のファイル名</param>
        /// <returns>経過日数</returns>
        public static int ProgressDays(string kigenFN)
        {

            //ベースのファイル名
            string baseFN = Environment.GetFolderPath(Environment.SpecialFolder.SendTo);

            //期限切れファイルのファイル名
            string fl = baseFN + @"\" + kigenFN + ".nkf";

            //読み込んだ文字列を入れる変数
            string buf;

            //戻り値 変換失敗のときは-1
            int res = 0;

            // Works on a file named kigenFN plus .nkf in the user's SendTo folder. A file holding
            // exactly OK after trimming returns 1000. A parseable date returns the whole days from
            // it to today: 12 days ago gives 12, and a future date gives a negative number.
            // Unparseable text returns -2. A missing file is created with today's date and returns
            // 0. Any exception returns -1.
            try
            {
                //ディレクトリがあるか調べてなければ作る
                if (System.IO.Directory.Exists(baseFN) == true)
                {
                    //あったら
                    if (System.IO.File.Exists(fl) == true)
                    {
                        //ファイルが存在していたら
                        //ファイルを読み込んで内容を取得する
                        System.IO.StreamReader sr = new System.IO.StreamReader(fl, Encoding.GetEncoding("Shift-JIS"));
                        // Trim removes the line break that WriteLine added, which both the OK
                        // comparison and the date parsing need.
                        buf = sr.ReadToEnd().Trim();

                        //さらにOKだったら（解約）おわる
                        if (buf == "OK")
                        {
                            sr.Close();
                            return 1000;
                        }
                        else
                        {                            
                            //解約でなければ日付に変換して
                            DateTime dt;
                            //変換できたかチェック
                            if (DateTime.TryParse(buf, out dt))
                            {
                                //日付であれば、
                                sr.Close();

                                //今日の日付を取得
                                DateTime now = DateTime.Today;

                                //引き算
                                TimeSpan ts = now.Subtract(dt);

                                //int型にして戻す
                                res = ts.Days;
                            }
                            else
                            {
                                res = -2;
                            }
                            return res;
                        }
                    }
                    else
                    {
                        //ファイルがなければ作って今日の日付をいれて
                        System.IO.FileStream fs = System.IO.File.Create(fl);
                        fs.Close();

                        System.IO.StreamWriter sw = new System.IO.StreamWriter(fl, false, Encoding.GetEncoding("Shift-JIS"));
                        // WriteLine writes the date in the current culture's format, and
                        // DateTime.TryParse above reads it back with the current culture. The
                        // stored value therefore round-trips only while the culture settings stay
                        // the same.
                        sw.WriteLine(DateTime.Today);
                        sw.Close();

                        //おわる
                        return res;
                    }
                }
                else
                {
                    // A missing folder is created first; the file is then written exactly as in
                    // the branch above.
                    System.IO.Directory.CreateDirectory(baseFN);

                    //ファイルがなければ作って今日の日付をいれて
                    System.IO.FileStream fs = System.IO.File.Create(fl);
                    fs.Close();

                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fl, false, Encoding.GetEncoding("Shift-JIS"));
                    sw.WriteLine(DateTime.Today);
                    sw.Close();

                    //おわる
                    return res;
                }
            }
            catch
            {
                return -1;
            }
        }

        #endregion

        #region HTMLを読み込む

        /// <summary>
        /// 指定したサイトのHTMLを読み込んで見える形にする。
        /// </summary>
        public static string Zalbenex_yori(string url)
        {
            // Fetches url with a synchronous request and decodes the body as Shift_JIS whatever
            // the server declares. It returns the text with the listed markers removed and
            // uppercase BR tags turned into CRLF. Any failure returns an empty string, including a
            // bad address, a network error, or an error status, which GetResponse raises as an
            // exception.
            try
            {
                string cont = "";
               
                    // The as cast gives null for a non-HTTP request type. GetResponse on that null
                    // then throws, and the catch below handles it.
                    HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                    HttpWebResponse httpWebResponse = null;

                    httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;

                    System.IO.StreamReader sr = new System.IO.StreamReader(httpWebResponse.GetResponseStream(), Encoding.GetEncoding("Shift_JIS"));
                    cont = sr.ReadToEnd();
                    sr.Close();

                //タグを消していく 
                string tihon = @"<HEAD>|XX0AAA|<TITLE>|</TITLE>|</HEAD>|<BODY>|</BODY>|</HTML>|<HTML>";
                // The pattern is an alternation of literal tokens matched case-sensitively, so
                // only these exact uppercase forms are removed. Lowercase tags, or tags with
                // attributes, stay in the text.
                cont = Regex.Replace(cont, tihon, "");

                //<BR>を改行に置き換える 
                cont = Regex.Replace(cont, "<BR>", "\r\n");

                return cont;
            }
            catch
            {
                return "";
            }
        }

        #endregion

    }
}
