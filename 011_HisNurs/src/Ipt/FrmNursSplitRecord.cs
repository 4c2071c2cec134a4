/*
 * A read-only grid shows the split records of one order, OrderObj, and lets the user create, undo,
 * void and restore them. Each action that changes records follows the same path. It first confirms
 * with the user, or asks for a time when splitting. It then calls one NursOrderBLL method with the
 * order's Id, adding WardId when splitting, and shows the returned msg. It reloads the grid
 * through RefreshData only when the result tests true. OrderObj must be set before the form loads,
 * because Load reads it for the title and the first query.
 */
using EvtaVia;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvtaVia.Win;
using static His.Com.Nurs.NursOrder;
using His.Nurs.DaBLL;
using His.DBModel;
namespace His.Nurs.Ipt
{
    public class FrmNursSplitRecord : FrmBase
    {
        public ToolStrip toolStripTop;
        public ToolStripButton tsbtnExit;
        private EvtaVia.Win.Controls.GridView dgv;
        public ToolStripButton tsBtnSplitDelALL;
        public ToolStripButton tsBtnSplitDel;
        public ToolStripButton tsBtnRefesh;
        private ToolStripSeparator toolStripSeparator1;
        public ToolStripButton tsBtnSplit;
        public ToolStripButton tsBtnSplitOnce;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton tsBtnCancel;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiCancel;
        private ToolStripMenuItem tsmiCancelBack;

        /// <summary>
        /// One business-layer instance is created with the form and used by every data call in it.
        /// </summary>
        private NursOrderBLL BLLObj { get; } = new NursOrderBLL();

        private IContainer components = null;

        public FrmNursSplitRecord()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 待分解的医嘱
        /// </summary>
        public Ipt_Order OrderObj { get; set; }

        /// <summary>
        /// 刷新列表数据
        /// </summary>
        private void RefreshData()
        {
            // This queries by ward and order and binds the result's data directly, replacing the
            // rows the grid showed before.
            var res = BLLObj.GetSplitRecord(OrderObj.WardId, OrderObj.Id);
            dgv.DataSource = res.data;
        }

