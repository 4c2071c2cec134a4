/*
 * Runs the outpatient dispensing screen: the left grid lists charged, not-yet-dispensed orders for
 * the chosen pharmacy and date range, and picking a row loads that order's detail into the right
 * grid. CurrOrder links the two: the grid selection event sets it, and RefreshDetail, single save
 * and drug checking all read it. A single save calls BLLObj.SaveOut, first routing drug orders
 * through the FrmOptExecCheck scan dialog when trace-code verification is active. Batch dispensing
 * saves every ticked order with no trace codes. Load must finish before anything else, because it
 * builds OrderQuery and only then attaches the pharmacy change handler, which uses it.
 */
using EvtaVia.Win;
using EvtaVia.Com;
using static His.Com.Doc.OptOrderRecord;
using His.Com.Win;
using His.DBModel;
using His.Stock.DaBLL;
using EvtaVia.Win.Controls;
using EvtaVia.Extend;
using static His.Com.Stock.OptExec;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EvtaVia.Win.Extend;
using static His.Com.Stock.StoDept;
using System.Linq;
using ArgSearch = His.Com.Doc.OptOrderRecord.ArgSearch;
namespace His.Stock
{
    public partial class FrmOptExec : FrmBase
    {
        #region 变量
        /// <summary>
        /// The one business-layer instance behind every data call on this form: order list, detail,
        /// saving, trace-code checks and print data.
        /// </summary>
        private OptExecBLL BLLObj { get; } = new OptExecBLL();
        #endregion

        public FrmOptExec() => InitializeComponent();

        #region 当前医嘱
        /// <summary>
        /// Set only by the order grid's selection event. Setting the pharmacy or running a search
        /// leaves it as it was, even though the detail grid is cleared.
        /// </summary>
        private Doc_Opt_Order CurrOrder { get; set; }
        #endregion

        #region 待发药列表
        private FormQuery<ArgSearch, Doc_Opt_Order> OrderQuery { get; set; }

        /// <summary>
        /// 初始化待发药列表
        /// </summary>
        private void InitOrderQuery()
        {
            // The list query is configured by these properties. The filter comes from
            // SearchOrderBefore, rows come from BLLObj.GetOrderData, and SearchOrderAfter clears
            // the detail grid.
            OrderQuery = new FormQuery<ArgSearch, Doc_Opt_Order>()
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
            OrderQuery.Init();
        }

        /// <summary>
        /// 待发药列表查询前
        /// </summary>
        /// <param name="arg"></param>
        private void SearchOrderBefore(ArgSearch arg)
        {
            // The pickers display only the date, but Value keeps the time of day. With Load's
            // defaults, the range runs from exactly three days before opening to the moment of
            // opening.
            arg.StartDate = tsDtpStartDate.Value;
            arg.EndDate = tsDtpEndDate.Value;
            arg.IsCharge = true;//已收费
            arg.IsExec = false;
            arg.OrderTypeMax = (int?)EnumDocOrderType.西成药处方;//<=10医嘱类型
            arg.ExecDeptId = tsCoBoxPharmacy.GetSelectedValue();
            if (arg.ExecDeptId.IsEmpty()) arg.ExecDeptId = "XXX";//没有药房不查询数据
        }

        /// <summary>
        /// 待发药列表查询后
        /// </summary>
        /// <param name="obj"></param>
        private void SearchOrderAfter(object obj)
        {
            // Only the grid is cleared. While it stays empty, tsBtnSave refuses with its
            // empty-detail message until a row is selected again.
            dgvFeeDetail.DataSource = null;//查询后明细清空
        }

        /// <summary>
        /// 刷新明细
        /// </summary>
        private void RefreshDetail()
        {
            if (CurrOrder == null)
            {
                dgvFeeDetail.DataSource = null;
                return;
            }
            // Detail is reloaded from the business layer on every call rather than cached, so the
            // refresh button always shows current data.
            var dt = BLLObj.GetOrderDetail(CurrOrder.Id);//获取医嘱明细
            dgvFeeDetail.DataSource = dt;
        }
        #endregion

