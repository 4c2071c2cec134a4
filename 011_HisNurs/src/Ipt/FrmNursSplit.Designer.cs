namespace His.Nurs.Ipt
{
    partial class FrmNursSplit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursSplit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpSplitDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsSplitTime = new EvtaVia.Win.Controls.TollStripTimeSpan();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.grpPat = new System.Windows.Forms.GroupBox();
            this.chLBoxPat = new System.Windows.Forms.CheckedListBox();
            this.cMenuPat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPat_All = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPat_AllNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPat_Reverse = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvOrder = new EvtaVia.Win.Controls.GridView();
            this.cMenuOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOrder_All = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder_AllNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder_Reverse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTop.SuspendLayout();
            this.grpPat.SuspendLayout();
            this.cMenuPat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.cMenuOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel1,
            this.tsCoBoxWard,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.tsDtpSplitDate,
            this.tsSplitTime,
            this.tsBtnRefesh,
            this.toolStripSeparator1,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1322, 39);
            this.toolStripTop.TabIndex = 39;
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
            this.tsbtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel1.Text = "病区：";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(106, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 36);
            this.toolStripLabel2.Text = "分解日期：";
            // 
            // tsDtpSplitDate
            // 
            this.tsDtpSplitDate.AutoSize = false;
            this.tsDtpSplitDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpSplitDate.Checked = true;
            this.tsDtpSplitDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpSplitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpSplitDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpSplitDate.Name = "tsDtpSplitDate";
            this.tsDtpSplitDate.ShowCheckBox = false;
            this.tsDtpSplitDate.Size = new System.Drawing.Size(131, 30);
            this.tsDtpSplitDate.Text = "分解时间";
            this.tsDtpSplitDate.Value = new System.DateTime(2023, 9, 7, 23, 41, 54, 757);
            // 
            // tsSplitTime
            // 
            this.tsSplitTime.AutoSize = false;
            this.tsSplitTime.Name = "tsSplitTime";
            this.tsSplitTime.Size = new System.Drawing.Size(62, 26);
            this.tsSplitTime.Text = "00:00";
            this.tsSplitTime.Value = System.TimeSpan.Parse("00:00:00");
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            this.tsBtnSave.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSave.Text = "确认分解";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // grpPat
            // 
            this.grpPat.Controls.Add(this.chLBoxPat);
            this.grpPat.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpPat.Location = new System.Drawing.Point(0, 39);
            this.grpPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPat.Name = "grpPat";
            this.grpPat.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPat.Size = new System.Drawing.Size(301, 599);
            this.grpPat.TabIndex = 41;
            this.grpPat.TabStop = false;
            this.grpPat.Text = "患者列表";
            // 
            // chLBoxPat
            // 
            this.chLBoxPat.CheckOnClick = true;
            this.chLBoxPat.ContextMenuStrip = this.cMenuPat;
            this.chLBoxPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chLBoxPat.FormattingEnabled = true;
            this.chLBoxPat.Location = new System.Drawing.Point(3, 18);
            this.chLBoxPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chLBoxPat.Name = "chLBoxPat";
            this.chLBoxPat.Size = new System.Drawing.Size(295, 579);
            this.chLBoxPat.TabIndex = 1;
            this.chLBoxPat.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
            // 
            // cMenuPat
            // 
            this.cMenuPat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPat_All,
            this.tsmiPat_AllNot,
            this.tsmiPat_Reverse});
            this.cMenuPat.Name = "contextMenuStrip1";
            this.cMenuPat.Size = new System.Drawing.Size(113, 70);
            // 
            // tsmiPat_All
            // 
            this.tsmiPat_All.Name = "tsmiPat_All";
            this.tsmiPat_All.Size = new System.Drawing.Size(112, 22);
            this.tsmiPat_All.Text = "全选";
            this.tsmiPat_All.Click += new System.EventHandler(this.tsmiPat_All_Click);
            // 
            // tsmiPat_AllNot
            // 
            this.tsmiPat_AllNot.Name = "tsmiPat_AllNot";
            this.tsmiPat_AllNot.Size = new System.Drawing.Size(112, 22);
            this.tsmiPat_AllNot.Text = "全不选";
            this.tsmiPat_AllNot.Click += new System.EventHandler(this.tsmiPat_AllNot_Click);
            // 
            // tsmiPat_Reverse
            // 
            this.tsmiPat_Reverse.Name = "tsmiPat_Reverse";
            this.tsmiPat_Reverse.Size = new System.Drawing.Size(112, 22);
            this.tsmiPat_Reverse.Text = "反选";
            this.tsmiPat_Reverse.Click += new System.EventHandler(this.tsmiPat_Reverse_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(301, 39);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 599);
            this.splitter1.TabIndex = 42;
            this.splitter1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvOrder);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(304, 39);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(1018, 599);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "待分解医嘱";
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrder.CheckBoxCellClick = false;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.ContextMenuStrip = this.cMenuOrder;
            this.dgvOrder.DisplayRowNo = false;
            this.dgvOrder.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.InputEditSkipMode = 0;
            this.dgvOrder.Location = new System.Drawing.Point(3, 18);
            this.dgvOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrder.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrder.Size = new System.Drawing.Size(1012, 579);
            this.dgvOrder.TabIndex = 1;
            this.dgvOrder.UseControlStyle = true;
            // 
            // cMenuOrder
            // 
            this.cMenuOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOrder_All,
            this.tsmiOrder_AllNot,
            this.tsmiOrder_Reverse,
            this.tsmiOrder_Refresh});
            this.cMenuOrder.Name = "contextMenuStrip1";
            this.cMenuOrder.Size = new System.Drawing.Size(113, 92);
            // 
            // tsmiOrder_All
            // 
            this.tsmiOrder_All.Name = "tsmiOrder_All";
            this.tsmiOrder_All.Size = new System.Drawing.Size(112, 22);
            this.tsmiOrder_All.Text = "全选";
            this.tsmiOrder_All.Click += new System.EventHandler(this.tsmiOrder_All_Click);
            // 
            // tsmiOrder_AllNot
            // 
            this.tsmiOrder_AllNot.Name = "tsmiOrder_AllNot";
            this.tsmiOrder_AllNot.Size = new System.Drawing.Size(112, 22);
            this.tsmiOrder_AllNot.Text = "全不选";
            this.tsmiOrder_AllNot.Click += new System.EventHandler(this.tsmiOrder_AllNot_Click);
            // 
            // tsmiOrder_Reverse
            // 
            this.tsmiOrder_Reverse.Name = "tsmiOrder_Reverse";
            this.tsmiOrder_Reverse.Size = new System.Drawing.Size(112, 22);
            this.tsmiOrder_Reverse.Text = "反选";
            this.tsmiOrder_Reverse.Click += new System.EventHandler(this.tsmiOrder_Reverse_Click);
            // 
            // tsmiOrder_Refresh
            // 
            this.tsmiOrder_Refresh.Name = "tsmiOrder_Refresh";
            this.tsmiOrder_Refresh.Size = new System.Drawing.Size(112, 22);
            this.tsmiOrder_Refresh.Text = "刷新";
            this.tsmiOrder_Refresh.Click += new System.EventHandler(this.tsmiOrder_Refresh_Click);
            // 
            // FrmNursSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 638);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpPat);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursSplit";
            this.Text = "医嘱分解";
            this.Load += new System.EventHandler(this.FrmNursSplit_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.grpPat.ResumeLayout(false);
            this.cMenuPat.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.cMenuOrder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.GroupBox grpPat;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvOrder;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_Reverse;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_Refresh;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpSplitDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private EvtaVia.Win.Controls.TollStripTimeSpan tsSplitTime;
        private System.Windows.Forms.CheckedListBox chLBoxPat;
        private System.Windows.Forms.ContextMenuStrip cMenuPat;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_Reverse;
    }
}
