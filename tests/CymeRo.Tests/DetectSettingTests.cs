/*
 * Drives the detection-settings page of MainForm through the App harness. One test switches
 * patterns with the numeric selector and checks that edits land in, and come back from, only the
 * chosen pattern's settings entry. The other opens the detection area on a generated video, seeks
 * its preview, drags a rectangle on the overlay, then inverts, saves, clears and reloads the mask.
 * Each test runs in its own temporary folder holding the shipped settings file.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CymeRo.Tests
{
    /// <summary>
    /// Page ② 検知設定: patterns and the detection area.
    /// </summary>
    public class DetectSettingTests
    {
        [Fact]
        public void EachPatternShowsAndKeepsItsOwnValues()
        {
            using (App app = new App())
            {
                app.Start();
                NumericUpDown numDetect = app.Get<NumericUpDown>("numDetect");
                TrackBar barDetect = app.Get<TrackBar>("barDetect");

                // The selector counts from 1 and dcPattern from 0, so value 3 shows entry 2.
                numDetect.Value = 3;
                Assert.Equal(app.Settings.tabPage2.dcPattern[2].strPatternName, app.Get<TextBox>("txtDetectName").Text);
                Assert.Equal(app.Settings.tabPage2.dcPattern[2].intBarDetect, barDetect.Value);

                app.Get<TextBox>("txtDetectName").Text = "夜間";
                barDetect.Value = 2;
                // Setting Value from code raises no Scroll event, so the handler a user drag would
                // call is called directly.
                app.Call("barDetect_Scroll");
                app.Get<CheckBox>("chkNoise").Checked = false;
                app.Get<NumericUpDown>("numLength").Value = 42;

                // Switching away and back shows the edits were stored in the pattern, not just
                // left in the controls.
                numDetect.Value = 1;
                Assert.Equal(app.Settings.tabPage2.dcPattern[0].strPatternName, app.Get<TextBox>("txtDetectName").Text);
                numDetect.Value = 3;

                Assert.Equal("夜間", app.Get<TextBox>("txtDetectName").Text);
                Assert.Equal(2, barDetect.Value);
                Assert.False(app.Get<CheckBox>("chkNoise").Checked);
                Assert.Equal(42m, app.Get<NumericUpDown>("numLength").Value);
                DetectClass pattern3 = app.Settings.tabPage2.dcPattern[2];
                Assert.Equal(new object[] { "夜間", 2, false, 42 }, new object[] { pattern3.strPatternName, pattern3.intBarDetect, pattern3.blnNoise, pattern3.intCutLength });
                // Pattern 1 keeps its own name, so the edits reached no other entry.
                Assert.NotEqual("夜間", app.Settings.tabPage2.dcPattern[0].strPatternName);
            }
        }

        [Fact]
        public void AreaShowsFrameTakesDragAndIsInvertedSavedClearedAndLoaded()
        {
            using (App app = new App())
            {
                app.Start();
                Video.Make(app.Dir, "cam.avi", 150, Video.Block(60, 89));
                // The video has 150 frames, with the moving block in frames 60 to 89.
                app.SelectFiles(app.Dir, "cam.avi");
                CheckBox chkArea = app.Get<CheckBox>("chkArea");
                PictureBox picView = app.Get<PictureBox>("picView");

                chkArea.Checked = true;

                Assert.Equal("cam.avi", app.Get<TextBox>("txtAreaFileName").Text);
                // The first frame has no block, so this pixel is background grey 100.
                Assert.True(((Bitmap)picView.Image).GetPixel(80, 90).R < 150);
                // With 150 frames, half way is frame 75, where the block spans x 55 to 115 (10 + 3
                // × 15), covering x 80.
                app.Get<TrackBar>("barFrame").Value = 50;
                app.Call("barFrame_Scroll");
                // Frame 75 holds the white block.
                Assert.True(((Bitmap)picView.Image).GetPixel(80, 90).R > 200);

                PictureBox picLayer2 = app.Form.picLayer2;
                // A left drag from (10,10) to (60,40) in overlay coordinates marks the area
                // rectangle, which then shows in the mask held by picLayer1.
                app.Call("picLayer2_MouseDown", picLayer2, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                app.Call("picLayer2_MouseMove", picLayer2, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                app.Call("picLayer2_MouseUp", picLayer2, new MouseEventArgs(MouseButtons.Left, 1, 60, 40, 0));

                Bitmap mask = (Bitmap)app.Form.picLayer1.Image;
                // The mask and the overlay may differ in size, so the drag's midpoint (35,25) is
                // scaled into mask pixels.
                Point inside = new Point(35 * mask.Width / picLayer2.Width, 25 * mask.Height / picLayer2.Height);
                Point outside = new Point(mask.Width - 2, mask.Height - 2);
                Assert.Equal(Color.Red.ToArgb(), mask.GetPixel(inside.X, inside.Y).ToArgb());
                Assert.Equal(0, mask.GetPixel(outside.X, outside.Y).A);

                // The mask is read again after each action because the handler may put a new
                // bitmap in picLayer1.
                app.Call("mDetectReverse_Click");
                mask = (Bitmap)app.Form.picLayer1.Image;
                Assert.Equal(0, mask.GetPixel(inside.X, inside.Y).A);
                Assert.Equal(Color.Red.ToArgb(), mask.GetPixel(outside.X, outside.Y).ToArgb());

                // The file lands in the working folder, which App made the temporary folder.
                app.Call("mDectSave_Click");
                Assert.True(File.Exists(Path.Combine(app.Dir, "DetectMask1.png")));

                app.Call("mDetectClear_Click");
                Assert.Equal(0, ((Bitmap)app.Form.picLayer1.Image).GetPixel(outside.X, outside.Y).A);

                // Turning the area off and on reloads the saved mask, so the inverted state
                // returns after the clear.
                chkArea.Checked = false;
                chkArea.Checked = true;
                mask = (Bitmap)app.Form.picLayer1.Image;
                Assert.Equal(Color.Red.ToArgb(), mask.GetPixel(outside.X, outside.Y).ToArgb());
                Assert.Equal(0, mask.GetPixel(inside.X, inside.Y).A);
                Assert.True(app.Settings.tabPage2.dcPattern[0].blnChkArea);
                // No message box appeared at any step of the area work.
                Assert.Empty(app.Dialogs.Texts);
            }
        }
    }
}