        private void FrmNursSplitRecord_Load(object sender, EventArgs e)
        {
            // This appends the order's caption to the designer title; if OrderObj was never
            // assigned, this throws NullReferenceException.
            this.Text = this.Text + " -【 " + OrderObj.OrderCaption + "】";
            RefreshData();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 清空执行记录
        /// </summary>
        private void tsBtnSplitDelALL_Click(object sender, EventArgs e)
        {
            // ShowQuestion's answer is negated, so le is true when the user declines and the
            // handler returns before any data call.
            bool le = !ShowQuestion("确实要撤销【全部】分解记录吗？", "撤销分解确认");
            if (le)
            {
                return;
            }
            // Only OrderId is set here; the handler for undoing the last split sends the same
            // request with IsLastSplit = true.
            var res = BLLObj.SplitDel(new ArgSplitDel
            {
                OrderId = OrderObj.Id
            });
            ShowMessage(res.msg);
            // The result is used directly as a condition, so its type converts to bool. The
            // message shows either way, but the grid reloads only when it is true.
            if (res)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// 撤销上次分解记录
        /// </summary>
        private void tsBtnSplitDel_Click(object sender, EventArgs e)
        {
            bool le = !ShowQuestion("确实要撤销 【上次】分解记录吗？", "撤销分解确认");
            if (le)
            {
                return;
            }
            var res = BLLObj.SplitDel(new ArgSplitDel
            {
                OrderId = OrderObj.Id,
                IsLastSplit = true
            });
            ShowMessage(res.msg);
            if (res)
            {
                this.RefreshData();
            }
        }
        /// <summary>
        /// 作废选中分解记录
        /// </summary>
        private void tsBtnCancel_Click(object sender, EventArgs e)
        {
            // The grid allows one full-row selection, and the null check stops the handler when no
            // record comes back for it.
            Ipt_OrderSplit Obj = dgv.GetSelectedClassData<Ipt_OrderSplit>();
            if (Obj == null)
            {
                ShowMessage("未选中要作废的分解记录");
                return;
            }
            bool le = !ShowQuestion("确实要作废选中的分解记录吗？", "作废分解确认");
            if (le)
            {
                return;
            }
            // This voids by the split record's own Id, not the order's Id.
            var ap = BLLObj.SplitCancel(Obj.Id);
            ShowMessage(ap.msg);
            if (ap)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        ///按下【分解选项】
        /// </summary>
        private void tsBtnSplit_Click(object sender, EventArgs e)
        {
            // If the dialog returns anything other than OK, such as when it is closed, the handler
            // stops without calling the BLL.
            FrmNursSplitOption frm = new FrmNursSplitOption();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The single order is sent as a one-element array, with the time chosen in the dialog.
            var res = BLLObj.Split(new ArgSplit
            {
                WardId = OrderObj.WardId,
                OrderIds = new string[] { OrderObj.Id },
                SplitTime = frm.SplitTime
            });
            ShowMessage(res.msg);
            if (res)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        ///按下【单次分解】
        /// </summary>
        private void tsBtnSplitOnce_Click(object sender, EventArgs e)
        {
            bool le = !ShowQuestion("确实要分解单次吗？", "分解单次确认");
            if (le)
            {
                return;
            }
            // IsOnce is set and SplitTime is not, so no time is chosen or passed for a single
            // split.
            var res = BLLObj.Split(new ArgSplit
            {
                WardId = OrderObj.WardId,
                OrderIds = new string[] { OrderObj.Id },
                IsOnce = true
            });
            ShowMessage(res.msg);
            if (res)
            {
                this.RefreshData();
            }
        }
        /// <summary>
        /// 作废选中执行记录
        /// </summary>
        private void tsmiCancel_Click(object sender, EventArgs e)
        {
            // This does the same thing as the toolbar void button, but from the grid's context
            // menu and with a different prompt.
            Ipt_OrderSplit Obj = dgv.GetSelectedClassData<Ipt_OrderSplit>();
            if (Obj == null)
            {
                ShowMessage("未选中任何分解记录");
                return;
            }
            bool le = !ShowQuestion("确实要作废分解记录吗？", "作废分解确认");
            if (le)
            {
                return;
            }
            var res = BLLObj.SplitCancel(Obj.Id);
            ShowMessage(res.msg);
            if (res)
            {
                this.RefreshData();
            }
        }
        /// <summary>
        /// 取消作废所选中的分解记录
        /// </summary>
        private void tsmiCancelBack_Click(object sender, EventArgs e)
        {
            Ipt_OrderSplit Obj = dgv.GetSelectedClassData<Ipt_OrderSplit>();
            if (Obj == null)
            {
                ShowMessage("未选中任何分解记录");
                return;
            }
            bool le = !ShowQuestion("确实要取消作废分解记录吗？", "取消作废分解确认");
            if (le)
            {
                return;
            }
            // This restores a voided record by its Id, and the reload on success shows its changed
            // state.
            var ap = BLLObj.SplitCancelBack(Obj.Id);
            ShowMessage(ap.msg);
            if (ap)
            {
                this.RefreshData();
            }
        }
        /// <summary>
        /// components owns the context menu, because it was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This wires every toolbar button and both context-menu items to the handlers above, and
        /// attaches the menu to the read-only grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmNursSplitRecord));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.toolStripTop = new ToolStrip();
            this.tsbtnExit = new ToolStripButton();
            this.tsBtnSplit = new ToolStripButton();
            this.tsBtnSplitOnce = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsBtnSplitDelALL = new ToolStripButton();
            this.tsBtnSplitDel = new ToolStripButton();
            this.tsBtnCancel = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsBtnRefesh = new ToolStripButton();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsmiCancel = new ToolStripMenuItem();
            this.tsmiCancelBack = new ToolStripMenuItem();
            this.toolStripTop.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.toolStripTop.Items.AddRange(new ToolStripItem[] { this.tsbtnExit, this.tsBtnSplit, this.tsBtnSplitOnce, this.toolStripSeparator2, this.tsBtnSplitDelALL, this.tsBtnSplitDel, this.tsBtnCancel, this.toolStripSeparator1, this.tsBtnRefesh });
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1022, 39);
            this.toolStripTop.TabIndex = 40;
            this.toolStripTop.Text = "工具栏";
            this.tsbtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = (System.Drawing.Image)resources.GetObject("tsbtnExit.Image");
            this.tsbtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
            this.tsBtnSplit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplit.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsBtnSplit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplit.Image = (System.Drawing.Image)resources.GetObject("tsBtnSplit.Image");
            this.tsBtnSplit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSplit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplit.Name = "tsBtnSplit";
            this.tsBtnSplit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSplit.Text = "分解";
            this.tsBtnSplit.Click += new EventHandler(this.tsBtnSplit_Click);
            this.tsBtnSplitOnce.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitOnce.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsBtnSplitOnce.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitOnce.Image = (System.Drawing.Image)resources.GetObject("tsBtnSplitOnce.Image");
            this.tsBtnSplitOnce.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSplitOnce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitOnce.Name = "tsBtnSplitOnce";
            this.tsBtnSplitOnce.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSplitOnce.Text = "单次分解";
            this.tsBtnSplitOnce.Click += new EventHandler(this.tsBtnSplitOnce_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            this.tsBtnSplitDelALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitDelALL.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsBtnSplitDelALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitDelALL.Image = (System.Drawing.Image)resources.GetObject("tsBtnSplitDelALL.Image");
            this.tsBtnSplitDelALL.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSplitDelALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitDelALL.Name = "tsBtnSplitDelALL";
            this.tsBtnSplitDelALL.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSplitDelALL.Text = "清空";
            this.tsBtnSplitDelALL.Click += new EventHandler(this.tsBtnSplitDelALL_Click);
            this.tsBtnSplitDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitDel.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsBtnSplitDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitDel.Image = (System.Drawing.Image)resources.GetObject("tsBtnSplitDel.Image");
            this.tsBtnSplitDel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSplitDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitDel.Name = "tsBtnSplitDel";
            this.tsBtnSplitDel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSplitDel.Text = "撤销";
            this.tsBtnSplitDel.Click += new EventHandler(this.tsBtnSplitDel_Click);
            this.tsBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCancel.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsBtnCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCancel.Image = (System.Drawing.Image)resources.GetObject("tsBtnCancel.Image");
            this.tsBtnCancel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCancel.Name = "tsBtnCancel";
            this.tsBtnCancel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnCancel.Text = "作废";
            this.tsBtnCancel.Click += new EventHandler(this.tsBtnCancel_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.tsBtnRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefesh.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.tsBtnRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefesh.Image = (System.Drawing.Image)resources.GetObject("tsBtnRefesh.Image");
            this.tsBtnRefesh.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefesh.Name = "tsBtnRefesh";
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new EventHandler(this.tsBtnRefesh_Click);
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(0, 39);
            this.dgv.Margin = new Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1022, 436);
            this.dgv.TabIndex = 41;
            this.dgv.UseControlStyle = true;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.tsmiCancel, this.tsmiCancelBack });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            this.tsmiCancel.Name = "tsmiCancel";
            this.tsmiCancel.Size = new System.Drawing.Size(124, 22);
            this.tsmiCancel.Text = "作废";
            this.tsmiCancel.Click += new EventHandler(this.tsmiCancel_Click);
            this.tsmiCancelBack.Name = "tsmiCancelBack";
            this.tsmiCancelBack.Size = new System.Drawing.Size(124, 22);
            this.tsmiCancelBack.Text = "取消作废";
            this.tsmiCancelBack.Click += new EventHandler(this.tsmiCancelBack_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1022, 475);
            base.Controls.Add(this.dgv);
            base.Controls.Add(this.toolStripTop);
            base.Margin = new Padding(4, 6, 4, 6);
            base.MinimizeBox = false;
            base.Name = "FrmNursSplitRecord";
            this.Text = "医嘱分解明细";
            base.Load += new EventHandler(this.FrmNursSplitRecord_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