        #region 事件
        private void FrmOptExec_Load(object sender, EventArgs e)
        {
            tsCoBoxPharmacy.ComboBox.BindStoDept(arg =>
            {
                arg.IsOpt = true;//门诊药房
                arg.CurrDept = true;//当前登陆人员具有该药库/药房的权限
                arg.IsExec = true;//发药库房/药房
            });
            // No permitted pharmacy means nothing can be queried, so the form closes. The return
            // skips the remaining setup on the closing form.
            if (tsCoBoxPharmacy.Items.Count == 0)
            {
                ShowMessageBox("当前登录用户没有任何药房权限");
                Close();
                return;
            }

            // Default search window covers the last three days. For example, opening at 10:00
            // gives a range from three days earlier at 10:00 to now.
            tsDtpStartDate.Value = DateTime.Now.AddDays(-3d);
            tsDtpEndDate.Value = DateTime.Now;
            dgvOrder.SelectionMode = DataGridViewSelectionMode.CellSelect;//DataGridView选中模式为单元格
            // Overrides the designer's false value so the order grid's IsSelected checkboxes can
            // be toggled. The batch button and the selection menu depend on those flags.
            dgvOrder.CheckBoxCellClick = true;
            InitOrderQuery();
            // Attached only after InitOrderQuery. The handler calls OrderQuery.RefreshData, which
            // would hit a null OrderQuery if the combo fired during pharmacy binding.
            tsCoBoxPharmacy.SelectedIndexChanged += tsCoBoxPharmacy_SelectedIndexChanged;

            // The handler is attached before ResetCodeVerifyControl sets the initial state. That
            // order lets the reset's own changes pass through the handler's Visible check.
            tsChBoxTraceCodeVerify.EditControl.CheckedChanged += EditControl_CheckedChanged;
            ResetCodeVerifyControl();
            // Batch dispensing sends no trace codes, so the button is hidden whenever the global
            // trace-code setting is on.
            tsBtnBatSave.Visible = !ConfigServer.Stock.Drug_TraceCodeVerify;//扫码核验未启动才批量发药
        }

        private void ResetCodeVerifyControl()
        {
            // Shows and ticks the verification checkbox only when the selected department is a
            // pharmacy and the global setting is on; otherwise it is hidden and unticked. With
            // nothing selected, the checkbox is left untouched.
            var dept = tsCoBoxPharmacy.GetSelectedItem<Sto_Dept>();
            if (dept == null) return;
            if (dept.StoType == (int)EnumStoDeptStoType.药房 && ConfigServer.Stock.Drug_TraceCodeVerify)
            {
                tsChBoxTraceCodeVerify.Visible = true;
                tsChBoxTraceCodeVerify.Checked = true;
            }
            else
            {
                // Visible is cleared before Checked. If the uncheck raises CheckedChanged,
                // EditControl_CheckedChanged then sees a hidden box and shows no prompt.
                tsChBoxTraceCodeVerify.Visible = false;
                tsChBoxTraceCodeVerify.Checked = false;
            }
        }

        private void EditControl_CheckedChanged(object sender, EventArgs e)
        {
            // Asks only when the user unticks the visible box. Declining re-ticks it, and that
            // second change has Checked true, so the prompt does not repeat.
            if (tsChBoxTraceCodeVerify.Visible && !tsChBoxTraceCodeVerify.Checked)
            {
                if (!ShowQuestion("是否取消追溯码验证？", "取消验证"))
                {
                    tsChBoxTraceCodeVerify.Checked = true;
                }
            }
        }

        /// <summary>
        /// 刷新明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefreshDetail_Click(object sender, EventArgs e)
        {
            RefreshDetail();
            ShowMessage("刷新完成");
        }

        /// <summary>
        /// 待发药列表移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOrder_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs on both selection change and cell click, so clicking the already-selected row
            // still reloads its detail.
            CurrOrder = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            RefreshDetail();
        }

