namespace His.Stock.Query
{
	partial class FrmOptExecDetail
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptExecDetail));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.toolStripTop = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
			this.tsAdSearch = new System.Windows.Forms.ToolStripButton();
			this.tsTxtSearchMain = new System.Windows.Forms.ToolStripTextBox();
			this.tsBtnSearchMain = new System.Windows.Forms.ToolStripButton();
			this.ucPageMain = new EvtaVia.Win.Controls.UcPageNav();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslbSellAmount = new System.Windows.Forms.ToolStripStatusLabel();
			this.dgv = new EvtaVia.Win.Controls.GridView();
			this.toolStripTop.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripTop
			// 
			this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel4,
			this.tsCoBoxDept,
			this.toolStripLabel3,
			this.tsDtpStartDate,
			this.toolStripLabel1,
			this.tsDtpEndDate,
			this.toolStripSeparator1,
			this.tsbtnExit,
			this.tsAdSearch,
			this.tsTxtSearchMain,
			this.tsBtnSearchMain});
			this.toolStripTop.Location = new System.Drawing.Point(0, 0);
			this.toolStripTop.Name = "toolStripTop";
			this.toolStripTop.Size = new System.Drawing.Size(1099, 39);
			this.toolStripTop.TabIndex = 40;
			this.toolStripTop.Text = "工具栏";
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new System.Drawing.Size(49, 36);
			this.toolStripLabel4.Text = "科室：";
			// 
			// tsCoBoxDept
			// 
			this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tsCoBoxDept.Name = "tsCoBoxDept";
			this.tsCoBoxDept.Size = new System.Drawing.Size(100, 39);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(49, 36);
			this.toolStripLabel3.Text = "日期：";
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
			this.tsDtpStartDate.Size = new System.Drawing.Size(120, 32);
			this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
			this.tsDtpStartDate.Value = new System.DateTime(2020, 11, 27, 13, 55, 10, 598);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(15, 36);
			this.toolStripLabel1.Text = "-";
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
			this.tsDtpEndDate.Size = new System.Drawing.Size(120, 32);
			this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
			this.tsDtpEndDate.Value = new System.DateTime(2020, 11, 27, 13, 55, 10, 598);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
			// tsTxtSearchMain
			// 
			this.tsTxtSearchMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tsTxtSearchMain.Margin = new System.Windows.Forms.Padding(5);
			this.tsTxtSearchMain.Name = "tsTxtSearchMain";
			this.tsTxtSearchMain.Size = new System.Drawing.Size(150, 29);
			this.tsTxtSearchMain.ToolTipText = "输入回车进行快速检索";
			// 
			// tsBtnSearchMain
			// 
			this.tsBtnSearchMain.Checked = true;
			this.tsBtnSearchMain.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsBtnSearchMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsBtnSearchMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tsBtnSearchMain.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.tsBtnSearchMain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnSearchMain.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
			this.tsBtnSearchMain.Name = "tsBtnSearchMain";
			this.tsBtnSearchMain.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
			this.tsBtnSearchMain.Size = new System.Drawing.Size(80, 36);
			this.tsBtnSearchMain.Text = "检索(&S)";
			// 
			// ucPageMain
			// 
			this.ucPageMain.AutoSize = true;
			this.ucPageMain.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucPageMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ucPageMain.IsMini = false;
			this.ucPageMain.Location = new System.Drawing.Point(0, 530);
			this.ucPageMain.Name = "ucPageMain";
			this.ucPageMain.Size = new System.Drawing.Size(1099, 42);
			this.ucPageMain.TabIndex = 42;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.tslbSellAmount});
			this.statusStrip1.Location = new System.Drawing.Point(0, 572);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1099, 22);
			this.statusStrip1.TabIndex = 43;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
			this.toolStripStatusLabel1.Text = "售价金额：";
			// 
			// tslbSellAmount
			// 
			this.tslbSellAmount.BackColor = System.Drawing.Color.Transparent;
			this.tslbSellAmount.Name = "tslbSellAmount";
			this.tslbSellAmount.Size = new System.Drawing.Size(35, 17);
			this.tslbSellAmount.Text = "0.00";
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
			this.dgv.InputEditSkipMode = EvtaVia.Win.Controls.GridView.SkipMode.None;
			this.dgv.Location = new System.Drawing.Point(0, 39);
			this.dgv.MultiSelect = false;
			this.dgv.Name = "dgv";
			this.dgv.ReadOnly = true;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgv.RowTemplate.Height = 23;
			this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv.Size = new System.Drawing.Size(1099, 491);
			this.dgv.TabIndex = 44;
			this.dgv.UseControlStyle = true;
			// 
			// FrmOptExecDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1099, 594);
			this.Controls.Add(this.dgv);
			this.Controls.Add(this.ucPageMain);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStripTop);
			this.Name = "FrmOptExecDetail";
			this.Text = "门诊发药明细查询";
			this.Load += new System.EventHandler(this.FrmQuery_Load);
			this.toolStripTop.ResumeLayout(false);
			this.toolStripTop.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public System.Windows.Forms.ToolStrip toolStripTop;
		private System.Windows.Forms.ToolStripLabel toolStripLabel4;
		private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
		protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		public System.Windows.Forms.ToolStripButton tsbtnExit;
		public System.Windows.Forms.ToolStripButton tsAdSearch;
		public System.Windows.Forms.ToolStripTextBox tsTxtSearchMain;
		public System.Windows.Forms.ToolStripButton tsBtnSearchMain;
		private EvtaVia.Win.Controls.UcPageNav ucPageMain;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private EvtaVia.Win.Controls.GridView dgv;
		private System.Windows.Forms.ToolStripStatusLabel tslbSellAmount;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
	}
}
