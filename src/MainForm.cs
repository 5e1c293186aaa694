/*
 * Drives a four-tab window for finding moving objects in video files. At construction, the XML
 * settings are read into iniParameter and the two tables in dsAnalyze are created; both are shared
 * by every handler below. Tab 1 lists the files of a folder; when that grid loses focus, its
 * checked rows are copied into iniParameter.tabPage1.mfcFiles. Tab 2 edits one of the detection
 * patterns and an optional mask drawn on two picture boxes layered over a frame preview. Tab 3
 * runs AnalyzeClass over the copied files and appends its results to the AnalyzeResult table. Tab
 * 4 shows that table, loads thumbnails on a BackgroundWorker, and filters, plays, exports and
 * saves rows; quitting writes the rows back into the settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading.Tasks;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace CymeRo
{
    public partial class MainForm : Form
    {
        #region 初期化処理

        /// <summary>
        /// The whole settings object read from the XML file. Handlers read and write its tabPage1,
        /// tabPage2 and tabPage4 parts directly, and nothing reaches disk until SaveSettingFile
        /// runs on quit.
        /// </summary>
        private ParameterClass iniParameter;
        /// <summary>
        /// A relative name, so loading and saving both use the process's current directory.
        /// </summary>
        private const String con_SettingFileName = "CymeRo.xml";

        /// <summary>
        /// Tab positions in the order the designer adds the pages. tabControl_Selecting and
        /// tabControl_KeyPress compare indexes against these.
        /// </summary>
        private const int con_tabIndex_TabPage1 = 0;
        private const int con_tabIndex_TabPage2 = 1;
        private const int con_tabIndex_TabPage3 = 2;
        private const int con_tabIndex_TabPage4 = 3;

        /// <summary>
        /// Positions of the grdMovieFile columns, in designer order. grdMovieFile_Leave reads cells
        /// 0 to 3 by these positions.
        /// </summary>
        private const int con_grdMovieFile_chkSelect = 0;
        private const int con_grdMovieFile_txtFileName = 1;
        private const int con_grdMovieFile_lngFileSize = 2;
        private const int con_grdMovieFile_dateLastModify = 3;

        /// <summary>
        /// Positions of the grdResult columns. Up to 11 they also match the AnalyzeResult table
        /// built in CreateDataSet, which ReadDetectDoWork and the cell reads below index by these
        /// positions. The grid adds the Play button at 12, so the play count is cell 13 in the grid
        /// but column 12 in the table.
        /// </summary>
        private const int con_grdResult_ChkSelect = 0;
        private const int con_grdResult_No = 1;
        private const int con_grdResult_ImageFlg = 2;
        private const int con_grdResult_Image = 3;
        private const int con_grdResult_FilePath = 4;
        private const int con_grdResult_FileName = 5;
        private const int con_grdResult_FrameRate = 6;
        private const int con_grdResult_StartFrameNo = 7;
        private const int con_grdResult_EndFrameNo = 8;
        private const int con_grdResult_DetectFrameNo = 9;
        private const int con_grdResult_DetectTime = 10;
        private const int con_grdResult_Second = 11;
        private const int con_grdResult_Play = 12;
        private const int con_grdResult_PlayCount = 13;

        /// <summary>
        /// 初期化処理
        /// </summary>
        public MainForm()
        {
            // Must run first, because every later step touches the controls it creates.
            InitializeComponent();
            // The tables must exist before the tab initialisers look them up by name. The settings
            // must be loaded before those initialisers read iniParameter.
            CreateDataSet();
            LoadSettingFile();
            TabPage1Initialize();
            TabPage2Initialize();
            TabPage3Initialize();
            // Runs last because it binds grdResult to the filled table and starts the thumbnail
            // worker.
            TabPage4Initialize();
        }

        /// <summary>
        /// 設定ファイルを読み込む処理
        /// </summary>
        private void LoadSettingFile()
        {
            //ファイルチェック
            if (!File.Exists(con_SettingFileName))
            {
                // Without the settings file nothing below can run, so the user is told before the
                // program stops.
                _ = MessageBox.Show("CymeRo.xmlが見つかりません。"
                                , "エラー"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Error);

                Close();
                // Environment.Exit ends the process here, so the deserialisation below is never
                // reached when the file is absent; Close alone would let the constructor carry on.
                Environment.Exit(0);
            }
            //設定ファイルを読み込む

            var serializer = new XmlSerializer(typeof(ParameterClass));
            // UTF-8 without a byte order mark; StreamReader still detects a mark if the file has
            // one.
            using (var sr = new StreamReader(con_SettingFileName, new UTF8Encoding(false)))
            {
                // Replaces iniParameter with the file's contents, including every detection
                // pattern and the saved result list.
                iniParameter = (ParameterClass)serializer.Deserialize(sr);
                // No file selection carries over from the last run: the count is 0 and the array
                // is null until grdMovieFile_Leave fills them. btnStart_Click refuses to start
                // while the count is 0.
                iniParameter.tabPage1.intFileCount = 0;
                iniParameter.tabPage1.mfcFiles = null;
            }
        }

        /// <summary>
        /// 設定ファイルを保存する処理
        /// </summary>
        private void SaveSettingFile()
        {
            //設定ファイルに書き込む

            var serializer = new XmlSerializer(typeof(ParameterClass));
            // false overwrites the whole file, and the encoding writes no byte order mark.
            using (var sw = new StreamWriter(con_SettingFileName, false, new UTF8Encoding(false)))
            {
                // Writes everything in iniParameter, including the result rows btnQuit_Click has
                // just copied into tabPage4.
                serializer.Serialize(sw, iniParameter);
            }
        }

        /// <summary>
        /// ＤａｔａＳｅｔの作成処理
        /// </summary>
        private void CreateDataSet()
        {
            //DataSet
            dsAnalyze = new DataSet();
            // The filter views compare names case-sensitively.
            dsAnalyze.CaseSensitive = true;

            // Backs grdMovieFile, with columns in the same order as its four designer columns. The
            // last-modified column is typed string, so grdMovieFile_Leave converts it back with
            // Convert.ToDateTime.
            System.Data.DataTable dtMF = new System.Data.DataTable("MovieFile");
            dtMF.Columns.Add("選択", typeof(bool));
            dtMF.Columns.Add("ファイル名", typeof(string));
            dtMF.Columns.Add("サイズ", typeof(long));
            dtMF.Columns.Add("最終更新日時", typeof(string));
            dsAnalyze.Tables.Add(dtMF);

            // Backs grdResult. The bool column at 2 is false while a row still shows the waiting
            // image, and ReadDetectProgressChanged sets it once a thumbnail is in. The duration
            // column is a string that receives a TimeSpan.
            System.Data.DataTable dtAR = new System.Data.DataTable("AnalyzeResult");
            dtAR.Columns.Add("選択", typeof(bool));
            dtAR.Columns.Add("№", typeof(int));
            dtAR.Columns.Add("イメージ読込", typeof(bool));
            dtAR.Columns.Add("イメージ", typeof(Bitmap));
            dtAR.Columns.Add("パス名", typeof(string));
            dtAR.Columns.Add("ファイル名", typeof(string));
            dtAR.Columns.Add("フレームレート", typeof(double));
            dtAR.Columns.Add("開始フレーム番号", typeof(double));
            dtAR.Columns.Add("終了フレーム番号", typeof(double));
            dtAR.Columns.Add("検知フレーム番号", typeof(double));
            dtAR.Columns.Add("検知フレーム時刻", typeof(string));
            dtAR.Columns.Add("記録時間", typeof(string));
            dtAR.Columns.Add("再生回数", typeof(int));
            dsAnalyze.Tables.Add(dtAR);

        }

        #endregion

        #region 終了処理

        /// <summary>
        /// 終了ボタン押下した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            //終了確認
            DialogResult result;
            AnalyzeResultClass arcWK;
            // Results are taken from the table, not the grid, so rows hidden by a filter are saved
            // too.
            DataTable dtARWK = this.dsAnalyze.Tables["AnalyzeResult"];
            int intWKCount = 0;

            // On Cancel nothing is saved and the form stays open.
            result = MessageBox.Show("終了しますか？"
                                    , "確認"
                                    , MessageBoxButtons.OKCancel
                                    , MessageBoxIcon.Question);

            if (result == DialogResult.OK)
            {
                // The checked-file list is dropped so that it is not written into the settings
                // file.
                iniParameter.tabPage1.mfcFiles = null;
                // TabPage4Initialize reads this many entries of arcResult on the next start, so
                // the two must be set together.
                iniParameter.tabPage4.intAlanyzeCount = dtARWK.Rows.Count;
                // Stays null when the table is empty, so the file then holds no result entries.
                iniParameter.tabPage4.arcResult = null;

                if (dtARWK.Rows.Count > 0)
                {
                    iniParameter.tabPage4.arcResult = new AnalyzeResultClass[dtARWK.Rows.Count];

                    // Only the persistent fields are copied. The selection, thumbnail, flag and
                    // duration are rebuilt on load, the duration by CalcFrameToTime.
                    foreach (DataRow row in dsAnalyze.Tables["AnalyzeResult"].Rows)
                    {
                        arcWK = new AnalyzeResultClass();

                        arcWK.strFilePath = Convert.ToString(row["パス名"]);
                        arcWK.strFileName = Convert.ToString(row["ファイル名"]);
                        arcWK.dblFrameRate = Convert.ToDouble(row["フレームレート"]);
                        arcWK.dblStartFrameNo = Convert.ToDouble(row["開始フレーム番号"]);
                        arcWK.dblEndFrameNo = Convert.ToDouble(row["終了フレーム番号"]);
                        arcWK.dblDetectFrameNo = Convert.ToDouble(row["検知フレーム番号"]);
                        arcWK.strDetectTime = row["検知フレーム時刻"].ToString();
                        arcWK.intPlayCount = Convert.ToInt32(row["再生回数"]);

                        iniParameter.tabPage4.arcResult[intWKCount] = arcWK;
                        intWKCount += 1;
                    }
                }

                // Saved before the exit below ends the process, which would otherwise drop the
                // changes.
                SaveSettingFile();
                Close();
                Environment.Exit(0);
            }
        }

        #endregion

        #region 共通処理

        /// <summary>
        /// 動画ファイルパスを取得する処理
        /// </summary>
        /// <param name="intFileNo"></param>
        /// <returns></returns>
        private string GetMovieFullPath(int intFileNo)
        {
            // Joins the folder stored when grdMovieFile_Leave ran with the file name, e.g. folder
            // C:\v and a.mp4 give C:\v\a.mp4. Callers guard with intFileCount >= 1 and catch any
            // exception.
            return iniParameter.tabPage1.mfcFiles[intFileNo].strFilePath + Path.DirectorySeparatorChar + iniParameter.tabPage1.mfcFiles[intFileNo].strFileName;
        }

        /// <summary>
        /// 動画ファイルから画像を取り出す処理
        /// </summary>
        /// <param name="strMovieFullPath"></param>
        /// <param name="intPercent"></param>
        private Bitmap GetMovieFrameImage(string strMovieFullPath, int intPercent)
        {
            // intPercent is barFrame.Value, 0 to 100 from the designer. The frame is found as that
            // share of the file's frame count.
            Bitmap bmp;

            try
            {
                using (VideoCapture capture = new VideoCapture(strMovieFullPath))
                {
                    //開始フレーム、終了フレーム
                    int intFrames = capture.FrameCount;

                    //フレームイメージ
                    Mat img = new Mat();
                    //フレーム位置
                    double dblPosFrame = (intFrames * intPercent) / 100;
                    // The product is divided in integer arithmetic before it becomes a double: 999
                    // frames at 37 gives 36963 / 100 = 369, and at 0 it gives the first frame.
                    capture.PosFrames = Convert.ToInt32(dblPosFrame);
                    // Reads the frame at the seek position into img.
                    capture.Read(img);

                    // Converted to a GDI+ Bitmap so it can be shown in picView.
                    bmp = BitmapConverter.ToBitmap(img);

                }
            }
            catch
            {
                // Any failure while opening, seeking or converting lands here. The user gets a
                // single message, and the plain Exception below tells the caller to reset its
                // controls.
                _ = MessageBox.Show("ファイルの形式またはコーデックが不正です。"
                                , "エラー"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Error);

                // Carries no message; both callers catch it and uncheck chkArea.
                throw new Exception();
            }

            return bmp;
        }

        /// <summary>
        /// 指定画像を単色で塗りつぶす
        /// </summary>
        /// <param name="imgData"></param>
        /// <param name="colFill"></param>
        private void FillColorImage(Image imgData, Color colFill)
        {
            //単色で塗りつぶし
            using (Graphics g = Graphics.FromImage(imgData))
            {
                //指定画像を単色で塗りつぶす
                g.Clear(colFill);
            }
        }

        /// <summary>
        /// フレームを時間に変換する処理
        /// </summary>
        /// <param name="dblFPS"></param>
        /// <param name="dblStartFrame"></param>
        /// <param name="dblEndFrame"></param>
        /// <returns></returns>
        private TimeSpan CalcFrameToTime(Double dblFPS, Double dblStartFrame, Double dblEndFrame)
        {
            // The frame span divided by the frame rate, rounded to whole seconds by
            // Convert.ToInt32 (halves go to the even number). For example, 30 fps over frames 300
            // to 750 gives 450 / 30 = 15, i.e. 00:00:15, while 7.5 s gives 8 and 6.5 s gives 6. A
            // rate of 0 yields infinity or NaN, which Convert.ToInt32 rejects with an
            // OverflowException.
            var time = new TimeSpan(0, 0, Convert.ToInt32((dblEndFrame - dblStartFrame) / dblFPS));
            return time;
        }

        /// <summary>
        /// 検知領域ファイル名を取得する処理
        /// </summary>
        /// <param name="intDetectNo"></param>
        /// <returns></returns>
        private string GetMaskFileName(int intDetectNo)
        {
            // Pattern number 1 to 10 maps to DetectMask1.png up to DetectMask10.png, resolved
            // against the current directory. Callers pass intPatternNo + 1.
            return "DetectMask" + intDetectNo.ToString() + ".png";
        }

        /// <summary>
        /// 検知領域（マスク）を指定ファイル保存する処理
        /// </summary>
        /// <param name="intDetectNo"></param>
        private void SaveDetectMask(int intDetectNo)
        {
            String strMaskFileName;

            strMaskFileName = GetMaskFileName(intDetectNo);

            // Nothing is written while the area check is off. Otherwise the file for that pattern
            // is overwritten with the current mask layer.
            if (chkArea.Checked)
            {
                // Saved as PNG so the transparent pixels survive, and LoadDetectMask reads the
                // file back the same way.
                picLayer1.Image.Save(strMaskFileName, System.Drawing.Imaging.ImageFormat.Png);
            }

        }

        /// <summary>
        /// 検知領域（マスク）を読み込む処理
        /// </summary>
        /// <param name="intDetectNo"></param>
        private Image LoadDetectMask(int intDetectNo)
        {
            // Returns either a copy of the saved mask or a new blank bitmap, never null.
            Image img = null;

            string strMaskFileName = GetMaskFileName(intDetectNo);

            //ファイルが無い場合は、新規で作成
            if (File.Exists(strMaskFileName))
            {
                using (FileStream fs = new FileStream(strMaskFileName, FileMode.Open, FileAccess.Read))
                {
                    // A copy, so the mask no longer needs the stream that is closed here.
                    using (Image imgFile = Image.FromStream(fs))
                    {
                        // Copying into a new Bitmap means the image no longer needs the file
                        // stream, so the stream can be closed here.
                        img = new Bitmap(imgFile);
                    }
                    fs.Close();

                }
            }
            else
            {
                // No saved mask: the new bitmap is fully transparent and sized to picView's
                // current size, which can differ from the designer's 480x270 after a resize.
                img = new Bitmap(picView.Size.Width, picView.Size.Height);
            }

            return img;
        }
        #endregion

        #region 動画ファイル

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void TabPage1Initialize()
        {
            System.Data.DataTable dtMF = this.dsAnalyze.Tables["MovieFile"];

            txtMovieFolder.Text = iniParameter.tabPage1.strMovieFolder;

            // Builds the list for the folder saved last time; if that folder no longer exists, the
            // error message appears at startup.
            CreateMovieFileList(iniParameter.tabPage1.strMovieFolder);

            if (dtMF.Rows.Count > 0)
            {
                this.grdMovieFile.ContextMenuStrip = contextMenuStripMovieFile;
            }
            else
            {
                this.grdMovieFile.ContextMenuStrip = null;
            }

        }

        /// <summary>
        /// フォルダ参照ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMovieFolder_Click(object sender, EventArgs e)
        {

            // Opens the dialog at the current folder only when that folder exists.
            if (Directory.Exists(txtMovieFolder.Text))
            {
                folderBrowserDialogInputFile.SelectedPath = txtMovieFolder.Text;
            }

            DialogResult result = folderBrowserDialogInputFile.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Choosing the folder already shown does not rebuild the list, so its check marks
                // are kept.
                if (folderBrowserDialogInputFile.SelectedPath != txtMovieFolder.Text)
                {
                    this.txtMovieFolder.Text = folderBrowserDialogInputFile.SelectedPath;
                    // Stored in the settings so the folder is saved on quit.
                    iniParameter.tabPage1.strMovieFolder = this.txtMovieFolder.Text;

                    // Rebuilding clears every check mark and the copied selection.
                    CreateMovieFileList(iniParameter.tabPage1.strMovieFolder);
                }
            }
        }

        /// <summary>
        /// フォルダを再読込する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMovieFolder_Leave(object sender, EventArgs e)
        {
            // Leaving the box without a change keeps the list and its check marks.
            if (txtMovieFolder.Text != iniParameter.tabPage1.strMovieFolder)
            {
                iniParameter.tabPage1.strMovieFolder = this.txtMovieFolder.Text;

                CreateMovieFileList(iniParameter.tabPage1.strMovieFolder);
            }
        }

        /// <summary>
        /// 動画ファイルをグリッドに表示
        /// </summary>
        /// <param name="strMovieFolder"></param>
        private void CreateMovieFileList(string strMovieFolder)
        {
            System.Data.DataTable dtMF = this.dsAnalyze.Tables["MovieFile"];
            // Clearing the table also empties any DataView bound to the grid, since the view reads
            // from this table.
            dtMF.Clear();
            // The earlier selection is dropped; grdMovieFile_Leave builds a new one from the new
            // rows.
            iniParameter.tabPage1.mfcFiles = null;

            // On a missing folder the table stays empty and the count text keeps its old value.
            if (!Directory.Exists(strMovieFolder))
            {
                //フォルダチェック
                _ = MessageBox.Show("正しいフォルダを指定して下さい。"
                                   , "エラー"
                                   , MessageBoxButtons.OK
                                   , MessageBoxIcon.Error);

                //フォーカスを戻す
                this.txtMovieFolder.Focus();
            }
            else
            {
                //ファイル一覧リストを作成する
                String[] files = Directory.GetFiles(strMovieFolder);

                // Directory.GetFiles without a pattern returns every file directly in the folder,
                // whatever its extension, and no subfolders.
                foreach (string file in files)
                {
                    //ファイル情報を取得する
                    FileInfo fileInfo = new FileInfo(file);

                    //選択状態と含めたDBの行情報を生成する。
                    DataRow dr = dtMF.NewRow();
                    // Every file starts unchecked, so the selection is empty until the user ticks
                    // rows.
                    dr["選択"] = false;
                    dr["ファイル名"] = System.IO.Path.GetFileName(file);
                    dr["サイズ"] = fileInfo.Length;
                    // A DateTime stored into the string column.
                    dr["最終更新日時"] = fileInfo.LastWriteTime;
                    dtMF.Rows.Add(dr);
                }

                // Must be false before DataSource is set, or the grid adds its own columns for the
                // table. The four designer columns are named first: Mono maps them by name only
                // when the table is bound.
                grdMovieFile.AutoGenerateColumns = false;

                this.grdMovieFile.Columns[con_grdMovieFile_chkSelect].DataPropertyName = "選択";
                this.grdMovieFile.Columns[con_grdMovieFile_txtFileName].DataPropertyName = "ファイル名";
                this.grdMovieFile.Columns[con_grdMovieFile_lngFileSize].DataPropertyName = "サイズ";
                this.grdMovieFile.Columns[con_grdMovieFile_dateLastModify].DataPropertyName = "最終更新日時";
                // The full table is bound again, which also ends any extension filter.
                this.grdMovieFile.DataSource = dtMF;

                // Thousands-separated, e.g. 1234 shows as 1,234.
                txtMovieCount.Text = dtMF.Rows.Count.ToString("#,0");
            }

            // As in TabPage1Initialize, the menu is attached only when there are rows.
            this.grdMovieFile.ContextMenuStrip = dtMF.Rows.Count > 0 ? contextMenuStripMovieFile : null;
        }

        /// <summary>
        /// グリッドのフォーカスが外れた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMovieFile_Leave(object sender, EventArgs e)
        {
            MovieFileClass mfcWK;
            int intWKCount = 0;
            int intWKIndex = 0;

            // Commits a check box still being edited; without it, the last click would read as its
            // old value.
            grdMovieFile.EndEdit();

            //行数チェック
            for (int i = 0; i < grdMovieFile.Rows.Count; i++)
            {
                // A first pass counts the checked rows so the array can be sized exactly; the
                // second pass fills it.
                if (Convert.ToBoolean(grdMovieFile.Rows[i].Cells[con_grdMovieFile_chkSelect].Value))
                {
                    intWKCount += 1;
                }
            }

            // Only rows the grid shows are counted, so rows hidden by the extension filter are
            // never selected, even if they were checked earlier.
            iniParameter.tabPage1.intFileCount = intWKCount;
            iniParameter.tabPage1.mfcFiles = new MovieFileClass[intWKCount];

            for (int i = 0; i < grdMovieFile.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grdMovieFile.Rows[i].Cells[con_grdMovieFile_chkSelect].Value))
                {
                    mfcWK = new MovieFileClass();

                    // The folder comes from the settings as they stand now, not from the row, so
                    // every selected file is taken from the current folder.
                    mfcWK.strFilePath = iniParameter.tabPage1.strMovieFolder;
                    mfcWK.strFileName = Convert.ToString(grdMovieFile.Rows[i].Cells[con_grdMovieFile_txtFileName].Value);
                    mfcWK.lngFileSize = Convert.ToInt64(grdMovieFile.Rows[i].Cells[con_grdMovieFile_lngFileSize].Value);
                    // The text written by CreateMovieFileList is parsed back into a DateTime with
                    // the current culture.
                    mfcWK.dateLastModify = Convert.ToDateTime(grdMovieFile.Rows[i].Cells[con_grdMovieFile_dateLastModify].Value);

                    iniParameter.tabPage1.mfcFiles[intWKIndex] = mfcWK;
                    intWKIndex += 1;
                }

            }

        }

        /// <summary>
        /// グリッド上でマウスの右ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMovieFile_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header cells have index -1 and are skipped. Otherwise the clicked row becomes
            // current, which conMenuExtFilter then reads.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                grdMovieFile.CurrentCell = grdMovieFile[e.ColumnIndex, e.RowIndex];
                grdMovieFile.Select();
            }

        }

        /// <summary>
        /// 全選択処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuMovieAllSelect_Click(object sender, EventArgs e)
        {
            // Only rows the grid currently shows are changed; with a filter, hidden rows keep
            // their marks.
            foreach (DataGridViewRow dr in grdMovieFile.Rows)
            {
                dr.Cells[con_grdMovieFile_chkSelect].Value = true;
            }

            // Commits the values into the bound table, so they persist when the filter is cleared.
            grdMovieFile.EndEdit();
        }

        /// <summary>
        /// 全解除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuMovieAllRelase_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in grdMovieFile.Rows)
            {
                dr.Cells[con_grdMovieFile_chkSelect].Value = false;
            }

            grdMovieFile.EndEdit();
        }

        /// <summary>
        /// 拡張子で絞り込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuExtFilter_Click(object sender, EventArgs e)
        {
            string strFileName;

            DataTable dtTable = this.dsAnalyze.Tables["MovieFile"];

            // The early return also avoids reading CurrentRow when the grid is empty.
            if (grdMovieFile.Rows.Count == 0)
            {
                return;
            }

            // Path.GetExtension keeps the dot and the case: clip.MP4 gives .MP4, and the filter
            // then becomes LIKE '*.MP4'. A name without an extension gives LIKE '*', which keeps
            // every row.
            strFileName = grdMovieFile.Rows[grdMovieFile.CurrentRow.Index].Cells[con_grdMovieFile_txtFileName].Value.ToString();

            // The view covers the matching rows only; the table keeps all of them, which the count
            // shows as "(shown / total)". Mono has no AsDataView for a query, so the view's filter
            // is LIKE '*<extension>' with quotes and wildcard characters escaped.
            DataView dv = new DataView(dtTable, "ファイル名 LIKE '*" + System.Text.RegularExpressions.Regex.Replace(System.IO.Path.GetExtension(strFileName).Replace("'", "''"), @"[*%\[\]]", "[$0]") + "'", "", DataViewRowState.CurrentRows);

            // The view only selects rows; check marks set through it are written into the same
            // table rows.
            this.grdMovieFile.DataSource = dv;

            txtMovieCount.Text = "(" + this.grdMovieFile.Rows.Count.ToString("#,0") + " / " + dtTable.Rows.Count.ToString() + ")";
        }

        /// <summary>
        /// 絞り込みを解除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuFilterClear_Click(object sender, EventArgs e)
        {
            DataTable dtFilt = this.dsAnalyze.Tables["MovieFile"];

            // Binding the table again shows every row, with any check marks set while the filter
            // was on.
            this.grdMovieFile.DataSource = dtFilt;

            txtMovieCount.Text = this.grdMovieFile.Rows.Count.ToString("#,0");

        }

        #endregion

        #region 検知設定

        /// <summary>
        /// picLayer1 holds the mask, opaque red rectangles on a transparent bitmap. picLayer2 holds
        /// only the outline shown while dragging. Both are made once in TabPage2Initialize.
        /// </summary>
        public PictureBox picLayer1;
        public PictureBox picLayer2;

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void TabPage2Initialize()
        {

            //レイヤー１の作成
            if (picLayer1 == null)
            {
                // The layer is a child of picView, so it sits over the frame preview and its
                // transparent pixels let the frame show through.
                picLayer1 = new PictureBox();

                // Same size as picView and stretched, so the mouse handlers scale control
                // coordinates by the ratio of image size to box size.
                picLayer1.Size = picView.Size;
                picLayer1.SizeMode = PictureBoxSizeMode.StretchImage;
                picLayer1.Location = new System.Drawing.Point(0, 0);
                // A Transparent back colour makes WinForms paint the parent's image behind the
                // layer.
                picLayer1.BackColor = Color.Transparent;
                // A new Bitmap is 32-bit ARGB with every pixel 0, i.e. fully transparent.
                picLayer1.Image = new Bitmap(picLayer1.Size.Width, picLayer1.Size.Height);
                // The location 0,0 is relative to picView, so the layer covers it exactly.
                picLayer1.Parent = picView;

                picLayer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                //レイヤー２の作成
                this.picLayer2 = new PictureBox();

                this.picLayer2.Size = this.picView.Size;
                this.picLayer2.SizeMode = PictureBoxSizeMode.StretchImage;
                this.picLayer2.Location = new System.Drawing.Point(0, 0);
                this.picLayer2.BackColor = System.Drawing.Color.Transparent;
                // Sized from picLayer1 so that both bitmaps start with the same pixel grid.
                this.picLayer2.Image = new System.Drawing.Bitmap(picLayer1.Size.Width, picLayer1.Size.Height);

                // Only picLayer2 gets mouse handlers, since as the topmost child it is the one
                // that receives the clicks.
                this.picLayer2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLayer2_MouseDown);
                this.picLayer2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLayer2_MouseUp);
                this.picLayer2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picLayer2_MouseMove);
                // Placed as a child of picLayer1, so the outline is drawn above the mask.
                this.picLayer2.Parent = this.picLayer1;

                this.picLayer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }

            //検知領域が有効の場合は、メニュー表示
            if (chkArea.Checked)
            {
                // Same rule as at the end of chkArea_CheckedChanged: the mask menu is only offered
                // while the area check is on.
                this.picView.ContextMenuStrip = contextMenuStripDetectSet;
            }
            else
            {
                this.picView.ContextMenuStrip = null;
            }

            // No drag is in progress at start, so a stray MouseUp draws nothing.
            blnMouseDrag = false;

            // The value goes to 10 and then to 1, so the final write differs from what the box held
            // just before it. numDetect_ValueChanged is what copies a pattern into the controls.
            numDetect.Value = 10;
            numDetect.Value = 1;

        }

        /// <summary>
        /// 検知パターンのＮＯ変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numDetect_ValueChanged(object sender, EventArgs e)
        {
            // The box runs 1 to 10, so dcPattern needs at least ten entries for the top value. The
            // index is set before any control below is touched, because their change handlers
            // write back into dcPattern[intPatternNo].
            iniParameter.tabPage2.intPatternNo = Convert.ToInt32(numDetect.Value) - 1;
            // Setting the text raises TextChanged, which writes the same name into the pattern
            // just selected, not the old one.
            txtDetectName.Text = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].strPatternName;
            // Setting Value programmatically does not raise Scroll, so the bar handlers are not
            // called. A stored value outside the bar's range (0 to 10, or 1 to 11 for barDiff)
            // makes the setter throw.
            barDetect.Value = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarDetect;
            barFPS.Value = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarFPS;
            barDiff.Value = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarDiff;
            barThreshold.Value = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarThreshold;
            chkNoise.Checked = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].blnNoise;
            // If this changes the check state, chkArea_CheckedChanged runs at once and loads the
            // preview and the mask.
            chkArea.Checked = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].blnChkArea;
            // The value must lie in numLength's 1 to 300 range, or the setter throws.
            numLength.Value = iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intCutLength;

            // Reloads the mask when the check stayed on from the previous pattern, in which case
            // chkArea_CheckedChanged did not fire.
            if (chkArea.Checked)
            {
                picLayer1.Image = LoadDetectMask(iniParameter.tabPage2.intPatternNo + 1);
                picLayer1.Refresh();
            }

        }

        /// <summary>
        /// 検知パターン名変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDetectName_TextChanged(object sender, EventArgs e)
        {
            // Stored on every keystroke into the pattern chosen by numDetect.
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].strPatternName = txtDetectName.Text;
        }

        /// <summary>
        /// 動体検知感度バーがスクロールした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barDetect_Scroll(object sender, EventArgs e)
        {
            // Raised only by the user; values reach disk only through SaveSettingFile on quit.
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarDetect = barDetect.Value;

        }

        /// <summary>
        /// 画像解析間隔バーがスクロールした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barFPS_Scroll(object sender, EventArgs e)
        {
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarFPS = barFPS.Value;
        }

        /// <summary>
        /// 背景差分間隔バーがスクロールした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barDiff_Scroll(object sender, EventArgs e)
        {
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarDiff = barDiff.Value;
        }

        /// <summary>
        /// ２値化閾値バーがスクロールした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barThreshold_Scroll(object sender, EventArgs e)
        {
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intBarThreshold = barThreshold.Value;
        }

        /// <summary>
        /// ノイズ除去チェックを行った時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNoise_CheckedChanged(object sender, EventArgs e)
        {
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].blnNoise = chkNoise.Checked;
        }

        //切出長さを変更した時の処理
        private void numLength_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown keeps the value within 1 to 300, so the conversion to int always fits.
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].intCutLength = Convert.ToInt32(numLength.Value);
        }

        /// <summary>
        /// 動体検知領域チェックを行った時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkArea_CheckedChanged(object sender, EventArgs e)
        {
            // Stored first, so the pattern records the state even when loading the preview fails
            // below.
            iniParameter.tabPage2.dcPattern[iniParameter.tabPage2.intPatternNo].blnChkArea = chkArea.Checked;

            if (chkArea.Checked)
            {
                // With no checked file copied, the box stays ticked, but the preview and frame bar
                // remain disabled and no mask is loaded.
                if (iniParameter.tabPage1.intFileCount >= 1)
                {
                    try
                    {
                        barFrame.Enabled = true;
                        picView.Enabled = true;

                        // groupBox1 overlaps picView's area; BringToFront puts the preview above
                        // it.
                        picView.BringToFront();

                        // The preview always uses the first checked file.
                        txtAreaFileName.Text = iniParameter.tabPage1.mfcFiles[0].strFileName;
                        picView.Image = GetMovieFrameImage(GetMovieFullPath(0), barFrame.Value);


                        // The mask for the current pattern, or a blank one if none is saved yet.
                        picLayer1.Image = LoadDetectMask(iniParameter.tabPage2.intPatternNo + 1);

                        picLayer1.Refresh();

                    }
                    catch
                    {
                        // Unchecking here runs this handler again through its else branch, which
                        // clears the preview and both layers before the lines below repeat part of
                        // that.
                        chkArea.Checked = false;
                        barFrame.Enabled = false;
                        picView.Enabled = false;

                        this.txtAreaFileName.Text = null;
                        this.picView.Image = null;
                    }
                }
            }
            else
            {
                barFrame.Enabled = false;
                picView.Enabled = false;

                this.txtAreaFileName.Text = null;
                this.picView.Image = null;
                // Only the bitmaps in memory are cleared; the saved PNG remains and is loaded
                // again when the box is ticked.
                FillColorImage(this.picLayer1.Image, Color.Transparent);
                FillColorImage(this.picLayer2.Image, Color.Transparent);

            }

            //検知領域が有効の場合は、メニュー表示
            if (chkArea.Checked)
            {
                this.picView.ContextMenuStrip = contextMenuStripDetectSet;
            }
            else
            {
                this.picView.ContextMenuStrip = null;
            }


        }

        /// <summary>
        /// フレーム位置バーがスクロールした時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barFrame_Scroll(object sender, EventArgs e)
        {
            // Each scroll opens the file again and reads the frame at the new percentage; the mask
            // layers stay as they are.
            if (iniParameter.tabPage1.intFileCount >= 1)
            {
                try
                {
                    barFrame.Enabled = true;
                    picView.Enabled = true;

                    this.txtAreaFileName.Text = iniParameter.tabPage1.mfcFiles[0].strFileName;
                    this.picView.Image = GetMovieFrameImage(GetMovieFullPath(0), barFrame.Value);

                }
                catch
                {
                    // A read failure turns the area option off, which runs chkArea_CheckedChanged
                    // and clears both layers.
                    chkArea.Checked = false;
                    barFrame.Enabled = false;
                    picView.Enabled = false;

                    this.txtAreaFileName.Text = null;
                    this.picView.Image = null;
                }
            }
        }

        #region 感度設定

        /// <summary>
        /// pMouseStart is set on MouseDown and pMouseEnd on each move and on release. blnMouseDrag
        /// is true from MouseDown until MouseUp, or until a key press on the tab control cancels
        /// the drag.
        /// </summary>
        private System.Drawing.Point pMouseStart;
        private System.Drawing.Point pMouseEnd;
        private Boolean blnMouseDrag;

        /// <summary>
        /// マウスポインタの状態（ボタン/位置/移動）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picLayer2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Coordinates are in picLayer2's client pixels; they are scaled to bitmap pixels when
            // drawing.
            pMouseStart.X = e.X;
            pMouseStart.Y = e.Y;

            //ドラッグ開始
            blnMouseDrag = true;

        }

        private void picLayer2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point pStart;
            double dblWidth, dblHeight;

            //drag中だったら
            if (blnMouseDrag)
            {
                pMouseEnd.X = e.X;
                pMouseEnd.Y = e.Y;

                // Scale from box to bitmap: with a 480-wide bitmap in a 960-wide box the factor is
                // 0.5, so mouse x 200 draws at x 100.
                dblWidth = picLayer2.Image.Width / Convert.ToDouble(picLayer2.Width);
                dblHeight = picLayer2.Image.Height / Convert.ToDouble(picLayer2.Height);

                pStart = new System.Drawing.Point();

                // The smaller coordinates form the top-left corner, so dragging up or left works:
                // start (100,50) and end (40,80) give corner (40,50) and size 60x30 before
                // scaling.
                pStart.X = pMouseStart.X < pMouseEnd.X ? pMouseStart.X : pMouseEnd.X;
                pStart.Y = pMouseStart.Y < pMouseEnd.Y ? pMouseStart.Y : pMouseEnd.Y;

                Graphics g = Graphics.FromImage(picLayer2.Image);
                // Clearing first leaves only the current outline on the layer.
                g.Clear(Color.Transparent);

                g.DrawRectangle(Pens.Red,
                  Convert.ToInt32(pStart.X * dblWidth),
                  Convert.ToInt32(pStart.Y * dblHeight),
                  Convert.ToInt32(Math.Abs(pMouseStart.X - pMouseEnd.X) * dblWidth),
                  Convert.ToInt32(Math.Abs(pMouseStart.Y - pMouseEnd.Y) * dblHeight)
                );

                g.Dispose();

                // Refresh repaints at once so the outline follows the mouse.
                this.picLayer2.Refresh();
            }

        }

        private void picLayer2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Drawing.Point pStart;
            double dblWidth, dblHeight;

            // Scaled by picLayer1's own bitmap, which can have a different pixel size from
            // picLayer2's when it was loaded from a saved PNG.
            dblWidth = picLayer1.Image.Width / Convert.ToDouble(picLayer1.Width);
            dblHeight = picLayer1.Image.Height / Convert.ToDouble(picLayer1.Height);

            //－－マウスボタンが離された時の処理－－－－
            if (this.blnMouseDrag)
            {
                // The end point is the release position, so the filled area can differ from the
                // last outline if the mouse moved after its final MouseMove.
                pMouseEnd.X = e.X;
                pMouseEnd.Y = e.Y;

                //ドラッグ終了
                this.blnMouseDrag = false;

                pStart = new System.Drawing.Point();

                pStart.X = pMouseStart.X < pMouseEnd.X ? pMouseStart.X : pMouseEnd.X;
                pStart.Y = pMouseStart.Y < pMouseEnd.Y ? pMouseStart.Y : pMouseEnd.Y;

                //矩形の塗りつぶし
                Graphics g = Graphics.FromImage(picLayer1.Image);

                // Rectangles accumulate in the mask; nothing removes one except the clear or
                // invert menus.
                g.FillRectangle(Brushes.Red,
                  Convert.ToInt32(pStart.X * dblWidth),
                  Convert.ToInt32(pStart.Y * dblHeight),
                  Convert.ToInt32(Math.Abs(pMouseStart.X - pMouseEnd.X) * dblWidth),
                  Convert.ToInt32(Math.Abs(pMouseStart.Y - pMouseEnd.Y) * dblHeight)
                );

                g.Dispose();

                this.picLayer1.Refresh();

                // The outline is cleared once its area has been filled into the mask.
                FillColorImage(this.picLayer2.Image, Color.Transparent);

                this.picLayer2.Refresh();
            }

        }

        /// <summary>
        /// 検知領域の反転
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDetectReverse_Click(object sender, EventArgs e)
        {
            Bitmap currentImage;
            Bitmap resultImage;

            uint uintWK;

            currentImage = (Bitmap)picLayer1.Image;
            // Written into a new bitmap of the same size and then swapped in below.
            resultImage = new Bitmap(currentImage.Width, currentImage.Height);
            for (int y = 0; y < currentImage.Height; y++)
            {
                for (int x = 0; x < currentImage.Width; x++)
                {
                    // XOR with 0xFFFF0000 flips the alpha and red bytes: transparent 0x00000000
                    // becomes opaque red 0xFFFF0000 and back again, so painted and unpainted areas
                    // swap. Green and blue are unchanged.
                    uintWK = (uint)currentImage.GetPixel(x, y).ToArgb() ^ 0xFFFF0000;

                    // In C#'s default unchecked context the cast to int keeps the bit pattern,
                    // which Color.FromArgb expects.
                    resultImage.SetPixel(x, y, Color.FromArgb((int)uintWK));
                }
            }

            // The inverted mask exists only in memory until it is saved from the menu.
            this.picLayer1.Image = resultImage;
            this.picLayer1.Refresh();

        }

        /// <summary>
        /// 選択された検知領域の保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDectSave_Click(object sender, EventArgs e)
        {

            // Written to the file for the current pattern, numbered from 1.
            SaveDetectMask(iniParameter.tabPage2.intPatternNo + 1);
        }

        /// <summary>
        /// 検知領域を全消去
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDetectClear_Click(object sender, EventArgs e)
        {
            // Both layers are cleared in memory. Refresh on picView also redraws its child layers.
            FillColorImage(this.picLayer1.Image, Color.Transparent);
            FillColorImage(this.picLayer2.Image, Color.Transparent);
            this.picView.Refresh();
        }

        #endregion

        #endregion
        
        #region 動画解析

        /// <summary>
        /// Created anew by each Start, and asked to stop by btnStop_Click; null until the first
        /// run.
        /// </summary>
        private AnalyzeClass amfClass;
        /// <summary>
        /// While true, tabControl_Selecting keeps the user off the file and settings tabs.
        /// </summary>
        private Boolean blnAnalyzing;

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void TabPage3Initialize()
        {
            txtMovieFileName.Text = null;
            txtFileSize.Text = null;
            txt3LastModify.Text = null;
            txtWidth.Text = null;
            txtHeight.Text = null;
            txtFrameRate.Text = null;
            txtFrameTime.Text = null;

            picSrcView.Image = null;
            picDescView.Image = null;
            barPlay.Value = 0;
            txtFremePos.Text = null;
            txtProgress.Text = null;

            // Idle state: analysis can start, and there is nothing to stop.
            btnStart.Enabled = true;
            btnStop.Enabled = false;

            blnAnalyzing = false;
        }

        /// <summary>
        /// 解析開始ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            DataTable dtWKAR = this.dsAnalyze.Tables["AnalyzeResult"];

            // The count is set only by grdMovieFile_Leave, so it is 0 when no row is checked or
            // when the file grid has not lost focus since startup.
            if (iniParameter.tabPage1.intFileCount == 0)
            {
                _ = MessageBox.Show("動画ファイルを選択して下さい。"
                                , "情報"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
            }
            else
            {
                btnStart.Enabled = false;
                btnStop.Enabled = true;

                blnAnalyzing = true;

                // Receives the settings and the form itself; several tab-3 display controls are
                // declared public in the designer.
                amfClass = new AnalyzeClass(iniParameter, this);

                List<AnalyzeResultClass> arWKResult;

                // Files are analysed one after another in this handler; i indexes mfcFiles, the
                // checked files. 解析中止 disables btnStop, and no further file is analysed.
                for (int i = 0; i < iniParameter.tabPage1.intFileCount && btnStop.Enabled; i++)
                {
                    // Returns the detected sections of the i-th file in mfcFiles.
                    arWKResult = amfClass.AnalyzeMovieFile(i);

                    foreach (AnalyzeResultClass arc in arWKResult)
                    {
                        DataRow dr = dtWKAR.NewRow();
                        dr["選択"] = false;
                        // Numbered from the table's current size, e.g. the sixth row added after
                        // five gets 6.
                        dr["№"] = dr.Table.Rows.Count + 1;
                        dr["イメージ読込"] = false;

                        // A placeholder until the worker fills in the thumbnail; the false flag
                        // marks the row as pending.
                        dr["イメージ"] = Properties.Resources.WaitImage;
                        dr["パス名"] = arc.strFilePath;
                        dr["ファイル名"] = arc.strFileName;
                        dr["フレームレート"] = arc.dblFrameRate;
                        dr["開始フレーム番号"] = arc.dblStartFrameNo;
                        dr["終了フレーム番号"] = arc.dblEndFrameNo;
                        dr["検知フレーム番号"] = arc.dblDetectFrameNo;
                        dr["検知フレーム時刻"] = arc.strDetectTime;
                        // The duration is worked out here rather than taken from the result, e.g.
                        // 00:00:15 for 450 frames at 30 fps.
                        dr["記録時間"] = CalcFrameToTime(arc.dblFrameRate, arc.dblStartFrameNo, arc.dblEndFrameNo);
                        dr["再生回数"] = arc.intPlayCount;
                        dtWKAR.Rows.Add(dr);
                    }

                    // Updated after each file, using the grid's count, which matches the table
                    // unless a filter view is bound.
                    this.txtDataCount.Text = this.grdResult.Rows.Count.ToString("#,0");
                    if (dtWKAR.Rows.Count > 0)
                    {
                        this.grdResult.ContextMenuStrip = contextMenuStripResult;
                    }
                }

                // Shown whether the run finished or was stopped early.
                _ = MessageBox.Show("解析が終了しました。"
                                , "情報"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);

                //バックグラウンド起動
                if (!this.bw.IsBusy)
                {
                    // Started only when idle; a running worker reads the new rows itself. Column 2
                    // tells it which rows still need a thumbnail.
                    this.bw.RunWorkerAsync();
                }

                this.btnStart.Enabled = true;
                this.btnStop.Enabled = false;
                // Moves to the results tab; this is allowed even while blnAnalyzing is still true.
                this.tabControl.SelectedIndex = con_tabIndex_TabPage4;

                blnAnalyzing = false;

                //最終行に移動
                if (grdResult.Rows.Count > 0)
                {
                    // Making the last row's first cell current scrolls the newest results into
                    // view.
                    this.grdResult.CurrentCell = grdResult[0, grdResult.Rows.Count - 1];
                    this.grdResult.Select();
                }
            }

        }

        /// <summary>
        /// 解析中止ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Before the first Start there is nothing to stop, so the click does nothing.
            if (amfClass != null)
            { 
                DialogResult result;

                //終了確認
                result = MessageBox.Show("解析を中断しますか？"
                                        , "確認"
                                        , MessageBoxButtons.OKCancel
                                        , MessageBoxIcon.Question);

                if (result == DialogResult.OK)
                {
                    // Only after a confirmed OK; Start is enabled again when btnStart_Click ends
                    // the run.
                    amfClass.AnalyzeStop();

                    btnStop.Enabled = false;
                }

            }

        }

        #endregion

        #region 解析結果

        /// <summary>
        /// Holds both tables; grids and filter views bind to its tables, and CaseSensitive is set
        /// in CreateDataSet.
        /// </summary>
        DataSet dsAnalyze;
        /// <summary>
        /// True while the never-played filter is on; grdResult_CellContentClick then reapplies it
        /// after each play.
        /// </summary>
        Boolean blnMenuPlayCountFilter;
        private System.ComponentModel.BackgroundWorker bw;

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void TabPage4Initialize()
        {
            DataTable dtWKAR = this.dsAnalyze.Tables["AnalyzeResult"];

            // The grid is not bound yet, so this only empties any unbound rows.
            this.grdResult.Rows.Clear();

            // Rebuilds the rows saved on the last quit. intAlanyzeCount must not exceed
            // arcResult's length; when it is 0 the loop body never runs and a null array is never
            // read.
            for (int i = 0; i < iniParameter.tabPage4.intAlanyzeCount; i++)
            {
                DataRow dr = dtWKAR.NewRow();
                dr["選択"] = false;
                // Numbering restarts at 1 on each start, whatever numbers the rows had before.
                dr["№"] = i + 1;
                dr["イメージ読込"] = false;
                dr["イメージ"] = Properties.Resources.WaitImage;
                dr["パス名"] = iniParameter.tabPage4.arcResult[i].strFilePath;
                dr["ファイル名"] = iniParameter.tabPage4.arcResult[i].strFileName;
                dr["フレームレート"] = iniParameter.tabPage4.arcResult[i].dblFrameRate;
                dr["開始フレーム番号"] = iniParameter.tabPage4.arcResult[i].dblStartFrameNo;
                dr["終了フレーム番号"] = iniParameter.tabPage4.arcResult[i].dblEndFrameNo;
                dr["検知フレーム番号"] = iniParameter.tabPage4.arcResult[i].dblDetectFrameNo;
                dr["検知フレーム時刻"] = iniParameter.tabPage4.arcResult[i].strDetectTime;
                dr["記録時間"] = CalcFrameToTime(iniParameter.tabPage4.arcResult[i].dblFrameRate, iniParameter.tabPage4.arcResult[i].dblStartFrameNo, iniParameter.tabPage4.arcResult[i].dblEndFrameNo);
                dr["再生回数"] = iniParameter.tabPage4.arcResult[i].intPlayCount;
                dtWKAR.Rows.Add(dr);
            }

            // Some columns are mapped by position and some by designer name; both routes reach the
            // same columns listed in the position constants.
            grdResult.AutoGenerateColumns = false;

            this.grdResult.Columns[con_grdResult_No].DataPropertyName = "№";
            this.grdResult.Columns[con_grdResult_ChkSelect].DataPropertyName = "選択";
            this.grdResult.Columns[con_grdResult_ImageFlg].DataPropertyName = "イメージ読込";
            this.grdResult.Columns[con_grdResult_Image].DataPropertyName = "イメージ";
            this.grdResult.Columns[con_grdResult_FilePath].DataPropertyName = "パス名";
            this.grdResult.Columns[con_grdResult_FileName].DataPropertyName = "ファイル名";
            this.grdResult.Columns[con_grdResult_FrameRate].DataPropertyName = "フレームレート";
            this.grdResult.Columns[con_grdResult_StartFrameNo].DataPropertyName = "開始フレーム番号";
            this.grdResult.Columns[con_grdResult_EndFrameNo].DataPropertyName = "終了フレーム番号";
            this.grdResult.Columns[con_grdResult_DetectFrameNo].DataPropertyName = "検知フレーム番号";
            // By name, since this column's grid position matches the table only up to 11.
            this.grdResult.Columns["grd2DetectTime"].DataPropertyName = "検知フレーム時刻";
            this.grdResult.Columns["grd2Second"].DataPropertyName = "記録時間";
            this.grdResult.Columns["grd2PlayCount"].DataPropertyName = "再生回数";
            // Bound after the names are set, as Mono maps the columns only when bound.
            this.grdResult.DataSource = dtWKAR;

            txtDataCount.Text = this.grdResult.Rows.Count.ToString("#,0");
            if (dtWKAR.Rows.Count > 0)
            {
                this.grdResult.ContextMenuStrip = contextMenuStripResult;
            }else{
                this.grdResult.ContextMenuStrip = null;
            }


            // The grid starts unfiltered.
            blnMenuPlayCountFilter = false;

            //バックグラウンド起動
            bw = new System.ComponentModel.BackgroundWorker();

            // The worker is kept in the field and run again by btnStart_Click and
            // btnResultLoad_Click when idle.
            bw.WorkerSupportsCancellation = true;
            // Required for ReportProgress; without it the worker's first report would throw
            // InvalidOperationException.
            bw.WorkerReportsProgress = true;

            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(ReadDetectDoWork);
            bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(ReadDetectProgressChanged);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(ReadDetectCompleted);

            // Starts loading thumbnails for the rows restored above; with no rows the worker ends
            // at once.
            bw.RunWorkerAsync();

        }

        /// <summary>
        /// バックグラウンド処理を行う
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">バックグラウンドワークイベント パラメータ</param>
        private void ReadDetectDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // The same table the UI thread appends to while this loop runs.
            DataTable dt = this.dsAnalyze.Tables["AnalyzeResult"];

            StringBuilder sbFileName;

            double dblFrameNo;


            // Runs on a worker thread. Columns are read by position, so CreateDataSet's order must
            // hold. By index, so rows added meanwhile on the UI thread are read too and don't stop
            // the loop.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                // Checked before each row, so a cancel takes effect between thumbnails.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // Rows already holding a thumbnail are skipped, so each run only reads the pending
                // ones.
                if (!(Boolean)dr[con_grdResult_ImageFlg])
                {
                    sbFileName = new StringBuilder();

                    sbFileName.Append((string)dr[con_grdResult_FilePath]);
                    sbFileName.Append(Path.DirectorySeparatorChar);
                    sbFileName.Append((string)dr[con_grdResult_FileName]);

                    // The thumbnail is the frame at which movement was detected.
                    dblFrameNo = (Double)dr[con_grdResult_DetectFrameNo];

                    Bitmap bmpWK;
                    try
                    {
                        bmpWK = ReadDetectImage(sbFileName.ToString(), dblFrameNo);
                    }
                    catch (Exception)
                    {
                        // A movie that can't be read keeps the waiting image and stays unflagged,
                        // and the rows after it are still read.
                        continue;
                    }

                    // The bound row is written on the UI thread, in ReadDetectProgressChanged.
                    worker.ReportProgress(0, new object[] { dr, bmpWK });

                    sbFileName.Clear();
                }

            }

        }

        /// <summary>
        /// 検知画像を行に設定する（UIスレッド）
        /// </summary>
        private void ReadDetectProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            object[] objRow = (object[])e.UserState;
            // The row travels with the report because the grid index may change while the worker
            // runs.
            DataRow dr = (DataRow)objRow[0];

            // A row erased meanwhile is left as it is.
            if (dr.RowState != DataRowState.Detached)
            {
                // Written on the UI thread, where the bound grid can update safely;
                // BackgroundWorker raises ProgressChanged on the thread that started it.
                dr[con_grdResult_Image] = objRow[1];
                // Marks the row done, so later runs skip it.
                dr[con_grdResult_ImageFlg] = true;
            }
        }

        /// <summary>
        /// バックグラウンド処理の終了時（UIスレッド）
        /// </summary>
        private void ReadDetectCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // After each run the grid is bound to the whole table again, so a filter view bound
            // during the run is replaced.
            this.grdResult.DataSource = this.dsAnalyze.Tables["AnalyzeResult"];
        }

        /// <summary>
        /// バックグラウンド処理で動画ファイルから検知画像を抜き出す
        /// </summary>
        /// <param name="strFullPath"></param>
        /// <param name="dblFrameNo"></param>
        /// <returns></returns>
        private Bitmap ReadDetectImage(String strFullPath, Double dblFrameNo)
        {
            // Each thumbnail opens the file anew, since rows can come from different files.
            using (var capture = new VideoCapture(strFullPath))
            {
                //フレームイメージ
                var img = new Mat();
                // The thumbnail is always 100x100 with three 8-bit channels.
                var nimg = new Mat(100, 100, MatType.CV_8UC3);

                //フレーム位置を設定
                capture.PosFrames = Convert.ToInt32(dblFrameNo);
                capture.Read(img);
                // The frame is stretched to 100x100 whatever its aspect ratio, e.g. 1920x1080 as
                // well. If Read returned an empty frame, Cv2.Resize throws, and ReadDetectDoWork's
                // catch keeps the row pending.
                Cv2.Resize(img, nimg, new OpenCvSharp.Size(100, 100));

                return BitmapConverter.ToBitmap(nimg);
            }
        }

        /// <summary>
        /// 再生ボタンがクリックされた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdResult_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grdWK = (DataGridView)sender;

            //Playボタン
            if (grdWK.Columns[e.ColumnIndex].Name == "grd2Play")
            {
                // Header clicks have row index -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        AnalyzeResultClass arWK = new AnalyzeResultClass();

                        // The hidden path, rate and frame columns are read by position; they match
                        // the table's columns 4 to 8.
                        arWK.strFilePath = Convert.ToString(grdWK.Rows[e.RowIndex].Cells[con_grdResult_FilePath].Value);
                        arWK.strFileName = Convert.ToString(grdWK.Rows[e.RowIndex].Cells[con_grdResult_FileName].Value);
                        arWK.dblFrameRate = Convert.ToDouble(grdWK.Rows[e.RowIndex].Cells[con_grdResult_FrameRate].Value);
                        arWK.dblStartFrameNo = Convert.ToDouble(grdWK.Rows[e.RowIndex].Cells[con_grdResult_StartFrameNo].Value);
                        arWK.dblEndFrameNo = Convert.ToDouble(grdWK.Rows[e.RowIndex].Cells[con_grdResult_EndFrameNo].Value);
                        // By name, because the grid holds the play count at 13 while the table
                        // holds it at 12.
                        arWK.intPlayCount = Convert.ToInt32(grdWK.Rows[e.RowIndex].Cells["grd2PlayCount"].Value);

                        MoviePlayer frmMoviePlayer = new MoviePlayer(arWK);
                        // Modal, so the count below is updated only after the player closes.
                        _ = frmMoviePlayer.ShowDialog(this);

                        // Counted once per click, e.g. 0 becomes 1. Writing the bound cell changes
                        // the table row.
                        grdWK.Rows[e.RowIndex].Cells["grd2PlayCount"].Value = Convert.ToInt32(grdWK.Rows[e.RowIndex].Cells["grd2PlayCount"].Value) + 1;

                        //絞り込み後の更新
                        if (this.blnMenuPlayCountFilter)
                        {
                            // Reapplying the never-played filter hides the row just played.
                            conMenuPlayCountFilter_Click(sender, e);
                        }

                    }
                    finally
                    {

                    }

                }
            }
        }

        /// <summary>
        ///　解析結果とファイルを一覧から削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnErase_Click(object sender, EventArgs e)
        {
            DialogResult result;

            DataTable dtAR = this.dsAnalyze.Tables["AnalyzeResult"];

            //終了確認
            result = MessageBox.Show("選択された解析結果を削除しますか？"
                                    , "確認"
                                    , MessageBoxButtons.OKCancel
                                    , MessageBoxIcon.Question);

            if (result == DialogResult.OK)
            {
                // Commits a check box still being edited, so it counts in the loop below.
                grdResult.EndEdit();

                //チェックされている場合は、行削除
                for (int i = grdResult.Rows.Count - 1; i >= 0; i--)
                {
                    if (Convert.ToBoolean(grdResult.Rows[i].Cells[con_grdResult_ChkSelect].Value))
                    {
                        // Deleting the row's DataRowView deletes its DataRow from the table, and the
                        // grid drops the row (Mono's Rows.RemoveAt leaves the table as it was). No
                        // video file is touched.
                        ((DataRowView)grdResult.Rows[i].DataBoundItem).Delete();
                    }
                }

                // The rows were added without AcceptChanges, so Delete removes them from the table
                // and both counts shrink. Equal counts mean no filter is hiding rows.
                if (dtAR.Rows.Count == grdResult.Rows.Count)
                {
                    txtDataCount.Text = this.grdResult.Rows.Count.ToString("#,0");
                }
                else
                {
                    txtDataCount.Text = "(" + this.grdResult.Rows.Count.ToString("#,0") + " / " + dtAR.Rows.Count.ToString() + ")";
                }

                // With the table empty, the right-click menu is taken away.
                if (dtAR.Rows.Count > 0)
                {
                    this.grdResult.ContextMenuStrip = contextMenuStripResult;
                }else{
                    this.grdResult.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// グリッド上でマウスの右ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdResult_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The clicked row becomes current, which the file name filter reads.
                grdResult.CurrentCell = grdResult[e.ColumnIndex, e.RowIndex];
                grdResult.Select();
            }

        }

        /// <summary>
        /// 全選択処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuAllSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in grdResult.Rows)
            {
                // Only rows shown by the current view are changed.
                dr.Cells[con_grdResult_ChkSelect].Value = true;
            }

            // Commits the marks into the table rows.
            grdResult.EndEdit();
        }

        /// <summary>
        /// 全解除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuAllRelese_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in grdResult.Rows)
            {
                dr.Cells[con_grdResult_ChkSelect].Value = false;
            }

            grdResult.EndEdit();

        }

        /// <summary>
        /// ファイル名で絞り込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuFileNameFilter_Click(object sender, EventArgs e)
        {
            string strFileName;

            DataTable dtTable = this.dsAnalyze.Tables["AnalyzeResult"];

            if (grdResult.Rows.Count == 0)
            {
                return;
            }

            // The current row is the one right-clicked, set by
            // grdResult_CellContextMenuStripNeeded.
            strFileName = grdResult.Rows[grdResult.CurrentRow.Index].Cells[con_grdResult_FileName].Value.ToString();

            // An exact, case-sensitive match; a quote in the name is doubled so the filter still
            // parses: it's.mp4 becomes 'it''s.mp4'.
            DataView dv = new DataView(dtTable, "ファイル名 = '" + strFileName.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);

            this.grdResult.DataSource = dv;

            txtDataCount.Text = "(" + this.grdResult.Rows.Count.ToString("#,0") + " / " + dtTable.Rows.Count.ToString() + ")";
        }

        /// <summary>
        /// 再生回数で絞り込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuPlayCountFilter_Click(object sender, EventArgs e)
        {
            DataTable dtAR = this.dsAnalyze.Tables["AnalyzeResult"];

            if (grdResult.Rows.Count == 0)
            {
                return;
            }

            // Keeps rows never played, regardless of the current row. The view's filter reads
            // committed values, so a count the grid is still editing in its row is committed first.
            foreach (DataRow dr in dtAR.Rows)
            {
                dr.EndEdit();
            }
            // Only rows with a play count of 0 remain.
            DataView dv = new DataView(dtAR, "再生回数 = 0", "", DataViewRowState.CurrentRows);

            this.grdResult.DataSource = dv;

            txtDataCount.Text = "(" + this.grdResult.Rows.Count.ToString("#,0") + " / " + dtAR.Rows.Count.ToString() + ")";

            // Lets a later play refresh this filter.
            blnMenuPlayCountFilter = true;
        }

        /// <summary>
        /// 絞り込みを解除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void conMenuFilterOff_Click(object sender, EventArgs e)
        {
            DataTable dtAR = this.dsAnalyze.Tables["AnalyzeResult"];

            // Shows every row again; the count then has no "(shown / total)" form.
            this.grdResult.DataSource = dtAR;

            txtDataCount.Text = this.grdResult.Rows.Count.ToString("#,0");

            blnMenuPlayCountFilter = false;

        }

        #endregion

        /// <summary>
        /// 動画出力ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnMovieSave_Click(object sender, EventArgs e)
        {
            // A deferred query over the grid's rows: it is evaluated again by each Count() and by
            // the foreach, so it always yields the checked rows the grid shows at that moment.
            var filter = from dtRow in this.grdResult.Rows.Cast<DataGridViewRow>()
             where Convert.ToBoolean(dtRow.Cells[con_grdResult_ChkSelect].Value)
             select dtRow;

            if (filter.Count() == 0)
            {
                _ = MessageBox.Show("出力する行を選択して下さい。"
                                , "情報"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);

                return;
            }

            //フォルダ参照
            if (Directory.Exists(txtMovieFolder.Text))
            {
                folderBrowserDialogOutputFile.SelectedPath = txtMovieFolder.Text;
            }

            DialogResult result = folderBrowserDialogOutputFile.ShowDialog();

            if (result != DialogResult.OK)
            {
                return;
            }

            // The project's progress form; its barProgress, CancelStatus and ResetCancel are used
            // below.
            ProgressBar frmProgress = new ProgressBar();

            try
            {

                int i = 0;

                // The main form is disabled so the grid and its check marks cannot change while
                // each await yields to the message loop.
                this.Enabled = false;

                frmProgress.Show(this);

                foreach (DataGridViewRow rowData in filter)
                {
                    // Awaiting lets the UI process messages, so the progress form repaints and its
                    // cancel request can be seen.
                    await OutputMovieFileAsync(rowData);

                    // Integer percentage after each file: with 3 rows it shows 33, 66, then 100.
                    frmProgress.barProgress.Value = ((++i) * 100 / filter.Count());

                    //中断が押された時の処理
                    if (frmProgress.CancelStatus)
                    {

                        result = MessageBox.Show("中断しますか？"
                                , "確認"
                                , MessageBoxButtons.OKCancel
                                , MessageBoxIcon.Question);

                        if (result == DialogResult.OK)
                        {
                            // Breaking out still shows the completion message below.
                            break;
                        }
                        else
                        {
                            frmProgress.ResetCancel();
                        }
                    }


                }

                _ = MessageBox.Show("保存が完了しました。"
                                    , "情報"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);

                frmProgress.Dispose();

                this.Enabled = true;

            }
            catch (Exception err)
            {
                // Files already written stay in place. The form is re-enabled before the error
                // text is shown.
                frmProgress.Dispose();
                this.Enabled = true;

                StringBuilder strMessage = new StringBuilder();

                strMessage.Append("保存中にエラーが発生しました。");
                strMessage.Append("\r\n\r\n");
                strMessage.Append(err.Message);

                _ = MessageBox.Show(strMessage.ToString()
                                , "エラー"
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Error);
            }

        }

        //選択された行の区間を動画ファイルとして、指定フォルダに出力する
        private async Task<bool> OutputMovieFileAsync(DataGridViewRow rowData)
        {
            // The copy runs on a thread-pool thread, so the UI stays responsive during long clips.
            await Task.Run(() =>
            {
                StringBuilder sb = new StringBuilder();

                //動画ファイル名
                sb.Append(folderBrowserDialogOutputFile.SelectedPath);
                sb.Append(Path.DirectorySeparatorChar);
                // The output name is the source name without its extension, plus the start frame:
                // cam.mp4 from frame 300 becomes cam_300.avi in the chosen folder.
                sb.Append(Path.GetFileNameWithoutExtension(rowData.Cells[con_grdResult_FileName].Value.ToString()));
                sb.Append("_");
                sb.Append(rowData.Cells[con_grdResult_StartFrameNo].Value.ToString());
                sb.Append(".avi");

                // The source path is rebuilt from the hidden path and name cells.
                using (VideoCapture capture = new VideoCapture(rowData.Cells[con_grdResult_FilePath].Value?.ToString() + Path.DirectorySeparatorChar + rowData.Cells[con_grdResult_FileName].Value?.ToString()))
                using (VideoWriter writer = new VideoWriter(sb.ToString(), FourCC.MJPG, Convert.ToDouble(rowData.Cells[con_grdResult_FrameRate].Value), new OpenCvSharp.Size(capture.FrameWidth, capture.FrameHeight), true))
                using (Mat img = new Mat())
                {
                    // Reading starts at the section's first frame.
                    capture.PosFrames = Convert.ToInt32(rowData.Cells[con_grdResult_StartFrameNo].Value);

                    // PosFrames moves past each frame read, so frames from start to end inclusive
                    // are written: 300 to 750 gives 451 frames. An end at the frame count stops
                    // after the video's last frame, where Read fails.
                    while (!(capture.PosFrames > Convert.ToInt32(rowData.Cells[con_grdResult_EndFrameNo].Value)) && capture.Read(img))
                    {
                        writer.Write(img);
                    }
                }

                sb.Clear();
            });
            // Always true; a failure surfaces as an exception from the await, which
            // btnMovieSave_Click catches.
            return (true);
        }


        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //解析中の操作を制限する
            if (blnAnalyzing)
            {
                // During analysis only the file and settings tabs are refused; the analysis and
                // result tabs stay reachable.
                switch (e.TabPageIndex)
                {
                    case con_tabIndex_TabPage1:
                        // Cancelling in Selecting keeps the current tab before the switch happens.
                        e.Cancel = true;
                        break;
                    case con_tabIndex_TabPage2:
                        e.Cancel = true;
                        break;

                }
            }
        }

        private void tabControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the settings tab reacts to keys.
            switch (this.tabControl.SelectedIndex)
            {
                //検知設定
                case con_tabIndex_TabPage2:

                    //マウスドラック中にキーが押された時は、ドラックを終了する。
                    if (this.blnMouseDrag)
                    {
                        // Any key press cancels the drag and erases the outline; the mask is
                        // untouched, and the following MouseUp then draws nothing.
                        this.blnMouseDrag = false;
                        FillColorImage(this.picLayer2.Image, Color.Transparent);
                        this.picLayer2.Refresh();
                    }
                    break;

            }
        }

        /// <summary>
        /// 解析結果リストの保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResultSave_Click(object sender, EventArgs e)
        {

            AnalyzeResultClass arWK;

            System.Collections.ArrayList alWK = new System.Collections.ArrayList();

            DataTable dtWK = this.dsAnalyze.Tables["AnalyzeResult"];

            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();

            // Proposes a default name on the desktop.
            dlg.FileName = "解析結果リスト.xml";
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            dlg.Title = "解析結果リストの保存先ファイルを指定してください。";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                if (dtWK.Rows.Count > 0)
                {

                    // Every table row is saved, including rows hidden by a filter; thumbnails,
                    // check marks and durations are not.
                    foreach (DataRow row in dsAnalyze.Tables["AnalyzeResult"].Rows)
                    {
                        arWK = new AnalyzeResultClass();

                        arWK.strFilePath = Convert.ToString(row["パス名"]);
                        arWK.strFileName = Convert.ToString(row["ファイル名"]);
                        arWK.dblFrameRate = Convert.ToDouble(row["フレームレート"]);
                        arWK.dblStartFrameNo = Convert.ToDouble(row["開始フレーム番号"]);
                        arWK.dblEndFrameNo = Convert.ToDouble(row["終了フレーム番号"]);
                        arWK.dblDetectFrameNo = Convert.ToDouble(row["検知フレーム番号"]);
                        arWK.strDetectTime = row["検知フレーム時刻"].ToString();
                        arWK.intPlayCount = Convert.ToInt32(row["再生回数"]);

                        alWK.Add(arWK);

                    }

                    // FileMode.Create overwrites an existing file.
                    System.IO.FileStream fs = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Create);
                    // AnalyzeResultClass is listed as an extra type so the ArrayList items
                    // serialise with their fields. btnResultLoad_Click builds the same serializer
                    // to read the file back.
                    System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.ArrayList), new Type[] { typeof(AnalyzeResultClass) });

                    xs.Serialize(fs, alWK);
                    fs.Close();

                    _ = MessageBox.Show("保存が完了しました。"
                                    , "情報"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);

                }
                else
                {
                    // The dialog has already run, and no file is written for an empty table.
                    _ = MessageBox.Show("解析結果がありません。"
                                    , "警告"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// 解析結果リストの読込処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResultLoad_Click(object sender, EventArgs e)
        {
            DataTable dtWK = this.dsAnalyze.Tables["AnalyzeResult"];

            System.Collections.ArrayList alAR = new System.Collections.ArrayList();
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Title = "解析結果リストの読込ファイルを指定してください。";

            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            dlg.FileName = "解析結果リスト.xml";

            dlg.Multiselect = false;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // The file is opened before the try, so only problems while reading the XML are
                // caught below.
                System.IO.FileStream fs = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Open);
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.ArrayList), new Type[] { typeof(AnalyzeResultClass) });

                try
                {
                    // XmlSerializer reports malformed XML or an unexpected root element as
                    // InvalidOperationException.
                    alAR = (System.Collections.ArrayList)xs.Deserialize(fs);
                }
                catch (InvalidOperationException)
                {
                    // Not a result list: nothing is added.
                    _ = MessageBox.Show("ファイルの形式が不正です。"
                                    , "エラー"
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    // Runs on the early return too, so the file is always closed.
                    fs.Close();
                }

                // Loaded rows are appended after those already present; loading the same file
                // twice adds its rows twice.
                foreach (AnalyzeResultClass arc in alAR)
                {
                    DataRow dr = dtWK.NewRow();
                    dr["選択"] = false;
                    // Numbers continue from the current row count.
                    dr["№"] = dr.Table.Rows.Count + 1;
                    dr["イメージ読込"] = false;

                    dr["イメージ"] = Properties.Resources.WaitImage;
                    dr["パス名"] = arc.strFilePath;
                    dr["ファイル名"] = arc.strFileName;
                    dr["フレームレート"] = arc.dblFrameRate;
                    dr["開始フレーム番号"] = arc.dblStartFrameNo;
                    dr["終了フレーム番号"] = arc.dblEndFrameNo;
                    dr["検知フレーム番号"] = arc.dblDetectFrameNo;
                    dr["検知フレーム時刻"] = arc.strDetectTime;
                    dr["記録時間"] = CalcFrameToTime(arc.dblFrameRate, arc.dblStartFrameNo, arc.dblEndFrameNo);
                    dr["再生回数"] = arc.intPlayCount;
                    dtWK.Rows.Add(dr);
                }

                // The grid's count, which matches the table unless a filter view is bound.
                this.txtDataCount.Text = this.grdResult.Rows.Count.ToString("#,0");
                if (dtWK.Rows.Count > 0)
                {
                    this.grdResult.ContextMenuStrip = contextMenuStripResult;

                    //バックグラウンド起動
                    // A worker still running reads the loaded rows itself, as it goes by index.
                    if (!this.bw.IsBusy)
                    {
                        // The worker set up in TabPage4Initialize is run again. ReadDetectDoWork
                        // skips flagged rows, so only the loaded rows get thumbnails read.
                        this.bw.RunWorkerAsync();
                    }
                }
            }

        }


    }
}
