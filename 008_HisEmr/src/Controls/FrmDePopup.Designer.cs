namespace His.Emr.Controls
{
    partial class FrmDePopup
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDePopup));
            this.tabPop = new System.Windows.Forms.TabControl();
            this.tpDSGrid = new System.Windows.Forms.TabPage();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpDgvSelected = new System.Windows.Forms.GroupBox();
            this.dgvSelected = new EvtaVia.Win.Controls.GridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsDSGrid = new System.Windows.Forms.ToolStrip();
            this.btnDSOK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsChBoxMulti = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tpNumber = new System.Windows.Forms.TabPage();
            this.txtNumberValue = new EvtaVia.Win.Controls.EditText();
            this.panelTemperature = new System.Windows.Forms.Panel();
            this.btn42 = new System.Windows.Forms.Button();
            this.btn41 = new System.Windows.Forms.Button();
            this.btn39 = new System.Windows.Forms.Button();
            this.btn40 = new System.Windows.Forms.Button();
            this.btn38 = new System.Windows.Forms.Button();
            this.btn37 = new System.Windows.Forms.Button();
            this.btn35 = new System.Windows.Forms.Button();
            this.btn36 = new System.Windows.Forms.Button();
            this.btnMul = new System.Windows.Forms.Button();
            this.btnDiv = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDec = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btnResult = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btnDot = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btnNumberOk = new System.Windows.Forms.Button();
            this.btnCE = new System.Windows.Forms.Button();
            this.chbHideUnit = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.coBoxUnit = new EvtaVia.Win.Controls.EditComboBox();
            this.tpMemo = new System.Windows.Forms.TabPage();
            this.txtMemo = new EvtaVia.Win.Controls.EditText();
            this.btnMemoOK = new System.Windows.Forms.Button();
            this.tpDateTime = new System.Windows.Forms.TabPage();
            this.coBoxDtpFormt = new EvtaVia.Win.Controls.EditComboBox();
            this.btnTimeOK = new System.Windows.Forms.Button();
            this.btnNowTime = new System.Windows.Forms.Button();
            this.dtpValue = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.tabPop.SuspendLayout();
            this.tpDSGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.grpDgvSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            this.tsDSGrid.SuspendLayout();
            this.tpNumber.SuspendLayout();
            this.panelTemperature.SuspendLayout();
            this.tpMemo.SuspendLayout();
            this.tpDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPop
            // 
            this.tabPop.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabPop.Controls.Add(this.tpDSGrid);
            this.tabPop.Controls.Add(this.tpNumber);
            this.tabPop.Controls.Add(this.tpMemo);
            this.tabPop.Controls.Add(this.tpDateTime);
            this.tabPop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPop.ItemSize = new System.Drawing.Size(58, 30);
            this.tabPop.Location = new System.Drawing.Point(0, 0);
            this.tabPop.Margin = new System.Windows.Forms.Padding(0);
            this.tabPop.Name = "tabPop";
            this.tabPop.Padding = new System.Drawing.Point(0, 0);
            this.tabPop.SelectedIndex = 0;
            this.tabPop.Size = new System.Drawing.Size(441, 488);
            this.tabPop.TabIndex = 0;
            // 
            // tpDSGrid
            // 
            this.tpDSGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tpDSGrid.Controls.Add(this.dgv);
            this.tpDSGrid.Controls.Add(this.splitter1);
            this.tpDSGrid.Controls.Add(this.grpDgvSelected);
            this.tpDSGrid.Controls.Add(this.tsDSGrid);
            this.tpDSGrid.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpDSGrid.Location = new System.Drawing.Point(4, 34);
            this.tpDSGrid.Margin = new System.Windows.Forms.Padding(0);
            this.tpDSGrid.Name = "tpDSGrid";
            this.tpDSGrid.Size = new System.Drawing.Size(433, 450);
            this.tpDSGrid.TabIndex = 0;
            this.tpDSGrid.Text = "DSGrid";
            this.tpDSGrid.UseVisualStyleBackColor = true;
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
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgv.DisplayRowNo = true;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(0, 41);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(429, 202);
            this.dgv.TabIndex = 45;
            this.dgv.UseControlStyle = true;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "DataCode";
            this.Column1.HeaderText = "编码";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "DataValue";
            this.Column2.HeaderText = "数据值";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 243);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(429, 3);
            this.splitter1.TabIndex = 47;
            this.splitter1.TabStop = false;
            // 
            // grpDgvSelected
            // 
            this.grpDgvSelected.Controls.Add(this.dgvSelected);
            this.grpDgvSelected.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDgvSelected.Location = new System.Drawing.Point(0, 246);
            this.grpDgvSelected.Margin = new System.Windows.Forms.Padding(0);
            this.grpDgvSelected.Name = "grpDgvSelected";
            this.grpDgvSelected.Padding = new System.Windows.Forms.Padding(0);
            this.grpDgvSelected.Size = new System.Drawing.Size(429, 200);
            this.grpDgvSelected.TabIndex = 46;
            this.grpDgvSelected.TabStop = false;
            this.grpDgvSelected.Text = "已选择";
            // 
            // dgvSelected
            // 
            this.dgvSelected.AllowUserToAddRows = false;
            this.dgvSelected.AllowUserToDeleteRows = false;
            this.dgvSelected.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSelected.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSelected.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvSelected.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvSelected.CheckBoxCellClick = false;
            this.dgvSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvSelected.DisplayRowNo = false;
            this.dgvSelected.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelected.InputEditSkipMode = 0;
            this.dgvSelected.Location = new System.Drawing.Point(0, 16);
            this.dgvSelected.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSelected.MultiSelect = false;
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvSelected.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSelected.RowTemplate.Height = 23;
            this.dgvSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelected.Size = new System.Drawing.Size(429, 184);
            this.dgvSelected.TabIndex = 46;
            this.dgvSelected.UseControlStyle = true;
            this.dgvSelected.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSelected_CellMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DataCode";
            this.dataGridViewTextBoxColumn1.HeaderText = "编码";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DataValue";
            this.dataGridViewTextBoxColumn2.HeaderText = "数据值";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // tsDSGrid
            // 
            this.tsDSGrid.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsDSGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDSOK,
            this.toolStripSeparator1,
            this.tsChBoxMulti,
            this.tsTxtSearch});
            this.tsDSGrid.Location = new System.Drawing.Point(0, 0);
            this.tsDSGrid.Name = "tsDSGrid";
            this.tsDSGrid.Padding = new System.Windows.Forms.Padding(0);
            this.tsDSGrid.Size = new System.Drawing.Size(429, 41);
            this.tsDSGrid.TabIndex = 44;
            this.tsDSGrid.Text = "工具栏";
            // 
            // btnDSOK
            // 
            this.btnDSOK.BackColor = System.Drawing.Color.Transparent;
            this.btnDSOK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDSOK.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnDSOK.Image = ((System.Drawing.Image)(resources.GetObject("btnDSOK.Image")));
            this.btnDSOK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDSOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDSOK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnDSOK.Name = "btnDSOK";
            this.btnDSOK.Size = new System.Drawing.Size(71, 36);
            this.btnDSOK.Text = "确定";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsChBoxMulti
            // 
            this.tsChBoxMulti.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsChBoxMulti.BackColor = System.Drawing.Color.Transparent;
            this.tsChBoxMulti.Checked = false;
            this.tsChBoxMulti.Name = "tsChBoxMulti";
            this.tsChBoxMulti.Size = new System.Drawing.Size(56, 38);
            this.tsChBoxMulti.Text = "多选";
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(100, 41);
            this.tsTxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsTxtSearch_KeyDown);
            // 
            // tpNumber
            // 
            this.tpNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tpNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpNumber.Controls.Add(this.txtNumberValue);
            this.tpNumber.Controls.Add(this.panelTemperature);
            this.tpNumber.Controls.Add(this.btnMul);
            this.tpNumber.Controls.Add(this.btnDiv);
            this.tpNumber.Controls.Add(this.btn1);
            this.tpNumber.Controls.Add(this.btn3);
            this.tpNumber.Controls.Add(this.btnAdd);
            this.tpNumber.Controls.Add(this.btnDec);
            this.tpNumber.Controls.Add(this.btnC);
            this.tpNumber.Controls.Add(this.btn7);
            this.tpNumber.Controls.Add(this.btn9);
            this.tpNumber.Controls.Add(this.btnResult);
            this.tpNumber.Controls.Add(this.btn6);
            this.tpNumber.Controls.Add(this.btnDot);
            this.tpNumber.Controls.Add(this.btn8);
            this.tpNumber.Controls.Add(this.btn5);
            this.tpNumber.Controls.Add(this.btn0);
            this.tpNumber.Controls.Add(this.btn2);
            this.tpNumber.Controls.Add(this.btn4);
            this.tpNumber.Controls.Add(this.btnNumberOk);
            this.tpNumber.Controls.Add(this.btnCE);
            this.tpNumber.Controls.Add(this.chbHideUnit);
            this.tpNumber.Controls.Add(this.label2);
            this.tpNumber.Controls.Add(this.coBoxUnit);
            this.tpNumber.Location = new System.Drawing.Point(4, 34);
            this.tpNumber.Margin = new System.Windows.Forms.Padding(0);
            this.tpNumber.Name = "tpNumber";
            this.tpNumber.Size = new System.Drawing.Size(433, 450);
            this.tpNumber.TabIndex = 1;
            this.tpNumber.Text = "Number";
            // 
            // txtNumberValue
            // 
            this.txtNumberValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtNumberValue.DisplayItem = "";
            this.txtNumberValue.EmptyTextTip = null;
            this.txtNumberValue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtNumberValue.Location = new System.Drawing.Point(16, 8);
            this.txtNumberValue.Name = "txtNumberValue";
            this.txtNumberValue.RealValue = "";
            this.txtNumberValue.Size = new System.Drawing.Size(79, 23);
            this.txtNumberValue.TabIndex = 45;
            this.txtNumberValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumberValue.ValueItem = null;
            this.txtNumberValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumberValue_KeyDown);
            // 
            // panelTemperature
            // 
            this.panelTemperature.Controls.Add(this.btn42);
            this.panelTemperature.Controls.Add(this.btn41);
            this.panelTemperature.Controls.Add(this.btn39);
            this.panelTemperature.Controls.Add(this.btn40);
            this.panelTemperature.Controls.Add(this.btn38);
            this.panelTemperature.Controls.Add(this.btn37);
            this.panelTemperature.Controls.Add(this.btn35);
            this.panelTemperature.Controls.Add(this.btn36);
            this.panelTemperature.Location = new System.Drawing.Point(11, 233);
            this.panelTemperature.Name = "panelTemperature";
            this.panelTemperature.Size = new System.Drawing.Size(178, 64);
            this.panelTemperature.TabIndex = 44;
            // 
            // btn42
            // 
            this.btn42.Location = new System.Drawing.Point(136, 32);
            this.btn42.Name = "btn42";
            this.btn42.Size = new System.Drawing.Size(38, 28);
            this.btn42.TabIndex = 23;
            this.btn42.Tag = "42";
            this.btn42.Text = "42.";
            this.btn42.UseVisualStyleBackColor = true;
            // 
            // btn41
            // 
            this.btn41.Location = new System.Drawing.Point(92, 32);
            this.btn41.Name = "btn41";
            this.btn41.Size = new System.Drawing.Size(38, 28);
            this.btn41.TabIndex = 22;
            this.btn41.Tag = "41";
            this.btn41.Text = "41.";
            this.btn41.UseVisualStyleBackColor = true;
            // 
            // btn39
            // 
            this.btn39.Location = new System.Drawing.Point(4, 32);
            this.btn39.Name = "btn39";
            this.btn39.Size = new System.Drawing.Size(38, 28);
            this.btn39.TabIndex = 21;
            this.btn39.Tag = "39";
            this.btn39.Text = "39.";
            this.btn39.UseVisualStyleBackColor = true;
            // 
            // btn40
            // 
            this.btn40.Location = new System.Drawing.Point(48, 32);
            this.btn40.Name = "btn40";
            this.btn40.Size = new System.Drawing.Size(38, 28);
            this.btn40.TabIndex = 20;
            this.btn40.Tag = "40";
            this.btn40.Text = "40.";
            this.btn40.UseVisualStyleBackColor = true;
            // 
            // btn38
            // 
            this.btn38.Location = new System.Drawing.Point(136, 3);
            this.btn38.Name = "btn38";
            this.btn38.Size = new System.Drawing.Size(38, 28);
            this.btn38.TabIndex = 19;
            this.btn38.Tag = "38";
            this.btn38.Text = "38.";
            this.btn38.UseVisualStyleBackColor = true;
            // 
            // btn37
            // 
            this.btn37.Location = new System.Drawing.Point(92, 3);
            this.btn37.Name = "btn37";
            this.btn37.Size = new System.Drawing.Size(38, 28);
            this.btn37.TabIndex = 18;
            this.btn37.Tag = "37";
            this.btn37.Text = "37.";
            this.btn37.UseVisualStyleBackColor = true;
            // 
            // btn35
            // 
            this.btn35.Location = new System.Drawing.Point(4, 3);
            this.btn35.Name = "btn35";
            this.btn35.Size = new System.Drawing.Size(38, 28);
            this.btn35.TabIndex = 17;
            this.btn35.Tag = "35";
            this.btn35.Text = "35.";
            this.btn35.UseVisualStyleBackColor = true;
            // 
            // btn36
            // 
            this.btn36.Location = new System.Drawing.Point(48, 3);
            this.btn36.Name = "btn36";
            this.btn36.Size = new System.Drawing.Size(38, 28);
            this.btn36.TabIndex = 16;
            this.btn36.Tag = "36";
            this.btn36.Text = "36.";
            this.btn36.UseVisualStyleBackColor = true;
            // 
            // btnMul
            // 
            this.btnMul.Location = new System.Drawing.Point(145, 165);
            this.btnMul.Name = "btnMul";
            this.btnMul.Size = new System.Drawing.Size(38, 28);
            this.btnMul.TabIndex = 42;
            this.btnMul.Text = "*";
            this.btnMul.UseVisualStyleBackColor = true;
            // 
            // btnDiv
            // 
            this.btnDiv.Location = new System.Drawing.Point(145, 196);
            this.btnDiv.Name = "btnDiv";
            this.btnDiv.Size = new System.Drawing.Size(38, 28);
            this.btnDiv.TabIndex = 41;
            this.btnDiv.Text = "/";
            this.btnDiv.UseVisualStyleBackColor = true;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(13, 103);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(38, 28);
            this.btn1.TabIndex = 40;
            this.btn1.Tag = "1";
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = true;
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(101, 103);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(38, 28);
            this.btn3.TabIndex = 39;
            this.btn3.Tag = "3";
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(145, 103);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(38, 28);
            this.btnAdd.TabIndex = 38;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnDec
            // 
            this.btnDec.Location = new System.Drawing.Point(145, 134);
            this.btnDec.Name = "btnDec";
            this.btnDec.Size = new System.Drawing.Size(38, 28);
            this.btnDec.TabIndex = 37;
            this.btnDec.Text = "-";
            this.btnDec.UseVisualStyleBackColor = true;
            // 
            // btnC
            // 
            this.btnC.Location = new System.Drawing.Point(57, 72);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(38, 28);
            this.btnC.TabIndex = 36;
            this.btnC.Text = "C";
            this.btnC.UseVisualStyleBackColor = true;
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(13, 165);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(38, 28);
            this.btn7.TabIndex = 35;
            this.btn7.Tag = "7";
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = true;
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(101, 165);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(38, 28);
            this.btn9.TabIndex = 34;
            this.btn9.Tag = "9";
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = true;
            // 
            // btnResult
            // 
            this.btnResult.Location = new System.Drawing.Point(101, 196);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(38, 28);
            this.btnResult.TabIndex = 33;
            this.btnResult.Text = "=";
            this.btnResult.UseVisualStyleBackColor = true;
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(101, 134);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(38, 28);
            this.btn6.TabIndex = 32;
            this.btn6.Tag = "6";
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = true;
            // 
            // btnDot
            // 
            this.btnDot.Location = new System.Drawing.Point(57, 196);
            this.btnDot.Name = "btnDot";
            this.btnDot.Size = new System.Drawing.Size(38, 28);
            this.btnDot.TabIndex = 31;
            this.btnDot.Text = ".";
            this.btnDot.UseVisualStyleBackColor = true;
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(57, 165);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(38, 28);
            this.btn8.TabIndex = 30;
            this.btn8.Tag = "8";
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = true;
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(57, 134);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(38, 28);
            this.btn5.TabIndex = 29;
            this.btn5.Tag = "5";
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = true;
            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(13, 196);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(38, 28);
            this.btn0.TabIndex = 28;
            this.btn0.Tag = "0";
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = true;
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(57, 103);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(38, 28);
            this.btn2.TabIndex = 27;
            this.btn2.Tag = "2";
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = true;
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(13, 134);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(38, 28);
            this.btn4.TabIndex = 26;
            this.btn4.Tag = "4";
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = true;
            // 
            // btnNumberOk
            // 
            this.btnNumberOk.Location = new System.Drawing.Point(101, 42);
            this.btnNumberOk.Name = "btnNumberOk";
            this.btnNumberOk.Size = new System.Drawing.Size(82, 55);
            this.btnNumberOk.TabIndex = 25;
            this.btnNumberOk.Text = "确定";
            this.btnNumberOk.UseVisualStyleBackColor = true;
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(13, 72);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(38, 28);
            this.btnCE.TabIndex = 24;
            this.btnCE.Text = "CE";
            this.btnCE.UseVisualStyleBackColor = true;
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // chbHideUnit
            // 
            this.chbHideUnit.AutoSize = true;
            this.chbHideUnit.Location = new System.Drawing.Point(13, 39);
            this.chbHideUnit.Name = "chbHideUnit";
            this.chbHideUnit.Size = new System.Drawing.Size(82, 18);
            this.chbHideUnit.TabIndex = 23;
            this.chbHideUnit.Text = "隐藏单位";
            this.chbHideUnit.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(10, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 2);
            this.label2.TabIndex = 43;
            this.label2.Text = "____________________________";
            // 
            // coBoxUnit
            // 
            this.coBoxUnit.DisplayItem = "";
            this.coBoxUnit.FormattingEnabled = true;
            this.coBoxUnit.Location = new System.Drawing.Point(101, 10);
            this.coBoxUnit.Name = "coBoxUnit";
            this.coBoxUnit.Size = new System.Drawing.Size(81, 22);
            this.coBoxUnit.TabIndex = 1;
            this.coBoxUnit.ValueItem = -1;
            // 
            // tpMemo
            // 
            this.tpMemo.Controls.Add(this.txtMemo);
            this.tpMemo.Controls.Add(this.btnMemoOK);
            this.tpMemo.Location = new System.Drawing.Point(4, 34);
            this.tpMemo.Margin = new System.Windows.Forms.Padding(0);
            this.tpMemo.Name = "tpMemo";
            this.tpMemo.Size = new System.Drawing.Size(433, 450);
            this.tpMemo.TabIndex = 2;
            this.tpMemo.Text = "Memo";
            this.tpMemo.UseVisualStyleBackColor = true;
            // 
            // txtMemo
            // 
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.DisplayItem = "";
            this.txtMemo.EmptyTextTip = null;
            this.txtMemo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtMemo.Location = new System.Drawing.Point(0, 0);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.RealValue = "";
            this.txtMemo.Size = new System.Drawing.Size(433, 416);
            this.txtMemo.TabIndex = 0;
            this.txtMemo.ValueItem = null;
            this.txtMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMemo_KeyDown);
            // 
            // btnMemoOK
            // 
            this.btnMemoOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemoOK.Location = new System.Drawing.Point(342, 416);
            this.btnMemoOK.Name = "btnMemoOK";
            this.btnMemoOK.Size = new System.Drawing.Size(91, 34);
            this.btnMemoOK.TabIndex = 1;
            this.btnMemoOK.Text = "确定";
            this.btnMemoOK.UseVisualStyleBackColor = true;
            // 
            // tpDateTime
            // 
            this.tpDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tpDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpDateTime.Controls.Add(this.coBoxDtpFormt);
            this.tpDateTime.Controls.Add(this.btnTimeOK);
            this.tpDateTime.Controls.Add(this.btnNowTime);
            this.tpDateTime.Controls.Add(this.dtpValue);
            this.tpDateTime.Location = new System.Drawing.Point(4, 34);
            this.tpDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.tpDateTime.Name = "tpDateTime";
            this.tpDateTime.Size = new System.Drawing.Size(433, 450);
            this.tpDateTime.TabIndex = 3;
            this.tpDateTime.Text = "DateTime";
            // 
            // coBoxDtpFormt
            // 
            this.coBoxDtpFormt.DisplayItem = "";
            this.coBoxDtpFormt.FormattingEnabled = true;
            this.coBoxDtpFormt.Items.AddRange(new object[] {
            "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd",
            "yyyy年M月d日",
            "HH:mm:ss",
            "HH:mm"});
            this.coBoxDtpFormt.Location = new System.Drawing.Point(8, 75);
            this.coBoxDtpFormt.Name = "coBoxDtpFormt";
            this.coBoxDtpFormt.Size = new System.Drawing.Size(232, 22);
            this.coBoxDtpFormt.TabIndex = 2;
            this.coBoxDtpFormt.ValueItem = -1;
            this.coBoxDtpFormt.SelectedIndexChanged += new System.EventHandler(this.coBoxDtpFormt_SelectedIndexChanged);
            // 
            // btnTimeOK
            // 
            this.btnTimeOK.Location = new System.Drawing.Point(246, 43);
            this.btnTimeOK.Name = "btnTimeOK";
            this.btnTimeOK.Size = new System.Drawing.Size(85, 60);
            this.btnTimeOK.TabIndex = 1;
            this.btnTimeOK.Text = "确定";
            this.btnTimeOK.UseVisualStyleBackColor = true;
            // 
            // btnNowTime
            // 
            this.btnNowTime.Location = new System.Drawing.Point(8, 6);
            this.btnNowTime.Name = "btnNowTime";
            this.btnNowTime.Size = new System.Drawing.Size(232, 32);
            this.btnNowTime.TabIndex = 1;
            this.btnNowTime.Text = "当前时间";
            this.btnNowTime.UseVisualStyleBackColor = true;
            this.btnNowTime.Click += new System.EventHandler(this.btnNowTime_Click);
            // 
            // dtpValue
            // 
            this.dtpValue.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpValue.DisplayItem = new System.DateTime(2021, 5, 8, 9, 42, 7, 0);
            this.dtpValue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpValue.Location = new System.Drawing.Point(8, 43);
            this.dtpValue.Name = "dtpValue";
            this.dtpValue.Size = new System.Drawing.Size(232, 23);
            this.dtpValue.TabIndex = 0;
            this.dtpValue.Value = new System.DateTime(2021, 5, 8, 9, 42, 7, 0);
            this.dtpValue.ValueItem = true;
            // 
            // FrmDePopup
            // 
            this.AutoInitGridView = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 488);
            this.Controls.Add(this.tabPop);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "FrmDePopup";
            this.Text = "数据元弹窗";
            this.Load += new System.EventHandler(this.FrmDePopup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDePopup_KeyDown);
            this.tabPop.ResumeLayout(false);
            this.tpDSGrid.ResumeLayout(false);
            this.tpDSGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.grpDgvSelected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            this.tsDSGrid.ResumeLayout(false);
            this.tsDSGrid.PerformLayout();
            this.tpNumber.ResumeLayout(false);
            this.tpNumber.PerformLayout();
            this.panelTemperature.ResumeLayout(false);
            this.tpMemo.ResumeLayout(false);
            this.tpMemo.PerformLayout();
            this.tpDateTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabPop;
        private System.Windows.Forms.TabPage tpDSGrid;
        private System.Windows.Forms.TabPage tpNumber;
        public System.Windows.Forms.ToolStrip tsDSGrid;
        private EvtaVia.Win.Controls.GridView dgv;
        public System.Windows.Forms.ToolStripButton btnDSOK;
        private EvtaVia.Win.Controls.EditComboBox coBoxUnit;
        private System.Windows.Forms.Button btnMul;
        private System.Windows.Forms.Button btnDiv;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDec;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btnResult;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btnDot;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btnNumberOk;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.CheckBox chbHideUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelTemperature;
        private System.Windows.Forms.Button btn42;
        private System.Windows.Forms.Button btn41;
        private System.Windows.Forms.Button btn39;
        private System.Windows.Forms.Button btn40;
        private System.Windows.Forms.Button btn38;
        private System.Windows.Forms.Button btn37;
        private System.Windows.Forms.Button btn35;
        private System.Windows.Forms.Button btn36;
        private System.Windows.Forms.TabPage tpMemo;
        private EvtaVia.Win.Controls.EditText txtMemo;
        private System.Windows.Forms.TabPage tpDateTime;
        private System.Windows.Forms.Button btnMemoOK;
        private System.Windows.Forms.Button btnNowTime;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpValue;
        private EvtaVia.Win.Controls.EditComboBox coBoxDtpFormt;
        private System.Windows.Forms.Button btnTimeOK;
        private EvtaVia.Win.Controls.EditText txtNumberValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxMulti;
        private System.Windows.Forms.GroupBox grpDgvSelected;
        private System.Windows.Forms.Splitter splitter1;
        private EvtaVia.Win.Controls.GridView dgvSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearch;
    }
}
