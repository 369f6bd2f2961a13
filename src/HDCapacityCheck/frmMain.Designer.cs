namespace HDCapacityCheck
{
    public partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.chkDispFolder = new System.Windows.Forms.CheckBox();
            this.cboDrive = new System.Windows.Forms.ComboBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnDefragStart = new System.Windows.Forms.Button();
            this.btnCleanupStart = new System.Windows.Forms.Button();
            this.RicErrorLog = new System.Windows.Forms.RichTextBox();
            this.chkNo0Persent = new System.Windows.Forms.CheckBox();
            this.chkDispFile = new System.Windows.Forms.CheckBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.dgvFileList = new System.Windows.Forms.DataGridView();
            this.ColFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBtnOpenDir = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.sfdContentsSave = new System.Windows.Forms.SaveFileDialog();
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel7 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.btnChgSize = new System.Windows.Forms.Button();
            this.btnOutPutFile = new System.Windows.Forms.Button();
            this.btnMeasureStop = new System.Windows.Forms.Button();
            this.btnMeasureStart = new System.Windows.Forms.Button();
            this.pnlHtml = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).BeginInit();
            this.Panel7.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.pnlHtml.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkDispFolder
            // 
            this.chkDispFolder.AutoSize = true;
            this.chkDispFolder.Checked = true;
            this.chkDispFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDispFolder.Location = new System.Drawing.Point(97, 70);
            this.chkDispFolder.Name = "chkDispFolder";
            this.chkDispFolder.Size = new System.Drawing.Size(92, 16);
            this.chkDispFolder.TabIndex = 2;
            this.chkDispFolder.Text = "フォルダを表示";
            this.chkDispFolder.UseVisualStyleBackColor = true;
            // 
            // cboDrive
            // 
            this.cboDrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrive.FormattingEnabled = true;
            this.cboDrive.Location = new System.Drawing.Point(12, 37);
            this.cboDrive.Name = "cboDrive";
            this.cboDrive.Size = new System.Drawing.Size(67, 20);
            this.cboDrive.TabIndex = 3;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnDefragStart);
            this.Panel1.Controls.Add(this.btnCleanupStart);
            this.Panel1.Controls.Add(this.RicErrorLog);
            this.Panel1.Controls.Add(this.chkNo0Persent);
            this.Panel1.Controls.Add(this.chkDispFile);
            this.Panel1.Controls.Add(this.PictureBox1);
            this.Panel1.Controls.Add(this.chkDispFolder);
            this.Panel1.Controls.Add(this.cboDrive);
            this.Panel1.Controls.Add(this.PictureBox2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(576, 95);
            this.Panel1.TabIndex = 4;
            // 
            // btnDefragStart
            // 
            this.btnDefragStart.Location = new System.Drawing.Point(240, 34);
            this.btnDefragStart.Name = "btnDefragStart";
            this.btnDefragStart.Size = new System.Drawing.Size(160, 23);
            this.btnDefragStart.TabIndex = 7;
            this.btnDefragStart.Text = "デフラグツールの起動";
            this.btnDefragStart.UseVisualStyleBackColor = true;
            this.btnDefragStart.Click += new System.EventHandler(this.btnDefragStart_Click);
            // 
            // btnCleanupStart
            // 
            this.btnCleanupStart.Location = new System.Drawing.Point(406, 34);
            this.btnCleanupStart.Name = "btnCleanupStart";
            this.btnCleanupStart.Size = new System.Drawing.Size(160, 23);
            this.btnCleanupStart.TabIndex = 6;
            this.btnCleanupStart.Text = "ディスクのクリーンアップの起動";
            this.btnCleanupStart.UseVisualStyleBackColor = true;
            this.btnCleanupStart.Click += new System.EventHandler(this.btnCleanupStart_Click);
            // 
            // RicErrorLog
            // 
            this.RicErrorLog.Location = new System.Drawing.Point(152, 6);
            this.RicErrorLog.Name = "RicErrorLog";
            this.RicErrorLog.Size = new System.Drawing.Size(189, 25);
            this.RicErrorLog.TabIndex = 9;
            this.RicErrorLog.Text = "";
            this.RicErrorLog.Visible = false;
            this.RicErrorLog.WordWrap = false;
            // 
            // chkNo0Persent
            // 
            this.chkNo0Persent.AutoSize = true;
            this.chkNo0Persent.Checked = true;
            this.chkNo0Persent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNo0Persent.Location = new System.Drawing.Point(294, 69);
            this.chkNo0Persent.Name = "chkNo0Persent";
            this.chkNo0Persent.Size = new System.Drawing.Size(155, 16);
            this.chkNo0Persent.TabIndex = 5;
            this.chkNo0Persent.Text = "容量が0％は、表示しない。";
            this.chkNo0Persent.UseVisualStyleBackColor = true;
            // 
            // chkDispFile
            // 
            this.chkDispFile.AutoSize = true;
            this.chkDispFile.Location = new System.Drawing.Point(195, 70);
            this.chkDispFile.Name = "chkDispFile";
            this.chkDispFile.Size = new System.Drawing.Size(91, 16);
            this.chkDispFile.TabIndex = 4;
            this.chkDispFile.Text = "ファイルを表示";
            this.chkDispFile.UseVisualStyleBackColor = true;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::HDCapacityCheck.My.Resources.Resources.対象のドライブ;
            this.PictureBox1.Location = new System.Drawing.Point(-2, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(148, 31);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = global::HDCapacityCheck.My.Resources.Resources.測定結果;
            this.PictureBox2.Location = new System.Drawing.Point(0, 63);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(97, 31);
            this.PictureBox2.TabIndex = 1;
            this.PictureBox2.TabStop = false;
            // 
            // dgvFileList
            // 
            this.dgvFileList.AllowUserToAddRows = false;
            this.dgvFileList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgvFileList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColFileName,
            this.colSize,
            this.colBtnOpenDir});
            this.dgvFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFileList.Location = new System.Drawing.Point(10, 95);
            this.dgvFileList.Name = "dgvFileList";
            this.dgvFileList.ReadOnly = true;
            this.dgvFileList.RowHeadersVisible = false;
            this.dgvFileList.RowTemplate.Height = 21;
            this.dgvFileList.Size = new System.Drawing.Size(556, 226);
            this.dgvFileList.TabIndex = 5;
            this.dgvFileList.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvFileList_SortCompare);
            this.dgvFileList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFileList_CellContentClick);
            // 
            // ColFileName
            // 
            this.ColFileName.HeaderText = "ファイル名";
            this.ColFileName.Name = "ColFileName";
            this.ColFileName.ReadOnly = true;
            this.ColFileName.Width = 300;
            // 
            // colSize
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.colSize.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSize.HeaderText = "容量（MB)";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            this.colSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSize.Width = 80;
            // 
            // colBtnOpenDir
            // 
            this.colBtnOpenDir.HeaderText = "フォルダ";
            this.colBtnOpenDir.Name = "colBtnOpenDir";
            this.colBtnOpenDir.ReadOnly = true;
            this.colBtnOpenDir.Text = "開く";
            this.colBtnOpenDir.UseColumnTextForButtonValue = true;
            this.colBtnOpenDir.Width = 50;
            // 
            // Panel2
            // 
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel2.Location = new System.Drawing.Point(0, 95);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(10, 405);
            this.Panel2.TabIndex = 6;
            // 
            // Panel3
            // 
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel3.Location = new System.Drawing.Point(566, 95);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(10, 405);
            this.Panel3.TabIndex = 7;
            // 
            // DataGridViewTextBoxColumn1
            // 
            this.DataGridViewTextBoxColumn1.HeaderText = "ファイル名";
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn1.ReadOnly = true;
            this.DataGridViewTextBoxColumn1.Width = 300;
            // 
            // DataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.DataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridViewTextBoxColumn2.HeaderText = "容量（MB)";
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn2.ReadOnly = true;
            this.DataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DataGridViewTextBoxColumn2.Width = 80;
            // 
            // Panel7
            // 
            this.Panel7.Controls.Add(this.Panel5);
            this.Panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel7.Location = new System.Drawing.Point(10, 321);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new System.Drawing.Size(556, 33);
            this.Panel7.TabIndex = 20;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.btnChgSize);
            this.Panel5.Controls.Add(this.btnOutPutFile);
            this.Panel5.Controls.Add(this.btnMeasureStop);
            this.Panel5.Controls.Add(this.btnMeasureStart);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel5.Location = new System.Drawing.Point(185, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(371, 33);
            this.Panel5.TabIndex = 6;
            // 
            // btnChgSize
            // 
            this.btnChgSize.Location = new System.Drawing.Point(341, 6);
            this.btnChgSize.Name = "btnChgSize";
            this.btnChgSize.Size = new System.Drawing.Size(29, 23);
            this.btnChgSize.TabIndex = 9;
            this.btnChgSize.Text = "＋";
            this.btnChgSize.UseVisualStyleBackColor = true;
            this.btnChgSize.Click += new System.EventHandler(this.btnChgSize_Click);
            // 
            // btnOutPutFile
            // 
            this.btnOutPutFile.Location = new System.Drawing.Point(9, 6);
            this.btnOutPutFile.Name = "btnOutPutFile";
            this.btnOutPutFile.Size = new System.Drawing.Size(160, 23);
            this.btnOutPutFile.TabIndex = 8;
            this.btnOutPutFile.Text = "測定結果をファイル出力";
            this.btnOutPutFile.UseVisualStyleBackColor = true;
            this.btnOutPutFile.Click += new System.EventHandler(this.btnOutPutFile_Click);
            // 
            // btnMeasureStop
            // 
            this.btnMeasureStop.Enabled = false;
            this.btnMeasureStop.Location = new System.Drawing.Point(254, 6);
            this.btnMeasureStop.Name = "btnMeasureStop";
            this.btnMeasureStop.Size = new System.Drawing.Size(76, 23);
            this.btnMeasureStop.TabIndex = 1;
            this.btnMeasureStop.Text = "測定停止";
            this.btnMeasureStop.UseVisualStyleBackColor = true;
            this.btnMeasureStop.Click += new System.EventHandler(this.btnMeasureStop_Click);
            // 
            // btnMeasureStart
            // 
            this.btnMeasureStart.Location = new System.Drawing.Point(172, 6);
            this.btnMeasureStart.Name = "btnMeasureStart";
            this.btnMeasureStart.Size = new System.Drawing.Size(76, 23);
            this.btnMeasureStart.TabIndex = 0;
            this.btnMeasureStart.Text = "測定開始";
            this.btnMeasureStart.UseVisualStyleBackColor = true;
            this.btnMeasureStart.Click += new System.EventHandler(this.btnMeasureStart_Click);
            // 
            // pnlHtml
            // 
            this.pnlHtml.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHtml.Controls.Add(this.webBrowser1);
            this.pnlHtml.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHtml.Location = new System.Drawing.Point(10, 354);
            this.pnlHtml.Name = "pnlHtml";
            this.pnlHtml.Size = new System.Drawing.Size(556, 136);
            this.pnlHtml.TabIndex = 19;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(554, 134);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.Url = new System.Uri("http://www.hdtools.example/HDCapacityCheck/ListHDCapacityCheck.php", System.UriKind.Absolute);
            // 
            // Panel4
            // 
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel4.Location = new System.Drawing.Point(10, 490);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(556, 10);
            this.Panel4.TabIndex = 8;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(225)))), ((int)(((byte)(183)))));
            this.ClientSize = new System.Drawing.Size(576, 500);
            this.Controls.Add(this.dgvFileList);
            this.Controls.Add(this.Panel7);
            this.Controls.Add(this.pnlHtml);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "どのファイルが容量を取っているか表示 Ver1.13";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFileList)).EndInit();
            this.Panel7.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.pnlHtml.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.CheckBox chkDispFolder;
        internal System.Windows.Forms.ComboBox cboDrive;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.DataGridView dgvFileList;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.CheckBox chkDispFile;
        internal System.Windows.Forms.CheckBox chkNo0Persent;
        internal System.Windows.Forms.Button btnCleanupStart;
        internal System.Windows.Forms.Button btnDefragStart;
        internal System.Windows.Forms.RichTextBox RicErrorLog;
        internal System.Windows.Forms.SaveFileDialog sfdContentsSave;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn ColFileName;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        internal System.Windows.Forms.DataGridViewButtonColumn colBtnOpenDir;
        internal System.Windows.Forms.Panel Panel7;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Button btnChgSize;
        internal System.Windows.Forms.Button btnOutPutFile;
        internal System.Windows.Forms.Button btnMeasureStop;
        internal System.Windows.Forms.Button btnMeasureStart;
        private System.Windows.Forms.Panel pnlHtml;
        private System.Windows.Forms.WebBrowser webBrowser1;
        internal System.Windows.Forms.Panel Panel4;
    }
}
