namespace His.MI.FormView
{
    partial class FrmStmt3202
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStmt3202));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExecStmtUpload = new System.Windows.Forms.ToolStripButton();
            this.tsBtnExecStmtDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxResultType = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtLogs = new System.Windows.Forms.RichTextBox();
            this.txtTaskKey = new EvtaVia.Win.Controls.EditText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStripTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel1,
            this.tsDtpStartDate,
            this.toolStripLabel2,
            this.tsDtpEndDate,
            this.toolStripSeparator1,
            this.tsBtnExecStmtUpload,
            this.tsBtnExecStmtDownload,
            this.toolStripSeparator2,
            this.tsCoBoxResultType,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1200, 41);
            this.toolStripTop.TabIndex = 37;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 38);
            this.toolStripLabel1.Text = "日期";
            // 
            // tsDtpStartDate
            // 
            this.tsDtpStartDate.AutoSize = false;
            this.tsDtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpStartDate.Checked = true;
            this.tsDtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpStartDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsDtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartDate.Name = "tsDtpStartDate";
            this.tsDtpStartDate.ShowCheckBox = false;
            this.tsDtpStartDate.Size = new System.Drawing.Size(114, 30);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new System.DateTime(2023, 6, 7, 16, 24, 52, 594);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel2.Text = "-";
            // 
            // tsDtpEndDate
            // 
            this.tsDtpEndDate.AutoSize = false;
            this.tsDtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndDate.Checked = true;
            this.tsDtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsDtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDate.Name = "tsDtpEndDate";
            this.tsDtpEndDate.ShowCheckBox = false;
            this.tsDtpEndDate.Size = new System.Drawing.Size(114, 30);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 6, 7, 16, 24, 52, 594);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnExecStmtUpload
            // 
            this.tsBtnExecStmtUpload.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExecStmtUpload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExecStmtUpload.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExecStmtUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExecStmtUpload.Image")));
            this.tsBtnExecStmtUpload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExecStmtUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExecStmtUpload.Name = "tsBtnExecStmtUpload";
            this.tsBtnExecStmtUpload.Size = new System.Drawing.Size(99, 38);
            this.tsBtnExecStmtUpload.Text = "对账上传";
            this.tsBtnExecStmtUpload.Click += new System.EventHandler(this.tsBtnExecStmtUpload_Click);
            // 
            // tsBtnExecStmtDownload
            // 
            this.tsBtnExecStmtDownload.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExecStmtDownload.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExecStmtDownload.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExecStmtDownload.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExecStmtDownload.Image")));
            this.tsBtnExecStmtDownload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExecStmtDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExecStmtDownload.Name = "tsBtnExecStmtDownload";
            this.tsBtnExecStmtDownload.Size = new System.Drawing.Size(99, 38);
            this.tsBtnExecStmtDownload.Text = "对账下载";
            this.tsBtnExecStmtDownload.Click += new System.EventHandler(this.tsBtnExecStmtDownload_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsCoBoxResultType
            // 
            this.tsCoBoxResultType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxResultType.Items.AddRange(new object[] {
            "0. 全部",
            "1.中心与his金额不同",
            "2.中心有his无",
            "3.中心无his有"});
            this.tsCoBoxResultType.Name = "tsCoBoxResultType";
            this.tsCoBoxResultType.Size = new System.Drawing.Size(106, 41);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(132, 41);
            this.tsTxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsTxtSearch_KeyDown);
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch.Image")));
            this.tsBtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSearch.Text = "查询";
            this.tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtLogs);
            this.groupBox1.Controls.Add(this.txtTaskKey);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(457, 455);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日志";
            // 
            // txtLogs
            // 
            this.txtLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLogs.Location = new System.Drawing.Point(3, 41);
            this.txtLogs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLogs.Name = "txtLogs";
            this.txtLogs.Size = new System.Drawing.Size(451, 412);
            this.txtLogs.TabIndex = 0;
            this.txtLogs.Text = "";
            // 
            // txtTaskKey
            // 
            this.txtTaskKey.DisplayItem = "";
            this.txtTaskKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTaskKey.EmptyTextTip = null;
            this.txtTaskKey.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtTaskKey.Location = new System.Drawing.Point(3, 18);
            this.txtTaskKey.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTaskKey.Name = "txtTaskKey";
            this.txtTaskKey.RealValue = "";
            this.txtTaskKey.Size = new System.Drawing.Size(451, 23);
            this.txtTaskKey.TabIndex = 1;
            this.txtTaskKey.ValueItem = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(457, 41);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(743, 455);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结果明细";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(3, 18);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(737, 435);
            this.dgv.TabIndex = 0;
            this.dgv.UseControlStyle = true;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(457, 41);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 455);
            this.splitter1.TabIndex = 40;
            this.splitter1.TabStop = false;
            // 
            // FrmStmt3202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 496);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmStmt3202";
            this.Text = "医保结算日对账";
            this.Load += new System.EventHandler(this.FrmStmtTotalDay_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnExecStmtUpload;
        public System.Windows.Forms.ToolStripButton tsBtnExecStmtDownload;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxResultType;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox txtLogs;
        private System.Windows.Forms.Splitter splitter1;
        private EvtaVia.Win.Controls.GridView dgv;
        private EvtaVia.Win.Controls.EditText txtTaskKey;
    }
}
