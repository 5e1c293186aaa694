/*
 * Runs a full analysis of two generated videos through btnStart_Click and then works the result
 * page, calling the grid's menu and button handlers by name and checking the AnalyzeResult table,
 * the grid and the count box. Dialogs are answered through app.Dialogs, whose CanClose and
 * OnDialog hooks act for the user. The background thumbnail reader bw is waited on before the grid
 * is used. The analysis yields three rows in table order, two a.avi clips and then one b.avi clip,
 * and the row numbers in the checks below rely on that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CymeRo.Tests
{
    /// <summary>
    /// Page ④ 解析結果: thumbnails, play, filters, delete, export, save and load.
    /// </summary>
    public class ResultTests
    {
        /// <summary>
        /// Analyses two videos as btnStart_Click does: a.avi with motion in frames 30-44 and
        /// 120-134 (two clips), b.avi with motion in frames 60-89 (one clip). watch sees the
        /// result table before the analysis.
        /// </summary>
        private static DataGridView Analyse(App app, Action<DataTable> watch = null)
        {
            app.Start();
            // Block gives a per-frame callback; a.avi calls both, so one video carries two
            // separate motion spans.
            Action<int, OpenCvSharp.Mat> first = Video.Block(30, 44), second = Video.Block(120, 134);
            Video.Make(app.Dir, "a.avi", 180, (i, frame) => { first(i, frame); second(i, frame); });
            Video.Make(app.Dir, "b.avi", 150, Video.Block(60, 89));
            app.SelectFiles(app.Dir, "a.avi", "b.avi");
            // The start and end frames expected in the tests below hold for pattern 1 with this
            // cut length.
            app.Settings.tabPage2.dcPattern[0].intCutLength = 1;
            watch?.Invoke(app.Table("AnalyzeResult"));
            app.Call("btnStart_Click");
            // Messages from the analysis are dropped, so each test sees only its own dialogs in
            // Texts.
            app.Dialogs.Texts.Clear();
            // The thumbnails are read first; the reader binds the grid to the whole list when done.
            App.WaitFor(() => !app.Get<System.ComponentModel.BackgroundWorker>("bw").IsBusy);
            return app.Get<DataGridView>("grdResult");
        }

        [Fact]
        public void PlayShowsClipToItsEndAndCountsIt()
        {
            using (App app = new App())
            {
                DataGridView grid = Analyse(app);
                bool blnBlockShown = false;
                app.Dialogs.CanClose = f =>
                {
                    if (!(f is MoviePlayer)) return true;
                    Assert.Equal("b.avi", f.Text);
                    // b.avi's clip, frames 31-150, shows the block in frames 70-89 at x 100.
                    Bitmap shown = (Bitmap)App.Field<PictureBox>(f, "picMovie").Image;
                    // The pixel is checked on every close attempt and ORed in, because only some
                    // of the frames shown carry the block.
                    blnBlockShown |= shown != null && shown.GetPixel(100, 90).R > 200;
                    // The user closes the player once it has stopped.
                    return !App.Field<Timer>(f, "timerPlay").Enabled;
                };
                // Row 2 is the b.avi clip. With every play count still 0, the play count filter
                // keeps all three rows.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                app.Call("conMenuPlayCountFilter_Click");
                Assert.Equal(3, grid.Rows.Count);

                // As on a click, the grid has begun an edit of the row it makes current.
                app.Table("AnalyzeResult").Rows[2].BeginEdit();
                app.Call("grdResult_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["grd2Play"].Index, 2));

                DataRow row = app.Table("AnalyzeResult").Rows[2];
                Assert.Equal(1, row["再生回数"]);
                Assert.True(blnBlockShown);
                // The filter stays on, so once the played row's count becomes 1 it drops out of
                // the view.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("(2 / 3)", app.Get<TextBox>("txtDataCount").Text);
            }
        }

        [Fact]
        public void ThumbnailsOfDetectionFramesReplaceWaitingImage()
        {
            using (App app = new App())
            {
                // The thread that flags each of the three rows as read.
                List<int> threads = new List<int>();
                Analyse(app, table => table.ColumnChanged += (s, e) =>
                {
                    // ProposedValue is checked so that only the change to true is logged, giving
                    // one entry per row.
                    if (e.Column.ColumnName == "イメージ読込" && (bool)e.ProposedValue) threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                });

                DataRow first = app.Table("AnalyzeResult").Rows[0];
                Assert.True((bool)first["イメージ読込"]);
                // The rows bound to the grid are written on the UI thread, this test's.
                Assert.Equal(Enumerable.Repeat(System.Threading.Thread.CurrentThread.ManagedThreadId, 3), threads);
                Bitmap thumbnail = (Bitmap)first["イメージ"];
                // Frame 31 of a.avi, 100×100: the block (x 13-73, y 60-120 of 320×180) is white.
                Assert.Equal(new Size(100, 100), thumbnail.Size);
                // Scaled from 320×180 to 100×100, the block spans x ≈ 4-23 (13/3.2 to 73/3.2) and
                // y ≈ 33-67 (60/1.8 to 120/1.8), so (12, 50) lies inside it and (80, 50) outside.
                Assert.True(thumbnail.GetPixel(12, 50).R > 200);
                Assert.True(thumbnail.GetPixel(80, 50).R < 150);
            }
        }

        [Fact]
        public void RowsAreCheckedFilteredAndErased()
        {
            using (App app = new App())
            {
                DataGridView grid = Analyse(app);
                TextBox txtDataCount = app.Get<TextBox>("txtDataCount");

                app.Call("conMenuAllSelect_Click");
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.True((bool)r.Cells[0].Value));
                app.Call("conMenuAllRelese_Click");
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.False((bool)r.Cells[0].Value));

                grid.CurrentCell = grid.Rows[0].Cells[1];
                app.Call("conMenuFileNameFilter_Click");
                // Cell 5 holds the file name. Row 0 is an a.avi clip, so the file name filter
                // leaves the two a.avi rows out of three.
                Assert.Equal(new[] { "a.avi", "a.avi" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));
                Assert.Equal("(2 / 3)", txtDataCount.Text);

                // 削除 under the filter removes the checked row from the list.
                grid.Rows[1].Cells[0].Value = true;
                app.Call("btnErase_Click");
                Assert.Equal("選択された解析結果を削除しますか？", app.Dialogs.Texts.Single());
                // The count keeps its (shown / total) form, with the erased row gone from both
                // numbers.
                Assert.Equal("(1 / 2)", txtDataCount.Text);

                app.Call("conMenuFilterOff_Click");
                Assert.Equal(new[] { 1, 3 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));
                // Without a filter the count box holds just the total; № 2 is the erased row.
                Assert.Equal("2", txtDataCount.Text);

                app.Table("AnalyzeResult").Rows[1]["再生回数"] = 2;
                app.Call("conMenuPlayCountFilter_Click");
                // Rows[1] of the table is now № 3. Giving it count 2 leaves only № 1, still at 0,
                // under the play count filter.
                Assert.Equal(new[] { 1 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));

                app.Call("conMenuAllSelect_Click");
                // Select all acts only on the filtered view, so this erase removes № 1 and keeps
                // the hidden № 3.
                app.Call("btnErase_Click");
                app.Call("conMenuFilterOff_Click");
                Assert.Equal(new[] { 3 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));
            }
        }

        [Fact]
        public void CheckedClipsAreExportedUntilCancelled()
        {
            using (App app = new App())
            {
                Analyse(app);
                app.Call("btnMovieSave_Click");
                // No row is checked yet, so saving stops at this single message.
                Assert.Equal("出力する行を選択して下さい。", app.Dialogs.Texts.Single());

                string strOut = Directory.CreateDirectory(Path.Combine(app.Dir, "out")).FullName;
                // The user picks the folder "out" in the dialog.
                app.Dialogs.OnDialog = (f, s) => { app.Get<FolderBrowserDialog>("folderBrowserDialogOutputFile").SelectedPath = strOut; return false; };
                app.Call("conMenuAllSelect_Click");
                app.Call("btnMovieSave_Click");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is ProgressBar);
                App.WaitFor(() => app.Dialogs.Texts.Contains("保存が完了しました。"));

                // b.avi's clip ends at its frame count, 150: it is written up to the last frame.
                Assert.Equal(new[] { "a_1.avi", "a_91.avi", "b_31.avi" }, Directory.GetFiles(strOut).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { 75, 75, 119 }, new[] { "a_1.avi", "a_91.avi", "b_31.avi" }.Select(n => new OpenCvSharp.VideoCapture(Path.Combine(strOut, n)).FrameCount));
                Assert.True(app.Form.Enabled);

                // 中断 pressed while the first clip is written: asked, and no further clip.
                strOut = Directory.CreateDirectory(Path.Combine(app.Dir, "out2")).FullName;
                app.Dialogs.Texts.Clear();
                app.Call("btnMovieSave_Click");
                // Last() picks the ProgressBar opened by this second export.
                ProgressBar progress = Application.OpenForms.OfType<ProgressBar>().Last();
                App.Field<Button>(progress, "btnCancel").PerformClick();
                App.WaitFor(() => app.Dialogs.Texts.Contains("保存が完了しました。"));

                // The first recorded text is skipped. After it come the cancel question and, as
                // the run still ends, the completion message.
                Assert.Equal(new[] { "中断しますか？", "保存が完了しました。" }, app.Dialogs.Texts.Skip(1));
                // The clip being written when cancel was pressed still comes out, so out2 holds
                // exactly one file.
                Assert.Single(Directory.GetFiles(strOut));
            }
        }

        [Fact]
        public void ListIsSavedAndLoadedOnToTheEnd()
        {
            using (App app = new App())
            {
                Analyse(app);
                app.Table("AnalyzeResult").Rows[2]["再生回数"] = 4;
                app.Dialogs.OnDialog = Dialogs.AcceptFile;
                app.Call("btnResultSave_Click");
                Assert.Equal("保存が完了しました。", app.Dialogs.Texts.Last());
                Assert.True(File.Exists(Path.Combine(app.Dir, "解析結果リスト.xml")));
                app.Call("btnResultLoad_Click");

                DataTable table = app.Table("AnalyzeResult");
                // Loading appends rather than replaces: the three saved rows follow the three
                // present ones and are numbered on from 4.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, table.Rows.Cast<DataRow>().Select(r => (int)r["№"]));
                Assert.Equal(new[] { "a.avi", "a.avi", "b.avi" }, table.Rows.Cast<DataRow>().Skip(3).Select(r => r["ファイル名"]));
                // Row 5 is the loaded b.avi clip; its frames, times and the play count of 4 set
                // before saving all survive the round trip.
                Assert.Equal(new object[] { 31.0, 150.0, 61.0, "00:00:02", "00:00:04", 4 }, new[] { "開始フレーム番号", "終了フレーム番号", "検知フレーム番号", "検知フレーム時刻", "記録時間", "再生回数" }.Select(c => table.Rows[5][c]));
                Assert.Equal("6", app.Get<TextBox>("txtDataCount").Text);
                // Loaded rows get thumbnails too, so the test waits for the reader to flag all
                // six.
                App.WaitFor(() => table.Rows.Cast<DataRow>().All(r => (bool)r["イメージ読込"]));
            }
        }

        [Fact]
        public void QuitKeepsListPlayCountsAndPatternsForNextStart()
        {
            using (App app = new App())
            {
                Analyse(app);
                app.Table("AnalyzeResult").Rows[1]["再生回数"] = 3;
                app.Dialogs.OnDialog = Dialogs.AcceptFile;
                app.Call("btnResultSave_Click");

                // Another run of the program loads the list, renames pattern 2 and quits.
                Assert.Equal(new[] { "正しいフォルダを指定して下さい。", "解析結果リストの読込ファイルを指定してください。", "終了しますか？" }, Program.Run(app.Dir, "load-quit").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));

                // A new start in the same folder brings back the list that run loaded and the
                // settings it saved on quitting.
                app.Start();
                DataTable table = app.Table("AnalyzeResult");
                Assert.Equal(new[] { 1, 2, 3 }, table.Rows.Cast<DataRow>().Select(r => (int)r["№"]));
                // Only row 1's count of 3 was set before saving, so it alone is nonzero.
                Assert.Equal(new[] { 0, 3, 0 }, table.Rows.Cast<DataRow>().Select(r => (int)r["再生回数"]));
                Assert.Equal(new object[] { "b.avi", 31.0, 150.0, 61.0, "00:00:02", "00:00:04" }, new[] { "ファイル名", "開始フレーム番号", "終了フレーム番号", "検知フレーム番号", "検知フレーム時刻", "記録時間" }.Select(c => table.Rows[2][c]));
                Assert.Equal("3", app.Get<TextBox>("txtDataCount").Text);
                Assert.Equal("夜間", app.Settings.tabPage2.dcPattern[1].strPatternName);
            }
        }
    }
}
