namespace His.MI.FormView
{
    partial class FrmSettleInvoice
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettleInvoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            toolStripTop = new System.Windows.Forms.ToolStrip();
            tsBtnQuerySync = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            tsbtnExit = new System.Windows.Forms.ToolStripButton();
            tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            dgvMain = new EvtaVia.Win.Controls.GridView();
            splitter1 = new System.Windows.Forms.Splitter();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            groupBox2 = new System.Windows.Forms.GroupBox();
            dgv_fundfee = new EvtaVia.Win.Controls.GridView();
            groupBox3 = new System.Windows.Forms.GroupBox();
            dgv_cumlate_fund = new EvtaVia.Win.Controls.GridView();
            toolStripTop.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_fundfee).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_cumlate_fund).BeginInit();
            SuspendLayout();
            // 
            // toolStripTop
            // 
            toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsBtnQuerySync, toolStripSeparator5, tsbtnExit, tsBtnRefesh });
            toolStripTop.Location = new System.Drawing.Point(0, 0);
            toolStripTop.Name = "toolStripTop";
            toolStripTop.Size = new System.Drawing.Size(1135, 39);
            toolStripTop.TabIndex = 38;
            toolStripTop.Text = "工具栏";
            // 
            // tsBtnQuerySync
            // 
            tsBtnQuerySync.BackColor = System.Drawing.Color.Transparent;
            tsBtnQuerySync.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnQuerySync.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnQuerySync.Image = (System.Drawing.Image)resources.GetObject("tsBtnQuerySync.Image");
            tsBtnQuerySync.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tsBtnQuerySync.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnQuerySync.Name = "tsBtnQuerySync";
            tsBtnQuerySync.Size = new System.Drawing.Size(99, 36);
            tsBtnQuerySync.Text = "医保同步";
            tsBtnQuerySync.Click += tsBtnQuerySync_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnExit
            // 
            tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsbtnExit.Image = (System.Drawing.Image)resources.GetObject("tsbtnExit.Image");
            tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnExit.Name = "tsbtnExit";
            tsbtnExit.Size = new System.Drawing.Size(71, 36);
            tsbtnExit.Text = "退出";
            tsbtnExit.Click += tsbtnExit_Click;
            // 
            // tsBtnRefesh
            // 
            tsBtnRefesh.BackColor = System.Drawing.Color.Transparent;
            tsBtnRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnRefesh.Image = (System.Drawing.Image)resources.GetObject("tsBtnRefesh.Image");
            tsBtnRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            tsBtnRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnRefesh.Name = "tsBtnRefesh";
            tsBtnRefesh.Size = new System.Drawing.Size(71, 36);
            tsBtnRefesh.Text = "刷新";
            tsBtnRefesh.Click += tsBtnRefesh_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dgvMain);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 39);
            groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox1.Size = new System.Drawing.Size(1135, 112);
            groupBox1.TabIndex = 39;
            groupBox1.TabStop = false;
            groupBox1.Text = "基本信息";
            // 
            // dgvMain
            // 
            dgvMain.AllowUserToAddRows = false;
            dgvMain.AllowUserToDeleteRows = false;
            dgvMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dgvMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgvMain.BackgroundColor = System.Drawing.Color.Snow;
            dgvMain.CheckBoxCellClick = false;
            dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMain.DisplayRowNo = false;
            dgvMain.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.End;
            dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvMain.InputEditSkipMode = EvtaVia.Win.Controls.GridView.SkipMode.None;
            dgvMain.Location = new System.Drawing.Point(3, 18);
            dgvMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dgvMain.MultiSelect = false;
            dgvMain.Name = "dgvMain";
            dgvMain.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dgvMain.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dgvMain.RowTemplate.Height = 23;
            dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvMain.Size = new System.Drawing.Size(1129, 92);
            dgvMain.TabIndex = 0;
            dgvMain.UseControlStyle = true;
            // 
            // splitter1
            // 
            splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            splitter1.Location = new System.Drawing.Point(0, 151);
            splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(1135, 2);
            splitter1.TabIndex = 40;
            splitter1.TabStop = false;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 153);
            splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(groupBox3);
            splitContainer1.Size = new System.Drawing.Size(1135, 344);
            splitContainer1.SplitterDistance = 498;
            splitContainer1.TabIndex = 45;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(dgv_fundfee);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox2.Size = new System.Drawing.Size(498, 344);
            groupBox2.TabIndex = 42;
            groupBox2.TabStop = false;
            groupBox2.Text = "基金费用明细";
            // 
            // dgv_fundfee
            // 
            dgv_fundfee.AllowUserToAddRows = false;
            dgv_fundfee.AllowUserToDeleteRows = false;
            dgv_fundfee.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dgv_fundfee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgv_fundfee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgv_fundfee.BackgroundColor = System.Drawing.Color.Snow;
            dgv_fundfee.CheckBoxCellClick = false;
            dgv_fundfee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_fundfee.DisplayRowNo = false;
            dgv_fundfee.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.End;
            dgv_fundfee.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv_fundfee.InputEditSkipMode = EvtaVia.Win.Controls.GridView.SkipMode.None;
            dgv_fundfee.Location = new System.Drawing.Point(3, 18);
            dgv_fundfee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dgv_fundfee.MultiSelect = false;
            dgv_fundfee.Name = "dgv_fundfee";
            dgv_fundfee.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dgv_fundfee.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dgv_fundfee.RowTemplate.Height = 23;
            dgv_fundfee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv_fundfee.Size = new System.Drawing.Size(492, 324);
            dgv_fundfee.TabIndex = 2;
            dgv_fundfee.UseControlStyle = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(dgv_cumlate_fund);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(0, 0);
            groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupBox3.Size = new System.Drawing.Size(633, 344);
            groupBox3.TabIndex = 44;
            groupBox3.TabStop = false;
            groupBox3.Text = "累计项明细";
            // 
            // dgv_cumlate_fund
            // 
            dgv_cumlate_fund.AllowUserToAddRows = false;
            dgv_cumlate_fund.AllowUserToDeleteRows = false;
            dgv_cumlate_fund.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dgv_cumlate_fund.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dgv_cumlate_fund.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgv_cumlate_fund.BackgroundColor = System.Drawing.Color.Snow;
            dgv_cumlate_fund.CheckBoxCellClick = false;
            dgv_cumlate_fund.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv_cumlate_fund.DisplayRowNo = false;
            dgv_cumlate_fund.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.End;
            dgv_cumlate_fund.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv_cumlate_fund.InputEditSkipMode = EvtaVia.Win.Controls.GridView.SkipMode.None;
            dgv_cumlate_fund.Location = new System.Drawing.Point(3, 18);
            dgv_cumlate_fund.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dgv_cumlate_fund.MultiSelect = false;
            dgv_cumlate_fund.Name = "dgv_cumlate_fund";
            dgv_cumlate_fund.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dgv_cumlate_fund.RowsDefaultCellStyle = dataGridViewCellStyle6;
            dgv_cumlate_fund.RowTemplate.Height = 23;
            dgv_cumlate_fund.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv_cumlate_fund.Size = new System.Drawing.Size(627, 324);
            dgv_cumlate_fund.TabIndex = 3;
            dgv_cumlate_fund.UseControlStyle = true;
            // 
            // FrmSettleInvoice
            // 
            AutoInitGridView = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1135, 497);
            Controls.Add(splitContainer1);
            Controls.Add(splitter1);
            Controls.Add(groupBox1);
            Controls.Add(toolStripTop);
            Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            MaximizeBox = true;
            Name = "FrmSettleInvoice";
            Text = "结算发票";
            Load += FrmSettleInvoice_Load;
            toolStripTop.ResumeLayout(false);
            toolStripTop.PerformLayout();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMain).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_fundfee).EndInit();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_cumlate_fund).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnQuerySync;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvMain;
        private System.Windows.Forms.Splitter splitter1;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgv_fundfee;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.GridView dgv_cumlate_fund;
    }
}
