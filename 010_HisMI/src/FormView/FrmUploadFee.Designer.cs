namespace His.MI.FormView
{
    partial class FrmUploadFee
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvMI = new EvtaVia.Win.Controls.GridView();
            this.cMenu_MI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_MI_4204 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MI_4203 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MI_4203_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MI_4206 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MI_4207 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_MI_med_type = new EvtaVia.Win.Controls.EditText();
            this.btn_MI_4208 = new System.Windows.Forms.Button();
            this.txt_MI_BNo = new EvtaVia.Win.Controls.EditText();
            this.dtp_MI_StartDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.txt_MI_PatName = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_MI_EndDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucPageMI = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvHis = new EvtaVia.Win.Controls.GridView();
            this.cMenu_His = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_HIS_4203 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_HIS_4203_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_HIS_4204 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_HIS_4206 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_HIS_4207 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetStatus_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetStatus_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetStatus_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtTopCount = new EvtaVia.Win.Controls.EditNumber();
            this.label10 = new System.Windows.Forms.Label();
            this.coBoxStatus = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxMedType = new EvtaVia.Win.Controls.EditComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpStartDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSearch = new EvtaVia.Win.Controls.EditText();
            this.dtpEndDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMI)).BeginInit();
            this.cMenu_MI.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHis)).BeginInit();
            this.cMenu_His.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvMI);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.ucPageMI);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(645, 552);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医保记录";
            // 
            // dgvMI
            // 
            this.dgvMI.AllowUserToAddRows = false;
            this.dgvMI.AllowUserToDeleteRows = false;
            this.dgvMI.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMI.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvMI.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvMI.CheckBoxCellClick = false;
            this.dgvMI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMI.ContextMenuStrip = this.cMenu_MI;
            this.dgvMI.DisplayRowNo = false;
            this.dgvMI.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomCellBackColor;
            this.dgvMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMI.InputEditSkipMode = 0;
            this.dgvMI.Location = new System.Drawing.Point(3, 96);
            this.dgvMI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvMI.MultiSelect = false;
            this.dgvMI.Name = "dgvMI";
            this.dgvMI.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMI.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMI.RowTemplate.Height = 23;
            this.dgvMI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMI.Size = new System.Drawing.Size(639, 412);
            this.dgvMI.TabIndex = 44;
            this.dgvMI.UseControlStyle = true;
            // 
            // cMenu_MI
            // 
            this.cMenu_MI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_MI_4204,
            this.tsmi_MI_4203,
            this.tsmi_MI_4203_Cancel,
            this.tsmi_MI_4206,
            this.tsmi_MI_4207});
            this.cMenu_MI.Name = "cMenu_MI";
            this.cMenu_MI.Size = new System.Drawing.Size(273, 114);
            // 
            // tsmi_MI_4204
            // 
            this.tsmi_MI_4204.Name = "tsmi_MI_4204";
            this.tsmi_MI_4204.Size = new System.Drawing.Size(272, 22);
            this.tsmi_MI_4204.Text = "【4204】自费病人住院费用明细删除";
            this.tsmi_MI_4204.Click += new System.EventHandler(this.tsmi_MI_4204_Click);
            // 
            // tsmi_MI_4203
            // 
            this.tsmi_MI_4203.Name = "tsmi_MI_4203";
            this.tsmi_MI_4203.Size = new System.Drawing.Size(272, 22);
            this.tsmi_MI_4203.Text = "【4203】上传完成标识";
            this.tsmi_MI_4203.Click += new System.EventHandler(this.tsmi_MI_4203_Click);
            // 
            // tsmi_MI_4203_Cancel
            // 
            this.tsmi_MI_4203_Cancel.Name = "tsmi_MI_4203_Cancel";
            this.tsmi_MI_4203_Cancel.Size = new System.Drawing.Size(272, 22);
            this.tsmi_MI_4203_Cancel.Text = "【4203】上传完成标识(取消)";
            this.tsmi_MI_4203_Cancel.Click += new System.EventHandler(this.tsmi_MI_4203_Cancel_Click);
            // 
            // tsmi_MI_4206
            // 
            this.tsmi_MI_4206.Name = "tsmi_MI_4206";
            this.tsmi_MI_4206.Size = new System.Drawing.Size(272, 22);
            this.tsmi_MI_4206.Text = "【4206】自费病人就医信息删除";
            this.tsmi_MI_4206.Click += new System.EventHandler(this.tsmi_MI_4206_Click);
            // 
            // tsmi_MI_4207
            // 
            this.tsmi_MI_4207.Name = "tsmi_MI_4207";
            this.tsmi_MI_4207.Size = new System.Drawing.Size(272, 22);
            this.tsmi_MI_4207.Text = "【4207】自费病人就医费用明细查询";
            this.tsmi_MI_4207.Click += new System.EventHandler(this.tsmi_MI_4207_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_MI_med_type);
            this.panel1.Controls.Add(this.btn_MI_4208);
            this.panel1.Controls.Add(this.txt_MI_BNo);
            this.panel1.Controls.Add(this.dtp_MI_StartDate);
            this.panel1.Controls.Add(this.txt_MI_PatName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtp_MI_EndDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(639, 78);
            this.panel1.TabIndex = 42;
            // 
            // txt_MI_med_type
            // 
            this.txt_MI_med_type.DisplayItem = "";
            this.txt_MI_med_type.EmptyTextTip = null;
            this.txt_MI_med_type.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_MI_med_type.Location = new System.Drawing.Point(370, 10);
            this.txt_MI_med_type.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MI_med_type.Name = "txt_MI_med_type";
            this.txt_MI_med_type.RealValue = "";
            this.txt_MI_med_type.Size = new System.Drawing.Size(98, 23);
            this.txt_MI_med_type.TabIndex = 4;
            this.txt_MI_med_type.ValueItem = null;
            // 
            // btn_MI_4208
            // 
            this.btn_MI_4208.Location = new System.Drawing.Point(482, 8);
            this.btn_MI_4208.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_MI_4208.Name = "btn_MI_4208";
            this.btn_MI_4208.Size = new System.Drawing.Size(143, 48);
            this.btn_MI_4208.TabIndex = 3;
            this.btn_MI_4208.Text = "【4208】查询就诊";
            this.btn_MI_4208.UseVisualStyleBackColor = true;
            this.btn_MI_4208.Click += new System.EventHandler(this.btn_MI_4208_Click);
            // 
            // txt_MI_BNo
            // 
            this.txt_MI_BNo.DisplayItem = "";
            this.txt_MI_BNo.EmptyTextTip = null;
            this.txt_MI_BNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_MI_BNo.Location = new System.Drawing.Point(242, 40);
            this.txt_MI_BNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MI_BNo.Name = "txt_MI_BNo";
            this.txt_MI_BNo.RealValue = "";
            this.txt_MI_BNo.Size = new System.Drawing.Size(98, 23);
            this.txt_MI_BNo.TabIndex = 4;
            this.txt_MI_BNo.ValueItem = null;
            // 
            // dtp_MI_StartDate
            // 
            this.dtp_MI_StartDate.DisplayItem = new System.DateTime(2023, 12, 8, 11, 20, 38, 0);
            this.dtp_MI_StartDate.Location = new System.Drawing.Point(65, 10);
            this.dtp_MI_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_MI_StartDate.Name = "dtp_MI_StartDate";
            this.dtp_MI_StartDate.Size = new System.Drawing.Size(98, 23);
            this.dtp_MI_StartDate.TabIndex = 2;
            this.dtp_MI_StartDate.Value = new System.DateTime(2023, 12, 8, 11, 20, 38, 0);
            this.dtp_MI_StartDate.ValueItem = true;
            // 
            // txt_MI_PatName
            // 
            this.txt_MI_PatName.DisplayItem = "";
            this.txt_MI_PatName.EmptyTextTip = null;
            this.txt_MI_PatName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_MI_PatName.Location = new System.Drawing.Point(65, 40);
            this.txt_MI_PatName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MI_PatName.Name = "txt_MI_PatName";
            this.txt_MI_PatName.RealValue = "";
            this.txt_MI_PatName.Size = new System.Drawing.Size(98, 23);
            this.txt_MI_PatName.TabIndex = 4;
            this.txt_MI_PatName.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "日期：";
            // 
            // dtp_MI_EndDate
            // 
            this.dtp_MI_EndDate.Checked = false;
            this.dtp_MI_EndDate.DisplayItem = new System.DateTime(2023, 12, 8, 11, 20, 56, 0);
            this.dtp_MI_EndDate.Location = new System.Drawing.Point(184, 10);
            this.dtp_MI_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_MI_EndDate.Name = "dtp_MI_EndDate";
            this.dtp_MI_EndDate.Size = new System.Drawing.Size(98, 23);
            this.dtp_MI_EndDate.TabIndex = 2;
            this.dtp_MI_EndDate.Value = new System.DateTime(2023, 12, 8, 11, 20, 56, 0);
            this.dtp_MI_EndDate.ValueItem = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "姓名：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "票据号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(287, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "医疗类别：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "-";
            // 
            // ucPageMI
            // 
            this.ucPageMI.AutoSize = true;
            this.ucPageMI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageMI.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageMI.IsMini = false;
            this.ucPageMI.Location = new System.Drawing.Point(3, 508);
            this.ucPageMI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageMI.Name = "ucPageMI";
            this.ucPageMI.Size = new System.Drawing.Size(639, 42);
            this.ucPageMI.TabIndex = 43;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(645, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 552);
            this.splitter1.TabIndex = 42;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvHis);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(648, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(749, 552);
            this.groupBox2.TabIndex = 43;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "本地记录";
            // 
            // dgvHis
            // 
            this.dgvHis.AllowUserToAddRows = false;
            this.dgvHis.AllowUserToDeleteRows = false;
            this.dgvHis.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvHis.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHis.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvHis.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvHis.CheckBoxCellClick = false;
            this.dgvHis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHis.ContextMenuStrip = this.cMenu_His;
            this.dgvHis.DisplayRowNo = false;
            this.dgvHis.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomCellBackColor;
            this.dgvHis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHis.InputEditSkipMode = 0;
            this.dgvHis.Location = new System.Drawing.Point(3, 96);
            this.dgvHis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvHis.MultiSelect = false;
            this.dgvHis.Name = "dgvHis";
            this.dgvHis.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvHis.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHis.RowTemplate.Height = 23;
            this.dgvHis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHis.Size = new System.Drawing.Size(743, 454);
            this.dgvHis.TabIndex = 45;
            this.dgvHis.UseControlStyle = true;
            // 
            // cMenu_His
            // 
            this.cMenu_His.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_HIS_4203,
            this.tsmi_HIS_4203_Cancel,
            this.tsmi_HIS_4204,
            this.tsmi_HIS_4206,
            this.tsmi_HIS_4207,
            this.tsmi_SetStatus_0,
            this.tsmi_SetStatus_1,
            this.tsmi_SetStatus_2});
            this.cMenu_His.Name = "cMenu_MI";
            this.cMenu_His.Size = new System.Drawing.Size(273, 202);
            // 
            // tsmi_HIS_4203
            // 
            this.tsmi_HIS_4203.Name = "tsmi_HIS_4203";
            this.tsmi_HIS_4203.Size = new System.Drawing.Size(272, 22);
            this.tsmi_HIS_4203.Text = "【4203】上传完成标识";
            this.tsmi_HIS_4203.Click += new System.EventHandler(this.tsmi_HIS_4203_Click);
            // 
            // tsmi_HIS_4203_Cancel
            // 
            this.tsmi_HIS_4203_Cancel.Name = "tsmi_HIS_4203_Cancel";
            this.tsmi_HIS_4203_Cancel.Size = new System.Drawing.Size(272, 22);
            this.tsmi_HIS_4203_Cancel.Text = "【4203】上传完成标识(取消)";
            this.tsmi_HIS_4203_Cancel.Click += new System.EventHandler(this.tsmi_HIS_4203_Cancel_Click);
            // 
            // tsmi_HIS_4204
            // 
            this.tsmi_HIS_4204.Name = "tsmi_HIS_4204";
            this.tsmi_HIS_4204.Size = new System.Drawing.Size(272, 22);
            this.tsmi_HIS_4204.Text = "【4204】自费病人住院费用明细删除";
            this.tsmi_HIS_4204.Click += new System.EventHandler(this.tsmi_HIS_4204_Click);
            // 
            // tsmi_HIS_4206
            // 
            this.tsmi_HIS_4206.Name = "tsmi_HIS_4206";
            this.tsmi_HIS_4206.Size = new System.Drawing.Size(272, 22);
            this.tsmi_HIS_4206.Text = "【4206】自费病人就医信息删除";
            this.tsmi_HIS_4206.Click += new System.EventHandler(this.tsmi_HIS_4206_Click);
            // 
            // tsmi_HIS_4207
            // 
            this.tsmi_HIS_4207.Name = "tsmi_HIS_4207";
            this.tsmi_HIS_4207.Size = new System.Drawing.Size(272, 22);
            this.tsmi_HIS_4207.Text = "【4207】自费病人就医费用明细查询";
            this.tsmi_HIS_4207.Click += new System.EventHandler(this.tsmi_HIS_4207_Click);
            // 
            // tsmi_SetStatus_0
            // 
            this.tsmi_SetStatus_0.Name = "tsmi_SetStatus_0";
            this.tsmi_SetStatus_0.Size = new System.Drawing.Size(272, 22);
            this.tsmi_SetStatus_0.Text = "设置记录状态(0：未上传)";
            this.tsmi_SetStatus_0.Click += new System.EventHandler(this.tsmi_SetStatus_0_Click);
            // 
            // tsmi_SetStatus_1
            // 
            this.tsmi_SetStatus_1.Name = "tsmi_SetStatus_1";
            this.tsmi_SetStatus_1.Size = new System.Drawing.Size(272, 22);
            this.tsmi_SetStatus_1.Text = "设置记录状态(1：已上传)";
            this.tsmi_SetStatus_1.Click += new System.EventHandler(this.tsmi_SetStatus_1_Click);
            // 
            // tsmi_SetStatus_2
            // 
            this.tsmi_SetStatus_2.Name = "tsmi_SetStatus_2";
            this.tsmi_SetStatus_2.Size = new System.Drawing.Size(272, 22);
            this.tsmi_SetStatus_2.Text = "设置记录状态(2：上传失败)";
            this.tsmi_SetStatus_2.Click += new System.EventHandler(this.tsmi_SetStatus_2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Controls.Add(this.txtTopCount);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.coBoxStatus);
            this.panel2.Controls.Add(this.coBoxMedType);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dtpStartDate);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.dtpEndDate);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 18);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(743, 78);
            this.panel2.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(374, 36);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(106, 27);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtTopCount
            // 
            this.txtTopCount.DisplayItem = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTopCount.EmptyTextTip = null;
            this.txtTopCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtTopCount.FormatString = "0";
            this.txtTopCount.Location = new System.Drawing.Point(257, 36);
            this.txtTopCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTopCount.Name = "txtTopCount";
            this.txtTopCount.PrefixSign = "";
            this.txtTopCount.RealValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTopCount.Size = new System.Drawing.Size(88, 23);
            this.txtTopCount.TabIndex = 7;
            this.txtTopCount.Text = "100";
            this.txtTopCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTopCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTopCount.ValueItem = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(194, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "最大行：";
            // 
            // coBoxStatus
            // 
            this.coBoxStatus.DisplayItem = "";
            this.coBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxStatus.FormattingEnabled = true;
            this.coBoxStatus.Items.AddRange(new object[] {
            "全部",
            "0：未上传",
            "1：上传成功",
            "2：上传失败"});
            this.coBoxStatus.Location = new System.Drawing.Point(551, 8);
            this.coBoxStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxStatus.Name = "coBoxStatus";
            this.coBoxStatus.Size = new System.Drawing.Size(106, 22);
            this.coBoxStatus.TabIndex = 5;
            this.coBoxStatus.ValueItem = -1;
            // 
            // coBoxMedType
            // 
            this.coBoxMedType.DisplayItem = "";
            this.coBoxMedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxMedType.FormattingEnabled = true;
            this.coBoxMedType.Items.AddRange(new object[] {
            "全部",
            "门诊",
            "住院"});
            this.coBoxMedType.Location = new System.Drawing.Point(374, 8);
            this.coBoxMedType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxMedType.Name = "coBoxMedType";
            this.coBoxMedType.Size = new System.Drawing.Size(106, 22);
            this.coBoxMedType.TabIndex = 5;
            this.coBoxMedType.ValueItem = -1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "日期：";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.DisplayItem = new System.DateTime(2023, 12, 8, 11, 20, 38, 0);
            this.dtpStartDate.Location = new System.Drawing.Point(75, 8);
            this.dtpStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(98, 23);
            this.dtpStartDate.TabIndex = 2;
            this.dtpStartDate.Value = new System.DateTime(2023, 12, 8, 11, 20, 38, 0);
            this.dtpStartDate.ValueItem = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(176, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "-";
            // 
            // txtSearch
            // 
            this.txtSearch.DisplayItem = "";
            this.txtSearch.EmptyTextTip = null;
            this.txtSearch.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSearch.Location = new System.Drawing.Point(75, 36);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.RealValue = "";
            this.txtSearch.Size = new System.Drawing.Size(98, 23);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.ValueItem = null;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Checked = false;
            this.dtpEndDate.DisplayItem = new System.DateTime(2023, 12, 8, 11, 20, 56, 0);
            this.dtpEndDate.Location = new System.Drawing.Point(194, 8);
            this.dtpEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(98, 23);
            this.dtpEndDate.TabIndex = 2;
            this.dtpEndDate.Value = new System.DateTime(2023, 12, 8, 11, 20, 56, 0);
            this.dtpEndDate.ValueItem = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "搜索值：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(485, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "上传状态：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "医疗类别：";
            // 
            // FrmUploadFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1397, 552);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmUploadFee";
            this.Text = "自费上传查询";
            this.Load += new System.EventHandler(this.FrmUploadFee_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMI)).EndInit();
            this.cMenu_MI.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHis)).EndInit();
            this.cMenu_His.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.UcPageNav ucPageMI;
        private EvtaVia.Win.Controls.GridView dgvMI;
        private System.Windows.Forms.ContextMenuStrip cMenu_MI;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MI_4206;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MI_4203;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MI_4203_Cancel;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MI_4204;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MI_4207;
        private EvtaVia.Win.Controls.EditDateTimePicker dtp_MI_StartDate;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditDateTimePicker dtp_MI_EndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_MI_4208;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txt_MI_PatName;
        private EvtaVia.Win.Controls.EditText txt_MI_BNo;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txt_MI_med_type;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpEndDate;
        private EvtaVia.Win.Controls.EditComboBox coBoxMedType;
        private EvtaVia.Win.Controls.EditText txtSearch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditNumber txtTopCount;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.GridView dgvHis;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditComboBox coBoxStatus;
        private System.Windows.Forms.ContextMenuStrip cMenu_His;
        private System.Windows.Forms.ToolStripMenuItem tsmi_HIS_4204;
        private System.Windows.Forms.ToolStripMenuItem tsmi_HIS_4203;
        private System.Windows.Forms.ToolStripMenuItem tsmi_HIS_4203_Cancel;
        private System.Windows.Forms.ToolStripMenuItem tsmi_HIS_4206;
        private System.Windows.Forms.ToolStripMenuItem tsmi_HIS_4207;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetStatus_0;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetStatus_1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetStatus_2;
    }
}
