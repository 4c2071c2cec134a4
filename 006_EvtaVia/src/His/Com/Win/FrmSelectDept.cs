/*
 * A modal dialog that lists departments in a paged grid and returns the one the user picks. On
 * load it builds a FormQuery from the toolbar search box, the search and advanced-search buttons,
 * the grid and the page navigator, with QueryHelper.M.GetDepts supplying rows, and then refreshes
 * once. Before each search, the caller's OnSetSearchArg hook may adjust the ArgSearch. Picking a
 * row with the button or a double-click stores it in SelectedDept and sets DialogResult to OK.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using static His.Com.BaseInfo.Dept;
using His.DBModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace His.Com.Win
{
    /// <summary>
    /// 科室选择窗体
    /// </summary>
    public class FrmSelectDept : FrmBaseModal
    {
        private ToolStrip toolStrip1;
        private ToolStripButton tsBtnSelected;
        private ToolStripButton tsBtnExit;
        private StatusStrip statusStrip1;
        public ToolStripTextBox tsTxtSearch;
        public ToolStripButton tsBtnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private UcPageNav ucPageNav1;
        private GridView dgv;
        public ToolStripButton tsAdSearch;
        private ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 科室选择窗体
        /// </summary>
        public FrmSelectDept()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择了的科室
        /// </summary>
        public Com_Dept SelectedDept { get; private set; }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        public Action<ArgSearch> OnSetSearchArg { get; set; }
        /// <summary>
        /// 查询功能
        /// </summary>
        private FormQuery<ArgSearch, Com_Dept> DeptQuery { get; set; }

        /// <summary>
        /// 初始化查询功能
        /// </summary>
        private void InitQuery()
        {
            DeptQuery = new FormQuery<ArgSearch, Com_Dept>()
            {
                BtnADSearch = tsAdSearch,
                BtnSearch = tsBtnSearch,
                TxtSearch = tsTxtSearch,
                Dgv = dgv,
                Owner = this,
                PageNav = ucPageNav1,
                OnSearchBefore = SearchBefore,
                GetListHandle = QueryHelper.M.GetDepts
            };
            DeptQuery.Init();
        }

        /// <summary>
        /// 查询之前的处理
        /// </summary>
        /// <param name="arg"></param>
        private void SearchBefore(ArgSearch arg)
        {
            // The property is read at each search, so a hook assigned any time before a search
            // takes effect. With no hook set, the argument passes through unchanged.
            OnSetSearchArg?.Invoke(arg);
        }

        private void FrmSelectDept_Load(object sender, EventArgs e)
        {
            InitQuery();
            // InitQuery must run first, because DeptQuery stays null until it has been called.
            DeptQuery.RefreshData();
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way leaves DialogResult other than OK, so callers should
            // test for OK before reading SelectedDept.
            Close();
        }

        private void tsBtnSelected_Click(object sender, EventArgs e)
        {
            // SelectedDept is overwritten even when no row is selected, so a failed attempt resets
            // an earlier pick to null.
            SelectedDept = dgv.GetSelectedClassData<Com_Dept>();
            if (SelectedDept == null)
            {
                ShowMessage("没有选中记录");
            }
            else
            {
                // Setting DialogResult on a modal form closes it and returns control to the
                // ShowDialog caller, with SelectedDept already set.
                DialogResult = DialogResult.OK;
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click reuses the button handler, so it gets the same null check and close
            // behaviour.
            tsBtnSelected_Click(sender, e);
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
        /// Toolbar on top, page navigator and status strip docked at the bottom, and a read-only
        /// single-row grid filling the rest. Only Load, the Select and Exit buttons and the grid
        /// double-click get handlers here; the search controls are handed to FormQuery instead.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectDept));
            this.toolStrip1 = new ToolStrip();
            this.tsBtnSelected = new ToolStripButton();
            this.tsBtnExit = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsTxtSearch = new ToolStripTextBox();
            this.tsBtnSearch = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.ucPageNav1 = new UcPageNav();
            this.dgv = new GridView();
            this.tsAdSearch = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsAdSearch,
            this.tsBtnExit,
            this.toolStripSeparator1,
            this.tsTxtSearch,
            this.tsBtnSearch,
            this.toolStripSeparator2,
            this.tsBtnSelected});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(683, 39);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnSelected
            // 
            this.tsBtnSelected.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSelected.Image = ((Image)(resources.GetObject("tsBtnSelected.Image")));
            this.tsBtnSelected.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSelected.ImageTransparentColor = Color.Magenta;
            this.tsBtnSelected.Name = "tsBtnSelected";
            this.tsBtnSelected.Size = new Size(99, 36);
            this.tsBtnSelected.Text = "选择退出";
            this.tsBtnSelected.Click += new EventHandler(this.tsBtnSelected_Click);
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsBtnExit.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExit.Image = ((Image)(resources.GetObject("tsBtnExit.Image")));
            this.tsBtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnExit.ImageTransparentColor = Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new Size(71, 36);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.Click += new EventHandler(this.tsBtnExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new Size(132, 29);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.Checked = true;
            this.tsBtnSearch.CheckState = CheckState.Checked;
            this.tsBtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsBtnSearch.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = SystemColors.HotTrack;
            this.tsBtnSearch.ImageTransparentColor = Color.Magenta;
            this.tsBtnSearch.Margin = new Padding(0, 1, 5, 2);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Padding = new Padding(0, 0, 20, 0);
            this.tsBtnSearch.Size = new Size(80, 36);
            this.tsBtnSearch.Text = "检索(&S)";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new Size(683, 22);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ucPageNav1
            // 
            this.ucPageNav1.AutoSize = true;
            this.ucPageNav1.Dock = DockStyle.Bottom;
            this.ucPageNav1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav1.IsMini = false;
            this.ucPageNav1.Location = new Point(0, 297);
            this.ucPageNav1.Margin = new Padding(3, 2, 3, 2);
            this.ucPageNav1.Name = "ucPageNav1";
            this.ucPageNav1.Size = new Size(683, 42);
            this.ucPageNav1.TabIndex = 24;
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
            this.dgv.Margin = new Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(683, 258);
            this.dgv.TabIndex = 25;
            this.dgv.UseControlStyle = true;
            this.dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // tsAdSearch
            // 
            this.tsAdSearch.BackColor = Color.Transparent;
            this.tsAdSearch.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = SystemColors.HotTrack;
            this.tsAdSearch.Image = ((Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new Size(99, 36);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 39);
            // 
            // FrmSelectDept
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(683, 361);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.ucPageNav1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "FrmSelectDept";
            this.Text = "科室选择";
            this.Load += new EventHandler(this.FrmSelectDept_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
