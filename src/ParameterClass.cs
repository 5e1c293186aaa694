namespace CymeRo
{
    /// <summary>
    /// 設定ファイル(CymeRo.xml)の内容。MainForm が XmlSerializer で読み書きする。
    /// </summary>
    public class ParameterClass
    {
        /// <summary>
        /// Field names become the XML element names in CymeRo.xml, so renaming one leaves it unset
        /// when an existing file is read.
        /// </summary>
        public TabPage1Class tabPage1;              //動画ファイル
        public TabPage2Class tabPage2;              //検知設定
        public TabPage4Class tabPage4;              //解析結果
    }

    /// <summary>
    /// ①動画ファイルの設定
    /// </summary>
    public class TabPage1Class
    {
        public string strMovieFolder;               //動画フォルダ
        /// <summary>
        /// Kept next to mfcFiles. The tests read it as the number of checked files.
        /// </summary>
        public int intFileCount;                    //選択ファイル数
        public MovieFileClass[] mfcFiles;           //選択ファイル
    }

    /// <summary>
    /// ②検知設定の設定
    /// </summary>
    public class TabPage2Class
    {
        /// <summary>
        /// Zero-based, while numDetect on screen counts from 1: showing 3 selects dcPattern[2].
        /// </summary>
        public int intPatternNo;                    //選択中の検知パターン（0～9）
        public DetectClass[] dcPattern;             //検知パターン（10件）
    }

    /// <summary>
    /// 検知パターン１件
    /// </summary>
    public class DetectClass
    {
        public string strPatternName;               //パターン名
        public int intBarDetect;                    //動体検知感度（0～10）
        public int intBarFPS;                       //画像解析間隔（0～10）
        public int intBarDiff;                      //背景差分間隔（1～11）
        public int intBarThreshold;                 //２値化閾値（0～10）
        public bool blnNoise;                       //ノイズ除去
        public bool blnChkArea;                     //動体検知領域
        public int intCutLength;                    //切出長さ（秒、1～300）
    }

    /// <summary>
    /// ④解析結果の設定
    /// </summary>
    public class TabPage4Class
    {
        public int intAlanyzeCount;                 //解析結果数
        public AnalyzeResultClass[] arcResult;      //解析結果
    }
}
