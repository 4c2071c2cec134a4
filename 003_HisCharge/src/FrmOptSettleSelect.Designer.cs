namespace His.Charge
{
    partial class FrmOptSettleSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptSettleSelect));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAllSelect = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAllNoSelect = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSelectReverse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvOrder = new EvtaVia.Win.Controls.GridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpOrderDetail = new System.Windows.Forms.GroupBox();
            this.dgvOrderCN = new EvtaVia.Win.Controls.GridView();
            this.dgvOrderCure = new EvtaVia.Win.Controls.GridView();
            this.dgvOrderCheck = new EvtaVia.Win.Controls.GridView();
            this.dgvOrderTest = new EvtaVia.Win.Controls.GridView();
            this.dgvOrderWest = new EvtaVia.Win.Controls.GridView();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.grpOrderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderWest)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnAllSelect,
            this.tsBtnAllNoSelect,
            this.tsBtnSelectReverse,
            this.toolStripSeparator1,
            this.tsBtnRefesh,
            this.toolStripSeparator2,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1031, 41);
            this.toolStripTop.TabIndex = 35;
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
            // tsBtnAllSelect
            // 
            this.tsBtnAllSelect.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAllSelect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAllSelect.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAllSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAllSelect.Image")));
            this.tsBtnAllSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAllSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAllSelect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnAllSelect.Name = "tsBtnAllSelect";
            this.tsBtnAllSelect.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAllSelect.Text = "全选";
            this.tsBtnAllSelect.Click += new System.EventHandler(this.tsBtnAllSelect_Click);
            // 
            // tsBtnAllNoSelect
            // 
            this.tsBtnAllNoSelect.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAllNoSelect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAllNoSelect.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAllNoSelect.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAllNoSelect.Image")));
            this.tsBtnAllNoSelect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAllNoSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAllNoSelect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnAllNoSelect.Name = "tsBtnAllNoSelect";
            this.tsBtnAllNoSelect.Size = new System.Drawing.Size(85, 36);
            this.tsBtnAllNoSelect.Text = "全不选";
            this.tsBtnAllNoSelect.Click += new System.EventHandler(this.tsBtnAllNoSelect_Click);
            // 
            // tsBtnSelectReverse
            // 
            this.tsBtnSelectReverse.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSelectReverse.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSelectReverse.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSelectReverse.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSelectReverse.Image")));
            this.tsBtnSelectReverse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSelectReverse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSelectReverse.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSelectReverse.Name = "tsBtnSelectReverse";
            this.tsBtnSelectReverse.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSelectReverse.Text = "反选";
            this.tsBtnSelectReverse.Click += new System.EventHandler(this.tsBtnSelectReverse_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefesh_Click);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.Image")));
            this.tsBtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(71, 38);
            this.tsBtnSave.Text = "确定";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnOK_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 511);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1031, 22);
            this.statusStrip1.TabIndex = 36;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvOrder);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(1031, 256);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医嘱列表";
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrder.CheckBoxCellClick = true;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.DisplayRowNo = false;
            this.dgvOrder.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.InputEditSkipMode = 0;
            this.dgvOrder.Location = new System.Drawing.Point(3, 18);
            this.dgvOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrder.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrder.Size = new System.Drawing.Size(1025, 236);
            this.dgvOrder.TabIndex = 0;
            this.dgvOrder.UseControlStyle = true;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 297);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1031, 2);
            this.splitter1.TabIndex = 39;
            this.splitter1.TabStop = false;
            // 
            // grpOrderDetail
            // 
            this.grpOrderDetail.Controls.Add(this.dgvOrderCN);
            this.grpOrderDetail.Controls.Add(this.dgvOrderCure);
            this.grpOrderDetail.Controls.Add(this.dgvOrderCheck);
            this.grpOrderDetail.Controls.Add(this.dgvOrderTest);
            this.grpOrderDetail.Controls.Add(this.dgvOrderWest);
            this.grpOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOrderDetail.Location = new System.Drawing.Point(0, 299);
            this.grpOrderDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpOrderDetail.Name = "grpOrderDetail";
            this.grpOrderDetail.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpOrderDetail.Size = new System.Drawing.Size(1031, 212);
            this.grpOrderDetail.TabIndex = 40;
            this.grpOrderDetail.TabStop = false;
            this.grpOrderDetail.Text = "医嘱明细";
            // 
            // dgvOrderCN
            // 
            this.dgvOrderCN.AllowUserToAddRows = false;
            this.dgvOrderCN.AllowUserToDeleteRows = false;
            this.dgvOrderCN.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderCN.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOrderCN.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderCN.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderCN.CheckBoxCellClick = false;
            this.dgvOrderCN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderCN.DisplayRowNo = false;
            this.dgvOrderCN.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderCN.InputEditSkipMode = 0;
            this.dgvOrderCN.Location = new System.Drawing.Point(220, 59);
            this.dgvOrderCN.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderCN.MultiSelect = false;
            this.dgvOrderCN.Name = "dgvOrderCN";
            this.dgvOrderCN.ReadOnly = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderCN.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOrderCN.RowTemplate.Height = 23;
            this.dgvOrderCN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderCN.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderCN.TabIndex = 51;
            this.dgvOrderCN.UseControlStyle = true;
            // 
            // dgvOrderCure
            // 
            this.dgvOrderCure.AllowUserToAddRows = false;
            this.dgvOrderCure.AllowUserToDeleteRows = false;
            this.dgvOrderCure.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderCure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOrderCure.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderCure.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderCure.CheckBoxCellClick = false;
            this.dgvOrderCure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderCure.DisplayRowNo = false;
            this.dgvOrderCure.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderCure.InputEditSkipMode = 0;
            this.dgvOrderCure.Location = new System.Drawing.Point(614, 59);
            this.dgvOrderCure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderCure.MultiSelect = false;
            this.dgvOrderCure.Name = "dgvOrderCure";
            this.dgvOrderCure.ReadOnly = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderCure.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvOrderCure.RowTemplate.Height = 23;
            this.dgvOrderCure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderCure.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderCure.TabIndex = 48;
            this.dgvOrderCure.UseControlStyle = true;
            // 
            // dgvOrderCheck
            // 
            this.dgvOrderCheck.AllowUserToAddRows = false;
            this.dgvOrderCheck.AllowUserToDeleteRows = false;
            this.dgvOrderCheck.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderCheck.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvOrderCheck.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderCheck.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderCheck.CheckBoxCellClick = false;
            this.dgvOrderCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderCheck.DisplayRowNo = false;
            this.dgvOrderCheck.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderCheck.InputEditSkipMode = 0;
            this.dgvOrderCheck.Location = new System.Drawing.Point(350, 59);
            this.dgvOrderCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderCheck.MultiSelect = false;
            this.dgvOrderCheck.Name = "dgvOrderCheck";
            this.dgvOrderCheck.ReadOnly = true;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderCheck.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvOrderCheck.RowTemplate.Height = 23;
            this.dgvOrderCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderCheck.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderCheck.TabIndex = 49;
            this.dgvOrderCheck.UseControlStyle = true;
            // 
            // dgvOrderTest
            // 
            this.dgvOrderTest.AllowUserToAddRows = false;
            this.dgvOrderTest.AllowUserToDeleteRows = false;
            this.dgvOrderTest.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderTest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvOrderTest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderTest.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderTest.CheckBoxCellClick = false;
            this.dgvOrderTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderTest.DisplayRowNo = false;
            this.dgvOrderTest.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderTest.InputEditSkipMode = 0;
            this.dgvOrderTest.Location = new System.Drawing.Point(482, 59);
            this.dgvOrderTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderTest.MultiSelect = false;
            this.dgvOrderTest.Name = "dgvOrderTest";
            this.dgvOrderTest.ReadOnly = true;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderTest.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvOrderTest.RowTemplate.Height = 23;
            this.dgvOrderTest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderTest.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderTest.TabIndex = 50;
            this.dgvOrderTest.UseControlStyle = true;
            // 
            // dgvOrderWest
            // 
            this.dgvOrderWest.AllowUserToAddRows = false;
            this.dgvOrderWest.AllowUserToDeleteRows = false;
            this.dgvOrderWest.AllowUserToResizeRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderWest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvOrderWest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderWest.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderWest.CheckBoxCellClick = false;
            this.dgvOrderWest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderWest.DisplayRowNo = false;
            this.dgvOrderWest.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderWest.InputEditSkipMode = 0;
            this.dgvOrderWest.Location = new System.Drawing.Point(88, 59);
            this.dgvOrderWest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderWest.MultiSelect = false;
            this.dgvOrderWest.Name = "dgvOrderWest";
            this.dgvOrderWest.ReadOnly = true;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderWest.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvOrderWest.RowTemplate.Height = 23;
            this.dgvOrderWest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderWest.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderWest.TabIndex = 47;
            this.dgvOrderWest.UseControlStyle = true;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // FrmOptSettleSelect
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 533);
            this.Controls.Add(this.grpOrderDetail);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.MaximizeBox = true;
            this.Name = "FrmOptSettleSelect";
            this.Text = "医嘱收费项目选择";
            this.Load += new System.EventHandler(this.FrmOrderFeeSelect_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.grpOrderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderWest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvOrder;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox grpOrderDetail;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        public System.Windows.Forms.ToolStripButton tsBtnAllSelect;
        public System.Windows.Forms.ToolStripButton tsBtnAllNoSelect;
        public System.Windows.Forms.ToolStripButton tsBtnSelectReverse;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private EvtaVia.Win.Controls.GridView dgvOrderCN;
        private EvtaVia.Win.Controls.GridView dgvOrderCure;
        private EvtaVia.Win.Controls.GridView dgvOrderCheck;
        private EvtaVia.Win.Controls.GridView dgvOrderTest;
        private EvtaVia.Win.Controls.GridView dgvOrderWest;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
