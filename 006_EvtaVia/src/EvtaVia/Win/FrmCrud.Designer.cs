#pragma warning disable
using System.Windows.Forms;

namespace EvtaVia.Win
{
    partial class FrmCrud
    {
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnAdd;
        public System.Windows.Forms.ToolStripButton tsBtnCopyAdd;
        public System.Windows.Forms.ToolStripButton tsBtnEdit;
        public System.Windows.Forms.ToolStripButton tsBtnDelete;
        public System.Windows.Forms.ToolStripButton tsAdSearch;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripLabel toolStripLabel2;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public Controls.GridView dgv;
        protected Controls.UcPageNav dgvPage;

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

        #region 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new();
            toolStripTop = new ToolStrip();
            tsBtnAdd = new ToolStripButton();
            tsBtnCopyAdd = new ToolStripButton();
            tsBtnEdit = new ToolStripButton();
            tsBtnDelete = new ToolStripButton();
            tsAdSearch = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripLabel2 = new ToolStripLabel();
            tsTxtSearch = new ToolStripTextBox();
            tsBtnSearch = new ToolStripButton();
            tsbtnExit = new ToolStripButton();
            dgvPage = new Controls.UcPageNav();
            dgv = new Controls.GridView();
            toolStripTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // toolStripTop
            // 
            toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            toolStripTop.Items.AddRange(new ToolStripItem[] { tsBtnAdd, tsBtnCopyAdd, tsBtnEdit, tsBtnDelete, tsAdSearch, toolStripSeparator1, toolStripLabel2, tsTxtSearch, tsBtnSearch, tsbtnExit });
            toolStripTop.Location = new System.Drawing.Point(0, 0);
            toolStripTop.Name = "toolStripTop";
            toolStripTop.Size = new System.Drawing.Size(981, 39);
            toolStripTop.TabIndex = 33;
            toolStripTop.Text = "工具栏";
            // 
            // tsBtnAdd
            // 
            tsBtnAdd.BackColor = System.Drawing.Color.Transparent;
            tsBtnAdd.Enabled = false;
            tsBtnAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnAdd.Image = His.Com.Win.Properties.Resources.add;
            tsBtnAdd.ImageScaling = ToolStripItemImageScaling.None;
            tsBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnAdd.Name = "tsBtnAdd";
            tsBtnAdd.Size = new System.Drawing.Size(93, 36);
            tsBtnAdd.Text = "增加(&A)";
            // 
            // tsBtnCopyAdd
            // 
            tsBtnCopyAdd.BackColor = System.Drawing.Color.Transparent;
            tsBtnCopyAdd.Enabled = false;
            tsBtnCopyAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnCopyAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnCopyAdd.Image = His.Com.Win.Properties.Resources.copy;
            tsBtnCopyAdd.ImageScaling = ToolStripItemImageScaling.None;
            tsBtnCopyAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnCopyAdd.Name = "tsBtnCopyAdd";
            tsBtnCopyAdd.Size = new System.Drawing.Size(92, 36);
            tsBtnCopyAdd.Text = "复制(&C)";
            // 
            // tsBtnEdit
            // 
            tsBtnEdit.BackColor = System.Drawing.Color.Transparent;
            tsBtnEdit.Enabled = false;
            tsBtnEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnEdit.Image = His.Com.Win.Properties.Resources.edit;
            tsBtnEdit.ImageScaling = ToolStripItemImageScaling.None;
            tsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnEdit.Name = "tsBtnEdit";
            tsBtnEdit.Size = new System.Drawing.Size(91, 36);
            tsBtnEdit.Text = "编辑(&E)";
            // 
            // tsBtnDelete
            // 
            tsBtnDelete.BackColor = System.Drawing.Color.Transparent;
            tsBtnDelete.Enabled = false;
            tsBtnDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnDelete.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnDelete.Image = His.Com.Win.Properties.Resources.delete;
            tsBtnDelete.ImageScaling = ToolStripItemImageScaling.None;
            tsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnDelete.Name = "tsBtnDelete";
            tsBtnDelete.Size = new System.Drawing.Size(73, 36);
            tsBtnDelete.Text = "删除";
            // 
            // tsAdSearch
            // 
            tsAdSearch.BackColor = System.Drawing.Color.Transparent;
            tsAdSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsAdSearch.Image = His.Com.Win.Properties.Resources.search_32;
            tsAdSearch.ImageScaling = ToolStripItemImageScaling.None;
            tsAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsAdSearch.Name = "tsAdSearch";
            tsAdSearch.Size = new System.Drawing.Size(101, 36);
            tsAdSearch.Text = "高级搜索";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(51, 36);
            toolStripLabel2.Text = "搜索值";
            // 
            // tsTxtSearch
            // 
            tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            tsTxtSearch.Name = "tsTxtSearch";
            tsTxtSearch.Size = new System.Drawing.Size(150, 29);
            tsTxtSearch.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearch
            // 
            tsBtnSearch.Checked = true;
            tsBtnSearch.CheckState = CheckState.Checked;
            tsBtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsBtnSearch.Name = "tsBtnSearch";
            tsBtnSearch.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            tsBtnSearch.Size = new System.Drawing.Size(79, 36);
            tsBtnSearch.Text = "检索(&S)";
            // 
            // tsbtnExit
            // 
            tsbtnExit.Alignment = ToolStripItemAlignment.Right;
            tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            tsbtnExit.Image = His.Com.Win.Properties.Resources.exit;
            tsbtnExit.ImageScaling = ToolStripItemImageScaling.None;
            tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnExit.Name = "tsbtnExit";
            tsbtnExit.Size = new System.Drawing.Size(73, 36);
            tsbtnExit.Text = "退出";
            // 
            // dgvPage
            // 
            dgvPage.AutoSize = true;
            dgvPage.Dock = DockStyle.Bottom;
            dgvPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dgvPage.Location = new System.Drawing.Point(0, 448);
            dgvPage.Name = "dgvPage";
            dgvPage.Size = new System.Drawing.Size(981, 42);
            dgvPage.TabIndex = 34;
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgv.BackgroundColor = System.Drawing.Color.Snow;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.DisplayRowNo = false;
            dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            dgv.Dock = DockStyle.Fill;
            dgv.Location = new System.Drawing.Point(0, 39);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dgv.RowTemplate.Height = 23;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(981, 409);
            dgv.TabIndex = 35;
            dgv.UseControlStyle = true;
            // 
            // FrmCrud
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(981, 490);
            Controls.Add(dgv);
            Controls.Add(dgvPage);
            Controls.Add(toolStripTop);
            Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            Name = "FrmCrud";
            Text = "FrmCrud";
            Load += FrmCrud_Load;
            toolStripTop.ResumeLayout(false);
            toolStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
#pragma warning restore
