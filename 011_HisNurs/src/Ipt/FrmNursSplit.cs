/*
 * Loads the orders due for splitting up to a chosen date and time, lets the user tick which to
 * split, and passes them to NursOrderBLL.Split. RefreshData is the hub. A full refresh queries
 * GetSplitOrder, builds one ticked patient entry per IptMainId and shows every order. A local
 * refresh only re-filters OrderList by the ticked patients. When IptMainId is set, the patient
 * list is hidden and the query is scoped to that stay. Save reads OrderList and SearchArg as left
 * by the last refresh, and the ItemCheck handler is unhooked around refreshes and bulk ticks so it
 * does not re-enter RefreshData.
 */
using EvtaVia.Extend;
using His.Com;
using static His.Com.BaseInfo.Dept;
using static His.Com.Nurs.NursOrder;
using His.Com.Win;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    public partial class FrmNursSplit : EvtaVia.Win.FrmBase
    {
        public FrmNursSplit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read only in Load, where a non-empty value preselects the ward before the change handler
        /// is attached.
        /// </summary>
        public string DefWardId { get; set; }
        /// <summary>
        /// 非空时仅分解该住院期间的医嘱（病历视角下入口），病区选择器同步禁用
        /// </summary>
        public string IptMainId { get; set; }

        NursOrderBLL BLLObj = new NursOrderBLL();
        /// <summary>
        /// Result of the last GetSplitOrder call; null before the first query. Save reads this list
        /// rather than the grid.
        /// </summary>
        private List<Ipt_Order> OrderList { get; set; }
        /// <summary>
        /// One entry per stay, mirroring the checked list items; its IsSelected values decide which
        /// orders a local refresh shows.
        /// </summary>
        private List<Ipt_Order> PatList { get; set; } = new List<Ipt_Order>();
        /// <summary>
        /// Reused by every query, and save copies its ward and split time, so those reflect the
        /// last refresh, not the current toolbar values.
        /// </summary>
        ArgSplit SearchArg = new ArgSplit();

        #region "方法"

        /// <summary>
        /// 获取分解时间（日期+时间）
        /// </summary>
        /// <returns></returns>
        DateTime GetSplitTime()
        {
            // Date drops the picker's time part before the TimeSpan is added, e.g. 2023-09-08 with
            // 08:30 gives 2023-09-08 08:30.
            var dt = this.tsDtpSplitDate.Value.Date;
            return dt.Add(this.tsSplitTime.Value);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="isLocal">是否仅刷新医嘱列表</param>
        void RefreshData(bool isLocal = false)
        {
            // 分解（输入了住院号），不显示患者列表，参数改为住院病历ID
            if (!this.grpPat.Visible)
            {
                // string.Format turns a null SelectedValue into an empty string rather than null.
                this.SearchArg.WardId = string.Format("{0}", this.tsCoBoxWard.ComboBox.SelectedValue);
                this.SearchArg.SplitTime = GetSplitTime();
                this.SearchArg.OrderIds = null;
                this.SearchArg.IptMainId = this.IptMainId;//此处传病历ID(住院病历)
                //获取数据
                OrderList = BLLObj.GetSplitOrder(SearchArg);
                //操作
                this.dgvOrder.DataSource = OrderList;
            }
            else
            {
                //查询后勾选状态变了，如果继续往下执行会再次触发复选框事件，导致循环
                this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;


                // 刷新医嘱
                if (isLocal)
                {
                    if (OrderList == null || OrderList.Count == 0)
                    {
                        this.dgvOrder.DataSource = null;
                        return;
                    }
                    //更改医嘱勾选状态
                    var iptIds = PatList.Where(s => s.IsSelected).Select(s => s.IptMainId);
                    // Order ticks follow the patient ticks: orders of an unticked stay are cleared,
                    // including orders now hidden from the grid, as save reads OrderList. Orders
                    // already shown keep their own tick; orders of a newly ticked stay start ticked.
                    var shown = this.dgvOrder.DataSource as List<Ipt_Order>;
                    // Example: stays A and B, with only A ticked. B's orders become unticked, an A
                    // order already shown and unticked stays unticked, and an A order not in the
                    // previous grid list becomes ticked.
                    OrderList.ForEach(s => s.IsSelected = iptIds.Contains(s.IptMainId) && (s.IsSelected || shown == null || !shown.Contains(s)));
                    // Binding a new filtered list makes the grid show only the ticked stays'
                    // orders while OrderList keeps all of them.
                    List<Ipt_Order> list = OrderList.FindAll(s => iptIds.Contains(s.IptMainId));
                    this.dgvOrder.DataSource = list;

                    this.chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;

                }
                else //全部刷新
                {
                    #region "1.患者列表"

                    // Clearing and re-adding items happens while ItemCheck is unhooked, so these
                    // check changes run no local refresh.
                    chLBoxPat.Items.Clear();
                    PatList.Clear();

                    this.SearchArg.WardId = string.Format("{0}", this.tsCoBoxWard.ComboBox.SelectedValue);
                    this.SearchArg.SplitTime = GetSplitTime();
                    this.SearchArg.OrderIds = null;

                    OrderList = BLLObj.GetSplitOrder(SearchArg);

                    if (OrderList == null || OrderList.Count == 0)
                    {
                        this.dgvOrder.DataSource = null;
                        return;
                    }

                    // Keeps the first order found for each stay; each entry is added ticked and
                    // also stored in PatList.
                    List<Ipt_Order> pList = OrderList.DistinctBy(s => s.IptMainId).ToList();
                    foreach (var p in pList)
                    {
                        Ipt_Order info = p.Clone() as Ipt_Order;
                        this.chLBoxPat.Items.Add(info, true);
                        PatList.Add(info);
                    }

                    #endregion

                    this.dgvOrder.DataSource = OrderList;

                    this.chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
                }
            }
        }
        #endregion

        #region "事件"

        private void FrmNursSplit_Load(object sender, EventArgs e)
        {
            //病区
            Com.Win.ComBoxEx.BindDept(this.tsCoBoxWard.ComboBox, arg => { arg.IsCurrUser = true; arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站; });
            if (DefWardId.IsNotEmpty())
            {
                this.tsCoBoxWard.ComboBox.SelectedValue = DefWardId;
            }
            // Attached after the default ward is selected, so that selection does not cause an
            // extra refresh before the one at the end of Load.
            this.tsCoBoxWard.SelectedIndexChanged += TsCoBoxWard_SelectedIndexChanged;

            //医嘱列表
            this.dgvOrder.CheckBoxCellClick = true;
            // Default is tomorrow; with the designer's 00:00 time this splits up to the start of
            // tomorrow.
            this.tsDtpSplitDate.Value = DateTime.Now.Date.AddDays(1);
            // Shows OrderType values 1 and 2 as their short labels in the grid.
            this.dgvOrder.AddViewColumn("OrderType", "1", "长");
            this.dgvOrder.AddViewColumn("OrderType", "2", "临");
            this.dgvOrder.SetDoubleBuffered(true);
            His.Com.Win.GridViewEx.SetIptOrderGridViewGroup(this.dgvOrder);

            // 从病历入口打开时，仅分解该住院期间的医嘱：隐藏患者列表、禁用病区选择
            if (IptMainId.IsNotEmpty())
            {
                // Must be set before RefreshData runs, because RefreshData picks its path by
                // grpPat.Visible.
                this.grpPat.Visible = false;
                this.tsCoBoxWard.Enabled = false;
            }

            //刷新
            RefreshData(false);

        }
        private void TsCoBoxWard_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData(false);
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData(false);
        }

        #region "右健菜单(医嘱)"

        private void tsmiOrder_All_Click(object sender, EventArgs e)
        {
            // Acts on the grid's current data source, so after a local refresh only orders of
            // ticked patients are changed.
            var list = dgvOrder.GetDataSource<Ipt_Order>(s => true);
            foreach (var item in list)
            {
                item.IsSelected = true;
            }

            this.dgvOrder.EndEdit();
            this.dgvOrder.Refresh();
        }
        private void tsmiOrder_AllNot_Click(object sender, EventArgs e)
        {
            var list = dgvOrder.GetDataSource<Ipt_Order>(s => true);
            foreach (var item in list)
            {
                item.IsSelected = false;
            }

            this.dgvOrder.EndEdit();
            this.dgvOrder.Refresh();
        }
        private void tsmiOrder_Reverse_Click(object sender, EventArgs e)
        {
            var list = dgvOrder.GetDataSource<Ipt_Order>(s => true);
            foreach (var item in list)
            {
                item.IsSelected = !item.IsSelected;
            }

            this.dgvOrder.EndEdit();
            this.dgvOrder.Refresh();
        }

        private void tsmiOrder_Refresh_Click(object sender, EventArgs e)
        {
            // Same as the toolbar refresh: the default isLocal false rebuilds the patient list and
            // re-queries.
            RefreshData();
        }
        #endregion

        #region "退出、保存"
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Counts ticks in OrderList, including orders hidden from the grid; a local refresh
            // clears ticks for unticked stays so they are not sent.
            string[] selIds = OrderList?.Where(s => s.IsSelected).Select(s => s.Id).ToArray();
            if (selIds == null || selIds.Length == 0)
            {
                ShowMessage("未选中任何医嘱");
                return;
            }

            ArgSplit arg = new ArgSplit()
            {
                WardId = SearchArg.WardId,
                SplitTime = this.SearchArg.SplitTime,
                IptMainId = this.IptMainId//住院病历
            };
            // Example: 5 of 5 orders ticked sends null OrderIds; 3 of 5 sends those three ids.
            if (selIds.Length == OrderList.Count)
            {
                arg.OrderIds = null;
            }
            else
            {
                arg.OrderIds = selIds;
            }

            if (!ShowQuestion($"共选中：{selIds.Length}, 确定要分解吗？", "分解确认"))
                return;

            // The result carries a message and is tested as a bool; only a successful split
            // triggers a full refresh.
            var @as = BLLObj.Split(arg);
            ShowMessage(@as.msg);
            if (@as)
                RefreshData();


        }
        #endregion

        private void chLBoxPat_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the box updates its state, so NewValue is used instead of
            // reading the item's checked state.
            var pat = this.chLBoxPat.Items[e.Index] as Ipt_Order;
            pat.IsSelected = e.NewValue == CheckState.Checked;
            RefreshData(true);
        }

        #region 右健菜单(患者列表)

        private void tsmiPat_All_Click(object sender, EventArgs e)
        {
            // Unhooked so each SetItemChecked does not run its own refresh; the single
            // RefreshData(true) afterwards hooks the handler back.
            this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
            for (int i = 0; i < this.chLBoxPat.Items.Count; i++)
            {
                var pat = this.chLBoxPat.Items[i] as Ipt_Order;
                pat.IsSelected = true;
                this.chLBoxPat.SetItemChecked(i, pat.IsSelected);
            }

            RefreshData(true);
        }
        private void tsmiPat_AllNot_Click(object sender, EventArgs e)
        {
            this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
            for (int i = 0; i < this.chLBoxPat.Items.Count; i++)
            {
                var pat = this.chLBoxPat.Items[i] as Ipt_Order;
                pat.IsSelected = false;
                this.chLBoxPat.SetItemChecked(i, pat.IsSelected);
            }

            RefreshData(true);
        }
        private void tsmiPat_Reverse_Click(object sender, EventArgs e)
        {
            this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
            for (int i = 0; i < this.chLBoxPat.Items.Count; i++)
            {
                var pat = this.chLBoxPat.Items[i] as Ipt_Order;
                // Flips each entry and writes the new value back into the box, so the box and
                // PatList stay in step.
                pat.IsSelected = !pat.IsSelected;
                this.chLBoxPat.SetItemChecked(i, pat.IsSelected);
            }

            RefreshData(true);
        }
        #endregion

        #endregion

    }
}
