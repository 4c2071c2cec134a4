/*
 * Lets the user pick orders and transcribe them with the time from tsDtpCopyTime, in one of two
 * modes chosen by whether IptMainId is set before the form loads. With IptMainId set, the load
 * step hides the patient list and locks the ward box, and RefreshData fetches that admission's
 * orders straight into the order grid. Otherwise RefreshData fetches the ward's orders and builds
 * a ticked patient checklist with one entry per IptMainId; patient ticks then filter the grid
 * locally through RefreshData(true), with no server call. The save handler sends either the whole
 * set or the ticked order ids to NursOrderBLL.Copy.
 */
using EvtaVia.Extend;
using His.Com;
using static His.Com.BaseInfo.Dept;
using static His.Com.Nurs.NursOrder;
using His.Com.Win;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace His.Nurs.Ipt
{
    /// <summary>
    /// 医嘱转抄
    /// </summary>
    public partial class FrmNursCopy : EvtaVia.Win.FrmBase
    {
        public FrmNursCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 默认病区
        /// </summary>
        public string DefWardId { get; set; }
        /// <summary>
        /// 住院主表ID
        /// </summary>
        public string IptMainId { get; set; }

        /// <summary>
        /// 业务层
        /// </summary>
        private NursOrderBLL BLLObj { get; } = new NursOrderBLL();
        /// <summary>
        /// 总的可转抄患者数据集合
        /// </summary>
        private List<Ipt_Order> PatList { get; } = new List<Ipt_Order>();
        /// <summary>
        /// 医嘱数据集合
        /// </summary>
        private List<Ipt_Order> OrderList { get; set; }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshData(bool isLocal = false)
        {
            // Runs on every call, local filtering included, so each patient tick or menu action
            // also resets the transcription time to the current moment.
            tsDtpCopyTime.Value = DateTime.Now;

            // Single-admission mode: the patient checklist and PatList are left untouched, and the
            // grid shows every order returned.
            if (IptMainId.IsNotEmpty())
            {
                //住院号不为空时根据住院号查询医嘱数据，无需患者列表
                this.OrderList = BLLObj.GetCopyOrder(new ArgCopyOrder()
                {
                    WardId = $"{tsCoBoxWard.ComboBox.SelectedValue}",
                    IsAll = true,
                    IptMainId = IptMainId
                });
                this.dgvOrder.DataSource = this.OrderList;
            }
            else
            {
                //屏蔽互不关联事件
                chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
                // A local pass only re-filters OrderList against the patient ticks held in
                // PatList; nothing is fetched.
                if (isLocal)
                {
                    //从本地数据源进行可视化数据过滤
                    if (this.OrderList == null || this.OrderList.Count == 0)
                    {
                        this.dgvOrder.DataSource = null;
                    }
                    else
                    {
                        //原始过滤器
                        var iptIds = this.PatList.Where(s => s.IsSelected).Select(s => s.IptMainId);
                        //临时数据源同源数据源过滤器对象初始化
                        // Orders already shown keep their own tick; orders of newly ticked patients
                        // start ticked.
                        var shown = this.dgvOrder.DataSource as List<Ipt_Order>;
                        // Example: patient A stays ticked and the user had unticked A's order a1;
                        // patient B was just ticked. a1 is in the shown list and not selected, so
                        // it stays unticked. B's order b1 was not shown, so it becomes ticked.
                        // Orders of unticked patients all become unticked. iptIds is a deferred
                        // query and is re-enumerated for each order.
                        this.OrderList.ForEach(s => s.IsSelected = iptIds.Contains(s.IptMainId) && (s.IsSelected || shown == null || !shown.Contains(s)));
                        //医嘱数据源过滤
                        var filterData = this.OrderList.FindAll(s => iptIds.Contains(s.IptMainId));
                        // FindAll returns the OrderList items themselves, so ticks made in the
                        // grid stay on those objects and survive the next filter pass.
                        this.dgvOrder.DataSource = filterData;
                        //开启互不关联事件
                        chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
                    }
                }
                else
                {
                    //从服务端获取数据
                    chLBoxPat.Items.Clear();
                    // Both patient stores are emptied before refilling, so a ward change never
                    // mixes patients from two wards.
                    this.PatList.Clear();
                    this.OrderList = this.BLLObj.GetCopyOrder(new ArgCopyOrder()
                    {
                        WardId = $"{tsCoBoxWard.ComboBox.SelectedValue}",
                        IsAll = true,
                        IptMainId = IptMainId
                    });
                    // On an empty result the grid is cleared, and the checklist stays empty.
                    if (this.OrderList == null || this.OrderList.Count == 0)
                    {
                        this.dgvOrder.DataSource = null;
                    }
                    else
                    {
                        //填充患者列表
                        var ptData = this.OrderList.DistinctBy(s => s.IptMainId).ToList();
                        foreach (var item in ptData)
                        {
                            // The same clone goes into chLBoxPat and PatList. When
                            // chLBoxPat_ItemCheck sets IsSelected on a checklist item, the local
                            // filter reads that value through PatList. The handler is still
                            // detached here, so adding ticked entries cannot start a filter pass
                            // for each patient.
                            var obj = item.Clone() as Ipt_Order;
                            this.chLBoxPat.Items.Add(obj, true);
                            this.PatList.Add(obj);
                        }
                        //填充医嘱列表
                        this.dgvOrder.DataSource = this.OrderList;
                        //开启互不关联事件
                        chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
                    }
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmNursCopy_Load(object sender, EventArgs e)
        {
            //加载病区列表
            tsCoBoxWard.ComboBox.BindDept(arg =>
            {
                arg.IsCurrUser = true;
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
            });
            // The default ward is applied before SelectedIndexChanged is subscribed, so it does
            // not trigger a load of its own. The single RefreshData call below does the loading.
            if (DefWardId.IsNotEmpty()) tsCoBoxWard.ComboBox.SelectedValue = DefWardId;
            tsCoBoxWard.SelectedIndexChanged += TsCoBoxWard_SelectedIndexChanged;
            //设置医嘱列表GridView
            dgvOrder.CheckBoxCellClick = true;
            // Pairs the OrderType codes "1" and "2" with the labels 长 and 临 in the grid.
            dgvOrder.AddViewColumn(nameof(Ipt_Order.OrderType), "1", "长");
            dgvOrder.AddViewColumn(nameof(Ipt_Order.OrderType), "2", "临");
            dgvOrder.SetDoubleBuffered(true);
            dgvOrder.SetIptOrderGridViewGroup();
            //加载数据
            if (IptMainId.IsNotEmpty())
            {
                // Single-admission mode: the patient list is not used, and the ward cannot be
                // changed.
                grpPat.Visible = false;
                tsCoBoxWard.Enabled = false;
            }
            RefreshData();
        }

        /// <summary>
        /// 病区搜索对象改变
        /// </summary>
        private void TsCoBoxWard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A ward change always reloads from the server and rebuilds the patient checklist. Any
            // ticks made so far are replaced by the fetched data.
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 转抄
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so its IsSelected value is counted.
            this.dgvOrder.EndEdit();
            // Reads only the rows the grid now holds. After patient filtering these may be fewer
            // than OrderList.
            var model = dgvOrder.GetDataSource<Ipt_Order>(s => s.IsSelected);
            if (model == null || model?.Count() == 0)
            {
                ShowMessage("未选中任何医嘱");
                return;
            }
            var arg = new ArgCopy()
            {
                WardId = $"{tsCoBoxWard.ComboBox.SelectedValue}",
                CopyTime = tsDtpCopyTime.Value,
                IptMainId = IptMainId
            };
            //判断是否为全量数据转抄
            if (this.OrderList.Count == model.Count())
            {
                // Example: with 12 orders loaded and all 12 ticked, IsAll is sent with no ids.
                // With 5 of the 12 ticked, only those 5 Ids are sent.
                arg.IsAll = true;
            }
            else
            {
                arg.OrderIds = model.Select(s => s.Id).ToArray();
            }
            //确认框
            if (ShowQuestion($"共选中：{model.Count()}, 确定要转抄吗？", "转抄确认"))
            {
                // result supplies the msg text and also serves as the success flag. Only on
                // success is DialogResult set to OK, which closes the form when it was opened with
                // ShowDialog.
                var result = BLLObj.Copy(arg);
                ShowMessageBox(result.msg);
                if (result) this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// 退出窗口
        /// </summary>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 医嘱列表全选
        /// </summary>
        private void tsmiOrder_All_Click(object sender, EventArgs e)
        {
            // Acts on the rows now in the grid, which are OrderList items, so the new ticks
            // persist through the next local filter. Refresh repaints the checkbox cells.
            var odlst = dgvOrder.GetDataSource<Ipt_Order>(s => true);
            foreach (var item in odlst)
            {
                item.IsSelected = true;
            }
            dgvOrder.Refresh();
        }

        /// <summary>
        /// 医嘱列表全不选
        /// </summary>
        private void tsmiOrder_AllNot_Click(object sender, EventArgs e)
        {
            var odlst = dgvOrder.GetDataSource<Ipt_Order>(s => true);
            foreach (var item in odlst)
            {
                item.IsSelected = false;
            }
            dgvOrder.Refresh();
        }

        /// <summary>
        /// 医嘱列表反选
        /// </summary>
        private void tsmiOrder_Reverse_Click(object sender, EventArgs e)
        {
            var odlst = dgvOrder.GetDataSource<Ipt_Order>(s => true);
            foreach (var item in odlst)
            {
                item.IsSelected = !item.IsSelected;
            }
            dgvOrder.Refresh();
        }

        /// <summary>
        /// 本地刷新
        /// </summary>
        private void tsmiOrder_Refresh_Click(object sender, EventArgs e)
        {
            // Re-applies the patient filter to the loaded orders without fetching from the server.
            RefreshData(true);
        }

        /// <summary>
        /// 患者列表勾选状态变更
        /// </summary>
        private void chLBoxPat_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so the new state is taken from
            // e.NewValue rather than from the list.
            var patObj = chLBoxPat.Items[e.Index] as Ipt_Order;
            patObj.IsSelected = e.NewValue == CheckState.Checked;
            RefreshData(true);
        }

        #region  框选性能优化
        /// <summary>
        /// 患者列表全选
        /// </summary>
        private void tsmiPat_All_Click(object sender, EventArgs e)
        {
            // Detaching the handler keeps SetItemChecked from running a filter pass for every
            // patient. The single RefreshData(true) afterwards re-attaches it when OrderList holds
            // orders.
            this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var obj = chLBoxPat.Items[i] as Ipt_Order;
                obj.IsSelected = true;
                this.chLBoxPat.SetItemChecked(i, obj.IsSelected);
            }
            // One filter pass covers all the ticks set above.
            RefreshData(true);
        }

        /// <summary>
        /// 患者列表全不选
        /// </summary>
        private void tsmiPat_AllNot_Click(object sender, EventArgs e)
        {
            this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var obj = chLBoxPat.Items[i] as Ipt_Order;
                obj.IsSelected = false;
                this.chLBoxPat.SetItemChecked(i, obj.IsSelected);
            }
            RefreshData(true);
        }

        /// <summary>
        /// 患者列表反选
        /// </summary>
        private void tsmiPat_Reverse_Click(object sender, EventArgs e)
        {
            // Each patient is flipped from its IsSelected value, which the handler and these menu
            // items keep in step with the visible ticks.
            this.chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;
            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var obj = chLBoxPat.Items[i] as Ipt_Order;
                obj.IsSelected = !obj.IsSelected;
                this.chLBoxPat.SetItemChecked(i, obj.IsSelected);
            }
            RefreshData(true);
        }
        #endregion
    }
}
