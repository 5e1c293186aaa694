using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;

namespace CymeRo.Tests
{
    /// <summary>
    /// Page ③ 動画解析: AnalyzeClass as btnStart_Click runs it.
    /// </summary>
    public class AnalyzeTests
    {
        /// <summary>
        /// Analyses the first selected file with pattern 1 set up by set.
        /// </summary>
        private static List<AnalyzeResultClass> Analyze(App app, Action<DetectClass> set)
        {
            set(app.Settings.tabPage2.dcPattern[0]);
            return new AnalyzeClass(app.Settings, app.Form).AnalyzeMovieFile(0);
        }

        private static string Dump(IEnumerable<AnalyzeResultClass> clips) => string.Join(" | ", clips.Select(c => c.dblStartFrameNo + "-" + c.dblEndFrameNo + " @" + c.dblDetectFrameNo + " " + c.strDetectTime));

        [Fact]
        public void StartTurnsMotionIntoClipsAndOpensResults()
        {
            using (App app = new App())
            {
                app.Start();
                app.Call("btnStart_Click");
                Assert.Equal(new[] { "動画ファイルを選択して下さい。" }, app.Dialogs.Texts);
                app.Dialogs.Texts.Clear();

                Video.Make(app.Dir, "a_still.avi", 90);
                Video.Make(app.Dir, "b_motion.avi", 150, Video.Block(60, 89));
                app.SelectFiles(app.Dir, "a_still.avi", "b_motion.avi");
                app.Get<CheckBox>("chkPreview").Checked = true;
                HashSet<Image> previews = new HashSet<Image>();
                app.Form.txtFremePos.TextChanged += (s, e) => previews.Add(app.Form.picSrcView.Image);

                app.Call("btnStart_Click");

                Assert.Equal(new[] { "解析が終了しました。" }, app.Dialogs.Texts);
                Assert.Equal(3, app.Get<TabControl>("tabControl").SelectedIndex);
                DataRow clip = app.Table("AnalyzeResult").Rows.Cast<DataRow>().Single();
                // The block shows in frames 60-89: the first hit is at position 61 (00:00:02), and
                // 2 s (60 frames) on each side of the hits, cut at the video's start and end.
                Assert.Equal(new object[] { "b_motion.avi", 1.0, 150.0, 61.0, "00:00:02", "00:00:05", 0 },
                    new[] { "ファイル名", "開始フレーム番号", "終了フレーム番号", "検知フレーム番号", "検知フレーム時刻", "記録時間", "再生回数" }.Select(c => clip[c]));
                Assert.Equal("b_motion.avi", app.Form.txtMovieFileName.Text);
                Assert.Equal("320", app.Form.txtWidth.Text);
                Assert.Equal("30.00", app.Form.txtFrameRate.Text);
                Assert.Equal("150", app.Form.txtFremePos.Text);
                Assert.NotNull(app.Form.picSrcView.Image);
                // Each frame's preview is released once the next one replaces it.
                Assert.True(previews.Count > 100);
                Assert.All(previews.Where(i => i != null && i != app.Form.picSrcView.Image), i => Assert.Throws<ArgumentException>(() => i.Width));
                Bitmap timeline = (Bitmap)app.Form.picFrameState.Image;
                Assert.Contains(Enumerable.Range(0, timeline.Width), x => timeline.GetPixel(x, 0).ToArgb() == Color.Red.ToArgb());
            }
        }

