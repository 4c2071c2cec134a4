namespace His.Doc.Ipt
{
    partial class FrmMRCore
    {
        #region Designer generated code

        /// <summary>
        /// Must run after the grid BeginInit and SuspendLayout calls it closes.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(His.Doc.Ipt.FrmMRCore));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label80.Location = new System.Drawing.Point(38, 380);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(176, 16);
            this.label80.TabIndex = 0;
            this.label80.Text = "8. 血液和血液制品类：";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label81.Location = new System.Drawing.Point(38, 352);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(96, 16);
            this.label81.TabIndex = 0;
            this.label81.Text = "7. 中药类：";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.Location = new System.Drawing.Point(38, 325);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(96, 16);
            this.label77.TabIndex = 0;
            this.label77.Text = "6. 西药类：";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label75.Location = new System.Drawing.Point(38, 298);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(96, 16);
            this.label75.TabIndex = 0;
            this.label75.Text = "5. 中医类：";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.Location = new System.Drawing.Point(38, 271);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(96, 16);
            this.label73.TabIndex = 0;
            this.label73.Text = "4. 康复类：";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(38, 219);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(88, 16);
            this.label67.TabIndex = 0;
            this.label67.Text = "3. 治疗类:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.Location = new System.Drawing.Point(38, 163);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(96, 16);
            this.label62.TabIndex = 0;
            this.label62.Text = "2. 诊断类：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(127, 111);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(140, 14);
            this.label59.TabIndex = 0;
            this.label59.Text = "(1)一般医疗服务费：";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(38, 85);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(160, 16);
            this.label58.TabIndex = 0;
            this.label58.Text = "1. 综合医疗服务类：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(24, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "住院总费用：";
            // 
            // tab_Diag
            // 
            this.tab_Diag.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Diag.Controls.Add(this.dgvDiag);
            this.tab_Diag.Controls.Add(this.toolStrip1);
            this.tab_Diag.Location = new System.Drawing.Point(4, 27);
            this.tab_Diag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Diag.Name = "tab_Diag";
            this.tab_Diag.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Diag.Size = new System.Drawing.Size(897, 756);
            this.tab_Diag.TabIndex = 1;
            this.tab_Diag.Text = "诊断信息";
            // 
            // dgvDiag
            // 
            this.dgvDiag.AllowUserToAddRows = false;
            this.dgvDiag.AllowUserToDeleteRows = false;
            this.dgvDiag.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDiag.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDiag.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvDiag.CheckBoxCellClick = false;
            this.dgvDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiag.DisplayRowNo = false;
            this.dgvDiag.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiag.InputEditSkipMode = 0;
            this.dgvDiag.Location = new System.Drawing.Point(3, 41);
            this.dgvDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDiag.MultiSelect = false;
            this.dgvDiag.Name = "dgvDiag";
            this.dgvDiag.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDiag.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDiag.RowTemplate.Height = 23;
            this.dgvDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiag.Size = new System.Drawing.Size(891, 713);
            this.dgvDiag.TabIndex = 44;
            this.dgvDiag.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tsBtnSyncDiag,
                        this.toolStripSeparator4,
                        this.tsBtnAddDiag,
                        this.tsBtnEditDiag,
                        this.tsBtnDelDiag,
                        this.toolStripSeparator3,
                        this.tsBtnRefeshDiag});
            this.toolStrip1.Location = new System.Drawing.Point(3, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(891, 39);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnSyncDiag
            // 
            this.tsBtnSyncDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSyncDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSyncDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSyncDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSyncDiag.Image")));
            this.tsBtnSyncDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSyncDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSyncDiag.Name = "tsBtnSyncDiag";
            this.tsBtnSyncDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSyncDiag.Text = "同步";
            this.tsBtnSyncDiag.Click += new System.EventHandler(this.tsBtnImpDiag_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnAddDiag
            // 
            this.tsBtnAddDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddDiag.Image")));
            this.tsBtnAddDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddDiag.Name = "tsBtnAddDiag";
            this.tsBtnAddDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddDiag.Text = "增加";
            this.tsBtnAddDiag.Click += new System.EventHandler(this.tsBtnAddDiag_Click);
            // 
            // tsBtnEditDiag
            // 
            this.tsBtnEditDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEditDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEditDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEditDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEditDiag.Image")));
            this.tsBtnEditDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEditDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEditDiag.Name = "tsBtnEditDiag";
            this.tsBtnEditDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEditDiag.Text = "编辑";
            this.tsBtnEditDiag.Click += new System.EventHandler(this.tsBtnEditDiag_Click);
            // 
            // tsBtnDelDiag
            // 
            this.tsBtnDelDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelDiag.Image")));
            this.tsBtnDelDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelDiag.Name = "tsBtnDelDiag";
            this.tsBtnDelDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDelDiag.Text = "删除";
            this.tsBtnDelDiag.Click += new System.EventHandler(this.tsBtnDelDiag_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnRefeshDiag
            // 
            this.tsBtnRefeshDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshDiag.Image")));
            this.tsBtnRefeshDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshDiag.Name = "tsBtnRefeshDiag";
            this.tsBtnRefeshDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefeshDiag.Text = "刷新";
            this.tsBtnRefeshDiag.Click += new System.EventHandler(this.tsBtnRefeshDiag_Click);
            // 
            // tab_Operation
            // 
            this.tab_Operation.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Operation.Controls.Add(this.dgvOperation);
            this.tab_Operation.Controls.Add(this.toolStrip4);
            this.tab_Operation.Location = new System.Drawing.Point(4, 27);
            this.tab_Operation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Operation.Name = "tab_Operation";
            this.tab_Operation.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Operation.Size = new System.Drawing.Size(897, 756);
            this.tab_Operation.TabIndex = 2;
            this.tab_Operation.Text = "手术信息";
            // 
            // dgvOperation
            // 
            this.dgvOperation.AllowUserToAddRows = false;
            this.dgvOperation.AllowUserToDeleteRows = false;
            this.dgvOperation.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOperation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOperation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOperation.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOperation.CheckBoxCellClick = false;
            this.dgvOperation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperation.DisplayRowNo = false;
            this.dgvOperation.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOperation.InputEditSkipMode = 0;
            this.dgvOperation.Location = new System.Drawing.Point(3, 41);
            this.dgvOperation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOperation.MultiSelect = false;
            this.dgvOperation.Name = "dgvOperation";
            this.dgvOperation.ReadOnly = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOperation.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOperation.RowTemplate.Height = 23;
            this.dgvOperation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperation.Size = new System.Drawing.Size(891, 713);
            this.dgvOperation.TabIndex = 45;
            this.dgvOperation.UseControlStyle = true;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.tsBtnSyncOper,
                        this.toolStripSeparator5,
                        this.tsBtnAddOper,
                        this.tsBtnEditOper,
                        this.tsBtnDelOper,
                        this.toolStripSeparator6,
                        this.tsBtnRefreashOper});
            this.toolStrip4.Location = new System.Drawing.Point(3, 2);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(891, 39);
            this.toolStrip4.TabIndex = 36;
            this.toolStrip4.Text = "工具栏";
            // 
            // tsBtnSyncOper
            // 
            this.tsBtnSyncOper.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSyncOper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSyncOper.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSyncOper.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSyncOper.Image")));
            this.tsBtnSyncOper.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSyncOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSyncOper.Name = "tsBtnSyncOper";
            this.tsBtnSyncOper.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSyncOper.Text = "同步";
            this.tsBtnSyncOper.Click += new System.EventHandler(this.tsBtnSyncOper_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnAddOper
            // 
            this.tsBtnAddOper.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddOper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddOper.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddOper.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddOper.Image")));
            this.tsBtnAddOper.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddOper.Name = "tsBtnAddOper";
            this.tsBtnAddOper.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddOper.Text = "增加";
            this.tsBtnAddOper.Click += new System.EventHandler(this.tsBtnAddOper_Click);
            // 
            // tsBtnEditOper
            // 
            this.tsBtnEditOper.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEditOper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEditOper.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEditOper.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEditOper.Image")));
            this.tsBtnEditOper.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEditOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEditOper.Name = "tsBtnEditOper";
            this.tsBtnEditOper.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEditOper.Text = "编辑";
            this.tsBtnEditOper.Click += new System.EventHandler(this.tsBtnEditOper_Click);
            // 
            // tsBtnDelOper
            // 
            this.tsBtnDelOper.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelOper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelOper.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelOper.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelOper.Image")));
            this.tsBtnDelOper.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelOper.Name = "tsBtnDelOper";
            this.tsBtnDelOper.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDelOper.Text = "删除";
            this.tsBtnDelOper.Click += new System.EventHandler(this.tsBtnDelOper_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnRefreashOper
            // 
            this.tsBtnRefreashOper.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreashOper.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreashOper.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreashOper.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreashOper.Image")));
            this.tsBtnRefreashOper.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreashOper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreashOper.Name = "tsBtnRefreashOper";
            this.tsBtnRefreashOper.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefreashOper.Text = "刷新";
            this.tsBtnRefreashOper.Click += new System.EventHandler(this.tsBtnRefreashOper_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(615, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 805);
            this.splitter1.TabIndex = 46;
            this.splitter1.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // FrmMRCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1529, 805);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmMRCore";
            this.Text = "病案基本信息";
            this.Load += new System.EventHandler(this.FrmMRBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tab_Base.ResumeLayout(false);
            this.tab_Base.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tab_Fee.ResumeLayout(false);
            this.tab_Fee.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.tab_Diag.ResumeLayout(false);
            this.tab_Diag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tab_Operation.ResumeLayout(false);
            this.tab_Operation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperation)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
