namespace His.BaseInfo
{
    partial class FrmMedDrugImp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMedDrugImp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImp = new System.Windows.Forms.ToolStripButton();
            this.tsChBoxSelectedRowIndex = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_ImpVerify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_copyErrMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsChBoxPromptBreak = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.toolStripTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnOpenFile,
            this.tsBtnImp,
            this.tsChBoxSelectedRowIndex,
            this.toolStripSeparator1,
            this.tsChBoxPromptBreak});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1049, 41);
            this.toolStripTop.TabIndex = 46;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(73, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // tsBtnOpenFile
            // 
            this.tsBtnOpenFile.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOpenFile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOpenFile.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOpenFile.Image")));
            this.tsBtnOpenFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOpenFile.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOpenFile.Name = "tsBtnOpenFile";
            this.tsBtnOpenFile.Size = new System.Drawing.Size(99, 36);
            this.tsBtnOpenFile.Text = "打开文件";
            this.tsBtnOpenFile.Click += new System.EventHandler(this.tsBtnOpenFile_Click);
            // 
            // tsBtnImp
            // 
            this.tsBtnImp.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnImp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImp.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnImp.Image")));
            this.tsBtnImp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnImp.Name = "tsBtnImp";
            this.tsBtnImp.Size = new System.Drawing.Size(99, 36);
            this.tsBtnImp.Text = "开始导入";
            this.tsBtnImp.Click += new System.EventHandler(this.tsBtnImp_Click);
            // 
            // tsChBoxSelectedRowIndex
            // 
            this.tsChBoxSelectedRowIndex.BackColor = System.Drawing.Color.Transparent;
            this.tsChBoxSelectedRowIndex.Checked = false;
            this.tsChBoxSelectedRowIndex.Name = "tsChBoxSelectedRowIndex";
            this.tsChBoxSelectedRowIndex.Size = new System.Drawing.Size(96, 38);
            this.tsChBoxSelectedRowIndex.Text = "选中行开始";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 613);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1049, 22);
            this.statusStrip1.TabIndex = 47;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbStatus
            // 
            this.tslbStatus.BackColor = System.Drawing.Color.Transparent;
            this.tslbStatus.Name = "tslbStatus";
            this.tslbStatus.Size = new System.Drawing.Size(32, 17);
            this.tslbStatus.Text = "状态";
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
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(0, 41);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1049, 572);
            this.dgv.TabIndex = 48;
            this.dgv.UseControlStyle = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ImpVerify,
            this.tsmi_copyErrMsg});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 48);
            // 
            // tsmi_ImpVerify
            // 
            this.tsmi_ImpVerify.Name = "tsmi_ImpVerify";
            this.tsmi_ImpVerify.Size = new System.Drawing.Size(148, 22);
            this.tsmi_ImpVerify.Text = "导入验证";
            this.tsmi_ImpVerify.Click += new System.EventHandler(this.tsBtnImp_Click);
            // 
            // tsmi_copyErrMsg
            // 
            this.tsmi_copyErrMsg.Name = "tsmi_copyErrMsg";
            this.tsmi_copyErrMsg.Size = new System.Drawing.Size(148, 22);
            this.tsmi_copyErrMsg.Text = "复制错误信息";
            this.tsmi_copyErrMsg.Click += new System.EventHandler(this.tsmi_copyErrMsg_Click);
            // 
            // tsChBoxPromptBreak
            // 
            this.tsChBoxPromptBreak.BackColor = System.Drawing.Color.Transparent;
            this.tsChBoxPromptBreak.Checked = false;
            this.tsChBoxPromptBreak.Name = "tsChBoxPromptBreak";
            this.tsChBoxPromptBreak.Size = new System.Drawing.Size(124, 38);
            this.tsChBoxPromptBreak.Text = "失败后提示退出";
            // 
            // FrmMedDrugImp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 635);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmMedDrugImp";
            this.Text = "西药导入";
            this.Load += new System.EventHandler(this.FrmMedDrugImp_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnOpenFile;
        public System.Windows.Forms.ToolStripButton tsBtnImp;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private EvtaVia.Win.Controls.GridView dgv;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxSelectedRowIndex;
        private System.Windows.Forms.ToolStripStatusLabel tslbStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ImpVerify;
        private System.Windows.Forms.ToolStripMenuItem tsmi_copyErrMsg;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxPromptBreak;
    }
}
