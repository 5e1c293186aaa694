/*
 * Finds moments of visual change in a video file and groups them into frame windows around each
 * change. AnalyzeMovieFile opens the file and shows its details on the main form. It builds a crop
 * rectangle and mask from the drawn layer, and turns the first frame into a binary reference using
 * a gray level taken from its histogram. It then reads every frame, compares frames at a set
 * interval with the reference, records those whose changed-pixel count reaches a limit, and
 * replaces the reference at a second interval. The scroll bar handler and AnalyzeStop reach the
 * running loop through the intBarPlay field, which the loop reads after Application.DoEvents.
 * CreateAnalyzeResult then merges overlapping windows into the returned list, using the frame rate
 * and frame count the loop stored in fields.
 */
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CymeRo
{
    /// <summary>
    /// The pattern index is fixed at construction, and capFPS and capFrameMax must be filled by
    /// AnalyzeMovieFile before CreateAnalyzeResult reads them, which the call order inside
    /// AnalyzeMovieFile ensures.
    /// </summary>
    class AnalyzeClass
    {
        ParameterClass iniParameter;                //INI情報クラス
        MainForm frmMain;                           //メインフォーム

        int intPatternNo;                           //検出パターン番号

        /// <summary>
        /// Pending jump request in percent, set from outside the loop: 0 means none, 1 to 99 jumps
        /// to that share of the video, 100 or more jumps to the end so the next read fails; the
        /// loop resets it to 0 after acting on it.
        /// </summary>
        int intBarPlay = 0;                         //トラックバー

        double capFPS;                              //動画ファイルのフレームレート
        int capFrameMax;                            //動画ファイルの総フレーム数
        /// <summary>
        /// Value of PosFrames after the latest read, compared with the two target fields below by
        /// exact equality.
        /// </summary>
        double capFramePOS;                         //動画ファイルの再生箇所

        double analyzeFPS;                          //検出対象フレームレート
        /// <summary>
        /// Position at which the next difference check runs; moved forward by analyzeFPS after each
        /// check or jump.
        /// </summary>
        double nextAnalyzeFrame;                    //次の検出対象フレーム数

        double refreshFPS;                          //比較対象フレームレート
        /// <summary>
        /// Position at which the latest binary frame replaces the reference image.
        /// </summary>
        double nextRefreshFrame;                    //次の比較対象フレーム数


        //動画にフルパスを取得
        private string GetMovieFullPath(int intFileNo)
        {
            // Joins folder and file name of the entry with the platform's separator; intFileNo
            // must be a valid index into mfcFiles.
            return iniParameter.tabPage1.mfcFiles[intFileNo].strFilePath + System.IO.Path.DirectorySeparatorChar + iniParameter.tabPage1.mfcFiles[intFileNo].strFileName;
        }


        //画像から中央値を求める
        private int CalcMedianValue(Mat imageGray)
        {
            Mat matHist;
            int intDistributed = 0;
            // Target cumulative pixel count, intBarThreshold tenths of all pixels: a 640x480 frame
            // with intBarThreshold 5 gives 307200 * 0.5 = 153600, the true median.
            int intDistCount = Convert.ToInt32(imageGray.Width * imageGray.Height * (iniParameter.tabPage2.dcPattern[intPatternNo].intBarThreshold * 0.1));

            matHist = new Mat();

            //ヒストグラムを求める
            Cv2.CalcHist(new Mat[] { imageGray }, new int[] { 0 }, new Mat(), matHist, 1, new int[] { 256 }, new Rangef[] { new Rangef(0f, 256f) });

            //グラフの最小値から順に積算していく
            int count;
            // Walks the 256 bins from dark to bright and stops at the first gray level where the
            // running total reaches the target, so count ends as that gray level.
            for (count = 0; count <= 255; count++)
            {
                // Each bin holds its pixel count as a float.
                intDistributed += Convert.ToInt32(matHist.Get<float>(count));

                //データ数の指定したパーセンタイルを超える値をその画像の中央値とする
                if (intDistributed >= intDistCount)
                {
                    break;
                }
            }

            //0を指定するとmain()の2値化処理でエラーが発生するので回避
            return count==0 ? 128 : count;
        }


        //コンストラクタ
        public AnalyzeClass(ParameterClass iniParam, MainForm frmParam)
        {
            iniParameter = iniParam;
            frmMain = frmParam;

            // The pattern index is read only here, so later changes to tabPage2.intPatternNo do
            // not reach this instance.
            intPatternNo = iniParameter.tabPage2.intPatternNo;
        }


        //解析メイン（検出オブジェクトに分析結果を返す）
        public List<AnalyzeResultClass> AnalyzeMovieFile(int intFileNo)
        {
            Stopwatch timeProcess;                          //時間計測

            //解析結果格納クラス
            List<DetectResultClass> lstResult = new List<DetectResultClass>();

            //分類結果
            List<AnalyzeResultClass> lstAnalyzeResult;

            // Any failure shows a message box and then throws, so the caller gets no list from a
            // failed run.
            try
            {
                //時間の計測を開始する。
                timeProcess = new Stopwatch();
                timeProcess.Start();

                //対象動画を取得
                using (VideoCapture capture = new VideoCapture(GetMovieFullPath(intFileNo), VideoCaptureAPIs.ANY))
                {
                    //画像一式
                    Mat imaScreen;              //対象画像（先頭フレーム）
                    Mat imaRefArea;             //比較範囲
                    Mat imaRefMasked;           //比較マスク画像
                    Mat imaRefGray;             //比較Gray画像
                    Mat imaRefImage;            //比較画像
                    Mat imaFrame;               //解析フレーム
                    Mat imaDetArea;             //検出範囲
                    Mat imaDetMasked;           //検出マスク画像
                    Mat imaDetGray;             //検出Gray画像
                    Mat imaDetImage;            //検出画像
                    Mat imaArea;                //対象エリア
                    Mat imaMask;                //マスク画像
                    Mat imaDescImage;           //検出差分
                    Mat imaDescMBlur;           //ノイズ除去

                    int capWidth;               //対象動画の横幅
                    int capHeight;              //対象動画の縦幅
                    int capMedian;              //対象エリアの中央値

                    //検出範囲用変数
                    int capLeft;
                    int capTop;
                    int capRight;
                    int capBottom;

                    //出力情報
                    capWidth = capture.FrameWidth;
                    capHeight = capture.FrameHeight;
                    capFPS = capture.Fps;
                    // Kept in fields because CreateAnalyzeResult uses them to size and clamp the
                    // result windows.
                    capFrameMax = capture.FrameCount;

                    //ファイル情報出力
                    frmMain.txtMovieFileName.Text = iniParameter.tabPage1.mfcFiles[intFileNo].strFileName;
                    frmMain.txtFileSize.Text = iniParameter.tabPage1.mfcFiles[intFileNo].lngFileSize.ToString("#,0");
                    frmMain.txt3LastModify.Text = iniParameter.tabPage1.mfcFiles[intFileNo].dateLastModify.ToString();

                    //解像度情報出力
                    frmMain.txtWidth.Text = capWidth.ToString();
                    frmMain.txtHeight.Text = capHeight.ToString();
                    frmMain.txtFrameRate.Text = capFPS.ToString("n2");
                    // Length in whole seconds: 1800 frames at 30 fps give 60, shown as 00:01:00.
                    frmMain.txtFrameTime.Text = new TimeSpan(0, 0, Convert.ToInt32(capFrameMax / capFPS)).ToString();

                    //画像設定
                    imaRefGray = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaRefImage = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaDetGray = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaDetImage = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaMask = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaDescImage = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaDescMBlur = new Mat(capHeight, capWidth, MatType.CV_8UC1);
                    imaArea = new Mat(capHeight, capWidth, MatType.CV_8UC4);
                    imaScreen = new Mat();
                    imaRefArea = new Mat();
                    imaRefMasked = new Mat();
                    imaFrame = new Mat();
                    imaDetArea = new Mat();
                    imaDetMasked = new Mat();

                    //対象エリア情報取得（マスク処理）
                    if (iniParameter.tabPage2.dcPattern[intPatternNo].blnChkArea == true)
                    {
                        //マスクエリアのみ抽出
                        Mat matAreaSh;                                                  //マスク画像データ
                        OpenCvSharp.Point[][] ptaPoint;                                 //径
                        HierarchyIndex[] indexArray;                                    //輪郭の階層構造
                        List<OpenCvSharp.Point> lstPoint = new List<OpenCvSharp.Point>();   //輪郭を構成する座標リスト

                        //検出範囲情報取得
                        matAreaSh = BitmapConverter.ToMat(new Bitmap(frmMain.picLayer1.Image));
                        // The drawn layer is scaled to the video size so its contours are in frame
                        // coordinates.
                        imaArea = matAreaSh.Resize(new OpenCvSharp.Size(capWidth, capHeight));

                        imaDetGray = imaArea.CvtColor(ColorConversionCodes.BGR2GRAY);
                        // Any gray value above 0 becomes 255, so every drawn mark counts as part
                        // of the area.
                        imaDetImage = imaDetGray.Threshold(0, 255, ThresholdTypes.Binary);

                        capLeft = capWidth;
                        capTop = capHeight;
                        capRight = 0;
                        capBottom = 0;
                        //マスク範囲を求める
                        imaDetImage.FindContours(out ptaPoint, out indexArray, RetrievalModes.CComp, ContourApproximationModes.ApproxSimple);
                        // CComp retrieval yields a two-level hierarchy in which contours with a
                        // parent are holes, so only outer boundaries feed the bounding box.
                        for (int i = 0; i < ptaPoint.GetLength(0); i++)
                        {
                            if (indexArray[i].Parent != -1)
                            {
                                continue;
                            }
                            lstPoint.AddRange(ptaPoint[i]);
                        }
                        // Bounding box of all outer contour points: the left and top bounds start
                        // at the frame size and the right and bottom ones at 0, so any point moves
                        // them.
                        for (int i = 0; i < lstPoint.Count; i++)
                        {
                            capLeft = capLeft > lstPoint[i].X ? lstPoint[i].X : capLeft;
                            capTop = capTop > lstPoint[i].Y ? lstPoint[i].Y : capTop;
                            capRight = capRight < lstPoint[i].X ? lstPoint[i].X : capRight;
                            capBottom = capBottom < lstPoint[i].Y ? lstPoint[i].Y : capBottom;
                        }

                        //エリア設定に不備があるか？
                        if (capLeft == capWidth || capTop == capHeight)
                        {
                            //オプションの強制解除
                            capLeft = 0;
                            // A left bound still equal to the width means no contour point was
                            // found, so the whole frame is used with a mask that passes every
                            // pixel.
                            capTop = 0;
                            capRight = capWidth;
                            capBottom = capHeight;
                            imaArea.SetTo(new Scalar(0, 0, 255));

                            // Split()[2] is the third channel, red in BGR order, which is 255
                            // everywhere after SetTo(0,0,255).
                            imaMask = imaArea.Split()[2];
                        }
                        else
                        {
                            // The layer cropped to the box sits in imaDetImage only briefly; its
                            // third channel becomes the mask, which matches the size of every
                            // frame cropped with the same rectangle.
                            imaDetImage = imaArea.Clone(new Rect(capLeft, capTop, capRight - capLeft, capBottom - capTop));
                            imaMask = imaDetImage.Split()[2];
                        }
                    }
                    else
                    {
                        //デフォルトエリア設定
                        capLeft = 0;
                        capTop = 0;
                        capRight = capWidth;
                        capBottom = capHeight;
                        imaArea.SetTo(new Scalar(0, 0, 255));

                        imaMask = imaArea.Split()[2];
                    }

                    int intDiffCount;                                   //測定用

                    int intDetectCount;                                 //検出整数値

                    // Changed-pixel count that marks a frame as a detection: intBarDetect 1 gives
                    // 10000 and 10 gives 1000, so a higher setting needs fewer changed pixels.
                    intDetectCount = (11 - iniParameter.tabPage2.dcPattern[intPatternNo].intBarDetect) * 1000;

                    //グラフ値格納
                    frmMain.picFrameState.Image = null;
                    // A blank bitmap for the timeline graph, on which the Graphics below draws one
                    // red line per detected frame.
                    frmMain.picFrameState.Image = new Bitmap(frmMain.picFrameState.Size.Width, frmMain.picFrameState.Size.Height);
                    using Graphics Gp = Graphics.FromImage(frmMain.picFrameState.Image);

                    //トラックバー操作の監視
                    frmMain.barPlay.Scroll += new System.EventHandler(barPlay_Scroll);

                    //①閾値の設定
                    //デフォルト設定

                    capture.Read(imaScreen);

                    //画像をGray変換
                    imaRefGray = imaScreen.CvtColor(ColorConversionCodes.BGR2GRAY);

                    //中央値取得
                    capMedian = CalcMedianValue(imaRefGray);

                    //範囲指定
                    imaRefArea = imaScreen.Clone(new Rect(capLeft, capTop, capRight - capLeft, capBottom - capTop));

                    //マスク処理
                    imaRefArea.CopyTo(imaRefMasked, imaMask);

                    //Gray化する
                    imaRefGray = imaRefMasked.CvtColor(ColorConversionCodes.BGR2GRAY);

                    //中央値指定处理実行
                    imaRefImage = imaRefGray.Threshold(capMedian, 255, ThresholdTypes.Binary);

                    //再計算FPS
                    refreshFPS = Math.Floor(capFPS * (iniParameter.tabPage2.dcPattern[intPatternNo].intBarDiff));
                    // The reference above comes from the first frame: its whole-frame gray
                    // histogram gives capMedian, which stays fixed for the file, then the cropped,
                    // masked gray image is thresholded at it. The refresh interval is the frame
                    // rate times intBarDiff, floored: 29.97 fps and 3 give 89 frames.
                    nextRefreshFrame = refreshFPS;

                    //検出FPS
                    analyzeFPS = Convert.ToInt32(capFPS * (iniParameter.tabPage2.dcPattern[intPatternNo].intBarFPS * 0.5));
                    // Check interval: 30 fps and intBarFPS 1 give 30 * 0.5 = 15 frames; 0 becomes
                    // 1 so each new target lies past the current frame.
                    analyzeFPS = (analyzeFPS == 0 ? 1 : analyzeFPS);
                    // PosFrames counts frames already read, so after the first read it is 1 and a
                    // target of 2 makes the loop's first frame the first one checked.
                    nextAnalyzeFrame = 2;

                    //②画像解析処理
                    while (capture.Read(imaFrame))
                    {
                        //動画再生
                        if (intBarPlay > 0)
                        {
                            // Runs only after the Scroll handler or AnalyzeStop set intBarPlay,
                            // which can happen during Application.DoEvents at the end of each
                            // pass.
                            if (intBarPlay >= 100)
                            {
                                // Jumping to the frame count leaves nothing to read, so the while
                                // condition fails and the loop ends; detections so far are still
                                // classified.
                                capture.PosFrames = capFrameMax;
                            }
                            else
                            {
                                // The bar is a percentage of all frames, e.g. 1050 frames at bar 50
                                // gives 525.
                                capture.PosFrames = capFrameMax * frmMain.barPlay.Value / 100;
                                // The image at the new position becomes the reference in the
                                // refresh below, so the difference does not span the jump.
                                capture.Read(imaFrame);
                                imaFrame.Clone(new Rect(capLeft, capTop, capRight - capLeft, capBottom - capTop)).CopyTo(imaDetMasked, imaMask);
                                imaDetImage = imaDetMasked.CvtColor(ColorConversionCodes.BGR2GRAY).Threshold(capMedian, 255, ThresholdTypes.Binary);
                            }
                            capFramePOS = capture.PosFrames;
                            frmMain.txtFremePos.Text = capFramePOS.ToString();

                            // The next check comes analyzeFPS frames after the jump, and setting
                            // the refresh target to the current position makes the refresh step
                            // below copy imaDetImage into the reference in this same pass.
                            nextAnalyzeFrame = capFramePOS + analyzeFPS;
                            nextRefreshFrame = capFramePOS;

                            intBarPlay = 0;
                        }

                        capFramePOS = capture.PosFrames;
                        frmMain.txtFremePos.Text = capFramePOS.ToString();

                        //解析処理%
                        frmMain.barPlay.Value = Convert.ToInt32((capFramePOS / capFrameMax) * 100);

                        // The checked frame goes through the same crop, mask, gray and capMedian
                        // threshold as the reference, so the two binary images compare pixel by
                        // pixel.
                        if (capFramePOS == nextAnalyzeFrame)
                        {
                            //マスク処理
                            imaDetArea = imaFrame.Clone(new Rect(capLeft, capTop, capRight - capLeft, capBottom - capTop));
                            imaDetArea.CopyTo(imaDetMasked, imaMask);

                            //Gray化する
                            imaDetGray = imaDetMasked.CvtColor(ColorConversionCodes.BGR2GRAY);

                            //中央値指定处理実行
                            imaDetImage = imaDetGray.Threshold(capMedian, 255, ThresholdTypes.Binary);

                            //差分を求めて二値化領域の白と黒を反転させる
                            Cv2.Absdiff(imaRefImage, imaDetImage, imaDescImage);

                            //以下にノイズ除去処理を記載
                            if (iniParameter.tabPage2.dcPattern[intPatternNo].blnNoise == true)
                            {
                                // A 5x5 median filter removes isolated changed pixels before
                                // counting.
                                imaDescMBlur = imaDescImage.MedianBlur(5);
                            }
                            else
                            {
                                // Without noise removal both names refer to the same Mat.
                                imaDescMBlur = imaDescImage;
                            }

                            //ピクセルをカウント（測定用）
                            intDiffCount = imaDescMBlur.CountNonZero();

                            //プログレスバー（測定用）
                            int intYMaxNum = 0;         //最大値（半端な値を丸め込む）

                            int intXPos;                //描画位置

                            // Bar length: a detection shows 100 squares, otherwise 0 to 9; a limit
                            // of 5000 and 2600 changed pixels give 26000 / 5000 = 5.
                            intYMaxNum = intDiffCount >= intDetectCount ? 100 : (intDiffCount * 10) / intDetectCount;

                            frmMain.txtProgress.Text = new string('■', intYMaxNum);
                            if (intDiffCount >= intDetectCount)
                            {
                                // Timeline x position is the frame's share of the file times the
                                // box width: frame 900 of 1800 in a box 400 wide gives 200.
                                intXPos = Convert.ToInt32(capFramePOS * frmMain.picFrameState.Size.Width / capFrameMax);

                                //BORDER部分で描画
                                Gp.DrawLine(Pens.Red, intXPos, 0, intXPos, frmMain.picFrameState.Size.Height);
                                frmMain.picFrameState.Refresh();

                                //検出格納エリアに取得
                                DetectResultClass DetResult = new DetectResultClass();
                                DetResult.dblDetectFrameNo = capFramePOS;
                                // Frame position and capture time in milliseconds are what
                                // CreateAnalyzeResult groups and reports.
                                DetResult.intDetectPosMsec = capture.PosMsec;

                                lstResult.Add(DetResult);
                            }

                            // The next check is counted from the frame just checked.
                            nextAnalyzeFrame = capFramePOS + analyzeFPS;
                        }

                        //解析中の動画表示
                        if (frmMain.chkPreview.Checked == true)
                        {
                            // The bitmaps of the frame before are released as the new ones replace them.
                            frmMain.picSrcView.Image?.Dispose();
                            // imaDescMBlur changes only on checked frames, so the preview shows
                            // the latest difference image beside the current frame.
                            frmMain.picSrcView.Image = imaFrame.ToBitmap();
                            frmMain.picDescView.Image?.Dispose();
                            frmMain.picDescView.Image = imaDescMBlur.ToBitmap();
                        }

                        if (capFramePOS == nextRefreshFrame)
                        {
                            //画像を更新する
                            imaDetImage.CopyTo(imaRefImage);
                            // imaDetImage holds the binary image of the last checked or jumped-to
                            // frame, so that image, not necessarily the current frame, becomes the
                            // new reference.
                            nextRefreshFrame = capFramePOS + refreshFPS;
                        }

                        // Substring(0,8) keeps the hh:mm:ss part of the TimeSpan text and drops
                        // the fraction.
                        frmMain.txtFrameMSec.Text = TimeSpan.FromMilliseconds(capture.PosMsec).ToString().Substring(0,8);
                        frmMain.txtProcessTime.Text = timeProcess.Elapsed.ToString().Substring(0,8);

                        // Lets the form repaint and raise Scroll or stop events while this loop
                        // holds the UI thread.
                        Application.DoEvents();
                    }

                    //動画ファイルから、ブレーク候補を抽出する(分類処理)
                    lstAnalyzeResult = CreateAnalyzeResult(lstResult, intFileNo);
                }
            }
            catch (Exception ex)
            {
                //例外発生時のエラーメッセージ生成
                StringBuilder sb = new StringBuilder();
                sb.Append("解析中にエラーが発生しました。");
                sb.Append("\r\n\r\n");
                sb.Append(ex.Message);

                //エラーポップアップ表示
                MessageBox.Show(sb.ToString(), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw new Exception();
            }

            return lstAnalyzeResult;
        }


        //トラックバー変更
        private void barPlay_Scroll(object sender, EventArgs e)
        {
            // The loop acts on this value at its next frame.
            intBarPlay = frmMain.barPlay.Value;
        }


        //動画ファイルから、ブレーク候補を抽出する(分類処理)
        private List<AnalyzeResultClass> CreateAnalyzeResult(List<DetectResultClass> lstResult, int intFileNo)
        {
            List<AnalyzeResultClass> lstAnalyzeResult = new List<AnalyzeResultClass>(); //解析結果
            AnalyzeResultClass clsAnalyzeResult;                                        //検出格納クラス

            double dblStart;       //開始フレーム数
            double dblEnd;         //終了フレーム数
            double dblDetect;      //検出フレーム数

            double dblStartResult;      //クラス登録：開始
            double dblEndResult;        //クラス登録：終了

            int intDetMsec;             //クラス登録：検出フレーム出力

            dblStart = 0;
            dblEnd = 0;
            dblDetect = 0;

            // No detections give an empty list.
            if (lstResult.Count == 0)
            {
                //検出なしでアウト
                return lstAnalyzeResult;
            }

            //カット目安も算定しておく
            double dblAutoCut;                  //検出判定数字
            // Half-width of each window in frames, intCutLength seconds times the frame rate: 2 s
            // at 29.97 fps give floor(59.94) = 59.
            dblAutoCut = Math.Floor(iniParameter.tabPage2.dcPattern[intPatternNo].intCutLength * capFPS);

            //検出対象フレーム数
            dblDetect = lstResult[0].dblDetectFrameNo;

            //検出フレーム時間
            intDetMsec = lstResult[0].intDetectPosMsec;

            //範囲内フレーム数
            for (int rslt = 0; rslt < lstResult.Count; rslt++)
            {
                //0>全体フレームで調整
                dblStartResult = lstResult[rslt].dblDetectFrameNo - dblAutoCut < 1 ? 1 : lstResult[rslt].dblDetectFrameNo - dblAutoCut;
                // Windows are clamped to frames 1 through capFrameMax. With 60 frame half-widths,
                // detections 100, 130 and 400 give 40 to 160, 70 to 190 and 340 to 460; the first
                // two merge into 40 to 190 and the third starts a new segment.
                dblEndResult = lstResult[rslt].dblDetectFrameNo + dblAutoCut > capFrameMax ? capFrameMax : lstResult[rslt].dblDetectFrameNo + dblAutoCut;

                //重なり処理
                if (dblEnd < dblStartResult)
                {
                    //開始フレーム数の作成
                    if (dblStart > 0)
                    {
                        // A window starting after the current end closes the open segment;
                        // dblStart above 0 marks an open one, which is false at the first
                        // detection since starts are at least 1.
                        clsAnalyzeResult = new AnalyzeResultClass();

                        //基礎情報出力
                        clsAnalyzeResult.strFilePath = iniParameter.tabPage1.mfcFiles[intFileNo].strFilePath;
                        clsAnalyzeResult.strFileName = iniParameter.tabPage1.mfcFiles[intFileNo].strFileName;

                        //ブレーク情報出力
                        clsAnalyzeResult.dblFrameRate = capFPS;
                        clsAnalyzeResult.dblStartFrameNo = dblStart;
                        clsAnalyzeResult.dblEndFrameNo = dblEnd;
                        clsAnalyzeResult.dblDetectFrameNo = dblDetect;
                        // Each segment reports the frame and time of its first detection.
                        clsAnalyzeResult.strDetectTime = TimeSpan.FromMilliseconds(intDetMsec).ToString().Substring(0,8);
                        clsAnalyzeResult.intPlayCount = 0;

                        //成分格納
                        lstAnalyzeResult.Add(clsAnalyzeResult);
                    }

                    dblStart = dblStartResult;                              //次の開始フレーム
                    dblEnd = dblEndResult;                                  //次の終了フレーム
                    dblDetect = lstResult[rslt].dblDetectFrameNo;           //次の検出フレーム
                    intDetMsec = lstResult[rslt].intDetectPosMsec;
                }
                else
                {
                    // An overlapping window moves the open segment's end to its own end.
                    dblEnd = dblEndResult;
                }
            }

            // The last open segment is never closed inside the loop, so it is added here.
            if (dblStart > 0 && dblStart < dblEnd)
            {
                clsAnalyzeResult = new AnalyzeResultClass();

                //基礎情報出力
                clsAnalyzeResult.strFilePath = iniParameter.tabPage1.mfcFiles[intFileNo].strFilePath;
                clsAnalyzeResult.strFileName = iniParameter.tabPage1.mfcFiles[intFileNo].strFileName;

                //ブレーク情報出力
                clsAnalyzeResult.dblFrameRate = capFPS;
                clsAnalyzeResult.dblStartFrameNo = dblStart;
                clsAnalyzeResult.dblEndFrameNo = dblEnd;
                clsAnalyzeResult.dblDetectFrameNo = dblDetect;
                clsAnalyzeResult.strDetectTime = TimeSpan.FromMilliseconds(intDetMsec).ToString().Substring(0,8);
                clsAnalyzeResult.intPlayCount = 0;

                //成分格納
                lstAnalyzeResult.Add(clsAnalyzeResult);
            }

            return lstAnalyzeResult;
        }

        public void AnalyzeStop()
        {
            // Asks the loop in AnalyzeMovieFile to jump to the end, so it stops after its current
            // frame and classifies what it found.
            intBarPlay = 100;
        }
    }
}
