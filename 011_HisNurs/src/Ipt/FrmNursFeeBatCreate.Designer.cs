namespace His.Nurs.Ipt
{
    partial class FrmNursFeeBatCreate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.GroupBox grpLeft;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgv;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_Reverse;
        private System.Windows.Forms.ToolStripMenuItem tsmiOrder_Refresh;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private EvtaVia.Win.Controls.TollStripTimeSpan tsTsTime;
        private System.Windows.Forms.CheckedListBox chLBoxPat;
        private System.Windows.Forms.ContextMenuStrip cMenuPat;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_Reverse;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursFeeBatCreate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsTsTime = new EvtaVia.Win.Controls.TollStripTimeSpan();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.grpLeft = new System.Windows.Forms.GroupBox();
            this.chLBoxPat = new System.Windows.Forms.CheckedListBox();
            this.cMenuPat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPat_All = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPat_AllNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPat_Reverse = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.cMenuOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOrder_All = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder_AllNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder_Reverse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrder_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTop.SuspendLayout();
            this.grpLeft.SuspendLayout();
            this.cMenuPat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.cMenuOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsCoBoxWard,
            this.toolStripLabel2,
            this.tsDtpEndDate,
            this.tsTsTime,
            this.toolStripSeparator1,
            this.tsBtnRefesh,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1026, 39);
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
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 36);
            this.toolStripLabel2.Text = "截止时间：";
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
            this.tsDtpEndDate.Size = new System.Drawing.Size(131, 32);
            this.tsDtpEndDate.Text = "分解时间";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 9, 7, 23, 41, 54, 757);
            // 
            // tsTsTime
            //
            this.tsTsTime.AutoSize = false;
            this.tsTsTime.Name = "tsTsTime";
            this.tsTsTime.Size = new System.Drawing.Size(62, 36);
            this.tsTsTime.Text = "00:00";
            this.tsTsTime.Value = System.TimeSpan.Parse("00:00:00");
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
            this.tsBtnSave.Text = "确认记账";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.chLBoxPat);
            this.grpLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpLeft.Location = new System.Drawing.Point(0, 39);
            this.grpLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpLeft.Name = "grpLeft";
            this.grpLeft.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpLeft.Size = new System.Drawing.Size(301, 451);
            this.grpLeft.TabIndex = 41;
            this.grpLeft.TabStop = false;
            this.grpLeft.Text = "患者列表";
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
            this.chLBoxPat.Size = new System.Drawing.Size(295, 431);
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
            this.splitter1.Size = new System.Drawing.Size(3, 451);
            this.splitter1.TabIndex = 42;
            this.splitter1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(304, 39);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(722, 451);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "账单记录";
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
            this.dgv.ContextMenuStrip = this.cMenuOrder;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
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
            this.dgv.Size = new System.Drawing.Size(716, 431);
            this.dgv.TabIndex = 1;
            this.dgv.UseControlStyle = true;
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
            // tsCoBoxWard
            //
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(100, 39);
            // 
            // FrmNursFeeBatCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 490);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpLeft);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursFeeBatCreate";
            this.Text = "账单批量记账";
            this.Load += new System.EventHandler(this.FrmNursFeeBatCreate_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.grpLeft.ResumeLayout(false);
            this.cMenuPat.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.cMenuOrder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
