namespace His.Nurs.Ipt
{
    partial class FrmNursCopy
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursCopy));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpCopyTime = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.dgvPat_Copy = new EvtaVia.Win.Controls.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat_Copy)).BeginInit();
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
            this.tsBtnRefesh,
            this.toolStripLabel2,
            this.tsDtpCopyTime,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1233, 39);
            this.toolStripTop.TabIndex = 38;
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
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 36);
            this.toolStripLabel2.Text = "转抄时间：";
            // 
            // tsDtpCopyTime
            // 
            this.tsDtpCopyTime.AutoSize = false;
            this.tsDtpCopyTime.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpCopyTime.Checked = true;
            this.tsDtpCopyTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.tsDtpCopyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpCopyTime.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpCopyTime.Name = "tsDtpCopyTime";
            this.tsDtpCopyTime.ShowCheckBox = false;
            this.tsDtpCopyTime.Size = new System.Drawing.Size(158, 30);
            this.tsDtpCopyTime.Text = "toolStripDateTimePicker1";
            this.tsDtpCopyTime.Value = new System.DateTime(2024, 5, 1, 1, 41, 10, 868);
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
            this.tsBtnSave.Text = "确认转抄";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // dgvPat_Copy
            // 
            this.dgvPat_Copy.AllowUserToAddRows = false;
            this.dgvPat_Copy.AllowUserToDeleteRows = false;
            this.dgvPat_Copy.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPat_Copy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPat_Copy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPat_Copy.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvPat_Copy.CheckBoxCellClick = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPat_Copy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat_Copy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPat_Copy.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPat_Copy.DisplayRowNo = false;
            this.dgvPat_Copy.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgvPat_Copy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat_Copy.InputEditSkipMode = 0;
            this.dgvPat_Copy.Location = new System.Drawing.Point(3, 22);
            this.dgvPat_Copy.MultiSelect = false;
            this.dgvPat_Copy.Name = "dgvPat_Copy";
            this.dgvPat_Copy.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPat_Copy.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPat_Copy.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPat_Copy.RowTemplate.Height = 23;
            this.dgvPat_Copy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat_Copy.Size = new System.Drawing.Size(284, 599);
            this.dgvPat_Copy.TabIndex = 0;
            this.dgvPat_Copy.UseControlStyle = true;
            // 
            // grpPat
            // 
            this.grpPat.Controls.Add(this.chLBoxPat);
            this.grpPat.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpPat.Location = new System.Drawing.Point(0, 39);
            this.grpPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPat.Name = "grpPat";
            this.grpPat.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPat.Size = new System.Drawing.Size(301, 560);
            this.grpPat.TabIndex = 40;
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
            this.chLBoxPat.Size = new System.Drawing.Size(295, 540);
            this.chLBoxPat.TabIndex = 0;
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
            this.splitter1.Size = new System.Drawing.Size(3, 560);
            this.splitter1.TabIndex = 41;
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
            this.groupBox1.Size = new System.Drawing.Size(929, 560);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医嘱列表";
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrder.CheckBoxCellClick = false;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.ContextMenuStrip = this.cMenuOrder;
            this.dgvOrder.DisplayRowNo = false;
            this.dgvOrder.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.InputEditSkipMode = 0;
            this.dgvOrder.Location = new System.Drawing.Point(3, 18);
            this.dgvOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrder.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrder.Size = new System.Drawing.Size(923, 540);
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
            // FrmNursCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 599);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpPat);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursCopy";
            this.Text = "医嘱转抄";
            this.Load += new System.EventHandler(this.FrmNursCopy_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat_Copy)).EndInit();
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
        private EvtaVia.Win.Controls.GridView dgvPat_Copy;
        private System.Windows.Forms.GroupBox grpPat;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvOrder;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_Reverse;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_Refresh;
        private System.Windows.Forms.CheckedListBox chLBoxPat;
        private System.Windows.Forms.ContextMenuStrip cMenuPat;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_Reverse;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpCopyTime;
    }
}
