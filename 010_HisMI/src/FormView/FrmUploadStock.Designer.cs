namespace His.MI.FormView
{
    partial class FrmUploadStock
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUploadStock));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsCoBoxStoDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxStoType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.coBoxStoRecordType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtTopCount = new EvtaVia.Win.Controls.ToolStripEditNumber();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.txtTraceCode = new System.Windows.Forms.ToolStripTextBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_ViewTraceCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetStatus_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetStatus_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetStatus_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Upload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_3512 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_3513 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_3507 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_TraceCode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsDtpStartDate,
            this.toolStripLabel3,
            this.tsDtpEndDate,
            this.tsCoBoxStoDept,
            this.toolStripLabel2,
            this.tsCoBoxStoType,
            this.toolStripLabel7,
            this.coBoxStoRecordType,
            this.toolStripLabel4,
            this.tsCoBoxStatus,
            this.toolStripLabel6,
            this.tsTxtTopCount,
            this.toolStripSeparator1,
            this.toolStripLabel5,
            this.txtTraceCode,
            this.tsTxtSearch,
            this.tsbtnExit,
            this.tsBtnSearch});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1450, 41);
            this.toolStripTop.TabIndex = 35;
            this.toolStripTop.Text = "工具栏";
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
            this.tsDtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartDate.Name = "tsDtpStartDate";
            this.tsDtpStartDate.ShowCheckBox = false;
            this.tsDtpStartDate.Size = new System.Drawing.Size(130, 30);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new System.DateTime(2023, 12, 8, 16, 42, 24, 538);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel3.Text = "-";
            // 
            // tsDtpEndDate
            // 
            this.tsDtpEndDate.AutoSize = false;
            this.tsDtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndDate.Checked = true;
            this.tsDtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDate.Name = "tsDtpEndDate";
            this.tsDtpEndDate.ShowCheckBox = false;
            this.tsDtpEndDate.Size = new System.Drawing.Size(130, 30);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 12, 8, 16, 42, 24, 538);
            // 
            // tsCoBoxStoDept
            // 
            this.tsCoBoxStoDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxStoDept.Items.AddRange(new object[] {
            "全部",
            "1：西药库",
            "2：西药房",
            "3：草药库",
            "4：草药房"});
            this.tsCoBoxStoDept.Name = "tsCoBoxStoDept";
            this.tsCoBoxStoDept.Size = new System.Drawing.Size(88, 41);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(35, 38);
            this.toolStripLabel2.Text = "类别";
            // 
            // tsCoBoxStoType
            // 
            this.tsCoBoxStoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxStoType.Items.AddRange(new object[] {
            "全部",
            "1：西药库",
            "2：西药房",
            "3：草药库",
            "4：草药房"});
            this.tsCoBoxStoType.Name = "tsCoBoxStoType";
            this.tsCoBoxStoType.Size = new System.Drawing.Size(88, 41);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(63, 38);
            this.toolStripLabel7.Text = "业务类别";
            // 
            // coBoxStoRecordType
            // 
            this.coBoxStoRecordType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxStoRecordType.Items.AddRange(new object[] {
            "全部",
            "(1)入库",
            "(-1)入库冲单 ",
            "(-3)供货商退货 ",
            "(3)供货商退货冲单",
            "(5)盘点增加",
            "(-5)盘点减少",
            "(6)特殊入库",
            "(-6)特殊出库",
            "(-7)门诊执行",
            "(7)门诊撤销",
            "(-8)住院执行",
            "(8)住院撤销"});
            this.coBoxStoRecordType.Name = "coBoxStoRecordType";
            this.coBoxStoRecordType.Size = new System.Drawing.Size(110, 41);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 38);
            this.toolStripLabel4.Text = "状态";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(28, 38);
            this.toolStripLabel6.Text = "Top";
            // 
            // tsTxtTopCount
            // 
            this.tsTxtTopCount.AutoSize = false;
            this.tsTxtTopCount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtTopCount.FormatString = "0";
            this.tsTxtTopCount.Name = "tsTxtTopCount";
            this.tsTxtTopCount.PrefixSign = "";
            this.tsTxtTopCount.Size = new System.Drawing.Size(44, 23);
            this.tsTxtTopCount.Text = "50";
            this.tsTxtTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsTxtTopCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsCoBoxStatus
            // 
            this.tsCoBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxStatus.Items.AddRange(new object[] {
            "全部",
            "1：未上传",
            "2：已上传",
            "3：上传失败",
            "9：其它"});
            this.tsCoBoxStatus.Name = "tsCoBoxStatus";
            this.tsCoBoxStatus.Size = new System.Drawing.Size(88, 41);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel5.Text = "追溯码";
            // 
            // txtTraceCode
            // 
            this.txtTraceCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTraceCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtTraceCode.Name = "txtTraceCode";
            this.txtTraceCode.Size = new System.Drawing.Size(132, 31);
            this.txtTraceCode.ToolTipText = "输入回车进行快速检索";
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(132, 31);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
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
            this.tsBtnSearch.Text = "搜索";
            this.tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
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
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Multi;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = EvtaVia.Win.Controls.GridView.SkipMode.None;
            this.dgv.Location = new System.Drawing.Point(0, 41);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(1450, 520);
            this.dgv.TabIndex = 36;
            this.dgv.UseControlStyle = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ViewTraceCodes,
            this.tsmi_SetStatus_0,
            this.tsmi_SetStatus_1,
            this.tsmi_SetStatus_2,
            this.toolStripMenuItem1,
            this.tsmi_Upload,
            this.toolStripMenuItem2,
            this.tsmi_3512,
            this.tsmi_3513,
            this.tsmi_3507,
            this.tsmi_TraceCode});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(225, 214);
            // 
            // tsmi_ViewTraceCodes
            // 
            this.tsmi_ViewTraceCodes.Name = "tsmi_ViewTraceCodes";
            this.tsmi_ViewTraceCodes.Size = new System.Drawing.Size(224, 22);
            this.tsmi_ViewTraceCodes.Text = "查看追溯码";
            this.tsmi_ViewTraceCodes.Click += new System.EventHandler(this.tsmi_ViewTraceCodes_Click);
            // 
            // tsmi_SetStatus_0
            // 
            this.tsmi_SetStatus_0.Name = "tsmi_SetStatus_0";
            this.tsmi_SetStatus_0.Size = new System.Drawing.Size(224, 22);
            this.tsmi_SetStatus_0.Text = "设置状态(0：未上传)";
            this.tsmi_SetStatus_0.Click += new System.EventHandler(this.tsmi_SetStatus_0_Click);
            // 
            // tsmi_SetStatus_1
            // 
            this.tsmi_SetStatus_1.Name = "tsmi_SetStatus_1";
            this.tsmi_SetStatus_1.Size = new System.Drawing.Size(224, 22);
            this.tsmi_SetStatus_1.Text = "设置状态(1：已上传)";
            this.tsmi_SetStatus_1.Click += new System.EventHandler(this.tsmi_SetStatus_1_Click);
            // 
            // tsmi_SetStatus_2
            // 
            this.tsmi_SetStatus_2.Name = "tsmi_SetStatus_2";
            this.tsmi_SetStatus_2.Size = new System.Drawing.Size(224, 22);
            this.tsmi_SetStatus_2.Text = "设置状态(2：失败)";
            this.tsmi_SetStatus_2.Click += new System.EventHandler(this.tsmi_SetStatus_2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(221, 6);
            // 
            // tsmi_Upload
            // 
            this.tsmi_Upload.Name = "tsmi_Upload";
            this.tsmi_Upload.Size = new System.Drawing.Size(224, 22);
            this.tsmi_Upload.Text = "上传选中记录";
            this.tsmi_Upload.Click += new System.EventHandler(this.tsmi_Upload_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(221, 6);
            // 
            // tsmi_3512
            // 
            this.tsmi_3512.Name = "tsmi_3512";
            this.tsmi_3512.Size = new System.Drawing.Size(224, 22);
            this.tsmi_3512.Text = "入库追溯信息查询【3512】";
            this.tsmi_3512.Click += new System.EventHandler(this.tsmi_3512_Click);
            // 
            // tsmi_3513
            // 
            this.tsmi_3513.Name = "tsmi_3513";
            this.tsmi_3513.Size = new System.Drawing.Size(224, 22);
            this.tsmi_3513.Text = "销售追溯信息查询【3513】";
            this.tsmi_3513.Click += new System.EventHandler(this.tsmi_3513_Click);
            // 
            // tsmi_3507
            // 
            this.tsmi_3507.Name = "tsmi_3507";
            this.tsmi_3507.Size = new System.Drawing.Size(224, 22);
            this.tsmi_3507.Text = "商品删除【3507】";
            this.tsmi_3507.Click += new System.EventHandler(this.tsmi_3507_Click);
            // 
            // tsmi_TraceCode
            // 
            this.tsmi_TraceCode.Name = "tsmi_TraceCode";
            this.tsmi_TraceCode.Size = new System.Drawing.Size(224, 22);
            this.tsmi_TraceCode.Text = "追溯码";
            this.tsmi_TraceCode.Click += new System.EventHandler(this.tsmi_TraceCode_Click);
            // 
            // FrmUploadStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1450, 561);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmUploadStock";
            this.Text = "进销存上传查询与管理";
            this.Load += new System.EventHandler(this.FrmUploadStock_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private EvtaVia.Win.Controls.GridView dgv;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxStoDept;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxStatus;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        protected System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private EvtaVia.Win.Controls.ToolStripEditNumber tsTxtTopCount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetStatus_0;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetStatus_1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetStatus_2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxStoType;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Upload;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmi_3512;
        private System.Windows.Forms.ToolStripMenuItem tsmi_3513;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripComboBox coBoxStoRecordType;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ViewTraceCodes;
        private System.Windows.Forms.ToolStripMenuItem tsmi_3507;
        private System.Windows.Forms.ToolStripMenuItem tsmi_TraceCode;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        public System.Windows.Forms.ToolStripTextBox txtTraceCode;
    }
}
