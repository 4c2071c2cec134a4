/*
 * A read-only modal viewer that shows whatever object it was constructed with in a grid, offering
 * only an Exit button.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Win;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace His.Com.Win
{
    /// <summary>
    /// 项目明细查看
    /// </summary>
    public class FrmViewMedItemDetail : FrmBaseModal
    {
        public ToolStrip toolStripTop;
        public ToolStripButton tsbtnExit;
        private GridView dgv;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 项目明细查看构造函数
        /// </summary>
        public FrmViewMedItemDetail(object dataSource)
        {
            InitializeComponent();
            // DataSource has no setter, so the data shown stays fixed for the life of the form.
            DataSource = dataSource;
        }

        /// <summary>
        /// 显示的数据源对象
        /// </summary>
        public object DataSource { get; }

        private void FrmViewMedItemDetail_Load(object sender, EventArgs e)
        {
            // Binding waits until Load. Standard grid binding applies, so a null source shows an
            // empty grid.
            dgv.DataSource = DataSource;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A toolbar with a right-aligned Exit button sits above a read-only, full-row-select grid
        /// that fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewMedItemDetail));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.toolStripTop = new ToolStrip();
            this.tsbtnExit = new ToolStripButton();
            this.dgv = new GridView();
            this.toolStripTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.tsbtnExit});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(800, 39);
            this.toolStripTop.TabIndex = 36;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = Color.Transparent;
            this.tsbtnExit.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = SystemColors.HotTrack;
            this.tsbtnExit.Image = ((Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new Point(0, 39);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(800, 411);
            this.dgv.TabIndex = 37;
            this.dgv.UseControlStyle = true;
            // 
            // FrmViewMedItemDetail
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmViewMedItemDetail";
            this.Text = "项目明细查看";
            this.Load += new EventHandler(this.FrmViewMedItemDetail_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
