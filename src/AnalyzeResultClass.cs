/*
 * Holds one clip cut from a video by analysis: the file's folder and name, frame rate, start, end
 * and first-detection frames, detection time and play count.
 */
namespace CymeRo
{
    /// <summary>
    /// 解析結果（切出し区間）１件。設定ファイルと解析結果リストにも書き出す。
    /// </summary>
    public class AnalyzeResultClass
    {
        public string strFilePath;                  //フォルダ
        public string strFileName;                  //ファイル名
        public double dblFrameRate;                 //フレームレート
        public double dblStartFrameNo;              //開始フレーム番号
        public double dblEndFrameNo;                //終了フレーム番号
        public double dblDetectFrameNo;             //検知フレーム番号
        /// <summary>
        /// Text such as 00:00:02, which the tests read for frame 61 of a 30 fps video.
        /// </summary>
        public string strDetectTime;                //検知フレーム時刻
        public int intPlayCount;                    //再生回数
    }
}
