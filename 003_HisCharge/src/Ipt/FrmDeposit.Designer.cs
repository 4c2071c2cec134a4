using System;
using System.Drawing;
using System.Windows.Forms;
using His.Charge.DaBLL;

namespace His.Charge.Ipt
{
    partial class FrmDeposit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeposit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.ucPagePat = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAdSearchPat = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDateIpt = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDateIpt = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxIptStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtSearchPat = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchPat = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDetail = new EvtaVia.Win.Controls.GridView();
            this.ucPageDetail = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSearchDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCut = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.toolStripTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvPat);
            this.groupBox5.Controls.Add(this.ucPagePat);
            this.groupBox5.Controls.Add(this.toolStrip1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(835, 687);
            this.groupBox5.TabIndex = 43;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "患者列表";
            // 
            // dgvPat
            // 
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPat.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvPat.CheckBoxCellClick = false;
            this.dgvPat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPat.DisplayRowNo = false;
            this.dgvPat.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat.InputEditSkipMode = 0;
            this.dgvPat.Location = new System.Drawing.Point(3, 59);
            this.dgvPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvPat.MultiSelect = false;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat.RowTemplate.Height = 23;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Size = new System.Drawing.Size(829, 584);
            this.dgvPat.TabIndex = 43;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPat_SelectionChangedAndCellClick);
            // 
            // ucPagePat
            // 
            this.ucPagePat.AutoSize = true;
            this.ucPagePat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagePat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPagePat.IsMini = false;
            this.ucPagePat.Location = new System.Drawing.Point(3, 643);
            this.ucPagePat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPagePat.Name = "ucPagePat";
            this.ucPagePat.Size = new System.Drawing.Size(829, 42);
            this.ucPagePat.TabIndex = 44;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAdSearchPat,
            this.toolStripLabel2,
            this.tsDtpStartDateIpt,
            this.toolStripLabel5,
            this.tsDtpEndDateIpt,
            this.toolStripLabel1,
            this.tsCoBoxIptStatus,
            this.toolStripLabel11,
            this.tsCoBoxWard,
            this.toolStripSeparator2,
            this.tsTxtSearchPat,
            this.tsBtnSearchPat});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(829, 41);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnAdSearchPat
            // 
            this.tsBtnAdSearchPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdSearchPat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAdSearchPat.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdSearchPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdSearchPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAdSearchPat.Image")));
            this.tsBtnAdSearchPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdSearchPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdSearchPat.Name = "tsBtnAdSearchPat";
            this.tsBtnAdSearchPat.Size = new System.Drawing.Size(36, 38);
            this.tsBtnAdSearchPat.Text = "高级搜索";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel2.Text = "日期：";
            // 
            // tsDtpStartDateIpt
            // 
            this.tsDtpStartDateIpt.AutoSize = false;
            this.tsDtpStartDateIpt.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpStartDateIpt.Checked = true;
            this.tsDtpStartDateIpt.CustomFormat = "yyyy-MM-dd";
            this.tsDtpStartDateIpt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpStartDateIpt.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartDateIpt.Name = "tsDtpStartDateIpt";
            this.tsDtpStartDateIpt.ShowCheckBox = false;
            this.tsDtpStartDateIpt.Size = new System.Drawing.Size(96, 32);
            this.tsDtpStartDateIpt.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDateIpt.Value = new System.DateTime(2024, 6, 17, 11, 53, 4, 585);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel5.Text = "-";
            // 
            // tsDtpEndDateIpt
            // 
            this.tsDtpEndDateIpt.AutoSize = false;
            this.tsDtpEndDateIpt.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndDateIpt.Checked = true;
            this.tsDtpEndDateIpt.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndDateIpt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndDateIpt.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDateIpt.Name = "tsDtpEndDateIpt";
            this.tsDtpEndDateIpt.ShowCheckBox = false;
            this.tsDtpEndDateIpt.Size = new System.Drawing.Size(96, 32);
            this.tsDtpEndDateIpt.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDateIpt.Value = new System.DateTime(2024, 6, 17, 11, 53, 4, 585);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "状态：";
            // 
            // tsCoBoxIptStatus
            // 
            this.tsCoBoxIptStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIptStatus.Name = "tsCoBoxIptStatus";
            this.tsCoBoxIptStatus.Size = new System.Drawing.Size(88, 41);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel11.Text = "病区：";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(88, 41);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsTxtSearchPat
            // 
            this.tsTxtSearchPat.Name = "tsTxtSearchPat";
            this.tsTxtSearchPat.Size = new System.Drawing.Size(88, 41);
            // 
            // tsBtnSearchPat
            // 
            this.tsBtnSearchPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchPat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearchPat.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchPat.Image")));
            this.tsBtnSearchPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchPat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchPat.Name = "tsBtnSearchPat";
            this.tsBtnSearchPat.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearchPat.Text = "搜索";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDetail);
            this.groupBox1.Controls.Add(this.ucPageDetail);
            this.groupBox1.Controls.Add(this.toolStripTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(838, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(665, 687);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "押金记录";
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvDetail.CheckBoxCellClick = false;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.DisplayRowNo = false;
            this.dgvDetail.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.InputEditSkipMode = 0;
            this.dgvDetail.Location = new System.Drawing.Point(3, 59);
            this.dgvDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(659, 584);
            this.dgvDetail.TabIndex = 46;
            this.dgvDetail.UseControlStyle = true;
            // 
            // ucPageDetail
            // 
            this.ucPageDetail.AutoSize = true;
            this.ucPageDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageDetail.IsMini = false;
            this.ucPageDetail.Location = new System.Drawing.Point(3, 643);
            this.ucPageDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageDetail.Name = "ucPageDetail";
            this.ucPageDetail.Size = new System.Drawing.Size(659, 42);
            this.ucPageDetail.TabIndex = 45;
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnSearchDetail,
            this.toolStripSeparator1,
            this.tsBtnAdd,
            this.tsBtnCut,
            this.tsBtnPrint});
            this.toolStripTop.Location = new System.Drawing.Point(3, 18);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(659, 41);
            this.toolStripTop.TabIndex = 41;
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
            // tsBtnSearchDetail
            // 
            this.tsBtnSearchDetail.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearchDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchDetail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchDetail.Image")));
            this.tsBtnSearchDetail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchDetail.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchDetail.Name = "tsBtnSearchDetail";
            this.tsBtnSearchDetail.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearchDetail.Text = "搜索";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnAdd
            // 
            this.tsBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAdd.Image")));
            this.tsBtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnAdd.Name = "tsBtnAdd";
            this.tsBtnAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAdd.Text = "缴费";
            this.tsBtnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            // 
            // tsBtnCut
            // 
            this.tsBtnCut.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCut.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCut.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCut.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCut.Image")));
            this.tsBtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnCut.Name = "tsBtnCut";
            this.tsBtnCut.Size = new System.Drawing.Size(71, 36);
            this.tsBtnCut.Text = "退款";
            this.tsBtnCut.Click += new System.EventHandler(this.tsBtnCut_Click);
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint.Image")));
            this.tsBtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint.Text = "打印";
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(835, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 687);
            this.splitter1.TabIndex = 45;
            this.splitter1.TabStop = false;
            // 
            // FrmDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1503, 687);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox5);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmDeposit";
            this.Text = "押金管理";
            this.Load += new System.EventHandler(this.FrmDeposit_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel11;
        private ToolStripComboBox tsCoBoxWard;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripTextBox tsTxtSearchPat;
        public System.Windows.Forms.ToolStripButton tsBtnSearchPat;
        public ToolStripButton tsBtnAdSearchPat;
        private EvtaVia.Win.Controls.GridView dgvPat;
        private EvtaVia.Win.Controls.UcPageNav ucPagePat;
        private EvtaVia.Win.Controls.UcPageNav ucPageDetail;
        private Splitter splitter1;
        private EvtaVia.Win.Controls.GridView dgvDetail;
        public ToolStripButton tsBtnSearchDetail;
        public ToolStripButton tsBtnAdd;
        public ToolStripButton tsBtnCut;
        private ToolStripSeparator toolStripSeparator1;
        public ToolStripButton tsBtnPrint;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox tsCoBoxIptStatus;
        private ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDateIpt;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDateIpt;
        private ToolStripLabel toolStripLabel5;
    }
}