        /// <summary>
        /// 药房(变更)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsCoBoxPharmacy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the order list for the new pharmacy, then adapts the verification checkbox
            // to that pharmacy's type.
            OrderQuery.RefreshData();
            ResetCodeVerifyControl();
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnReadCard_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 批量发药
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnBatSave_Click(object sender, EventArgs e)
        {
            //--校验
            if (dgvOrder.RowCount == 0)
            {
                ShowMessage("没有待发药记录，请刷新后操作");
                return;
            }
            // Commits a pending checkbox edit, so the row clicked last is counted in the
            // IsSelected filter below.
            dgvOrder.EndEdit();
            var selOrders = dgvOrder.GetDataSource<Doc_Opt_Order>(s => s.IsSelected);//选中医嘱
            int count = selOrders.Count();
            if (selOrders == null || count == 0)
            {
                ShowMessage("没有选中任何待发药记录");
                return;
            }
            //--确认
            if (!ShowQuestion($"确实要批量发药吗？ 共计：{count}条，该过程将持续较长时间", "批量发药确认")) return;

            // Both counters and the error text are captured by the two callbacks. The second
            // callback reads the totals the first one built up.
            int success = 0, fail = 0;
            var errMsg = new StringBuilder();
            // The first callback does the work and advances progress once per order, with count as
            // the total. The second callback reports the outcome, e.g. five ticked orders with two
            // failures show success 3, fail 2.
            LoadingHelper.LoadingShow(this, () =>
             {
                 foreach (var order in selOrders)
                 {
                     // Each order is saved separately, so a failure is recorded and the loop goes
                     // on with the next order.
                     var r = BLLObj.SaveOut(new ArgSaveOut() { OrderId = order.Id });
                     if (r)//修改成功
                         success++;
                     else
                     {
                         fail++;
                         errMsg.Append(order.PatName + " " + order.OrderBNo + " 发药失败，" + r.msg);
                     }
                     LoadingHelper.LoadingProgressAdd(this);
                 }
             }, () =>
              {
                  // The list is refreshed only if something was dispensed, since otherwise it has
                  // not changed.
                  if (success > 0)
                  {
                      OrderQuery.RefreshData();
                  }
                  MessageBox.Show($"批量发药完成，成功：{ success}" + $" 失败：{ fail}\r:{ errMsg}");
              }, count);
        }

        /// <summary>
        /// 发药保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (CurrOrder == null)
            {
                ShowMessage("未选中发药医嘱");
                return;
            }
            if (dgvFeeDetail.Rows.Count == 0)
            {
                ShowMessage("发药明细为空");
                return;
            }

