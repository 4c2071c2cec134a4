/*
 * Lets a user pick an inpatient from a filtered, paged list and view that patient's long-term and
 * temporary orders, then print them in full, continue-print only changed rows, or print only
 * selected cells. Selecting a patient row reloads OrderList from the server and splits it by order
 * type into two grids. Switching tabs or reloading rebuilds the page-number combos from the
 * visible grid's row count and a configured page size. The toolbar print paths filter OrderList by
 * the active tab's order type and fill a PrintReportArg whose continuation entries name the rows
 * and columns to overprint. After a full or continue print, the user can confirm a print-flag
 * update for the printed page.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Extend;
using His.Com;
using static His.Com.Doc.IptOrder;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院医嘱查看
    /// </summary>
    public partial class FrmIptOrderView : FrmBase
    {
        /// <summary>
        /// Server access for this form: each method carries a WebApi route and passes its argument
        /// object to a BLLBase helper, which returns a result list, a plain list or a result
        /// wrapper.
        /// </summary>
        class DaBLL : BLLBase
        {
            /// <summary>
            /// 获取住院病人
            /// </summary>
            /// <param name="arg"></param>
            /// <returns></returns>
            [WebApi("api/Ipt/IptMain/GetList")]
            public ApiResultList<Ipt_Main> GetIptMain(His.Com.Ipt.IptMain.ArgSearch arg)
            {
                return GetResultList<Ipt_Main>(arg);
            }

            /// <summary>
            /// 获取住院医嘱
            /// </summary>
            /// <param name="arg"></param>
            /// <returns></returns>
            [WebApi("api/Doc/IptOrder/GetOrders")]
            public List<Ipt_Order> GetOrders(ArgGetOrder arg)
            {
                return GetList<Ipt_Order>(arg);
            }

            /// <summary>
            /// 设置医嘱为已打印
            /// </summary>
            /// <param name="iptMainId"></param>
            /// <param name="orderType"></param>
            /// <param name="pageNo"></param>
            /// <param name="pageSize"></param>
            /// <returns></returns>
            [WebApi("api/Doc/IptOrder/SetPrintFlag")]
            public ApiResult SetPrintFlag(string iptMainId, int orderType, int pageNo, int pageSize)
            {
                // Packs the printed page and the page size into one argument. A full print of
                // every page sends page 0.
                var arg = new ArgSetPrintFlag
                {
                    IptMainId = iptMainId,
                    OrderType = orderType,
                    PageNo = pageNo,
                    PageSize = pageSize
                };
                return GetResult(arg);
            }

            /// <summary>
            /// 获取医嘱打印模板
            /// </summary>
            /// <param name="arg"></param>
            /// <returns></returns>
            [WebApi("api/Doc/IptOrder/GetOrderPrint")]
            public ApiResult<EvtaVia.Com.RetPrintData> GetOrderPrint(ArgOrderPrint arg)
            {
                return GetResult<EvtaVia.Com.RetPrintData>(arg);
            }
        }

        /// <summary>
        /// One instance serves every server call for the form's lifetime.
        /// </summary>
        DaBLL BLLObj { get; } = new DaBLL();

        public FrmIptOrderView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Orders of the selected patient as last returned by the server. It is null before any
        /// patient is selected or when the call returns null. The full, continue and select print
        /// paths read this list rather than the grids.
        /// </summary>
        List<Ipt_Order> OrderList { get; set; }
        FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main> QueryIptForm { get; set; }

        /// <summary>
        /// 初始化住院检索
        /// </summary>
        private void InitPatQuery()
        {
            // Binds the search buttons, text box, patient grid and pager to one query object. That
            // object calls GetIptMain with the argument shaped by OnSearchBefore.
            QueryIptForm = new FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main>
            {
                BtnADSearch = tsAdSearch,
                BtnSearch = tsBtnSearch,
                TxtSearch = tsTxtSearch,
                Dgv = dgvPat,
                Owner = this,
                PageNav = ucPageNav,
                OnSearchBefore = arg =>
                {
                    // Filters are read from the toolbar on each search, so changed dates or combos
                    // take effect on the next search.
                    arg.StartDate = tsDtpStartDate.Value;
                    arg.EndDate = tsDtpEndDate.Value;
                    arg.IptStatus = (int)tsCoBoxIptStatus.ToEnum<His.Com.Ipt.EmIptStatus>();
                    // string.Format turns a null SelectedValue into an empty string, so an
                    // unselected combo sends an empty id.
                    arg.WardId = string.Format("{0}", tsCoBoxWard.ComboBox.SelectedValue);
                    arg.DeptId = string.Format("{0}", tsCoBoxDept.ComboBox.SelectedValue);
                },
                OnSearchAfter = obj =>
                {
                    // A new search can drop the patient whose orders were shown, so both order
                    // grids are emptied until a row is selected again.
                    dgvOrderLong.DataSource = null;
                    dgvOrderTemp.DataSource = null;
                },
                GetListHandle = BLLObj.GetIptMain
            };
            QueryIptForm.Init();
        }

        /// <summary>
        /// 刷新医嘱
        /// </summary>
        private void RefreshOrder()
        {
            // Only the selected patient row drives the reload. With no selection, the grids keep
            // what they already showed.
            var patInfo = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (patInfo == null) return;

            // Orders are fetched by admission id together with the patient's ward.
            OrderList = BLLObj.GetOrders(new ArgGetOrder
            {
                IptMainId = patInfo.Id,
                WardId = patInfo.WardId,
            });

            if (OrderList == null)
            {
                dgvOrderLong.DataSource = dgvOrderTemp.DataSource = null;
            }
            else
            {
                // Each grid gets its own filtered list, so orders with any other type value appear
                // in neither grid.
                dgvOrderLong.DataSource = OrderList.FindAll(s => s.OrderType == (int)His.Com.Ipt.EmIptOrderType.长期医嘱);
                dgvOrderTemp.DataSource = OrderList.FindAll(s => s.OrderType == (int)His.Com.Ipt.EmIptOrderType.临时医嘱);
            }

            // Must run after both grids are bound, because the page counts come from the grids'
            // RowCount.
            ResetPageNo();
        }

        /// <summary>
        /// 重置页码
        /// </summary>
        private void ResetPageNo()
        {
            // Both combos are cleared first, so an empty grid leaves them with no items.
            tsCoBoxPageNo1.Items.Clear();
            tsCoBoxPageNo2.Items.Clear();
            int rowCount;
            int pageSize;
            if (tab_OrderList.SelectedTab == tab_OrderLong)
            {
                rowCount = dgvOrderLong.RowCount;
                pageSize = His.Com.Win.ConfigServer.Doc.OrderLongOncePageSize;
            }
            else
            {
                rowCount = dgvOrderTemp.RowCount;
                pageSize = His.Com.Win.ConfigServer.Doc.OrderTempOncePageSize;
            }
            if (rowCount == 0) return;

            // The page count is the row count divided by the page size, rounded up. For example,
            // 45 rows at 20 per page gives 2, plus 1 for the remainder, so 3 pages.
            int recordLast = rowCount / pageSize;
            if (rowCount % pageSize > 0) recordLast++;
            // The first combo gets a leading all-pages entry, so its index k means page k and
            // index 0 means every page. In the second combo, index k means page k+1.
            tsCoBoxPageNo1.Items.Add("全部");
            for (int i = 0; i < recordLast; i++)
            {
                tsCoBoxPageNo1.Items.Add(string.Format("第{0}页", i + 1));
                tsCoBoxPageNo2.Items.Add(string.Format("第{0}页", i + 1));
            }
            tsCoBoxPageNo1.SelectedIndex = 0;
            // Continue printing defaults to the last page, and full printing defaults to all
            // pages.
            tsCoBoxPageNo2.SelectedIndex = recordLast - 1;
        }

        #region 窗口及工具栏事件===============================================================================

        /// <summary>
        /// Sets a one-month date window, the in-bed status and both department combos before
        /// InitPatQuery, because OnSearchBefore reads these controls on every search.
        /// </summary>
        private void FrmOrderView_Load(object sender, EventArgs e)
        {
            tsDtpStartDate.Value = DateTime.Now.AddMonths(-1);
            tsDtpEndDate.Value = DateTime.Now;

            tsCoBoxIptStatus.BindEnum<His.Com.Ipt.EmIptStatus>();
            tsCoBoxIptStatus.Text = string.Format("{0}", His.Com.Ipt.EmIptStatus.在床);

            His.Com.Win.ComBoxEx.BindDept(tsCoBoxDept.ComboBox, arg =>
            {
                arg.IsCurrUser = true;
                arg.DeptType = (int)His.Com.Enums.EmDeptType.医疗科室;
                arg.IsIpt = true;
            });

            His.Com.Win.ComBoxEx.BindDept(tsCoBoxWard.ComboBox, arg =>
            {
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;   //病区
                arg.IsCurrUser = true;  //当前用户
            });

            // Overrides the designer's full-row, single selection. Cell selection with
            // multi-select lets the select-print path collect individual selected cells per row.
            dgvOrderTemp.SelectionMode = dgvOrderLong.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvOrderTemp.MultiSelect = dgvOrderLong.MultiSelect = true;

            dgvOrderLong.AddBraceGroup("OrderCaption", "GroupNo");
            dgvOrderTemp.AddBraceGroup("OrderCaption", "GroupNo");

            //医嘱打印状态
            dgvOrderLong.AddViewColumn("PrintFlag", SetViewPrintFlag);
            dgvOrderTemp.AddViewColumn("PrintFlag", SetViewPrintFlag);

            InitPatQuery();
        }

        /// <summary>
        /// Display converter for the PrintFlag column: the stored number is cast to
        /// EmIptOrderStatus and shown by its name, except 结束, which is shown as 未打印. The
        /// continue-print logic treats that same value as rows whose whole line still needs
        /// printing.
        /// </summary>
        private string SetViewPrintFlag(string srcVal)
        {
            var fkVal = (His.Com.Ipt.EmIptOrderStatus)srcVal.ToInt();
            if (fkVal == His.Com.Ipt.EmIptOrderStatus.结束) return "未打印";
            return string.Format("{0}", fkVal);
        }

        /// <summary>
        /// 切换医嘱分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_OrderList_TabIndexChanged(object sender, EventArgs e)
        {
            // Page counts depend on which grid is visible, so they are rebuilt whenever the tab
            // changes.
            ResetPageNo();
        }

        /// <summary>
        /// 刷新医嘱
        /// </summary>
        private void dgvPat_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            RefreshOrder();
        }

        /// <summary>
        /// 刷新医嘱
        /// </summary>
        private void tsBtnRefeshOrder_Click(object sender, EventArgs e)
        {
            // The completion message is shown even when no patient is selected and nothing was
            // fetched.
            RefreshOrder();
            ShowMessage("刷新医嘱完成");
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Passing true selects the full-print path, which reads the first page combo.
            Print(true);
        }

        /// <summary>
        /// 设置签名图片
        /// </summary>
        /// <param name="orderList"></param>
        /// <param name="pArg"></param>
        private void SetSignImg(List<Ipt_Order> orderList, PrintReportArg pArg)
        {
            if (!His.Com.Win.ConfigServer.Base.UseSignData) return;    //不启用签名

            // Collects the adding doctor, stopping doctor and both copying nurses of every order.
            // Empty ids are dropped and duplicates removed before the signature lookup.
            List<string> empIds = new List<string>();
            empIds.AddRange(orderList.Select(s => s.AddUserId));
            empIds.AddRange(orderList.Select(s => s.StopDocId));
            empIds.AddRange(orderList.Select(s => s.CopyNewNurseId));
            empIds.AddRange(orderList.Select(s => s.CopyStopNurseId));

            var emps = His.Com.Win.QueryHelper.M.GetEmpSigns(empIds.Where(s => s.IsNotEmpty()).Distinct());
            if (emps == null || emps.Count == 0)
            {
                return;
            }
            // The image list follows the order of emps, so each signer's image position equals its
            // index there.
            pArg.ImageList = new List<byte[]>();
            pArg.ImageList.AddRange(emps.Select(s => s.SignData));
            foreach (var item in orderList)
            {
                // Indexes are 1-based, with 0 meaning no signature. FindIndex returns -1 for an
                // unknown signer, giving 0, while the third signer in emps gets 3.
                item.SignByDocAddIndex = emps.FindIndex(s => s.Id == item.AddUserId) + 1;
                item.SignByNursAddIndex = emps.FindIndex(s => s.Id == item.CopyNewNurseId) + 1;
                item.SignByDocStopIndex = emps.FindIndex(s => s.Id == item.StopDocId) + 1;
                item.SignByNursStopIndex = emps.FindIndex(s => s.Id == item.CopyStopNurseId) + 1;
            }
        }

        /// <summary>
        /// Shared by full print (isAll true) and continue print (isAll false).
        /// </summary>
        private void Print(bool isAll)
        {
            int orderType, pageSize, pageNo;
            if (tab_OrderList.SelectedTab == tab_OrderLong)
            {
                // orderType 1 or 2 is compared with Ipt_Order.OrderType when filtering OrderList,
                // and it is also the print type for a full print.
                orderType = 1;
                pageSize = His.Com.Win.ConfigServer.Doc.OrderLongOncePageSize;
            }
            else
            {
                orderType = 2;
                pageSize = His.Com.Win.ConfigServer.Doc.OrderTempOncePageSize;
            }
            // For example, picking 第3页 yields page 3 from either combo.
            if (isAll)
                pageNo = tsCoBoxPageNo1.SelectedIndex; //略过全部=0
            else
                pageNo = tsCoBoxPageNo2.SelectedIndex + 1;  //续打、选打页码从1开始

            // OrderList is null until a patient is selected, or when the server returns no list;
            // a tab without orders has nothing to print either.
            var orderData = OrderList?.FindAll(s => s.OrderType == orderType);
            if (orderData == null || orderData.Count == 0)
            {
                ShowMessage("没有可打印的数据");
                return;
            }
            var pArg = new EvtaVia.Win.PrintReportArg();
            //准备签名图片
            SetSignImg(orderData, pArg);

            pArg.DetailData = orderData;

            // Page 0 leaves SelectionPrintPages unset, so every page prints.
            if (pageNo > 0) //指定页码打印
            {
                pArg.SelectionPrintPages = string.Format("{0}", pageNo);
            }
            #region 打印结束后更新打印状态
            // Runs after printing. Only when the user confirms is the flag update sent, with the
            // same order type, page and page size the print used.
            pArg.OnPrintEnd = () =>
            {
                if (!ShowQuestion("打印完成，是否更新打印状态?", "更新状态确认"))
                    return;

                // orderData is non-empty: a tab without orders returns before printing.
                string iptMainId = orderData.First().IptMainId;
                var fkRet = BLLObj.SetPrintFlag(iptMainId, orderType, pageNo, pageSize);
                ShowMessage(fkRet.msg);
            };
            #endregion

            // A full print sends the plain order type and skips all continuation setup.
            if (isAll)  //直接打印全部
            {
                Print(pArg, orderType);
                return;
            }
            // If every order still has PrintFlag 结束, nothing was printed before, so the chosen
            // page prints as a normal print instead of a continuation.
            pArg.IsContinue = orderData.Any(s => s.PrintFlag != (int)His.Com.Ipt.EmIptOrderStatus.结束);
            if (!pArg.IsContinue)
            {
                Print(pArg, orderType);
                return;
            }

            #region 续打处理
            // Total page count, rounded up the same way as ResetPageNo.
            int pageLast = orderData.Count / pageSize + (orderData.Count % pageSize > 0 ? 1 : 0);
            // Will hold the 1-based position of the first row on the chosen page whose PrintFlag
            // is 结束. It stays 0 when no such row exists.
            int continueOffset = 0;   //续打偏移量
            //续打
            pArg.ContinueArg = new List<EvtaVia.Win.PrintContinueArg>();
            for (int i = 0; i < orderData.Count; i++)
            {
                int nowRow = i + 1; //行位置1开始
                // Keeps only rows on the chosen page. For example, row 25 at 20 per page gives
                // 25/20 = 1, plus 1 for the remainder, so page 2.
                if (nowRow / pageSize + (nowRow % pageSize > 0 ? 1 : 0) != pageNo) continue;
                var order = orderData[i];
                if (order.PrintFlag == order.OrderStatus) continue; //打印状态和续打的状态一致跳过

                string[] continueCols = null;
                // PrintFlag picks the columns to overprint. 结束 reprints the whole line, the three
                // stop-related states reprint only stop, nurse and mark columns, and any other
                // value skips the row.
                switch ((His.Com.Ipt.EmIptOrderStatus)order.PrintFlag)
                {
                    case His.Com.Ipt.EmIptOrderStatus.结束:
                        continueCols = new[] { "GroupNo","OrderTime", "ItemName", "OnceDosage", "DosageUnit", "FrequencyCode"
                            ,"UsageName", "MinDosage", "AddUserName", "CopyNewNurseName", "StopTime", "StopDocName", "CopyStopNurseName"
                            ,"CancelMark", "PrintFlag"};
                        if (continueOffset == 0) continueOffset = nowRow;
                        break;
                    case His.Com.Ipt.EmIptOrderStatus.停止:
                        continueCols = new[] { "GroupNo", "CopyNewNurseName", "StopTime", "StopDocName", "CopyStopNurseName"
                            ,"CancelMark", "PrintFlag"};
                        break;
                    case His.Com.Ipt.EmIptOrderStatus.作废:
                        continueCols = new[] { "GroupNo", "StopTime", "StopDocName", "CopyStopNurseName", "CancelMark", "PrintFlag" };
                        break;
                    case His.Com.Ipt.EmIptOrderStatus.停止转抄:
                        continueCols = new[] { "GroupNo", "CopyStopNurseName", "PrintFlag" };
                        break;
                    default:
                        continue;
                }
                // Each changed row becomes its own one-row entry naming the columns to overprint.
                pArg.ContinueArg.Add(new EvtaVia.Win.PrintContinueArg
                {
                    StartRow = nowRow,
                    EndRow = nowRow,    //续打只获取打印当前行数据
                    ColumnNames = continueCols
                });
            }

            // Nothing is left when every row on the page has a print flag equal to its status or a
            // flag outside the four handled states.
            if (pArg.ContinueArg.Count == 0)
            {
                ShowMessage("没有可续打的数据");
                return;
            }
            //最久的续打页码
            int continueLast = continueOffset / pageSize + (continueOffset % pageSize > 0 ? 1 : 0);
            #region 修正打印数据
            // When the first whole-line row starts a page and that page or a later one is printed,
            // the print runs fresh instead of continued. For example, at 20 per page, an offset of
            // 21 gives (21-1)%20 = 0 and continueLast 2. Printing page 2 of a multi-page list then
            // turns IsContinue off.
            if (continueOffset > 0 && pageLast > 1 && pageNo >= continueLast && (continueOffset - 1) % pageSize == 0)
            {
                //最后一页数据量=数据已分页，直接不续打，重新打印
                pArg.IsContinue = false;    //不续打
            }
            #endregion
            //!!!参数传递:IsContinue, 续打偏移量 
            pArg.ParameterData = new List<object>
            {
                new
                {
                    // The template receives IsMain and the row offset through ParameterData.
                    // IsMain mirrors IsContinue after the correction above.
                    IsMain=pArg.IsContinue,
                    ContinueRowOffset= continueOffset
                }
            };
            // isAll is always false here because the full-print path returned earlier. The print
            // type is therefore 3 for long-term orders and 4 for temporary ones.
            int printType = orderType + (isAll ? 0 : 2); //续打,2
            Print(pArg, printType);
            #endregion
        }

        private void tsBtnPrint_Continue_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        /// <summary>
        /// Select print overprints only the cells the user selected in the visible grid.
        /// </summary>
        private void tsBtnPrint_Select_Click(object sender, EventArgs e)
        {
            // Guards only against no loaded orders. An empty tab falls through to the no-selection
            // message below.
            if (OrderList == null)
            {
                ShowMessage("没有可打印的数据");
                return;
            }
            int orderType;
            DataGridView dgv;
            if (tab_OrderList.SelectedTab == tab_OrderLong)
            {
                orderType = 1;
                dgv = dgvOrderLong;
            }
            else
            {
                orderType = 2;
                dgv = dgvOrderTemp;
            }
            var data = OrderList.FindAll(s => s.OrderType == orderType);
            var pArg = new EvtaVia.Win.PrintReportArg();
            pArg.IsContinue = true;
            pArg.DetailData = data;
            //选打
            pArg.ContinueArg = new List<EvtaVia.Win.PrintContinueArg>();
            List<string> colNames = new List<string>();
            // Grid row k is taken as row k+1 of the detail data, since both come from the same
            // type filter over OrderList. Each selected cell contributes its column's
            // DataPropertyName.
            for (int k = 0; k < dgv.RowCount; k++)
            {
                colNames.Clear();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    var cell = dgv.Rows[k].Cells[j];
                    if (cell.Selected)
                    {
                        colNames.Add(cell.OwningColumn.DataPropertyName);
                    }
                }
                // Rows with no selected cell add no entry.
                if (colNames.Count > 0)
                {
                    pArg.ContinueArg.Add(new EvtaVia.Win.PrintContinueArg
                    {
                        StartRow = k + 1,
                        EndRow = k + 1,
                        ColumnNames = colNames.ToArray()
                    });
                }
            }
            if (pArg.ContinueArg.Count == 0)
            {
                ShowMessage("没有选择有效的数据");
                return;
            }
            //!!!IsMain标志
            pArg.ParameterData = new List<object>
            {
                new
                {
                    IsMain=true,    //选打模式，有表头
                }
            };
            //!!!修正选打模式页码，与全打模式一致
            pArg.SelectionPrintPages = string.Format("{0}", tsCoBoxPageNo2.SelectedIndex + 1);
            // Prints with the plain order type, unlike continue print, which adds 2.
            Print(pArg, orderType);
        }

        /// <summary>
        /// 电子病历查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnEmr_Click(object sender, EventArgs e)
        {
            // Needs a selected patient. The patient record is handed to the EMR viewer with this
            // form as owner.
            var patInfo = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (patInfo == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            His.Com.Win.Emr.EmrHelper.ShowIpt(this, patInfo);
        }

        /// <summary>
        /// (右键菜单)打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuPrint_Click(object sender, EventArgs e)
        {
            // Works only on rows selected in the temporary order grid, the grid that owns this
            // context menu.
            var readyData = dgvOrderTemp.GetSelectedAllRow<Ipt_Order>();
            if (readyData == null || readyData.Length == 0)
            {
                ShowMessage("未选中任何记录");
                return;
            }
            // All selected orders must share one OrderItemType, because the request's item type
            // and the print type come from the first order.
            if (readyData.GroupBy(s => s.OrderItemType).Count() > 1)
            {
                ShowMessage("只能打印相同的项目的医嘱数据");
                return;
            }
            var first = readyData.First();

            // The first order supplies the admission id, item type and group number, and every
            // selected id is sent.
            var retData = BLLObj.GetOrderPrint(new ArgOrderPrint
            {
                IptMainId = first.IptMainId,
                OrderIds = readyData.Select(s => s.Id).ToArray(),
                OrderItemType = first.OrderItemType,
                GroupNo = first.GroupNo
            });
            // When the result evaluates false, its msg is shown and nothing prints.
            if (!retData)
            {
                ShowMessage(retData.msg);
                return;
            }
            // The print type is the item type plus 10, so item type 1 gives 11.
            FormEx.PrintHis(this, first.OrderItemType + 10, retData.data);
        }
        /// <summary>
        /// (右键菜单)lis报告查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReportLis_Click(object sender, EventArgs e)
        {
            var patInfo = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (patInfo == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            // The second argument picks the report kind: 1 here for lab reports, 2 in the imaging
            // handler below.
            His.Com.Win.OrderReport.ReportTools.Show(patInfo, 1);
        }
        /// <summary>
        /// (右键菜单)pacs报告查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReportPacs_Click(object sender, EventArgs e)
        {
            var patInfo = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (patInfo == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            His.Com.Win.OrderReport.ReportTools.Show(patInfo, 2);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion



    }
}
