using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace CymeRo
{
    /// <summary>
    /// 解析結果の区間を再生するフォーム
    /// </summary>
    public partial class MoviePlayer : Form
    {
        private AnalyzeResultClass arcMovie;        //再生する区間
        private VideoCapture capture;               //再生中の動画
        private Mat imgFrame = new Mat();           //フレームイメージ

        public MoviePlayer(AnalyzeResultClass arcParam)
        {
            InitializeComponent();

            arcMovie = arcParam;
            this.Text = arcMovie.strFileName;
        }

        /// <summary>
        /// 表示時に開始フレームから再生を始める
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoviePlayer_Load(object sender, EventArgs e)
        {
            capture = new VideoCapture(Path.Combine(arcMovie.strFilePath, arcMovie.strFileName));
            capture.PosFrames = Convert.ToInt32(arcMovie.dblStartFrameNo);

            // One frame per tick at the clip's frame rate, e.g. 30 fps gives 33 ms.
            timerPlay.Interval = Math.Max(1, Convert.ToInt32(1000 / arcMovie.dblFrameRate));
            timerPlay.Start();
        }

        /// <summary>
        /// １フレームずつ表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            // Stops after the end frame or at the end of the video; the last frame stays shown.
            if (capture.PosFrames > arcMovie.dblEndFrameNo || !capture.Read(imgFrame))
            {
                timerPlay.Stop();
                return;
            }

            Image imgOld = picMovie.Image;
            picMovie.Image = imgFrame.ToBitmap();
            imgOld?.Dispose();
        }

        /// <summary>
        /// 閉じた時に動画を解放する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoviePlayer_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerPlay.Stop();
            capture.Dispose();
            imgFrame.Dispose();
        }
    }
}
