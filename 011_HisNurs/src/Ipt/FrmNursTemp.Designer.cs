namespace His.Nurs.Ipt
{
    partial class FrmNursTemp
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox grpPat;
        private EvtaVia.Win.Controls.GridView dgvPat;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav;
        public System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIptStatus;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox grpView;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tPageView;
        private System.Windows.Forms.TabPage tabPage2;
        private EvtaVia.Win.Controls.GridView dgvTemp;
        private System.Windows.Forms.Panel panelView;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripButton tsBtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        public System.Windows.Forms.ToolStripButton tsBtnTempInput;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWeeks;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpBatTempDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnBatSearch;
        private System.Windows.Forms.ToolStripTextBox tsTxtBatSearch;
        private EvtaVia.Win.Controls.EditText txtBatInput;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursTemp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.grpPat = new System.Windows.Forms.GroupBox();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxIptStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tPageView = new System.Windows.Forms.TabPage();
            this.panelView = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtBatInput = new EvtaVia.Win.Controls.EditText();
            this.dgvTemp = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpBatTempDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtBatSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnBatSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWeeks = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnTempInput = new System.Windows.Forms.ToolStripButton();
            this.grpPat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.grpView.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tPageView.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 479);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1085, 22);
            this.statusStrip1.TabIndex = 39;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // grpPat
            // 
            this.grpPat.Controls.Add(this.dgvPat);
            this.grpPat.Controls.Add(this.ucPageNav);
            this.grpPat.Controls.Add(this.toolStrip2);
            this.grpPat.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpPat.Location = new System.Drawing.Point(0, 0);
            this.grpPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPat.Name = "grpPat";
            this.grpPat.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPat.Size = new System.Drawing.Size(484, 479);
            this.grpPat.TabIndex = 42;
            this.grpPat.TabStop = false;
            this.grpPat.Text = "患者列表";
            // 
            // dgvPat
            // 
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPat.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvPat.CheckBoxCellClick = false;
            this.dgvPat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPat.DisplayRowNo = false;
            this.dgvPat.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat.InputEditSkipMode = 0;
            this.dgvPat.Location = new System.Drawing.Point(3, 59);
            this.dgvPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvPat.MultiSelect = false;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat.RowTemplate.Height = 23;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Size = new System.Drawing.Size(478, 376);
            this.dgvPat.TabIndex = 0;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPat_CellMouseClick);
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = true;
            this.ucPageNav.Location = new System.Drawing.Point(3, 435);
            this.ucPageNav.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(478, 42);
            this.ucPageNav.TabIndex = 36;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tsCoBoxWard,
            this.tsCoBoxIptStatus,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip2.Location = new System.Drawing.Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(478, 41);
            this.toolStrip2.TabIndex = 35;
            this.toolStrip2.Text = "工具栏";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel2.Text = "病区：";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(106, 41);
            // 
            // tsCoBoxIptStatus
            // 
            this.tsCoBoxIptStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIptStatus.Name = "tsCoBoxIptStatus";
            this.tsCoBoxIptStatus.Size = new System.Drawing.Size(88, 41);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(106, 31);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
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
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(484, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 479);
            this.splitter1.TabIndex = 43;
            this.splitter1.TabStop = false;
            // 
            // grpView
            // 
            this.grpView.Controls.Add(this.tabControl1);
            this.grpView.Controls.Add(this.toolStrip3);
            this.grpView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpView.Location = new System.Drawing.Point(487, 0);
            this.grpView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpView.Name = "grpView";
            this.grpView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpView.Size = new System.Drawing.Size(598, 479);
            this.grpView.TabIndex = 44;
            this.grpView.TabStop = false;
            this.grpView.Text = "体温单";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tPageView);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 57);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(592, 420);
            this.tabControl1.TabIndex = 40;
            // 
            // tPageView
            // 
            this.tPageView.Controls.Add(this.panelView);
            this.tPageView.Location = new System.Drawing.Point(4, 27);
            this.tPageView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPageView.Name = "tPageView";
            this.tPageView.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tPageView.Size = new System.Drawing.Size(584, 389);
            this.tPageView.TabIndex = 0;
            this.tPageView.Text = "预览";
            this.tPageView.UseVisualStyleBackColor = true;
            // 
            // panelView
            // 
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(3, 2);
            this.panelView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(578, 385);
            this.panelView.TabIndex = 42;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtBatInput);
            this.tabPage2.Controls.Add(this.dgvTemp);
            this.tabPage2.Controls.Add(this.toolStrip1);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Size = new System.Drawing.Size(584, 389);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "批量录入";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtBatInput
            // 
            this.txtBatInput.DisplayItem = "";
            this.txtBatInput.EmptyTextTip = null;
            this.txtBatInput.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtBatInput.Location = new System.Drawing.Point(106, 80);
            this.txtBatInput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBatInput.Name = "txtBatInput";
            this.txtBatInput.RealValue = "";
            this.txtBatInput.Size = new System.Drawing.Size(88, 23);
            this.txtBatInput.TabIndex = 45;
            this.txtBatInput.ValueItem = null;
            // 
            // dgvTemp
            // 
            this.dgvTemp.AllowUserToAddRows = false;
            this.dgvTemp.AllowUserToDeleteRows = false;
            this.dgvTemp.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTemp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvTemp.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvTemp.CheckBoxCellClick = false;
            this.dgvTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemp.DisplayRowNo = true;
            this.dgvTemp.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemp.InputEditSkipMode = 0;
            this.dgvTemp.Location = new System.Drawing.Point(3, 43);
            this.dgvTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvTemp.MultiSelect = false;
            this.dgvTemp.Name = "dgvTemp";
            this.dgvTemp.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTemp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTemp.RowTemplate.Height = 23;
            this.dgvTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTemp.Size = new System.Drawing.Size(578, 344);
            this.dgvTemp.TabIndex = 0;
            this.dgvTemp.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.tsDtpBatTempDate,
            this.toolStripSeparator1,
            this.tsTxtBatSearch,
            this.tsBtnBatSearch});
            this.toolStrip1.Location = new System.Drawing.Point(3, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(578, 41);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "s";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 38);
            this.toolStripLabel3.Text = "日期";
            // 
            // tsDtpBatTempDate
            // 
            this.tsDtpBatTempDate.AutoSize = false;
            this.tsDtpBatTempDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpBatTempDate.Checked = true;
            this.tsDtpBatTempDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpBatTempDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpBatTempDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpBatTempDate.Name = "tsDtpBatTempDate";
            this.tsDtpBatTempDate.ShowCheckBox = false;
            this.tsDtpBatTempDate.Size = new System.Drawing.Size(105, 32);
            this.tsDtpBatTempDate.Text = "toolStripDateTimePicker1";
            this.tsDtpBatTempDate.Value = new System.DateTime(2024, 3, 6, 23, 23, 19, 221);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsTxtBatSearch
            // 
            this.tsTxtBatSearch.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtBatSearch.Name = "tsTxtBatSearch";
            this.tsTxtBatSearch.Size = new System.Drawing.Size(106, 41);
            this.tsTxtBatSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsTxtBatSearch_KeyDown);
            // 
            // tsBtnBatSearch
            // 
            this.tsBtnBatSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnBatSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnBatSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnBatSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBatSearch.Image")));
            this.tsBtnBatSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnBatSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBatSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnBatSearch.Name = "tsBtnBatSearch";
            this.tsBtnBatSearch.Size = new System.Drawing.Size(71, 36);
            this.tsBtnBatSearch.Text = "搜索";
            this.tsBtnBatSearch.Click += new System.EventHandler(this.tsBtnBatSearch_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnExit,
            this.toolStripLabel1,
            this.tsCoBoxWeeks,
            this.tsBtnRefesh,
            this.tsBtnTempInput});
            this.toolStrip3.Location = new System.Drawing.Point(3, 18);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(592, 39);
            this.toolStrip3.TabIndex = 42;
            this.toolStrip3.Text = "s";
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExit.Image")));
            this.tsBtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel1.Text = "周次：";
            // 
            // tsCoBoxWeeks
            // 
            this.tsCoBoxWeeks.Name = "tsCoBoxWeeks";
            this.tsCoBoxWeeks.Size = new System.Drawing.Size(75, 39);
            this.tsCoBoxWeeks.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxWeeks_SelectedIndexChanged);
            this.tsCoBoxWeeks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsCoBoxWeeks_KeyDown);
            // 
            // tsBtnRefesh
            // 
            this.tsBtnRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefesh.Image")));
            this.tsBtnRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefesh.Name = "tsBtnRefesh";
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefesh_Click);
            // 
            // tsBtnTempInput
            // 
            this.tsBtnTempInput.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnTempInput.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnTempInput.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnTempInput.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnTempInput.Image")));
            this.tsBtnTempInput.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnTempInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnTempInput.Name = "tsBtnTempInput";
            this.tsBtnTempInput.Size = new System.Drawing.Size(71, 36);
            this.tsBtnTempInput.Text = "录入";
            this.tsBtnTempInput.Click += new System.EventHandler(this.tsBtnTempInput_Click);
            // 
            // FrmNursTemp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 501);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpPat);
            this.Controls.Add(this.statusStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursTemp";
            this.Text = "体温单";
            this.Load += new System.EventHandler(this.FrmNursTemp_Load);
            this.grpPat.ResumeLayout(false);
            this.grpPat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tPageView.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemp)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
