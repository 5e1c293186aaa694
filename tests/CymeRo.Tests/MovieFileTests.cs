/*
 * Drives the movie file page through App: files are written to a temporary folder, the folder is
 * chosen through its dialog, the text box or App.SelectFiles, and each test calls the form's
 * handlers by name, as its events would. The tests then read back the grid rows, the count box and
 * the selection in Settings.tabPage1, which grdMovieFile_Leave fills from the checked rows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CymeRo.Tests
{
    /// <summary>
    /// Page ① 動画ファイル: folder, selection and extension filter.
    /// </summary>
    public class MovieFileTests
    {
        [Fact]
        public void FolderButtonListsFilesAndMissingFolderShowsError()
        {
            using (App app = new App())
            {
                app.Start();
                string strFolder = Directory.CreateDirectory(Path.Combine(app.Dir, "movies")).FullName;
                Video.Make(strFolder, "a.avi", 10);
                // This gives two files of different kinds. The count of 2 shows that this listing
                // applies no extension filter, and the text "abc" is what makes b.txt's size 3.
                File.WriteAllText(Path.Combine(strFolder, "b.txt"), "abc");
                DataGridView grid = app.Get<DataGridView>("grdMovieFile");

                app.Get<FolderBrowserDialog>("folderBrowserDialogInputFile").SelectedPath = strFolder;
                app.Call("btnMovieFolder_Click");

                Assert.Equal(strFolder, app.Get<TextBox>("txtMovieFolder").Text);
                Assert.Equal("2", app.Get<TextBox>("txtMovieCount").Text);
                DataGridViewRow txt = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "b.txt");
                // The size cell holds a long, so the expected value is 3L; an int 3 would not be
                // equal to it.
                Assert.Equal(3L, txt.Cells[2].Value);
                Assert.Equal(File.GetLastWriteTime(Path.Combine(strFolder, "b.txt")).ToString(), txt.Cells[3].Value);
                // The grid's menu comes with the rows, also when the start folder had none.
                Assert.NotNull(grid.ContextMenuStrip);

                // A folder that does not exist, typed in and then left, must clear the listing the
                // dialog made above.
                app.Get<TextBox>("txtMovieFolder").Text = Path.Combine(app.Dir, "missing");
                app.Call("txtMovieFolder_Leave");

                Assert.Equal("正しいフォルダを指定して下さい。", app.Dialogs.Texts.Last());
                Assert.Empty(grid.Rows);
                Assert.Null(grid.ContextMenuStrip);
            }
        }

        [Fact]
        public void CheckedFilesBecomeSelectionWhenGridLosesFocus()
        {
            using (App app = new App())
            {
                app.Start();
                foreach (string strName in new[] { "a.avi", "b.avi", "c.avi" })
                {
                    // Each file holds its own name, five bytes, so every size is 5 and mfcFiles[0]
                    // can be checked whatever the order of the list.
                    File.WriteAllText(Path.Combine(app.Dir, strName), strName);
                }
                app.SelectFiles(app.Dir, "c.avi", "a.avi");

                Assert.Equal(2, app.Settings.tabPage1.intFileCount);
                Assert.Equal(new[] { "a.avi", "c.avi" }, app.Settings.tabPage1.mfcFiles.Select(f => f.strFileName).OrderBy(n => n));
                Assert.All(app.Settings.tabPage1.mfcFiles, f => Assert.Equal(app.Dir, f.strFilePath));
                Assert.Equal(5, app.Settings.tabPage1.mfcFiles[0].lngFileSize);

                app.Call("conMenuMovieAllSelect_Click");
                app.Call("grdMovieFile_Leave");
                // Select all checks every row in the grid. That is one more than the three files
                // written here, since app.Dir holds another file as well.
                Assert.Equal(4, app.Settings.tabPage1.intFileCount);

                app.Call("conMenuMovieAllRelase_Click");
                app.Call("grdMovieFile_Leave");
                Assert.Equal(0, app.Settings.tabPage1.intFileCount);
            }
        }

        [Fact]
        public void ExtensionFilterKeepsCurrentRowsExtensionAndClears()
        {
            using (App app = new App())
            {
                app.Start();
                foreach (string strName in new[] { "a.avi", "b.mp4", "c.avi", "d.AVI" })
                {
                    File.WriteAllText(Path.Combine(app.Dir, strName), strName);
                }
                app.SelectFiles(app.Dir);
                DataGridView grid = app.Get<DataGridView>("grdMovieFile");
                // The current row is c.avi, so the extension filter keeps .avi rows.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "c.avi").Cells[1];

                app.Call("conMenuExtFilter_Click");

                // d.AVI is left out, so the extension is matched with its case.
                Assert.Equal(new[] { "a.avi", "c.avi" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).OrderBy(n => n));
                // A filtered count reads as (shown / total); the total of 5 includes the extra
                // file already in app.Dir.
                Assert.Equal("(2 / 5)", app.Get<TextBox>("txtMovieCount").Text);

                // A check made under the filter stays after it is cleared.
                grid.Rows[0].Cells[0].Value = true;
                app.Call("conMenuFilterClear_Click");

                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal("5", app.Get<TextBox>("txtMovieCount").Text);
                app.Call("grdMovieFile_Leave");
                Assert.Equal(1, app.Settings.tabPage1.intFileCount);
            }
        }
    }
}
