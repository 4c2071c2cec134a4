/*
 * Lists outpatient technical-service orders for one executing department and lets staff execute
 * them singly or in bulk, add or cancel extra items, settle charges, reprint and open the
 * outpatient record. FormQuery drives the order list: SearchOrderBefore copies the toolbar filters
 * into the search arguments, GetOrderData fetches a page, and SearchOrderAfter clears the detail
 * pane. Clicking an order row stores it in CurrOrder, and RefreshItemDetail uses it to fill one of
 * four stacked grids with fee lines or order items; clicking a test or check item then loads its
 * component detail below. Every server call goes through the nested DaBLL class, and most actions
 * end by calling OrderQuery.RefreshData to reload the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using His.Com.Doc;
using static His.Com.Doc.OptOrderRecord;
using static His.Com.Stock.OptExec;
using His.Com.Win;
using His.Com.Win.Emr;
using His.DBModel;
using EvtaVia.Tools;
using EvtaVia.Win.Controls;
using EvtaVia.Com;
using static His.Com.Charge.OptSettle;
using EvtaVia.Win.Extend;
using His.Com.Charge;

namespace His.Stock
{
    /// <summary>
    /// 门诊医技执行
    /// </summary>
    public partial class FrmOrderOptExec : FrmBase
    {
        public FrmOrderOptExec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前接口类
        /// </summary>
        private DaBLL BLLObj { get; } = new DaBLL();

        /// <summary>
        /// 当前医嘱记录
        /// </summary>
        private Doc_Opt_Order CurrOrder { get; set; }

        /// <summary>
        /// 查询类
        /// </summary>
        private FormQuery<ArgSearch, Doc_Opt_Order> OrderQuery { get; set; }

        #region 事件处理方法

        /// <summary>
        /// 初始化Form查询设置
        /// </summary>
        private void InitOrderQuery()
        {
            // Wires the order grid, search box, search button and pager to one query object; the
            // before and after hooks run around each GetOrderData call.
            OrderQuery = new FormQuery<ArgSearch, Doc_Opt_Order>
            {
                Dgv = dgvOrder,
                BtnSearch = tsBtnSearch,
                Owner = this,
                PageNav = ucPageOrder,
                TxtSearch = tsTxtSearch,
                GetListHandle = BLLObj.GetOrderData,
                OnSearchBefore = SearchOrderBefore,
                OnSearchAfter = SearchOrderAfter,
            };
            // Init must run before any RefreshData call, which is why the Load handler attaches
            // the combo-box change handlers only after this method.
            OrderQuery.Init();
        }

        /// <summary>
        /// 查询前处理自定义查询条件
        /// </summary>
        private void SearchOrderBefore(ArgSearch arg)
        {
            arg.StartDate = tsDtpStartDate.Value;
            arg.EndDate = tsDtpEndDate.Value;
            arg.ExecDeptId = tsCoBoxExecDept.GetSelectedValue();
            // Index 0 is the "已收费(待执行)" entry and index 1 is "未收费", so only the first entry asks
            // for charged orders; no selection (-1) also gives false.
            arg.IsCharge = tsCoBoxChargeStatus.SelectedIndex == 0;
            // Only unexecuted orders are fetched, so an order drops off the list on the next
            // refresh once it has been executed.
            arg.IsExec = false;
            arg.OrderTypeMin = 11;
        }

        /// <summary>
        /// 查询成功后清空明细数据
        /// </summary>
        private void SearchOrderAfter(object obj)
        {
            // Clearing CurrOrder makes the single-execute button refuse to act on an order that
            // may no longer be in the reloaded list.
            CurrOrder = null;
            InitItemGridView();
        }

        /// <summary>
        /// 初始化明细列表控件
        /// </summary>
        private void InitItemGridView()
        {
            // The four item grids are all docked Fill in the same group box, so hiding all of them
            // here leaves at most one visible after RefreshItemDetail shows its chosen grid.
            dgvOrderTest.Visible = dgvOrderCheck.Visible = dgvOrderCure.Visible = dgvFee.Visible = false;
            // Data sources are cleared too, so a hidden grid cannot show stale rows when it is
            // made visible for another order.
            dgvFee.DataSource = dgvOrderTest.DataSource = dgvOrderCheck.DataSource = dgvOrderCure.DataSource = null;
            grpDetail.Visible = false;
            dgvApplyDetail.DataSource = null;
        }

        /// <summary>
        /// 刷新/初始化明细界面
        /// </summary>
        private void RefreshItemDetail()
        {
            // With no current order this returns without touching the grids; callers that need an
            // empty pane call InitItemGridView themselves.
            if (CurrOrder == null) return;
            // Settlement and cancellation are offered only for orders added by the current user,
            // while adding items is always offered; the cancel handler checks the creator again.
            tsmiItemCharge.Enabled = CurrOrder.AddUserId == CurrUserId;
            tsmiItemCancel.Enabled = CurrOrder.AddUserId == CurrUserId;
            tsmiItemAdd.Enabled = true;

            object listObj;
            DataGridView dgv;

            // Orders with source 2 show their fee lines from the charge service in dgvFee; all
            // other sources show order items chosen by order type. Both date bounds are the
            // order's AddTime.
            if (CurrOrder.OrderSource == 2)
            {
                listObj = BLLObj.GetFeeDetail(new ArgDetail
                {
                    RegId = CurrOrder.RegId,
                    OrderId = CurrOrder.Id,
                    StartDate = CurrOrder.AddTime,
                    EndDate = CurrOrder.AddTime,
                });
                dgv = dgvFee;
            }
            else
            {
                listObj = BLLObj.GetOrderItem(new ArgOrderItem
                {
                    RegId = CurrOrder.RegId,
                    OrderId = CurrOrder.Id,
                    StartDate = CurrOrder.AddTime,
                    EndDate = CurrOrder.AddTime,
                    OrderType = CurrOrder.OrderType,
                });
                // Only the test, check and treatment types have a grid; any other type sets dgv to
                // null and the pane stays empty.
                switch ((EmOrderType)(CurrOrder.OrderType))
                {
                    case EmOrderType.检验:
                        dgv = dgvOrderTest;
                        break;
                    case EmOrderType.检查:
                        dgv = dgvOrderCheck;
                        break;
                    case EmOrderType.治疗:
                        dgv = dgvOrderCure;
                        break;
                    default:
                        dgv = null;
                        break;
                }
            }

            // Runs after the fetch and before showing the result, hiding whichever grid the
            // previous order used together with the item-detail group.
            InitItemGridView();
            if (dgv == null) return;
            dgv.Visible = true;
            dgv.DataSource = listObj;
            dgvApplyDetail.DataSource = null;
            grpDetail.Visible = false;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmOrderOptExec_Load(object sender, EventArgs e)
        {
            // The outpatient record menu item appears only when the EMR configuration allows
            // writing from the executing department.
            tsmi_EmrWrite.Visible = ConfigServer.Emr.ExecDeptWrite;
            // Fills the department list with outpatient executing departments for the current
            // user; allowNull false adds no empty entry, so a department is always selectable.
            ComBoxEx.BindDept(tsCoBoxExecDept.ComboBox, arg =>
            {
                arg.IsOpt = true;
                arg.IsCurrUser=true;
                arg.IsExecDept = true;
            }, allowNull: false);
            // Preselects the user's current department so the first search is already filtered by
            // it.
            tsCoBoxExecDept.ComboBox.SelectedValue = CurrDeptId;
            tsCoBoxChargeStatus.SelectedIndex = 0;
            // Both pickers start at now, so the initial search covers the current day.
            tsDtpStartDate.Value = tsDtpEndDate.Value = DateTime.Now;
            dgvOrder.SelectionMode = DataGridViewSelectionMode.CellSelect;//医嘱列表选择一个单元格，勾选生效
            // CheckBoxCellClick is switched on here although the designer sets it off; with it,
            // clicking the check column toggles IsSelected, which batch execution reads.
            dgvOrder.CheckBoxCellClick = true;
            InitOrderQuery();//初始化查询
            // Both combo boxes share one handler, so changing either the charge status or the
            // department reloads the list; they are attached after the initial values are set so
            // those assignments trigger no search.
            tsCoBoxChargeStatus.SelectedIndexChanged += tsCoBoxExecDept_SelectedIndexChanged;
            tsCoBoxExecDept.SelectedIndexChanged += tsCoBoxExecDept_SelectedIndexChanged;
            // The designer places the four grids as small boxes; docking them all to Fill stacks
            // them, and visibility alone decides which one shows.
            dgvFee.Dock = dgvOrderTest.Dock = dgvOrderCheck.Dock = dgvOrderCure.Dock = DockStyle.Fill;
            InitItemGridView();
        }

        private void tsBtnRefreshDetail_Click(object sender, EventArgs e)
        {
            // The message is shown even when CurrOrder is null and nothing was reloaded.
            RefreshItemDetail();
            ShowMessage("刷新完成");
        }

        private void dgvOrder_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // If no row is selected, CurrOrder becomes null and RefreshItemDetail returns early,
            // leaving the previous detail on screen.
            CurrOrder = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            RefreshItemDetail();
        }

        private void tsCoBoxExecDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            OrderQuery.RefreshData();
        }

        private void dgvOrderTest_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the test and check grids have this handler, so treatment and fee rows open no
            // item detail.
            var rec = dgvOrderTest.GetSelectedClassData<Doc_Opt_OrderTest>();
            if (rec == null) return;
            grpDetail.Visible = true; //选中时显示项目明细
            // The item's group id is the key for the component lookup shown in dgvApplyDetail.
            var list = BLLObj.GetTestDetail(rec.ItemGroupId);
            dgvApplyDetail.DataSource = list;
        }

        private void dgvOrderCheck_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            var rec = dgvOrderCheck.GetSelectedClassData<Doc_Opt_OrderCheck>();
            if (rec == null) return;
            grpDetail.Visible = true; //选中时显示项目明细
            var list = BLLObj.GetCheckDetail(rec.ItemGroupId);
            dgvApplyDetail.DataSource = list;
        }

        private void tsBtnReadCard_Click(object sender, EventArgs e)
        {
            // A failed card read returns without changing the list.
            var result = GlobalTool.ReadCardOpt();
            if (!result)
            {
                return;
            }
            // RegId narrows this one refresh to the card holder and is reset afterwards, so later
            // searches are not limited to that patient.
            OrderQuery.SearchArg.RegId = result.data.Id;
            OrderQuery.RefreshData();
            OrderQuery.SearchArg.RegId = null;
        }

        private void tsBtnBatSave_Click(object sender, EventArgs e)
        {
            if (dgvOrder.RowCount == 0)
            {
                ShowMessage("没有待执行记录，请刷新后操作");
                return;
            }
            // Commits any pending checkbox edit so IsSelected reflects the user's last click
            // before the selected rows are read.
            dgvOrder.EndEdit();
            var selOrders = dgvOrder.GetDataSource<Doc_Opt_Order>(s => s.IsSelected);
            var count = selOrders.Count();
            if (selOrders == null || count == 0)
            {
                ShowMessage("没有选中任何待执行记录");
                return;
            }

            if (!ShowQuestion($"确实要批量执行吗？ 共计：{count}条，该过程将持续较长时间", "批量发药确认")) return;
            int success = 0, fail = 0;
            StringBuilder errMsg = new StringBuilder();

            // The first delegate executes each selected order in turn and advances the progress
            // once per order, so count is the number of steps; the second delegate reports the
            // totals afterwards.
            LoadingHelper.LoadingShow(this,
              () =>
              {
                  foreach (var order in selOrders)
                  {
                      // Each order is executed separately and a failure does not stop the loop;
                      // with 5 selected and 2 failing, success is 3, fail is 2 and two error lines
                      // are collected.
                      var result = BLLObj.SaveOut(new ArgSaveOut
                      {
                          OrderId = order.Id,
                      });
                      if (result)
                      {
                          success++;
                      }
                      else
                      {
                          fail++;
                          errMsg.Append(order.PatName + " " + order.OrderBNo + " 执行失败，" + result.msg);
                      }
                      LoadingHelper.LoadingProgressAdd(this);
                  }
              }, () =>
              {
                  // The list is reloaded only when at least one order changed state.
                  if (success > 0)
                  {
                      OrderQuery.RefreshData();
                  }
                  MessageBox.Show($"批量发药完成，成功：{success} 失败：{fail}\r:{errMsg}");
              }, count);
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Single execution acts on the last clicked order in CurrOrder, not on the checked
            // rows.
            if (CurrOrder == null)
            {
                ShowMessage("未选中发药医嘱");
                return;
            }

            if (!ShowQuestion("确实要执行保存吗？", "执行确认")) return;
            var result = BLLObj.SaveOut(new ArgSaveOut
            {
                OrderId = CurrOrder.Id,
            });
            // The server message is shown on both success and failure; the list is reloaded only
            // on success.
            ShowMessage(result.msg);
            if (!result)
            {
                return;
            }
            OrderQuery.RefreshData();
        }

        /// <summary>
        /// 补打处方签
        /// </summary>
        private void tsBtnPrintOrder_Click(object sender, EventArgs e)
        {
            // Reprinting uses the grid's selected row rather than CurrOrder, as do the
            // context-menu handlers below.
            var order = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
            {
                ShowMessage("没有选择的医嘱记录");
                return;
            }
            // A null data payload is reported as empty print data and nothing is printed.
            var data = BLLObj.GetOrderPrintData(new ArgPrintData { OrderId = order.Id, OrderType = order.OrderType, RegId = order.RegId }).data;//获取打印数据
            if (data == null)
            {
                ShowMessage("打印数据为空");
                return;
            }
            FormEx.PrintHis(this, order.OrderType, data);
        }

        private void tsMenuSelectALL_Click(object sender, EventArgs e)
        {
            dgvOrder.EndEdit();
            // Sets the IsSelected column on every row of the grid.
            dgvOrder.SetCellValueAll("IsSelected", true);
        }

        private void tsMenuSelectReverse_Click(object sender, EventArgs e)
        {
            dgvOrder.EndEdit();
            // The always-true filter returns every bound order; their flags are flipped directly
            // on the objects, so Refresh is needed to repaint the checkboxes.
            var list = dgvOrder.GetDataSource<Doc_Opt_Order>(s => true);
            if (list == null) return;
            foreach (var item in list)
            {
                item.IsSelected = !item.IsSelected;
            }
            dgvOrder.Refresh();
        }

        private void tsMenuSelectAllNo_Click(object sender, EventArgs e)
        {
            dgvOrder.EndEdit();
            dgvOrder.SetCellValueAll("IsSelected", false);
        }

        /// <summary>
        /// 附加项目追加
        /// </summary>
        private void tsmiItemAdd_Click(object sender, EventArgs e)
        {
            var order = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
            {
                ShowMessage("未选中医嘱记录");
                return;
            }
            var frm = new FrmSelectMedItemMore();
            // Closing the item picker with anything but OK adds nothing.
            if (frm.ShowDialog() != DialogResult.OK) return;
            var rows = frm.SelectedItems;
            // Counts and ItemIds are parallel arrays: entry i of each describes the same picked
            // item, so picking two items gives two entries in each.
            var arg = new ArgOrderItemAdd
            {
                OrderId = order.Id,
                Counts = new int[rows.Count],
                ItemIds = new string[rows.Count],
            };
            for (int i = 0; i < rows.Count; i++)
            {
                var data = rows[i];
                arg.Counts[i] = data.Count;
                arg.ItemIds[i] = data.ItemId;
            }
            var result = BLLObj.OrderItemAdd(arg);
            ShowMessage(result.msg);
            if (!result)
            {
                return;
            }
            // Switches the filter to uncharged orders, where the newly added items appear.
            tsCoBoxChargeStatus.SelectedIndex = 1;
            OrderQuery.RefreshData();
        }

        /// <summary>
        /// 取消项目
        /// </summary>
        private void tsmiItemCancel_Click(object sender, EventArgs e)
        {
            var order = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
            {
                ShowMessage("未选中医嘱记录");
                return;
            }
            // Cancellation requires an uncharged, unexecuted order with source 3 that the current
            // user created; the checks run in that order and stop at the first failure.
            if (order.IsCharge)
            {
                ShowMessage("该医嘱已经收费");
                return;
            }
            if (order.IsExec)
            {
                ShowMessage("该医嘱已经执行");
                return;
            }
            if (order.OrderSource != 3)
            {
                ShowMessage("医技医嘱错误");
                return;
            }
            if (order.AddUserId != CurrUserId)
            {
                ShowMessage("只能作废自己创建的项目医嘱");
                return;
            }

            if (!ShowQuestion("是否要作废当前", "作废确认")) return;
            // The result message is shown and the list reloaded whatever the outcome.
            var result = BLLObj.OrderItemCancel(order.Id);
            ShowMessage(result.msg);
            OrderQuery.RefreshData();
        }

        /// <summary>
        /// 诊间结算
        /// </summary>
        private void tsmiItemCharge_Click(object sender, EventArgs e)
        {
            var order = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
            {
                ShowMessage("未选中医嘱记录");
                return;
            }
            if (!ShowQuestion("确实要进行医技结算吗？", "医技结算确认")) return;
            // The order source is passed as the charge source and settlement covers this one
            // order; the list reloads only when settlement succeeds.
            var result = His.Com.Win.Settle.SettleOpt.OptExecCharge((EmChargeSource)order.OrderSource, order.RegId,
                new string[] { order.Id });
            if (result)
            {
                OrderQuery.RefreshData();
            }
        }

        /// <summary>
        /// 门诊医技病历
        /// </summary>
        private void tsmi_Emr_Click(object sender, EventArgs e)
        {
            var order = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
            {
                ShowMessage("未选中医嘱");
                return;
            }
            // The callback fills the record's fields from the selected order; Details joins visit
            // number, record number, name and age into one line.
            EmrHelper.ShowOpt(this, data =>
            {
                data.SetValue("Details", "医技录入，就诊号：" + order.SeeNo + "，病历号：" + order.MRNo + "，" + order.PatName + "，" + order.AgeCaption);
                data.SetValue("PatInfoId", order.PatInfoId);
                data.SetValue("RegisterId", order.RegId);
                data.SetValue("PatName", order.PatName);
            });
        }
        #endregion

        /// <summary>
        /// 接口类
        /// </summary>
        private class DaBLL : BLLBase
        {
            protected override string ControllerName => "Stock/OptExec";

            [WebApi("api/Doc/OptOrderRecord/GetOrderData")]
            public ApiResultList<Doc_Opt_Order> GetOrderData(ArgSearch arg)
            {
                return GetResultList<Doc_Opt_Order>(arg);
            }

            [WebApi("api/Doc/OptOrderRecord/GetOrderItem")]
            public DataTable GetOrderItem(ArgOrderItem arg)
            {
                // A missing table gives a null DataTable, which leaves the bound grid empty.
                var table = GetModel<MiniTable>(arg);
                return table?.ToDataTable();
            }

            [WebApi("api/Charge/OptSettle/GetFeeDetail")]
            public List<Chr_OptFee> GetFeeDetail(ArgDetail arg)
            {
                return GetList<Chr_OptFee>(arg);
            }

            [WebApi("api/BaseInfo/MedItemTest/GetItemDetail")]
            public List<VMed_ItemTest_Detail> GetTestDetail(string mainId)
            {
                // The item group id is wrapped as the main id of the detail query.
                return GetList<VMed_ItemTest_Detail>(new ArgMainId(mainId));
            }

            [WebApi("api/BaseInfo/MedItemCheck/GetItemDetail")]
            public List<VMed_ItemCheck_Detail> GetCheckDetail(string mainId)
            {
                return GetList<VMed_ItemCheck_Detail>(new ArgMainId(mainId));
            }

            public ApiResult OrderItemAdd(ArgOrderItemAdd arg)
            {
                return GetResult(arg);
            }

            public ApiResult OrderItemCancel(string orderId)
            {
                // The order id is wrapped in ArgId for the cancel call.
                return GetResult(new ArgId(orderId));
            }

            [WebApi("api/Doc/OptOrderRecord/GetPrintData")]
            public ApiResult<RetPrintData> GetOrderPrintData(ArgPrintData arg)
            {
                return GetResult<RetPrintData>(arg);
            }

            public ApiResult<RetPrintData> SaveOut(ArgSaveOut arg)
            {
                // Callers use only the success flag and message of this result, not its print
                // data.
                return GetResult<RetPrintData>(arg);
            }
        }
    }
}
