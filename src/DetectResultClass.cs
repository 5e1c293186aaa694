namespace CymeRo
{
    /// <summary>
    /// 動体を検知したフレーム
    /// </summary>
    public class DetectResultClass
    {
        /// <summary>
        /// Frame numbers are doubles here, as in AnalyzeResultClass.
        /// </summary>
        public double dblDetectFrameNo;             //検知フレーム番号
        public int intDetectPosMsec;                //検知フレーム時刻（ミリ秒）
    }
}
