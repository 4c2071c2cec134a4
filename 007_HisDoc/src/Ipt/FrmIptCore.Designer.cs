namespace His.Doc.Ipt
{
    partial class FrmIptCore
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptCore));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOrder = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDiag = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEmr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnReportLis = new System.Windows.Forms.ToolStripButton();
            this.tsBtnReportPacs = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.flpBedCardBySelf = new System.Windows.Forms.FlowLayoutPanel();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Refesh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Emr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportLis = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportPacs = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage = new System.Windows.Forms.TabControl();
            this.tabPage_Self = new System.Windows.Forms.TabPage();
            this.tabPage_Dept = new System.Windows.Forms.TabPage();
            this.flpBedCardByDept = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage_PatList = new System.Windows.Forms.TabPage();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsAdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripTop.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tabPage_Self.SuspendLayout();
            this.tabPage_Dept.SuspendLayout();
            this.tabPage_PatList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel1,
            this.tsCoBoxDept,
            this.toolStripSeparator2,
            this.tsBtnRefesh,
            this.toolStripSeparator1,
            this.tsBtnOrder,
            this.tsBtnDiag,
            this.tsBtnEmr,
            this.toolStripSeparator4,
            this.tsBtnReportLis,
            this.tsBtnReportPacs});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1150, 41);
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
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "科室：";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(106, 41);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefeshDetail_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnOrder
            // 
            this.tsBtnOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrder.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrder.Image")));
            this.tsBtnOrder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrder.Name = "tsBtnOrder";
            this.tsBtnOrder.Size = new System.Drawing.Size(71, 38);
            this.tsBtnOrder.Text = "医嘱";
            this.tsBtnOrder.Click += new System.EventHandler(this.tsBtnOrder_Click);
            // 
            // tsBtnDiag
            // 
            this.tsBtnDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDiag.Image")));
            this.tsBtnDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDiag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnDiag.Name = "tsBtnDiag";
            this.tsBtnDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDiag.Text = "诊断";
            this.tsBtnDiag.Click += new System.EventHandler(this.tsBtnDiag_Click);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnReportLis
            // 
            this.tsBtnReportLis.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnReportLis.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnReportLis.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnReportLis.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnReportLis.Image")));
            this.tsBtnReportLis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnReportLis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReportLis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnReportLis.Name = "tsBtnReportLis";
            this.tsBtnReportLis.Size = new System.Drawing.Size(99, 36);
            this.tsBtnReportLis.Text = "检验报告";
            this.tsBtnReportLis.Click += new System.EventHandler(this.tsBtnReportLis_Click);
            // 
            // tsBtnReportPacs
            // 
            this.tsBtnReportPacs.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnReportPacs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnReportPacs.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnReportPacs.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnReportPacs.Image")));
            this.tsBtnReportPacs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnReportPacs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReportPacs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnReportPacs.Name = "tsBtnReportPacs";
            this.tsBtnReportPacs.Size = new System.Drawing.Size(99, 36);
            this.tsBtnReportPacs.Text = "检查报告";
            this.tsBtnReportPacs.Click += new System.EventHandler(this.tsBtnReportPacs_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 597);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1150, 22);
            this.statusStrip1.TabIndex = 39;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // flpBedCardBySelf
            // 
            this.flpBedCardBySelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBedCardBySelf.Location = new System.Drawing.Point(3, 2);
            this.flpBedCardBySelf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flpBedCardBySelf.Name = "flpBedCardBySelf";
            this.flpBedCardBySelf.Size = new System.Drawing.Size(1136, 521);
            this.flpBedCardBySelf.TabIndex = 40;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Refesh,
            this.tsmiOrder,
            this.tsmi_Emr,
            this.tsMenuReportLis,
            this.tsMenuReportPacs});
            this.cMenu.Name = "contextMenuStrip1";
            this.cMenu.Size = new System.Drawing.Size(125, 114);
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cMenu_Opening);
            // 
            // tsmi_Refesh
            // 
            this.tsmi_Refesh.Name = "tsmi_Refesh";
            this.tsmi_Refesh.Size = new System.Drawing.Size(124, 22);
            this.tsmi_Refesh.Text = "刷新";
            // 
            // tsmiOrder
            // 
            this.tsmiOrder.Name = "tsmiOrder";
            this.tsmiOrder.Size = new System.Drawing.Size(124, 22);
            this.tsmiOrder.Text = "医嘱操作";
            this.tsmiOrder.Click += new System.EventHandler(this.tsmiOrder_Click);
            // 
            // tsmi_Emr
            // 
            this.tsmi_Emr.Name = "tsmi_Emr";
            this.tsmi_Emr.Size = new System.Drawing.Size(124, 22);
            this.tsmi_Emr.Text = "电子病历";
            this.tsmi_Emr.Click += new System.EventHandler(this.tsmi_Emr_Click);
            // 
            // tsMenuReportLis
            // 
            this.tsMenuReportLis.Name = "tsMenuReportLis";
            this.tsMenuReportLis.Size = new System.Drawing.Size(124, 22);
            this.tsMenuReportLis.Text = "检验报告";
            this.tsMenuReportLis.Click += new System.EventHandler(this.tsMenuReportLis_Click);
            // 
            // tsMenuReportPacs
            // 
            this.tsMenuReportPacs.Name = "tsMenuReportPacs";
            this.tsMenuReportPacs.Size = new System.Drawing.Size(124, 22);
            this.tsMenuReportPacs.Text = "检查报告";
            this.tsMenuReportPacs.Click += new System.EventHandler(this.tsMenuReportPacs_Click);
            // 
            // tabPage
            // 
            this.tabPage.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabPage.Controls.Add(this.tabPage_Self);
            this.tabPage.Controls.Add(this.tabPage_Dept);
            this.tabPage.Controls.Add(this.tabPage_PatList);
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage.Location = new System.Drawing.Point(0, 41);
            this.tabPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.Size = new System.Drawing.Size(1150, 556);
            this.tabPage.TabIndex = 41;
            // 
            // tabPage_Self
            // 
            this.tabPage_Self.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_Self.Controls.Add(this.flpBedCardBySelf);
            this.tabPage_Self.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Self.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Self.Name = "tabPage_Self";
            this.tabPage_Self.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Self.Size = new System.Drawing.Size(1142, 525);
            this.tabPage_Self.TabIndex = 0;
            this.tabPage_Self.Text = "我的病人";
            // 
            // tabPage_Dept
            // 
            this.tabPage_Dept.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_Dept.Controls.Add(this.flpBedCardByDept);
            this.tabPage_Dept.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Dept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Dept.Name = "tabPage_Dept";
            this.tabPage_Dept.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Dept.Size = new System.Drawing.Size(1142, 525);
            this.tabPage_Dept.TabIndex = 1;
            this.tabPage_Dept.Text = "科室病人";
            // 
            // flpBedCardByDept
            // 
            this.flpBedCardByDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBedCardByDept.Location = new System.Drawing.Point(3, 2);
            this.flpBedCardByDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flpBedCardByDept.Name = "flpBedCardByDept";
            this.flpBedCardByDept.Size = new System.Drawing.Size(1136, 521);
            this.flpBedCardByDept.TabIndex = 41;
            // 
            // tabPage_PatList
            // 
            this.tabPage_PatList.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_PatList.Controls.Add(this.dgv);
            this.tabPage_PatList.Controls.Add(this.ucPageNav);
            this.tabPage_PatList.Controls.Add(this.toolStrip1);
            this.tabPage_PatList.Location = new System.Drawing.Point(4, 27);
            this.tabPage_PatList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_PatList.Name = "tabPage_PatList";
            this.tabPage_PatList.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_PatList.Size = new System.Drawing.Size(1142, 525);
            this.tabPage_PatList.TabIndex = 2;
            this.tabPage_PatList.Text = "病人列表";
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
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(3, 41);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1136, 440);
            this.dgv.TabIndex = 38;
            this.dgv.UseControlStyle = true;
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = false;
            this.ucPageNav.Location = new System.Drawing.Point(3, 481);
            this.ucPageNav.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(1136, 42);
            this.ucPageNav.TabIndex = 39;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAdSearch,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.tsDtpStartDate,
            this.toolStripLabel3,
            this.tsDtpEndDate,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip1.Location = new System.Drawing.Point(3, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1136, 39);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsAdSearch
            // 
            this.tsAdSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsAdSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsAdSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new System.Drawing.Size(99, 36);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 36);
            this.toolStripLabel2.Text = "起止日期：";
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
            this.tsDtpStartDate.Size = new System.Drawing.Size(109, 32);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new System.DateTime(2023, 7, 10, 17, 47, 28, 954);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(15, 36);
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
            this.tsDtpEndDate.Size = new System.Drawing.Size(109, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 7, 10, 17, 47, 28, 954);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(132, 29);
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
            this.tsBtnSearch.Size = new System.Drawing.Size(80, 36);
            this.tsBtnSearch.Text = "检索(&S)";
            // 
            // FrmIptCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 619);
            this.Controls.Add(this.tabPage);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmIptCore";
            this.Text = "住院医生床位一览";
            this.Load += new System.EventHandler(this.FrmIptCore_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.cMenu.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tabPage_Self.ResumeLayout(false);
            this.tabPage_Dept.ResumeLayout(false);
            this.tabPage_PatList.ResumeLayout(false);
            this.tabPage_PatList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.FlowLayoutPanel flpBedCardBySelf;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Refesh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder;
        public System.Windows.Forms.ToolStripButton tsBtnOrder;
        public System.Windows.Forms.ToolStripButton tsBtnDiag;
        private System.Windows.Forms.TabControl tabPage;
        private System.Windows.Forms.TabPage tabPage_Self;
        private System.Windows.Forms.TabPage tabPage_Dept;
        private System.Windows.Forms.TabPage tabPage_PatList;
        private System.Windows.Forms.FlowLayoutPanel flpBedCardByDept;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsAdSearch;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        private EvtaVia.Win.Controls.GridView dgv;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Emr;
        public System.Windows.Forms.ToolStripButton tsBtnEmr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnReportLis;
        public System.Windows.Forms.ToolStripButton tsBtnReportPacs;
        private System.Windows.Forms.ToolStripMenuItem tsMenuReportLis;
        private System.Windows.Forms.ToolStripMenuItem tsMenuReportPacs;
    }
}
