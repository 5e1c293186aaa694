/*
 * Starts the program in a fresh folder and checks that the detection page shows pattern 1 of the
 * settings file, and that a run without that file ends with its error text.
 */
using System.Windows.Forms;
using Xunit;

namespace CymeRo.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsPatternOneFromShippedSettings()
        {
            using (App app = new App())
            {
                app.Start();

                DetectClass pattern1 = app.Settings.tabPage2.dcPattern[0];
                Assert.Equal(1m, app.Get<NumericUpDown>("numDetect").Value);
                Assert.Equal(pattern1.strPatternName, app.Get<TextBox>("txtDetectName").Text);
                Assert.Equal(pattern1.intBarDetect, app.Get<TrackBar>("barDetect").Value);
                Assert.Equal(pattern1.intCutLength, (int)app.Get<NumericUpDown>("numLength").Value);
                // Pattern 10 has another name, so matching the text box picks out pattern 1 rather
                // than a name shared by all patterns.
                Assert.NotEqual(app.Settings.tabPage2.dcPattern[9].strPatternName, pattern1.strPatternName);
                Assert.Equal(4, app.Get<TabControl>("tabControl").TabPages.Count);
                // The shipped settings name no folder yet, so the start asks for one.
                Assert.Equal(new[] { "正しいフォルダを指定して下さい。" }, app.StartTexts);
            }
        }

        [Fact]
        public void StartWithoutSettingsShowsErrorAndEnds()
        {
            using (App app = new App(false))
            {
                Assert.Equal("CymeRo.xmlが見つかりません。", Program.Run(app.Dir).Trim());
            }
        }
    }
}