            var arg = new ArgSaveOut()
            {
                OrderId = CurrOrder.Id,
                VerifyTraceCodes = tsChBoxTraceCodeVerify.Checked
                && tsChBoxTraceCodeVerify.Visible//验证条码
            };
            // Drug orders under verification are saved from inside the scan dialog. Its OnSave
            // attaches the scanned codes to arg and returns SaveOut's result, and only an OK
            // result refreshes the list here.
            if (CurrOrder.OrderType == (int)EnumDocOrderTypeShort.药品
                && arg.VerifyTraceCodes == true)
            {
                var entryFrm = new FrmOptExecCheck
                {
                    OnSave = (traceCodes) =>
                     {
                         arg.TraceCodes = traceCodes;
                         return BLLObj.SaveOut(arg);
                     },
                };
                if (entryFrm.ShowDialog() != DialogResult.OK) return;
                OrderQuery.RefreshData();
                ShowMessage("扫码发药完成");
            }
            else
            {
                if (!ShowQuestion("确实要发药保存吗？", "发药保存确认")) return;
                var ret = BLLObj.SaveOut(arg);
                ShowMessage(ret.msg);
                // On failure the result message has already been shown, and the list is kept as it
                // was.
                if (!(ret)) return;
                OrderQuery.RefreshData();
                // After each direct save the checkbox goes back to the global default.
                tsChBoxTraceCodeVerify.Checked = ConfigServer.Stock.Drug_TraceCodeVerify;
            }
        }

        private void tsBtnCheckDrug_Click(object sender, EventArgs e)
        {
            // With the global setting on, the scan dialog checks codes through TraceCodeVerify
            // without dispensing. Otherwise scans are compared locally against the detail grid's
            // BarCode column.
            if (ConfigServer.Stock.Drug_TraceCodeVerify)
            {
                if (CurrOrder == null)
                {
                    ShowMessage("未选中发药医嘱");
                    return;
                }
                var arg = new ArgSaveOut() { OrderId = CurrOrder.Id };
                var entryFrm = new FrmOptExecCheck
                {
                    OnSave = (traceCodes) =>
                    {
                        arg.TraceCodes = traceCodes;
                        return BLLObj.TraceCodeVerify(arg);
                    },
                };
                if (entryFrm.ShowDialog() != DialogResult.OK) return;
                ShowMessageBox("校验通过");
            }
            else
            {
                if (dgvFeeDetail.Rows.Count == 0)
                {
                    ShowMessage("没有待发药数据");
                    return;
                }
                var list = new List<string>();
                for (int i = 0; i < dgvFeeDetail.Rows.Count; i++)
                {
                    // Rows without a barcode are skipped, so those drugs are not expected among
                    // the scans.
                    var barcode = dgvFeeDetail.GetCellValue<string>(i, nameof(Med_Drug.BarCode));
                    if (barcode.IsEmpty()) continue;
                    list.Add(barcode);
                }
                if (list.Count == 0)
                {
                    ShowMessage("当前药品未配置条码");
                    return;
                }
                // Opened without OnSave; only its BarcodeList is read after OK.
                var entryFrm = new FrmOptExecCheck();
                if (entryFrm.ShowDialog() != DialogResult.OK) return;
                var sb = new System.Text.StringBuilder();
                // This checks the counts and then checks that each scanned code matches a row not
                // already matched. With rows [A, B] and scans [A, A], the second A finds no
                // remaining row, so the check fails.
                if (entryFrm.BarcodeList.Count != list.Count)
                {
                    sb.AppendLine($"扫码药品({entryFrm.BarcodeList.Count} 条)与待发药品({list.Count} 条)记录不一致");
                }
                foreach (string barcode in entryFrm.BarcodeList)
                {
                    // Remove takes out one matching entry per scan, so a code listed on two rows
                    // must be scanned twice.
                    if (!list.Remove(barcode))
                    {
                        sb.AppendLine($"条码号：" + barcode + " 核验失败。");
                        continue;
                    }
                }
                if (sb.Length > 0)
                {
                    ShowMessageBox($"校验失败，详情如下：\r\n{sb}");
                }
                else ShowMessageBox("校验通过");
            }
        }

        /// <summary>
        /// 补打处方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnPrintOrder_Click(object sender, EventArgs e)
        {
            // Reads the grid's current selection rather than CurrOrder, so it prints whatever row
            // is highlighted now.
            var order = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (order == null)
            {
                ShowMessage("没有选择的医嘱记录");
                return;
            }
            var arg = new ArgPrintData() { OrderId = order.Id, OrderType = order.OrderType, RegId = order.RegId };
            var printApi = BLLObj.GetOrderPrintData(arg);
            var data = printApi.data;
            if (data == null)
            {
                ShowMessage("打印数据为空");
                return;
            }
            //--调用
            this.PrintHis(order.OrderType, data);
        }

        private void tsMenuSelectALL_Click(object sender, EventArgs e)
        {
            dgvOrder.EndEdit();
            // Sets IsSelected to true on every row of the order grid.
            dgvOrder.SetCellValueAll(nameof(Doc_Opt_Order.IsSelected), true);
        }

        private void tsMenuSelectReverse_Click(object sender, EventArgs e)
        {
            dgvOrder.EndEdit();
            // The always-true filter returns every row, which is then flipped on the data objects
            // directly.
            var data = dgvOrder.GetDataSource<Doc_Opt_Order>(s => true);
            if (data == null) return;
            foreach (var order in data)
            {
                order.IsSelected = !order.IsSelected;
            }
            // Repaints the grid, because the flags were changed on the bound objects rather than
            // through the cells.
            dgvOrder.Refresh();
        }

        private void tsMenuSelectAllNo_Click(object sender, EventArgs e)
        {
            dgvOrder.EndEdit();
            dgvOrder.SetCellValueAll(nameof(Doc_Opt_Order.IsSelected), false);
        }

        private void tsbtnExit_Click(object sender, EventArgs e) => Close();
        #endregion
    }
}
