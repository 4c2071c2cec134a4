namespace His.Doc.Ipt
{
    partial class FrmIptOrderView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptOrderView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnEmr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxIptStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsAdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tab_OrderList = new System.Windows.Forms.TabControl();
            this.tab_OrderLong = new System.Windows.Forms.TabPage();
            this.dgvOrderLong = new EvtaVia.Win.Controls.GridView();
            this.tab_OrderTemp = new System.Windows.Forms.TabPage();
            this.dgvOrderTemp = new EvtaVia.Win.Controls.GridView();
            this.cMenu_OrderTemp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReportLis = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReportPacs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefeshOrder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPageNo1 = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPageNo2 = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnPrint_Continue = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrint_Select = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tab_OrderList.SuspendLayout();
            this.tab_OrderLong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong)).BeginInit();
            this.tab_OrderTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp)).BeginInit();
            this.cMenu_OrderTemp.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvPat);
            this.groupBox5.Controls.Add(this.toolStrip2);
            this.groupBox5.Controls.Add(this.toolStrip1);
            this.groupBox5.Controls.Add(this.ucPageNav);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(597, 550);
            this.groupBox5.TabIndex = 42;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "患者列表";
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
            this.dgvPat.Location = new System.Drawing.Point(3, 98);
            this.dgvPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvPat.MultiSelect = false;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat.RowTemplate.Height = 23;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Size = new System.Drawing.Size(591, 408);
            this.dgvPat.TabIndex = 0;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPat_SelectionChangedAndCellClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnEmr,
            this.toolStripSeparator6,
            this.toolStripLabel3,
            this.tsCoBoxIptStatus,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip2.Location = new System.Drawing.Point(3, 57);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(591, 41);
            this.toolStrip2.TabIndex = 35;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnEmr
            // 
            this.tsBtnEmr.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEmr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEmr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEmr.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEmr.Image")));
            this.tsBtnEmr.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEmr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEmr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnEmr.Name = "tsBtnEmr";
            this.tsBtnEmr.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEmr.Text = "病历";
            this.tsBtnEmr.ToolTipText = "电子病历";
            this.tsBtnEmr.Click += new System.EventHandler(this.tsBtnEmr_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(51, 38);
            this.toolStripLabel3.Text = "状态：";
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
            this.tsBtnSearch.Checked = true;
            this.tsBtnSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsBtnSearch.Size = new System.Drawing.Size(59, 38);
            this.tsBtnSearch.Text = "检索";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAdSearch,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.tsDtpStartDate,
            this.toolStripLabel2,
            this.tsDtpEndDate,
            this.toolStripLabel6,
            this.tsCoBoxDept,
            this.toolStripLabel7,
            this.tsCoBoxWard});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(591, 39);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsAdSearch
            // 
            this.tsAdSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsAdSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAdSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsAdSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new System.Drawing.Size(36, 36);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 36);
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
            this.tsDtpStartDate.Size = new System.Drawing.Size(105, 32);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new System.DateTime(2023, 11, 7, 10, 7, 26, 574);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(15, 36);
            this.toolStripLabel2.Text = "-";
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
            this.tsDtpEndDate.Size = new System.Drawing.Size(105, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 11, 7, 10, 7, 26, 574);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(37, 36);
            this.toolStripLabel6.Text = "科室";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(88, 39);
            //
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(37, 36);
            this.toolStripLabel7.Text = "病区";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(88, 39);
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = true;
            this.ucPageNav.Location = new System.Drawing.Point(3, 506);
            this.ucPageNav.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(591, 42);
            this.ucPageNav.TabIndex = 36;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(597, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 550);
            this.splitter1.TabIndex = 43;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tab_OrderList);
            this.groupBox2.Controls.Add(this.toolStripTop);
            this.groupBox2.Controls.Add(this.statusStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(600, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(683, 550);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医嘱列表";
            // 
            // tab_OrderList
            // 
            this.tab_OrderList.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tab_OrderList.Controls.Add(this.tab_OrderLong);
            this.tab_OrderList.Controls.Add(this.tab_OrderTemp);
            this.tab_OrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_OrderList.ItemSize = new System.Drawing.Size(8, 30);
            this.tab_OrderList.Location = new System.Drawing.Point(3, 59);
            this.tab_OrderList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderList.Multiline = true;
            this.tab_OrderList.Name = "tab_OrderList";
            this.tab_OrderList.SelectedIndex = 0;
            this.tab_OrderList.Size = new System.Drawing.Size(677, 467);
            this.tab_OrderList.TabIndex = 42;
            this.tab_OrderList.SelectedIndexChanged += new System.EventHandler(this.tab_OrderList_TabIndexChanged);
            // 
            // tab_OrderLong
            // 
            this.tab_OrderLong.Controls.Add(this.dgvOrderLong);
            this.tab_OrderLong.Location = new System.Drawing.Point(4, 34);
            this.tab_OrderLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderLong.Name = "tab_OrderLong";
            this.tab_OrderLong.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderLong.Size = new System.Drawing.Size(669, 429);
            this.tab_OrderLong.TabIndex = 0;
            this.tab_OrderLong.Text = "长期医嘱";
            this.tab_OrderLong.UseVisualStyleBackColor = true;
            // 
            // dgvOrderLong
            // 
            this.dgvOrderLong.AllowUserToAddRows = false;
            this.dgvOrderLong.AllowUserToDeleteRows = false;
            this.dgvOrderLong.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderLong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrderLong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderLong.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderLong.CheckBoxCellClick = false;
            this.dgvOrderLong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLong.DisplayRowNo = true;
            this.dgvOrderLong.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderLong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderLong.InputEditSkipMode = 0;
            this.dgvOrderLong.Location = new System.Drawing.Point(3, 2);
            this.dgvOrderLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderLong.MultiSelect = false;
            this.dgvOrderLong.Name = "dgvOrderLong";
            this.dgvOrderLong.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderLong.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrderLong.RowTemplate.Height = 23;
            this.dgvOrderLong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderLong.Size = new System.Drawing.Size(663, 425);
            this.dgvOrderLong.TabIndex = 1;
            this.dgvOrderLong.UseControlStyle = true;
            // 
            // tab_OrderTemp
            // 
            this.tab_OrderTemp.Controls.Add(this.dgvOrderTemp);
            this.tab_OrderTemp.Location = new System.Drawing.Point(4, 34);
            this.tab_OrderTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderTemp.Name = "tab_OrderTemp";
            this.tab_OrderTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderTemp.Size = new System.Drawing.Size(597, 418);
            this.tab_OrderTemp.TabIndex = 1;
            this.tab_OrderTemp.Text = "临时医嘱";
            this.tab_OrderTemp.UseVisualStyleBackColor = true;
            // 
            // dgvOrderTemp
            // 
            this.dgvOrderTemp.AllowUserToAddRows = false;
            this.dgvOrderTemp.AllowUserToDeleteRows = false;
            this.dgvOrderTemp.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderTemp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOrderTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderTemp.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderTemp.CheckBoxCellClick = false;
            this.dgvOrderTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderTemp.ContextMenuStrip = this.cMenu_OrderTemp;
            this.dgvOrderTemp.DisplayRowNo = true;
            this.dgvOrderTemp.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderTemp.InputEditSkipMode = 0;
            this.dgvOrderTemp.Location = new System.Drawing.Point(3, 2);
            this.dgvOrderTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderTemp.MultiSelect = false;
            this.dgvOrderTemp.Name = "dgvOrderTemp";
            this.dgvOrderTemp.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderTemp.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOrderTemp.RowTemplate.Height = 23;
            this.dgvOrderTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderTemp.Size = new System.Drawing.Size(591, 414);
            this.dgvOrderTemp.TabIndex = 0;
            this.dgvOrderTemp.UseControlStyle = true;
            // 
            // cMenu_OrderTemp
            // 
            this.cMenu_OrderTemp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuPrint,
            this.toolStripMenuItem1,
            this.tsmiReportLis,
            this.tsmiReportPacs});
            this.cMenu_OrderTemp.Name = "cMenu_OrderTemp";
            this.cMenu_OrderTemp.Size = new System.Drawing.Size(149, 76);
            // 
            // tsMenuPrint
            // 
            this.tsMenuPrint.Name = "tsMenuPrint";
            this.tsMenuPrint.Size = new System.Drawing.Size(148, 22);
            this.tsMenuPrint.Text = "打印";
            this.tsMenuPrint.Click += new System.EventHandler(this.tsMenuPrint_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmiReportLis
            // 
            this.tsmiReportLis.Name = "tsmiReportLis";
            this.tsmiReportLis.Size = new System.Drawing.Size(148, 22);
            this.tsmiReportLis.Text = "检验报告查看";
            this.tsmiReportLis.Click += new System.EventHandler(this.tsmiReportLis_Click);
            // 
            // tsmiReportPacs
            // 
            this.tsmiReportPacs.Name = "tsmiReportPacs";
            this.tsmiReportPacs.Size = new System.Drawing.Size(148, 22);
            this.tsmiReportPacs.Text = "检查报告查看";
            this.tsmiReportPacs.Click += new System.EventHandler(this.tsmiReportPacs_Click);
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnRefeshOrder,
            this.toolStripSeparator5,
            this.toolStripLabel5,
            this.tsCoBoxPageNo1,
            this.tsBtnPrint,
            this.toolStripSeparator1,
            this.toolStripLabel4,
            this.tsCoBoxPageNo2,
            this.tsBtnPrint_Continue,
            this.tsBtnPrint_Select,
            this.toolStripSeparator4});
            this.toolStripTop.Location = new System.Drawing.Point(3, 18);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(677, 41);
            this.toolStripTop.TabIndex = 41;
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
            // tsBtnRefeshOrder
            // 
            this.tsBtnRefeshOrder.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshOrder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshOrder.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshOrder.Image")));
            this.tsBtnRefeshOrder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshOrder.Name = "tsBtnRefeshOrder";
            this.tsBtnRefeshOrder.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefeshOrder.Text = "刷新";
            this.tsBtnRefeshOrder.Click += new System.EventHandler(this.tsBtnRefeshOrder_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel5.Text = "页码：";
            // 
            // tsCoBoxPageNo1
            // 
            this.tsCoBoxPageNo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPageNo1.Name = "tsCoBoxPageNo1";
            this.tsCoBoxPageNo1.Size = new System.Drawing.Size(75, 41);
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint.Image")));
            this.tsBtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint.Text = "全打";
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel4.Text = "页码：";
            // 
            // tsCoBoxPageNo2
            // 
            this.tsCoBoxPageNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPageNo2.Name = "tsCoBoxPageNo2";
            this.tsCoBoxPageNo2.Size = new System.Drawing.Size(75, 41);
            // 
            // tsBtnPrint_Continue
            // 
            this.tsBtnPrint_Continue.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_Continue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_Continue.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_Continue.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_Continue.Image")));
            this.tsBtnPrint_Continue.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_Continue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_Continue.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_Continue.Name = "tsBtnPrint_Continue";
            this.tsBtnPrint_Continue.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_Continue.Text = "续打";
            this.tsBtnPrint_Continue.Click += new System.EventHandler(this.tsBtnPrint_Continue_Click);
            // 
            // tsBtnPrint_Select
            // 
            this.tsBtnPrint_Select.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_Select.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_Select.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_Select.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_Select.Image")));
            this.tsBtnPrint_Select.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_Select.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_Select.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_Select.Name = "tsBtnPrint_Select";
            this.tsBtnPrint_Select.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_Select.Text = "选打";
            this.tsBtnPrint_Select.Click += new System.EventHandler(this.tsBtnPrint_Select_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(3, 526);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(677, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // FrmIptOrderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1283, 550);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox5);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmIptOrderView";
            this.Text = "医嘱查看";
            this.Load += new System.EventHandler(this.FrmOrderView_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tab_OrderList.ResumeLayout(false);
            this.tab_OrderLong.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong)).EndInit();
            this.tab_OrderTemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp)).EndInit();
            this.cMenu_OrderTemp.ResumeLayout(false);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox5;
        private EvtaVia.Win.Controls.GridView dgvPat;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav;
        public System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIptStatus;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabControl tab_OrderList;
        private System.Windows.Forms.TabPage tab_OrderLong;
        private EvtaVia.Win.Controls.GridView dgvOrderLong;
        private System.Windows.Forms.TabPage tab_OrderTemp;
        private EvtaVia.Win.Controls.GridView dgvOrderTemp;
        public System.Windows.Forms.ToolStripButton tsBtnPrint;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_Continue;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_Select;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        public System.Windows.Forms.ToolStripButton tsAdSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshOrder;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPageNo2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPageNo1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tsBtnEmr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ContextMenuStrip cMenu_OrderTemp;
        private System.Windows.Forms.ToolStripMenuItem tsMenuPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiReportLis;
        private System.Windows.Forms.ToolStripMenuItem tsmiReportPacs;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
    }
}
