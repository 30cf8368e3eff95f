/*
 * Holds value types shared across the program for settings and word entries, plus two file-filter
 * enums with matching numbering.
 */
namespace TestSpeak {
	#region Global data
    /// <summary>
    /// Because SetData is a struct, assigning it copies the fields, but apk and insatu still refer
    /// to the same arrays.
    /// </summary>
    public struct SetData
    {
        public string sokudo;
        public int count;
        public string[] apk;     // アプリケーションパス
        public string confirmApk;
        public int startTab;
        public int startTab2;
        public string kaisu;
        public string productName;
        public System.Drawing.Rectangle rect; // 位置制御変数
        public int yusen;        // 1=試験 2=学習
        public string[] insatu;  // 印刷制御
        public bool yakuInp;     // 訳語入力
        public bool beignTango;
        public bool sentaku;     // true=４択 false=３択
        public bool onsei;       // 音声出力
        public bool ziten;       // 辞典使用
    }

	/// <summary>
	/// A default EngData has null strings and all flags false until filled.
	/// </summary>
	public struct EngData {
		public string engWord;
		public string jpnWord;
		public string phonetic;
	    public bool sentaku1;
        public bool sentaku2;
        public bool oboeta;
	}
	#endregion

	public enum FileFilterKind
	{
		AllFile = 0
		,MdbFile = 1
		,CsvFile = 2
		,ExeFile = 3
		,LzhFile = 4
		,ZipFile = 5
		,XlsFile = 6
		,AUCFile = 7
		,TXTFile = 8
	}
	
	/// <summary>
	/// Names and values mirror FileFilterKind, so casting one to the other keeps the same kind.
	/// </summary>
	public enum DialogFilterContents
	{
		AllFile = 0
		,MdbFile = 1
		,CsvFile = 2
		,ExeFile = 3
		,LzhFile = 4
		,ZipFile = 5
		,XlsFile = 6
		,AUCFile = 7
		,TXTFile = 8
	}
	
}
