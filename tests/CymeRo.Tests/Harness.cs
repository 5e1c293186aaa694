using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpenCvSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CymeRo.Tests
{
    /// <summary>
    /// The program started as Program.Main starts it, in a temporary working folder that holds the
    /// shipped CymeRo.xml. Handlers are called as the controls call them.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly string Dir;
        public MainForm Form;
        public readonly Dialogs Dialogs = new Dialogs();
        public List<string> StartTexts;
        private readonly string strOldDir = Environment.CurrentDirectory;

        /// <summary>
        /// A new temporary folder, with or without the settings file; or strDir as it is.
        /// </summary>
        public App(bool blnSettings = true, string strDir = null)
        {
            Dir = strDir ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cymero-" + Guid.NewGuid().ToString("N"))).FullName;
            if (blnSettings && strDir == null)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "shipped", "CymeRo.xml"), Path.Combine(Dir, "CymeRo.xml"));
            }
            Environment.CurrentDirectory = Dir;
            // The file dialogs start on the desktop folder, which Mono's dialog needs to exist.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public MainForm Start()
        {
            Form?.Dispose();
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
            // What the start showed is kept apart from what the test does after it.
            StartTexts = Dialogs.Texts.ToList();
            Dialogs.Texts.Clear();
            return Form;
        }

        public T Get<T>(string strName) => Field<T>(Form, strName);

        /// <summary>
        /// A field of a form, private or not.
        /// </summary>
        public static T Field<T>(object target, string strName) => (T)target.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        public ParameterClass Settings => Get<ParameterClass>("iniParameter");

        public System.Data.DataTable Table(string strName) => Get<System.Data.DataSet>("dsAnalyze").Tables[strName];

        public object Call(string strHandler, object sender = null, EventArgs e = null)
        {
            try
            {
                return typeof(MainForm).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new[] { sender ?? Form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Picks the folder as a user types it, then checks the named files and leaves the grid.
        /// </summary>
        public void SelectFiles(string strFolder, params string[] strNames)
        {
            Get<TextBox>("txtMovieFolder").Text = strFolder;
            Call("txtMovieFolder_Leave");
            // Sorted by name, so the selection keeps the order of the names.
            Get<DataGridView>("grdMovieFile").Sort(Get<DataGridView>("grdMovieFile").Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            foreach (DataGridViewRow row in Get<DataGridView>("grdMovieFile").Rows)
            {
                row.Cells[0].Value = strNames.Contains(row.Cells[1].Value.ToString());
            }
            Call("grdMovieFile_Leave");
        }

        /// <summary>
        /// Pumps messages until the condition holds, at most 30 s.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.Elapsed.TotalSeconds < 30, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Dialogs.Dispose();
            Form?.Dispose();
            Environment.CurrentDirectory = strOldDir;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Answers each modal window with the given result and keeps the text of each message box.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer;
        /// <summary>
        /// Called with each new dialog and its text; true when it has answered the dialog itself.
        /// </summary>
        public Func<Form, string, bool> OnDialog = (f, s) => false;
        public Func<Form, bool> CanClose = f => true;
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public Dialogs(DialogResult answer = DialogResult.OK)
        {
            Answer = answer;
            timer.Tick += (s, e) =>
            {
                // A dialog may be shown again later; it counts as new once it has been hidden.
                answered.RemoveWhere(f => !f.Visible);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f) && CanClose(f)).ToList())
                {
                    answered.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    if (!OnDialog(f, Texts.Last()))
                    {
                        f.DialogResult = Answer;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// For a file dialog: the user types the file's full name in the working folder and
        /// presses Save or Open, after the tick, so that a question it asks is answered too.
        /// </summary>
        public static bool AcceptFile(Form f, string strText)
        {
            ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".xml"));
            if (name == null)
            {
                return false;
            }
            name.Text = Path.Combine(Environment.CurrentDirectory, Path.GetFileName(name.Text));
            f.BeginInvoke((Action)(() => f.AcceptButton.PerformClick()));
            return true;
        }

        public void Dispose() => timer.Dispose();
    }

    static class Program
    {
        /// <summary>
        /// A child process for the paths that end the process with Environment.Exit: starts the
        /// program in the folder args[0], prints each dialog's text and answers it with OK; with
        /// "load-quit" it then presses 解析結果読込, renames pattern 2 and presses 終了.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            App app = new App(false, args[0]);
            app.Dialogs.OnDialog = (f, s) => { Console.WriteLine(s); return Dialogs.AcceptFile(f, s); };
            app.Start();
            if (args.Length > 1 && args[1] == "load-quit")
            {
                app.Call("btnResultLoad_Click");
                // The user quits once the thumbnails are in, after renaming pattern 2 on page ②.
                App.WaitFor(() => !app.Get<System.ComponentModel.BackgroundWorker>("bw").IsBusy);
                app.Get<NumericUpDown>("numDetect").Value = 2;
                app.Get<TextBox>("txtDetectName").Text = "夜間";
                app.Call("btnQuit_Click");
            }
        }

        /// <summary>
        /// Runs the child process on a folder and returns what it printed.
        /// </summary>
        public static string Run(string strDir, string strMode = "")
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\" \"" + strDir + "\" " + strMode)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(psi))
            {
                string strOut = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
                return strOut;
            }
        }
    }

    static class Video
    {
        /// <summary>
        /// Writes a 320×180 AVI at 30 fps, lossless (FFV1) so that single pixels stay as drawn, on a grey
        /// (100) background; draw paints frame i.
        /// </summary>
        public static string Make(string strDir, string strName, int intFrames, Action<int, Mat> draw = null)
        {
            string strPath = Path.Combine(strDir, strName);
            using (VideoWriter writer = new VideoWriter(strPath, VideoWriter.FourCC('F', 'F', 'V', '1'), 30, new OpenCvSharp.Size(320, 180), true))
            {
                for (int i = 0; i < intFrames; i++)
                {
                    using (Mat frame = new Mat(180, 320, MatType.CV_8UC3, new Scalar(100, 100, 100)))
                    {
                        draw?.Invoke(i, frame);
                        writer.Write(frame);
                    }
                }
            }
            return strPath;
        }

        /// <summary>
        /// A 60×60 block at y 60 that moves right by step pixels a frame from x 10 during frames
        /// from..to (inclusive), absent before and after.
        /// </summary>
        public static Action<int, Mat> Block(int intFrom, int intTo, int intGrey = 255, int intStep = 3) => (i, frame) =>
        {
            if (i >= intFrom && i <= intTo)
            {
                frame.Rectangle(new Rect(10 + intStep * (i - intFrom), 60, 60, 60), new Scalar(intGrey, intGrey, intGrey), -1);
            }
        };
    }
}