        [Fact]
        public void BarSeeksAndStopEndsTheAnalysis()
        {
            using (App app = new App())
            {
                app.Start();
                // A block appears at frame 25 and stays; motion in frames 50-55 and 75-85 of 90.
                Video.Make(app.Dir, "a_cam.avi", 90, (i, frame) =>
                {
                    Video.Block(50, 55)(i, frame);
                    Video.Block(75, 85)(i, frame);
                    if (i >= 25)
                    {
                        frame.Rectangle(new Rect(200, 60, 60, 60), Scalar.White, -1);
                    }
                });
                Video.Make(app.Dir, "b_motion.avi", 90, Video.Block(5, 15));
                app.SelectFiles(app.Dir, "a_cam.avi", "b_motion.avi");
                List<string> positions = new List<string>();
                bool blnDragged = false;
                app.Form.txtFremePos.TextChanged += (s, e) =>
                {
                    positions.Add(app.Form.txtFremePos.Text);
                    if (app.Form.txtFremePos.Text == "60")
                    {
                        app.Call("btnStop_Click");
                    }
                };
                app.Form.barPlay.ValueChanged += (s, e) =>
                {
                    // Once the loop has moved the bar for position 20, the user drags it to the
                    // middle.
                    if (app.Form.txtFremePos.Text == "20" && !blnDragged)
                    {
                        blnDragged = true;
                        app.Form.barPlay.Value = 50;
                        typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(app.Form.barPlay, new object[] { EventArgs.Empty });
                    }
                };

                app.Call("btnStart_Click");

                // 50 % of 90 frames is frame 45, read as the new reference: the block that came
                // during the jump is no hit, the motion after it is (first at 51). The stop ends
                // the video before frame 75, and the run before the second file.
                Assert.Equal(new[] { "解析を中断しますか？", "解析が終了しました。" }, app.Dialogs.Texts);
                Assert.Equal("a_cam.avi", app.Form.txtMovieFileName.Text);
                DataRow clip = app.Table("AnalyzeResult").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "a_cam.avi", 51.0 }, new[] { "ファイル名", "検知フレーム番号" }.Select(c => clip[c]));
                Assert.Equal("46", positions[positions.IndexOf("20") + 1]);
                Assert.Equal("90", positions.Last());
                Assert.DoesNotContain("75", positions);
                Assert.True(app.Get<Button>("btnStart").Enabled);
            }
        }

        [Fact]
        public void PatternSlidersSteerWhatIsFound()
        {
            using (App app = new App())
            {
                app.Start();
                Video.Make(app.Dir, "cam.avi", 150, Video.Block(60, 89));
                app.SelectFiles(app.Dir, "cam.avi");

                // 動体検知感度 0 asks for 11000 changed pixels; the 60×60 block changes at most 7200.
                Assert.Empty(Analyze(app, p => p.intBarDetect = 0));
                // 切出長さ 1 s keeps 30 frames on each side of the hits. With the reference renewed
                // each second, frames differ from it until 120, after the block has gone at 90.
                Assert.Equal("31-150 @61 00:00:02", Dump(Analyze(app, p => { p.intBarDetect = 10; p.intCutLength = 1; })));
                // 背景差分間隔 11 keeps the first frame as the reference: the hits end at 90.
                Assert.Equal("31-120 @61 00:00:02", Dump(Analyze(app, p => p.intBarDiff = 11)));
                // 画像解析間隔 2 analyses every 30th frame from position 2: hits at 62 and 92.
                Assert.Equal("32-122 @62 00:00:02", Dump(Analyze(app, p => { p.intBarDiff = 1; p.intBarFPS = 2; })));
            }
        }

        [Fact]
        public void ThresholdSliderPicksPercentileOfFirstFrame()
        {
            using (App app = new App())
            {
                app.Start();
                // Left half grey 100, right half 200; a block of 150 moves on the left.
                Video.Make(app.Dir, "cam.avi", 120, (i, frame) =>
                {
                    frame.Rectangle(new Rect(160, 0, 160, 180), new Scalar(200, 200, 200), -1);
                    if (i >= 30 && i <= 60)
                    {
                        frame.Rectangle(new Rect(10 + i, 60, 60, 60), new Scalar(150, 150, 150), -1);
                    }
                });
                app.SelectFiles(app.Dir, "cam.avi");

                // At 30 % the threshold is 100, and the block stands out; at 80 % it is 200 and
                // the block does not.
                Assert.Equal("1-120 @31 00:00:01", Dump(Analyze(app, p => { p.intBarDetect = 10; p.intBarThreshold = 3; })));
                Assert.Empty(Analyze(app, p => p.intBarThreshold = 8));
            }
        }

        [Fact]
        public void NoiseRemovalDropsScatteredPixels()
        {
            using (App app = new App())
            {
                app.Start();
                Random random = new Random(1);
                Video.Make(app.Dir, "cam.avi", 60, (i, frame) =>
                {
                    for (int n = 0; n < 1500; n++)
                    {
                        frame.Set(random.Next(180), random.Next(320), new Vec3b(255, 255, 255));
                    }
                });
                app.SelectFiles(app.Dir, "cam.avi");

                // About 3000 pixels change from frame to frame, each alone; the 5×5 median removes them.
                Assert.Equal("1-60 @2 00:00:00", Dump(Analyze(app, p => { p.intBarDetect = 10; p.blnNoise = false; })));
                Assert.Empty(Analyze(app, p => p.blnNoise = true));
            }
        }
    
        [Fact]
        public void AreaLimitsDetectionToItsRectangle()
        {
            using (App app = new App())
            {
                app.Start();
                Video.Make(app.Dir, "cam.avi", 150, Video.Block(60, 89));
                app.SelectFiles(app.Dir, "cam.avi");
                app.Get<CheckBox>("chkArea").Checked = true;
                Bitmap mask = (Bitmap)app.Form.picLayer1.Image;

                // Nothing drawn: the whole frame is the area.
                Assert.Equal("1-150 @61 00:00:02", Dump(Analyze(app, p => p.intBarDetect = 10)));

                using (Graphics g = Graphics.FromImage(mask))
                {
                    // The bottom fifth, below the block (y 60-120 of 180).
                    g.FillRectangle(Brushes.Red, 0, mask.Height * 4 / 5, mask.Width, mask.Height / 5);
                }
                Assert.Empty(Analyze(app, p => { }));

                using (Graphics g = Graphics.FromImage(mask))
                {
                    g.Clear(Color.Transparent);
                    // x 80-240: the block's first 1000 pixels inside come at frame 69.
                    g.FillRectangle(Brushes.Red, mask.Width / 4, mask.Height / 3, mask.Width / 2, mask.Height / 3);
                }
                Assert.Equal("10-150 @70 00:00:02", Dump(Analyze(app, p => { })));
            }
        }
    }
}
