namespace CymeRo
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnQuit = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtMovieCount = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.grdMovieFile = new System.Windows.Forms.DataGridView();
            this.chkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lngFileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateLastModify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMovieFolder = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMovieFolder = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.numLength = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDetectName = new System.Windows.Forms.TextBox();
            this.numDetect = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.barFrame = new System.Windows.Forms.TrackBar();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAreaFileName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkArea = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkNoise = new System.Windows.Forms.CheckBox();
            this.barThreshold = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.barDiff = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.barFPS = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.barDetect = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.picView = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtFrameMSec = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtProgress = new System.Windows.Forms.TextBox();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.txtProcessTime = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFremePos = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.barPlay = new System.Windows.Forms.TrackBar();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txt3LastModify = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtFrameTime = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFrameRate = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtMovieFileName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.picFrameState = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.picSrcView = new System.Windows.Forms.PictureBox();
            this.picDescView = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtDataCount = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btnMovieSave = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.grdResult = new System.Windows.Forms.DataGridView();
            this.folderBrowserDialogInputFile = new System.Windows.Forms.FolderBrowserDialog();
            this.contextMenuStripResult = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuAllSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuAllRelese = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.conMenuFileNameFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuPlayCountFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.conMenuFilterOff = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMovieFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuMovieAllSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuMovieAllRelase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.conMenuExtFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.conMenuFilterClear = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialogOutputFile = new System.Windows.Forms.FolderBrowserDialog();
            this.contextMenuStripDetectSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mDetectReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mDectSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mDetectClear = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnResultSave = new System.Windows.Forms.Button();
            this.btnResultLoad = new System.Windows.Forms.Button();
            this.grd2ChkSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2ImageFlg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grd2Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.grd2FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2FrameRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2StartFrameNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2EndFrameNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2DetectFrameNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2DetectTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2Second = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grd2Play = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grd2PlayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovieFile)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDetect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barFPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDetect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSrcView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDescView)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
            this.contextMenuStripResult.SuspendLayout();
            this.contextMenuStripMovieFile.SuspendLayout();
            this.contextMenuStripDetectSet.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnQuit.Location = new System.Drawing.Point(656, 12);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(94, 45);
            this.btnQuit.TabIndex = 0;
            this.btnQuit.Text = "終　了";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(760, 527);
            this.tabControl.TabIndex = 1;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            this.tabControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl_KeyPress);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Black;
            this.tabPage1.Controls.Add(this.txtMovieCount);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.grdMovieFile);
            this.tabPage1.Controls.Add(this.btnMovieFolder);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtMovieFolder);
            this.tabPage1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "①動画ファイル";
            // 
            // txtMovieCount
            // 
            this.txtMovieCount.BackColor = System.Drawing.Color.Black;
            this.txtMovieCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMovieCount.ForeColor = System.Drawing.Color.White;
            this.txtMovieCount.Location = new System.Drawing.Point(59, 57);
            this.txtMovieCount.Name = "txtMovieCount";
            this.txtMovieCount.ReadOnly = true;
            this.txtMovieCount.Size = new System.Drawing.Size(175, 27);
            this.txtMovieCount.TabIndex = 8;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(12, 57);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 27);
            this.label30.TabIndex = 7;
            this.label30.Text = "件数 :";
            // 
            // grdMovieFile
            // 
            this.grdMovieFile.AllowUserToAddRows = false;
            this.grdMovieFile.AllowUserToDeleteRows = false;
            this.grdMovieFile.AllowUserToResizeRows = false;
            this.grdMovieFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMovieFile.BackgroundColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMovieFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMovieFile.ColumnHeadersHeight = 34;
            this.grdMovieFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMovieFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chkSelect,
            this.txtFileName,
            this.lngFileSize,
            this.dateLastModify});
            this.grdMovieFile.Location = new System.Drawing.Point(15, 78);
            this.grdMovieFile.MultiSelect = false;
            this.grdMovieFile.Name = "grdMovieFile";
            this.grdMovieFile.RowHeadersVisible = false;
            this.grdMovieFile.RowHeadersWidth = 62;
            this.grdMovieFile.RowTemplate.Height = 21;
            this.grdMovieFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdMovieFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMovieFile.Size = new System.Drawing.Size(722, 403);
            this.grdMovieFile.TabIndex = 3;
            this.grdMovieFile.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdMovieFile_CellContextMenuStripNeeded);
            this.grdMovieFile.Leave += new System.EventHandler(this.grdMovieFile_Leave);
            // 
            // chkSelect
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = false;
            this.chkSelect.DefaultCellStyle = dataGridViewCellStyle2;
            this.chkSelect.HeaderText = "";
            this.chkSelect.MinimumWidth = 8;
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Width = 30;
            this.chkSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // txtFileName
            // 
            this.txtFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            this.txtFileName.DefaultCellStyle = dataGridViewCellStyle3;
            this.txtFileName.HeaderText = "ファイル名";
            this.txtFileName.MinimumWidth = 8;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            // 
            // lngFileSize
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Format = "#,0";
            this.lngFileSize.DefaultCellStyle = dataGridViewCellStyle4;
            this.lngFileSize.HeaderText = "サイズ";
            this.lngFileSize.MinimumWidth = 8;
            this.lngFileSize.Name = "lngFileSize";
            this.lngFileSize.ReadOnly = true;
            this.lngFileSize.Width = 130;
            // 
            // dateLastModify
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.dateLastModify.DefaultCellStyle = dataGridViewCellStyle5;
            this.dateLastModify.HeaderText = "最終更新日時";
            this.dateLastModify.MinimumWidth = 8;
            this.dateLastModify.Name = "dateLastModify";
            this.dateLastModify.ReadOnly = true;
            this.dateLastModify.Width = 189;
            // 
            // btnMovieFolder
            // 
            this.btnMovieFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMovieFolder.Location = new System.Drawing.Point(696, 26);
            this.btnMovieFolder.Name = "btnMovieFolder";
            this.btnMovieFolder.Size = new System.Drawing.Size(41, 24);
            this.btnMovieFolder.TabIndex = 2;
            this.btnMovieFolder.Text = "参照";
            this.btnMovieFolder.UseVisualStyleBackColor = true;
            this.btnMovieFolder.Click += new System.EventHandler(this.btnMovieFolder_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 27);
            this.label1.TabIndex = 1;
            this.label1.Text = "動画フォルダ :";
            // 
            // txtMovieFolder
            // 
            this.txtMovieFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMovieFolder.BackColor = System.Drawing.Color.Black;
            this.txtMovieFolder.ForeColor = System.Drawing.Color.White;
            this.txtMovieFolder.Location = new System.Drawing.Point(107, 25);
            this.txtMovieFolder.Name = "txtMovieFolder";
            this.txtMovieFolder.Size = new System.Drawing.Size(583, 34);
            this.txtMovieFolder.TabIndex = 0;
            this.txtMovieFolder.Leave += new System.EventHandler(this.txtMovieFolder_Leave);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Black;
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.numLength);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.txtDetectName);
            this.tabPage2.Controls.Add(this.numDetect);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.barFrame);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtAreaFileName);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.chkArea);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.chkNoise);
            this.tabPage2.Controls.Add(this.barThreshold);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.barDiff);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.barFPS);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.barDetect);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.picView);
            this.tabPage2.ForeColor = System.Drawing.Color.White;
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 487);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "②検知設定";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(173, 409);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 27);
            this.label28.TabIndex = 31;
            this.label28.Text = "秒";
            // 
            // numLength
            // 
            this.numLength.BackColor = System.Drawing.Color.Black;
            this.numLength.ForeColor = System.Drawing.Color.White;
            this.numLength.Location = new System.Drawing.Point(114, 407);
            this.numLength.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLength.Name = "numLength";
            this.numLength.Size = new System.Drawing.Size(55, 34);
            this.numLength.TabIndex = 8;
            this.numLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numLength.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numLength.ValueChanged += new System.EventHandler(this.numLength_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(39, 409);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(103, 27);
            this.label27.TabIndex = 29;
            this.label27.Text = "切出長さ : ";
            // 
            // txtDetectName
            // 
            this.txtDetectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetectName.BackColor = System.Drawing.Color.Black;
            this.txtDetectName.ForeColor = System.Drawing.Color.White;
            this.txtDetectName.Location = new System.Drawing.Point(199, 9);
            this.txtDetectName.Name = "txtDetectName";
            this.txtDetectName.Size = new System.Drawing.Size(538, 34);
            this.txtDetectName.TabIndex = 2;
            this.txtDetectName.TextChanged += new System.EventHandler(this.txtDetectName_TextChanged);
            // 
            // numDetect
            // 
            this.numDetect.BackColor = System.Drawing.Color.Black;
            this.numDetect.ForeColor = System.Drawing.Color.White;
            this.numDetect.Location = new System.Drawing.Point(149, 9);
            this.numDetect.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDetect.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDetect.Name = "numDetect";
            this.numDetect.Size = new System.Drawing.Size(44, 34);
            this.numDetect.TabIndex = 1;
            this.numDetect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDetect.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDetect.ValueChanged += new System.EventHandler(this.numDetect_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(39, 12);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(156, 27);
            this.label16.TabIndex = 26;
            this.label16.Text = "検知設定パターン";
            // 
            // barFrame
            // 
            this.barFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barFrame.AutoSize = false;
            this.barFrame.BackColor = System.Drawing.Color.Black;
            this.barFrame.Enabled = false;
            this.barFrame.Location = new System.Drawing.Point(330, 116);
            this.barFrame.Maximum = 100;
            this.barFrame.Name = "barFrame";
            this.barFrame.Size = new System.Drawing.Size(388, 35);
            this.barFrame.TabIndex = 11;
            this.barFrame.Scroll += new System.EventHandler(this.barFrame_Scroll);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(238, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(133, 27);
            this.label15.TabIndex = 23;
            this.label15.Text = "フレーム位置 :";
            // 
            // txtAreaFileName
            // 
            this.txtAreaFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAreaFileName.BackColor = System.Drawing.Color.Black;
            this.txtAreaFileName.ForeColor = System.Drawing.Color.White;
            this.txtAreaFileName.Location = new System.Drawing.Point(330, 85);
            this.txtAreaFileName.Name = "txtAreaFileName";
            this.txtAreaFileName.ReadOnly = true;
            this.txtAreaFileName.Size = new System.Drawing.Size(388, 34);
            this.txtAreaFileName.TabIndex = 10;
            this.txtAreaFileName.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(238, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 27);
            this.label7.TabIndex = 21;
            this.label7.Text = "ファイル名 :";
            // 
            // chkArea
            // 
            this.chkArea.AutoSize = true;
            this.chkArea.BackColor = System.Drawing.Color.Black;
            this.chkArea.ForeColor = System.Drawing.Color.White;
            this.chkArea.Location = new System.Drawing.Point(238, 55);
            this.chkArea.Name = "chkArea";
            this.chkArea.Size = new System.Drawing.Size(146, 31);
            this.chkArea.TabIndex = 9;
            this.chkArea.Text = "動体検知領域";
            this.chkArea.UseVisualStyleBackColor = false;
            this.chkArea.CheckedChanged += new System.EventHandler(this.chkArea_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(173, 334);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 27);
            this.label14.TabIndex = 18;
            this.label14.Text = "高";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(39, 334);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 27);
            this.label5.TabIndex = 17;
            this.label5.Text = "低";
            // 
            // chkNoise
            // 
            this.chkNoise.AutoSize = true;
            this.chkNoise.BackColor = System.Drawing.Color.Black;
            this.chkNoise.Checked = true;
            this.chkNoise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoise.ForeColor = System.Drawing.Color.White;
            this.chkNoise.Location = new System.Drawing.Point(42, 366);
            this.chkNoise.Name = "chkNoise";
            this.chkNoise.Size = new System.Drawing.Size(128, 31);
            this.chkNoise.TabIndex = 7;
            this.chkNoise.Text = "ノイズ除去";
            this.chkNoise.UseVisualStyleBackColor = false;
            this.chkNoise.CheckedChanged += new System.EventHandler(this.chkNoise_CheckedChanged);
            // 
            // barThreshold
            // 
            this.barThreshold.AutoSize = false;
            this.barThreshold.BackColor = System.Drawing.Color.Black;
            this.barThreshold.LargeChange = 1;
            this.barThreshold.Location = new System.Drawing.Point(39, 307);
            this.barThreshold.Name = "barThreshold";
            this.barThreshold.Size = new System.Drawing.Size(154, 24);
            this.barThreshold.TabIndex = 6;
            this.barThreshold.Scroll += new System.EventHandler(this.barThreshold_Scroll);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(173, 258);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 27);
            this.label13.TabIndex = 14;
            this.label13.Text = "長";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(39, 258);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 27);
            this.label12.TabIndex = 13;
            this.label12.Text = "短";
            // 
            // barDiff
            // 
            this.barDiff.AutoSize = false;
            this.barDiff.BackColor = System.Drawing.Color.Black;
            this.barDiff.LargeChange = 1;
            this.barDiff.Location = new System.Drawing.Point(39, 231);
            this.barDiff.Maximum = 11;
            this.barDiff.Minimum = 1;
            this.barDiff.Name = "barDiff";
            this.barDiff.Size = new System.Drawing.Size(154, 24);
            this.barDiff.TabIndex = 5;
            this.barDiff.Value = 1;
            this.barDiff.Scroll += new System.EventHandler(this.barDiff_Scroll);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(173, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 27);
            this.label11.TabIndex = 11;
            this.label11.Text = "長";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(39, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 27);
            this.label10.TabIndex = 10;
            this.label10.Text = "短";
            // 
            // barFPS
            // 
            this.barFPS.AutoSize = false;
            this.barFPS.BackColor = System.Drawing.Color.Black;
            this.barFPS.LargeChange = 1;
            this.barFPS.Location = new System.Drawing.Point(39, 155);
            this.barFPS.Name = "barFPS";
            this.barFPS.Size = new System.Drawing.Size(154, 24);
            this.barFPS.TabIndex = 4;
            this.barFPS.Value = 1;
            this.barFPS.Scroll += new System.EventHandler(this.barFPS_Scroll);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(173, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 27);
            this.label9.TabIndex = 8;
            this.label9.Text = "高";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(39, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 27);
            this.label8.TabIndex = 7;
            this.label8.Text = "低";
            // 
            // barDetect
            // 
            this.barDetect.AutoSize = false;
            this.barDetect.BackColor = System.Drawing.Color.Black;
            this.barDetect.LargeChange = 1;
            this.barDetect.Location = new System.Drawing.Point(39, 76);
            this.barDetect.Name = "barDetect";
            this.barDetect.Size = new System.Drawing.Size(154, 24);
            this.barDetect.TabIndex = 3;
            this.barDetect.Scroll += new System.EventHandler(this.barDetect_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(75, 286);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 27);
            this.label6.TabIndex = 4;
            this.label6.Text = " ２値化閾値 ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(75, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 27);
            this.label4.TabIndex = 2;
            this.label4.Text = "画像解析間隔";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(75, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 27);
            this.label3.TabIndex = 1;
            this.label3.Text = "背景差分間隔";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(217, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 386);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(75, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 27);
            this.label2.TabIndex = 0;
            this.label2.Text = "動体検知感度";
            // 
            // picView
            // 
            this.picView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.picView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picView.Enabled = false;
            this.picView.Location = new System.Drawing.Point(238, 157);
            this.picView.Name = "picView";
            this.picView.Size = new System.Drawing.Size(480, 270);
            this.picView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picView.TabIndex = 20;
            this.picView.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Black;
            this.tabPage3.Controls.Add(this.txtFrameMSec);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.txtProgress);
            this.tabPage3.Controls.Add(this.chkPreview);
            this.tabPage3.Controls.Add(this.txtProcessTime);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.txtFremePos);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.barPlay);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.txtHeight);
            this.tabPage3.Controls.Add(this.txt3LastModify);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.txtFileSize);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtFrameTime);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.txtWidth);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtFrameRate);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.btnStop);
            this.tabPage3.Controls.Add(this.btnStart);
            this.tabPage3.Controls.Add(this.txtMovieFileName);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.picFrameState);
            this.tabPage3.Controls.Add(this.splitContainer1);
            this.tabPage3.Location = new System.Drawing.Point(4, 36);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(752, 487);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "③動画解析";
            // 
            // txtFrameMSec
            // 
            this.txtFrameMSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFrameMSec.BackColor = System.Drawing.Color.Black;
            this.txtFrameMSec.ForeColor = System.Drawing.Color.White;
            this.txtFrameMSec.Location = new System.Drawing.Point(119, 457);
            this.txtFrameMSec.Name = "txtFrameMSec";
            this.txtFrameMSec.ReadOnly = true;
            this.txtFrameMSec.Size = new System.Drawing.Size(96, 34);
            this.txtFrameMSec.TabIndex = 28;
            this.txtFrameMSec.TabStop = false;
            this.txtFrameMSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(20, 460);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(133, 27);
            this.label31.TabIndex = 27;
            this.label31.Text = "フレーム時間 :";
            // 
            // txtProgress
            // 
            this.txtProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProgress.BackColor = System.Drawing.Color.Black;
            this.txtProgress.ForeColor = System.Drawing.Color.Lime;
            this.txtProgress.Location = new System.Drawing.Point(353, 423);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.ReadOnly = true;
            this.txtProgress.Size = new System.Drawing.Size(126, 34);
            this.txtProgress.TabIndex = 26;
            this.txtProgress.TabStop = false;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.ForeColor = System.Drawing.Color.White;
            this.chkPreview.Location = new System.Drawing.Point(141, 26);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(110, 31);
            this.chkPreview.TabIndex = 1;
            this.chkPreview.Text = "画面表示";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // txtProcessTime
            // 
            this.txtProcessTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProcessTime.BackColor = System.Drawing.Color.Black;
            this.txtProcessTime.ForeColor = System.Drawing.Color.White;
            this.txtProcessTime.Location = new System.Drawing.Point(610, 423);
            this.txtProcessTime.Name = "txtProcessTime";
            this.txtProcessTime.ReadOnly = true;
            this.txtProcessTime.Size = new System.Drawing.Size(96, 34);
            this.txtProcessTime.TabIndex = 25;
            this.txtProcessTime.TabStop = false;
            this.txtProcessTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(536, 426);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(97, 27);
            this.label26.TabIndex = 24;
            this.label26.Text = "経過時間 :";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(282, 426);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(97, 27);
            this.label25.TabIndex = 22;
            this.label25.Text = "動体検知 :";
            // 
            // txtFremePos
            // 
            this.txtFremePos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFremePos.BackColor = System.Drawing.Color.Black;
            this.txtFremePos.ForeColor = System.Drawing.Color.White;
            this.txtFremePos.Location = new System.Drawing.Point(119, 423);
            this.txtFremePos.Name = "txtFremePos";
            this.txtFremePos.ReadOnly = true;
            this.txtFremePos.Size = new System.Drawing.Size(117, 34);
            this.txtFremePos.TabIndex = 21;
            this.txtFremePos.TabStop = false;
            this.txtFremePos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(20, 426);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 27);
            this.label24.TabIndex = 20;
            this.label24.Text = "フレーム№ :";
            // 
            // barPlay
            // 
            this.barPlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barPlay.AutoSize = false;
            this.barPlay.Location = new System.Drawing.Point(45, 383);
            this.barPlay.Maximum = 100;
            this.barPlay.Name = "barPlay";
            this.barPlay.Size = new System.Drawing.Size(674, 27);
            this.barPlay.TabIndex = 19;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(192, 138);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 27);
            this.label23.TabIndex = 17;
            this.label23.Text = "×";
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.Color.Black;
            this.txtHeight.ForeColor = System.Drawing.Color.White;
            this.txtHeight.Location = new System.Drawing.Point(216, 135);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.ReadOnly = true;
            this.txtHeight.Size = new System.Drawing.Size(45, 34);
            this.txtHeight.TabIndex = 16;
            this.txtHeight.TabStop = false;
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt3LastModify
            // 
            this.txt3LastModify.BackColor = System.Drawing.Color.Black;
            this.txt3LastModify.ForeColor = System.Drawing.Color.White;
            this.txt3LastModify.Location = new System.Drawing.Point(390, 102);
            this.txt3LastModify.Name = "txt3LastModify";
            this.txt3LastModify.ReadOnly = true;
            this.txt3LastModify.Size = new System.Drawing.Size(156, 34);
            this.txt3LastModify.TabIndex = 15;
            this.txt3LastModify.TabStop = false;
            this.txt3LastModify.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(282, 105);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(133, 27);
            this.label22.TabIndex = 14;
            this.label22.Text = "最終更新日時 :";
            // 
            // txtFileSize
            // 
            this.txtFileSize.BackColor = System.Drawing.Color.Black;
            this.txtFileSize.ForeColor = System.Drawing.Color.White;
            this.txtFileSize.Location = new System.Drawing.Point(141, 102);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.ReadOnly = true;
            this.txtFileSize.Size = new System.Drawing.Size(120, 34);
            this.txtFileSize.TabIndex = 13;
            this.txtFileSize.TabStop = false;
            this.txtFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(46, 105);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 27);
            this.label21.TabIndex = 12;
            this.label21.Text = "サイズ :";
            // 
            // txtFrameTime
            // 
            this.txtFrameTime.BackColor = System.Drawing.Color.Black;
            this.txtFrameTime.ForeColor = System.Drawing.Color.White;
            this.txtFrameTime.Location = new System.Drawing.Point(540, 135);
            this.txtFrameTime.Name = "txtFrameTime";
            this.txtFrameTime.ReadOnly = true;
            this.txtFrameTime.Size = new System.Drawing.Size(96, 34);
            this.txtFrameTime.TabIndex = 11;
            this.txtFrameTime.TabStop = false;
            this.txtFrameTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(469, 138);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 27);
            this.label20.TabIndex = 10;
            this.label20.Text = "動画時間 :";
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.Color.Black;
            this.txtWidth.ForeColor = System.Drawing.Color.White;
            this.txtWidth.Location = new System.Drawing.Point(141, 135);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.ReadOnly = true;
            this.txtWidth.Size = new System.Drawing.Size(45, 34);
            this.txtWidth.TabIndex = 9;
            this.txtWidth.TabStop = false;
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(46, 138);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 27);
            this.label19.TabIndex = 8;
            this.label19.Text = "幅 × 高 :";
            // 
            // txtFrameRate
            // 
            this.txtFrameRate.BackColor = System.Drawing.Color.Black;
            this.txtFrameRate.ForeColor = System.Drawing.Color.White;
            this.txtFrameRate.Location = new System.Drawing.Point(390, 135);
            this.txtFrameRate.Name = "txtFrameRate";
            this.txtFrameRate.ReadOnly = true;
            this.txtFrameRate.Size = new System.Drawing.Size(52, 34);
            this.txtFrameRate.TabIndex = 7;
            this.txtFrameRate.TabStop = false;
            this.txtFrameRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(282, 138);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(151, 27);
            this.label18.TabIndex = 6;
            this.label18.Text = "フレームレート :";
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Enabled = false;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStop.ForeColor = System.Drawing.Color.Red;
            this.btnStop.Location = new System.Drawing.Point(635, 17);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 38);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "解析中止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStart.ForeColor = System.Drawing.Color.Blue;
            this.btnStart.Location = new System.Drawing.Point(49, 17);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 38);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "解析開始";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtMovieFileName
            // 
            this.txtMovieFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMovieFileName.BackColor = System.Drawing.Color.Black;
            this.txtMovieFileName.ForeColor = System.Drawing.Color.White;
            this.txtMovieFileName.Location = new System.Drawing.Point(141, 70);
            this.txtMovieFileName.Name = "txtMovieFileName";
            this.txtMovieFileName.ReadOnly = true;
            this.txtMovieFileName.Size = new System.Drawing.Size(569, 34);
            this.txtMovieFileName.TabIndex = 1;
            this.txtMovieFileName.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(46, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(133, 27);
            this.label17.TabIndex = 0;
            this.label17.Text = "動画ファイル :";
            // 
            // picFrameState
            // 
            this.picFrameState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picFrameState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFrameState.Location = new System.Drawing.Point(49, 360);
            this.picFrameState.Name = "picFrameState";
            this.picFrameState.Size = new System.Drawing.Size(661, 17);
            this.picFrameState.TabIndex = 18;
            this.picFrameState.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(45, 175);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.picSrcView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.picDescView);
            this.splitContainer1.Size = new System.Drawing.Size(665, 179);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 29;
            // 
            // picSrcView
            // 
            this.picSrcView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picSrcView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSrcView.Location = new System.Drawing.Point(0, 0);
            this.picSrcView.Name = "picSrcView";
            this.picSrcView.Size = new System.Drawing.Size(330, 179);
            this.picSrcView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSrcView.TabIndex = 4;
            this.picSrcView.TabStop = false;
            // 
            // picDescView
            // 
            this.picDescView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picDescView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDescView.Location = new System.Drawing.Point(0, 0);
            this.picDescView.Name = "picDescView";
            this.picDescView.Size = new System.Drawing.Size(331, 179);
            this.picDescView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDescView.TabIndex = 5;
            this.picDescView.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Black;
            this.tabPage4.Controls.Add(this.btnResultLoad);
            this.tabPage4.Controls.Add(this.btnResultSave);
            this.tabPage4.Controls.Add(this.txtDataCount);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.btnMovieSave);
            this.tabPage4.Controls.Add(this.btnErase);
            this.tabPage4.Controls.Add(this.grdResult);
            this.tabPage4.Location = new System.Drawing.Point(4, 36);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(752, 487);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "④解析結果";
            // 
            // txtDataCount
            // 
            this.txtDataCount.BackColor = System.Drawing.Color.Black;
            this.txtDataCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataCount.ForeColor = System.Drawing.Color.White;
            this.txtDataCount.Location = new System.Drawing.Point(53, 26);
            this.txtDataCount.Name = "txtDataCount";
            this.txtDataCount.ReadOnly = true;
            this.txtDataCount.Size = new System.Drawing.Size(175, 27);
            this.txtDataCount.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(6, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 27);
            this.label29.TabIndex = 6;
            this.label29.Text = "件数 :";
            // 
            // btnMovieSave
            // 
            this.btnMovieSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMovieSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMovieSave.Location = new System.Drawing.Point(561, 6);
            this.btnMovieSave.Name = "btnMovieSave";
            this.btnMovieSave.Size = new System.Drawing.Size(75, 38);
            this.btnMovieSave.TabIndex = 5;
            this.btnMovieSave.Text = "動画保存";
            this.btnMovieSave.UseVisualStyleBackColor = true;
            this.btnMovieSave.Click += new System.EventHandler(this.btnMovieSave_Click);
            // 
            // btnErase
            // 
            this.btnErase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnErase.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnErase.Location = new System.Drawing.Point(671, 6);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(75, 38);
            this.btnErase.TabIndex = 4;
            this.btnErase.Text = "削　除";
            this.btnErase.UseVisualStyleBackColor = true;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // grdResult
            // 
            this.grdResult.AllowUserToAddRows = false;
            this.grdResult.AllowUserToDeleteRows = false;
            this.grdResult.AllowUserToResizeRows = false;
            this.grdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResult.BackgroundColor = System.Drawing.Color.Black;
            this.grdResult.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdResult.ColumnHeadersHeight = 34;
            this.grdResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grd2ChkSelect,
            this.No,
            this.grd2ImageFlg,
            this.grd2Image,
            this.grd2FilePath,
            this.grd2FileName,
            this.grd2FrameRate,
            this.grd2StartFrameNo,
            this.grd2EndFrameNo,
            this.grd2DetectFrameNo,
            this.grd2DetectTime,
            this.grd2Second,
            this.grd2Play,
            this.grd2PlayCount});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdResult.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdResult.Location = new System.Drawing.Point(6, 50);
            this.grdResult.Name = "grdResult";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdResult.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdResult.RowHeadersVisible = false;
            this.grdResult.RowHeadersWidth = 62;
            this.grdResult.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdResult.RowTemplate.Height = 70;
            this.grdResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdResult.Size = new System.Drawing.Size(740, 431);
            this.grdResult.TabIndex = 0;
            this.grdResult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdResult_CellContentClick);
            this.grdResult.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdResult_CellContextMenuStripNeeded);
            // 
            // folderBrowserDialogInputFile
            // 
            this.folderBrowserDialogInputFile.Description = "動画ファイルが保存されているフォルダを選択して下さい。";
            this.folderBrowserDialogInputFile.ShowNewFolderButton = false;
            // 
            // contextMenuStripResult
            // 
            this.contextMenuStripResult.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripResult.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuAllSelect,
            this.conMenuAllRelese,
            this.toolStripSeparator1,
            this.conMenuFileNameFilter,
            this.conMenuPlayCountFilter,
            this.toolStripSeparator2,
            this.conMenuFilterOff});
            this.contextMenuStripResult.Name = "contextMenuStripResult";
            this.contextMenuStripResult.Size = new System.Drawing.Size(273, 176);
            // 
            // conMenuAllSelect
            // 
            this.conMenuAllSelect.Name = "conMenuAllSelect";
            this.conMenuAllSelect.Size = new System.Drawing.Size(272, 32);
            this.conMenuAllSelect.Text = "全選択";
            this.conMenuAllSelect.Click += new System.EventHandler(this.conMenuAllSelect_Click);
            // 
            // conMenuAllRelese
            // 
            this.conMenuAllRelese.Name = "conMenuAllRelese";
            this.conMenuAllRelese.Size = new System.Drawing.Size(272, 32);
            this.conMenuAllRelese.Text = "全解除";
            this.conMenuAllRelese.Click += new System.EventHandler(this.conMenuAllRelese_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(269, 6);
            // 
            // conMenuFileNameFilter
            // 
            this.conMenuFileNameFilter.Name = "conMenuFileNameFilter";
            this.conMenuFileNameFilter.Size = new System.Drawing.Size(272, 32);
            this.conMenuFileNameFilter.Text = "ファイル名で絞り込み";
            this.conMenuFileNameFilter.Click += new System.EventHandler(this.conMenuFileNameFilter_Click);
            // 
            // conMenuPlayCountFilter
            // 
            this.conMenuPlayCountFilter.Name = "conMenuPlayCountFilter";
            this.conMenuPlayCountFilter.Size = new System.Drawing.Size(272, 32);
            this.conMenuPlayCountFilter.Text = "再生回数(0回)で絞り込み";
            this.conMenuPlayCountFilter.Click += new System.EventHandler(this.conMenuPlayCountFilter_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(269, 6);
            // 
            // conMenuFilterOff
            // 
            this.conMenuFilterOff.Name = "conMenuFilterOff";
            this.conMenuFilterOff.Size = new System.Drawing.Size(272, 32);
            this.conMenuFilterOff.Text = "絞り込みを解除";
            this.conMenuFilterOff.Click += new System.EventHandler(this.conMenuFilterOff_Click);
            // 
            // contextMenuStripMovieFile
            // 
            this.contextMenuStripMovieFile.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripMovieFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuMovieAllSelect,
            this.conMenuMovieAllRelase,
            this.toolStripSeparator3,
            this.conMenuExtFilter,
            this.toolStripSeparator4,
            this.conMenuFilterClear});
            this.contextMenuStripMovieFile.Name = "contextMenuStripMovieFile";
            this.contextMenuStripMovieFile.Size = new System.Drawing.Size(217, 144);
            // 
            // conMenuMovieAllSelect
            // 
            this.conMenuMovieAllSelect.Name = "conMenuMovieAllSelect";
            this.conMenuMovieAllSelect.Size = new System.Drawing.Size(216, 32);
            this.conMenuMovieAllSelect.Text = "全選択";
            this.conMenuMovieAllSelect.Click += new System.EventHandler(this.conMenuMovieAllSelect_Click);
            // 
            // conMenuMovieAllRelase
            // 
            this.conMenuMovieAllRelase.Name = "conMenuMovieAllRelase";
            this.conMenuMovieAllRelase.Size = new System.Drawing.Size(216, 32);
            this.conMenuMovieAllRelase.Text = "全解除";
            this.conMenuMovieAllRelase.Click += new System.EventHandler(this.conMenuMovieAllRelase_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
            // 
            // conMenuExtFilter
            // 
            this.conMenuExtFilter.Name = "conMenuExtFilter";
            this.conMenuExtFilter.Size = new System.Drawing.Size(216, 32);
            this.conMenuExtFilter.Text = "拡張子で絞り込み";
            this.conMenuExtFilter.Click += new System.EventHandler(this.conMenuExtFilter_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(213, 6);
            // 
            // conMenuFilterClear
            // 
            this.conMenuFilterClear.Name = "conMenuFilterClear";
            this.conMenuFilterClear.Size = new System.Drawing.Size(216, 32);
            this.conMenuFilterClear.Text = "絞り込みを解除";
            this.conMenuFilterClear.Click += new System.EventHandler(this.conMenuFilterClear_Click);
            // 
            // folderBrowserDialogOutputFile
            // 
            this.folderBrowserDialogOutputFile.Description = "動画ファイルを保存するフォルダを選択して下さい。";
            // 
            // contextMenuStripDetectSet
            // 
            this.contextMenuStripDetectSet.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripDetectSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mDetectReverse,
            this.toolStripSeparator5,
            this.mDectSave,
            this.toolStripSeparator6,
            this.mDetectClear});
            this.contextMenuStripDetectSet.Name = "contextMenuStripDetectSet";
            this.contextMenuStripDetectSet.Size = new System.Drawing.Size(208, 112);
            // 
            // mDetectReverse
            // 
            this.mDetectReverse.Name = "mDetectReverse";
            this.mDetectReverse.Size = new System.Drawing.Size(207, 32);
            this.mDetectReverse.Text = "反転";
            this.mDetectReverse.Click += new System.EventHandler(this.mDetectReverse_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(204, 6);
            // 
            // mDectSave
            // 
            this.mDectSave.Name = "mDectSave";
            this.mDectSave.Size = new System.Drawing.Size(207, 32);
            this.mDectSave.Text = "検知領域の保存";
            this.mDectSave.Click += new System.EventHandler(this.mDectSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(204, 6);
            // 
            // mDetectClear
            // 
            this.mDetectClear.Name = "mDetectClear";
            this.mDetectClear.Size = new System.Drawing.Size(207, 32);
            this.mDetectClear.Text = "全消去";
            this.mDetectClear.Click += new System.EventHandler(this.mDetectClear_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnQuit);
            this.panel1.Location = new System.Drawing.Point(12, 545);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 57);
            this.panel1.TabIndex = 3;
            // 
            // btnResultSave
            // 
            this.btnResultSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnResultSave.Location = new System.Drawing.Point(201, 6);
            this.btnResultSave.Name = "btnResultSave";
            this.btnResultSave.Size = new System.Drawing.Size(99, 38);
            this.btnResultSave.TabIndex = 8;
            this.btnResultSave.Text = "解析結果保存";
            this.btnResultSave.UseVisualStyleBackColor = true;
            this.btnResultSave.Click += new System.EventHandler(this.btnResultSave_Click);
            // 
            // btnResultLoad
            // 
            this.btnResultLoad.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnResultLoad.Location = new System.Drawing.Point(320, 6);
            this.btnResultLoad.Name = "btnResultLoad";
            this.btnResultLoad.Size = new System.Drawing.Size(99, 38);
            this.btnResultLoad.TabIndex = 9;
            this.btnResultLoad.Text = "解析結果読込";
            this.btnResultLoad.UseVisualStyleBackColor = true;
            this.btnResultLoad.Click += new System.EventHandler(this.btnResultLoad_Click);
            // 
            // grd2ChkSelect
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.NullValue = false;
            this.grd2ChkSelect.DefaultCellStyle = dataGridViewCellStyle11;
            this.grd2ChkSelect.HeaderText = "";
            this.grd2ChkSelect.MinimumWidth = 8;
            this.grd2ChkSelect.Name = "grd2ChkSelect";
            this.grd2ChkSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grd2ChkSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grd2ChkSelect.Width = 30;
            // 
            // No
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            this.No.DefaultCellStyle = dataGridViewCellStyle12;
            this.No.HeaderText = "№";
            this.No.MinimumWidth = 8;
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 60;
            // 
            // grd2ImageFlg
            // 
            this.grd2ImageFlg.HeaderText = "";
            this.grd2ImageFlg.MinimumWidth = 8;
            this.grd2ImageFlg.Name = "grd2ImageFlg";
            this.grd2ImageFlg.Visible = false;
            this.grd2ImageFlg.Width = 150;
            // 
            // grd2Image
            // 
            this.grd2Image.HeaderText = "プレビュー";
            this.grd2Image.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.grd2Image.MinimumWidth = 8;
            this.grd2Image.Name = "grd2Image";
            this.grd2Image.ReadOnly = true;
            this.grd2Image.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grd2Image.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grd2Image.Width = 80;
            // 
            // grd2FilePath
            // 
            this.grd2FilePath.HeaderText = "パス名";
            this.grd2FilePath.MinimumWidth = 8;
            this.grd2FilePath.Name = "grd2FilePath";
            this.grd2FilePath.ReadOnly = true;
            this.grd2FilePath.Visible = false;
            this.grd2FilePath.Width = 150;
            // 
            // grd2FileName
            // 
            this.grd2FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd2FileName.DefaultCellStyle = dataGridViewCellStyle13;
            this.grd2FileName.HeaderText = "ファイル名";
            this.grd2FileName.MinimumWidth = 8;
            this.grd2FileName.Name = "grd2FileName";
            this.grd2FileName.ReadOnly = true;
            this.grd2FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grd2FrameRate
            // 
            this.grd2FrameRate.HeaderText = "フレームレート";
            this.grd2FrameRate.MinimumWidth = 8;
            this.grd2FrameRate.Name = "grd2FrameRate";
            this.grd2FrameRate.ReadOnly = true;
            this.grd2FrameRate.Visible = false;
            this.grd2FrameRate.Width = 150;
            // 
            // grd2StartFrameNo
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            this.grd2StartFrameNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.grd2StartFrameNo.HeaderText = "フレーム№";
            this.grd2StartFrameNo.MinimumWidth = 8;
            this.grd2StartFrameNo.Name = "grd2StartFrameNo";
            this.grd2StartFrameNo.ReadOnly = true;
            this.grd2StartFrameNo.Visible = false;
            this.grd2StartFrameNo.Width = 150;
            // 
            // grd2EndFrameNo
            // 
            this.grd2EndFrameNo.HeaderText = "終了フレーム№";
            this.grd2EndFrameNo.MinimumWidth = 8;
            this.grd2EndFrameNo.Name = "grd2EndFrameNo";
            this.grd2EndFrameNo.ReadOnly = true;
            this.grd2EndFrameNo.Visible = false;
            this.grd2EndFrameNo.Width = 150;
            // 
            // grd2DetectFrameNo
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            this.grd2DetectFrameNo.DefaultCellStyle = dataGridViewCellStyle15;
            this.grd2DetectFrameNo.HeaderText = "検知フレーム№";
            this.grd2DetectFrameNo.MinimumWidth = 8;
            this.grd2DetectFrameNo.Name = "grd2DetectFrameNo";
            // 
            // grd2DetectTime
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            this.grd2DetectTime.DefaultCellStyle = dataGridViewCellStyle16;
            this.grd2DetectTime.HeaderText = "検知時刻";
            this.grd2DetectTime.MinimumWidth = 8;
            this.grd2DetectTime.Name = "grd2DetectTime";
            this.grd2DetectTime.ReadOnly = true;
            // 
            // grd2Second
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.White;
            this.grd2Second.DefaultCellStyle = dataGridViewCellStyle17;
            this.grd2Second.HeaderText = "記録時間";
            this.grd2Second.MinimumWidth = 8;
            this.grd2Second.Name = "grd2Second";
            this.grd2Second.ReadOnly = true;
            // 
            // grd2Play
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Lime;
            this.grd2Play.DefaultCellStyle = dataGridViewCellStyle18;
            this.grd2Play.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grd2Play.HeaderText = "再生";
            this.grd2Play.MinimumWidth = 8;
            this.grd2Play.Name = "grd2Play";
            this.grd2Play.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd2Play.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grd2Play.Text = "▶";
            this.grd2Play.UseColumnTextForButtonValue = true;
            this.grd2Play.Width = 60;
            // 
            // grd2PlayCount
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.grd2PlayCount.DefaultCellStyle = dataGridViewCellStyle19;
            this.grd2PlayCount.HeaderText = "回数";
            this.grd2PlayCount.MinimumWidth = 8;
            this.grd2PlayCount.Name = "grd2PlayCount";
            this.grd2PlayCount.ReadOnly = true;
            this.grd2PlayCount.Width = 60;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(783, 614);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "CymeRo Version 1.3";
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovieFile)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDetect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barFPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barDetect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameState)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSrcView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDescView)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
            this.contextMenuStripResult.ResumeLayout(false);
            this.contextMenuStripMovieFile.ResumeLayout(false);
            this.contextMenuStripDetectSet.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogInputFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkArea;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtMovieFileName;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnMovieFolder;
        private System.Windows.Forms.TextBox txtMovieFolder;
        private System.Windows.Forms.DataGridView grdMovieFile;
        private System.Windows.Forms.TrackBar barDetect;
        private System.Windows.Forms.CheckBox chkNoise;
        private System.Windows.Forms.TrackBar barThreshold;
        private System.Windows.Forms.TrackBar barDiff;
        private System.Windows.Forms.TrackBar barFPS;
        private System.Windows.Forms.PictureBox picView;
        private System.Windows.Forms.TextBox txtAreaFileName;
        private System.Windows.Forms.TrackBar barFrame;
        private System.Windows.Forms.NumericUpDown numDetect;
        private System.Windows.Forms.TextBox txtDetectName;
        public System.Windows.Forms.PictureBox picDescView;
        public System.Windows.Forms.PictureBox picSrcView;
        public System.Windows.Forms.TextBox txt3LastModify;
        public System.Windows.Forms.TextBox txtFileSize;
        public System.Windows.Forms.TextBox txtFrameTime;
        public System.Windows.Forms.TextBox txtWidth;
        public System.Windows.Forms.TextBox txtFrameRate;
        public System.Windows.Forms.TextBox txtFremePos;
        public System.Windows.Forms.TrackBar barPlay;
        public System.Windows.Forms.TextBox txtHeight;
        public System.Windows.Forms.TextBox txtProcessTime;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.CheckBox chkPreview;
        public System.Windows.Forms.TextBox txtProgress;
        private System.Windows.Forms.Button btnErase;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numLength;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.DataGridView grdResult;
        private System.Windows.Forms.Button btnMovieSave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripResult;
        private System.Windows.Forms.ToolStripMenuItem conMenuAllSelect;
        private System.Windows.Forms.ToolStripMenuItem conMenuAllRelese;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem conMenuFileNameFilter;
        private System.Windows.Forms.ToolStripMenuItem conMenuFilterOff;
        private System.Windows.Forms.ToolStripMenuItem conMenuPlayCountFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtDataCount;
        public System.Windows.Forms.TextBox txtMovieCount;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMovieFile;
        private System.Windows.Forms.ToolStripMenuItem conMenuMovieAllSelect;
        private System.Windows.Forms.ToolStripMenuItem conMenuMovieAllRelase;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogOutputFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem conMenuExtFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem conMenuFilterClear;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDetectSet;
        private System.Windows.Forms.ToolStripMenuItem mDetectClear;
        private System.Windows.Forms.ToolStripMenuItem mDetectReverse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mDectSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.TextBox txtFrameMSec;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lngFileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateLastModify;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.PictureBox picFrameState;
        private System.Windows.Forms.Button btnResultSave;
        private System.Windows.Forms.Button btnResultLoad;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grd2ChkSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grd2ImageFlg;
        private System.Windows.Forms.DataGridViewImageColumn grd2Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2FrameRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2StartFrameNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2EndFrameNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2DetectFrameNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2DetectTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2Second;
        private System.Windows.Forms.DataGridViewButtonColumn grd2Play;
        private System.Windows.Forms.DataGridViewTextBoxColumn grd2PlayCount;
    }
}
