/*
 * Shows inpatient dispensing and return records in a paged main grid, filtered by pharmacy, ward,
 * date range and record type, and loads the detail lines of the selected record. Two FormQuery
 * objects drive this. The main query builds its argument from the top toolbar and clears the three
 * lower grids after each search. The detail query reuses the main query's dates and the selected
 * main row's Id. The other two tabs are not fetched; they are built locally by merging the detail
 * list, and printing uses either the detail list or one of these merged lists.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using static His.Com.BaseInfo.Dept;
using static His.Com.Stock.IptExec;
using static His.Com.Stock.StoDept;
using His.Com.Win;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.Stock
{
    public partial class FrmIptExecRecord : global::EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// Supplies the list handlers for both queries; its two methods differ only in the row type
        /// they request.
        /// </summary>
        private DaBLL BLLObj { get; } = new DaBLL();

        /// <summary>
        /// 明细查询对象
        /// </summary>
        FormQuery<ArgExecRecord, Sto_IptExec_Detail> QueryDetail { get; set; }

        /// <summary>
        /// 主表查询对象
        /// </summary>
        FormQuery<ArgExecRecord, Sto_IptExec> QueryMain { get; set; }

        public FrmIptExecRecord()
        {
            InitializeComponent();
        }

        #region 查询设置

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="arg"></param>
        void SetSearchArg(ArgExecRecord arg)
        {
            // 药房ID
            arg.PharmacyId = $"{tsCoBoxPharmacy.ComboBox.SelectedValue}";

            // 病区ID
            arg.WardId = tsCoBoxWard.GetSelectedValue();

            // 开始时间
            arg.StartDate = tsDtpStartDate.Value;
            // 结束时间
            arg.EndDate = tsDtpEndDate.Value;

            // Pharmacy is read through string interpolation, so a null SelectedValue becomes an
            // empty string. Type index 1 maps to -8, index 2 to 8, and anything else, including
            // index 0, to 0.
            if (tsCoBoxType.SelectedIndex == 1)
            {
                // 发药
                arg.RecordType = -8;
            }
            else if (tsCoBoxType.SelectedIndex == 2)
            {
                // 退药
                arg.RecordType = 8;
            }
            else
            {
                arg.RecordType = 0;
            }
        }

        /// <summary>
        /// 初始化明细查询对象
        /// </summary>
        void InitDetailQuery()
        {
            // The detail query, not the main one, is bound to the top toolbar's refresh button, so
            // that button reloads the lines of the selected main row.
            QueryDetail = new FormQuery<ArgExecRecord, Sto_IptExec_Detail>
            {
                BtnSearch = tsBtnRefesh,

                Dgv = dgvDetail,
                Owner = this,
                OnSearchBefore = arg =>
                {
                    // 时间段
                    arg.StartDate = QueryMain.SearchArg.StartDate;
                    // The dates come from the main query's current argument, so the details share
                    // the date window of the records they were picked from.
                    arg.EndDate = QueryMain.SearchArg.EndDate;

                    // The flag is cleared first so that cancelling depends only on the current
                    // selection; with no selected main row the detail search is skipped.
                    arg.IsCancelQuery = false;
                    var modelMain = dgvMain.GetSelectedClassData<Sto_IptExec>();
                    if (modelMain == null)
                    {
                        arg.IsCancelQuery = true;
                    }
                    else
                        arg.MainId = modelMain.Id;
                },
                GetListHandle = BLLObj.GetExecDetail
            };
            QueryDetail.Init();
        }

        /// <summary>
        /// 初始化主表查询对象
        /// </summary>
        void InitMainQuery()
        {
            // The main list is paged through ucPageMain and can be narrowed with the text in
            // tsTxtSearchMain.
            QueryMain = new FormQuery<ArgExecRecord, Sto_IptExec>
            {
                BtnSearch = tsBtnSearchMain,
                TxtSearch = tsTxtSearchMain,

                Dgv = dgvMain,
                Owner = this,
                PageNav = ucPageMain,

                OnSearchBefore = SetSearchArg,
                GetListHandle = BLLObj.GetExecRecord,

                OnSearchAfter = obj =>
                {
                    // Clearing these sources drops lines that belonged to the previous list.
                    // RefreshDataLocal then returns early until a row is selected again, because
                    // it finds no detail list.
                    dgvDetail.DataSource = null;
                    dgvDrug.DataSource = null;
                    dgvIpt.DataSource = null;
                }
            };
            QueryMain.Init();
        }

        #endregion

        #region 初始化

        private void FrmIptExecRecord_Load(object sender, EventArgs e)
        {
            // The ward list is limited to departments whose type equals the integer value of the
            // inpatient nurse station enum member.
            ComBoxEx.BindDept(tsCoBoxWard.ComboBox, arg =>
            {
                arg.DeptType = Com.Enums.EmDeptType.住院护士站.GetHashCode();
            });
            ComBoxEx.BindStoDept(tsCoBoxPharmacy.ComboBox, arg =>
            {
                arg.CurrDept = true;
                arg.IsExec = true;
            });

            // Both pickers start at the current time, so the first search covers a single day.
            tsDtpStartDate.Value = DateTime.Now;
            tsDtpEndDate.Value = DateTime.Now;
            tsCoBoxType.SelectedIndex = 0;

            InitDetailQuery();
            InitMainQuery();
        }

        #endregion

        #region 常用控件事件

        /// <summary>
        /// 显示/隐藏 主列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnShowMain_Click(object sender, EventArgs e)
        {
            grpMain.Visible = !grpMain.Visible;
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            ShowMessage("暂未实现");
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Switching tabs rebuilds the merged list for the tab now shown from the current detail
        /// data.
        /// </summary>
        private void tabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDataLocal();
        }

        #endregion

        #region 发药明细

        /// <summary>
        /// 发药记录选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMain_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the visible merged tab is rebuilt. The detail tab needs no extra step because
            // it shows the detail list directly.
            QueryDetail.RefreshData();

            // 刷新本地其他数据
            if (tabPage.SelectedTab == tab_Drug)
            {
                RefreshDataLocal(2);
            }
            else if (tabPage.SelectedTab == tab_Ipt)
            {
                RefreshDataLocal(3);
            }
        }

        #endregion

        #region 统领单，摆药单

        /// <summary>
        /// 刷新本地缓存数据
        /// </summary>
        void RefreshDataLocal()
        {
            if (tabPage.SelectedTab == tab_Drug)
            {
                RefreshDataLocal(2);
            }
            else if (tabPage.SelectedTab == tab_Ipt)
            {
                RefreshDataLocal(3);
            }
            else
            {
                RefreshDataLocal(1);
            }
        }

        /// <summary>
        /// Type 1 changes nothing. Type 2 merges detail lines by DrugId into dgvDrug. Type 3 merges
        /// them by IptMainId and DrugId into dgvIpt. The method does nothing unless dgvDetail holds
        /// a List&lt;Sto_IptExec_Detail&gt;.
        /// </summary>
        void RefreshDataLocal(int type)
        {
            var datas = dgvDetail.DataSource as List<Sto_IptExec_Detail>;
            if (datas == null) return;

            // 明细
            if (type == 1)
            {
            }
            // 统领
            else if (type == 2)
            {
                List<Sto_IptExec_Detail> buffer = new List<Sto_IptExec_Detail>();
                foreach (var item in datas)
                {
                    // The search is linear over the merged list. For example, lines A(2), B(1),
                    // A(3) keyed by drug give A with count 5 and B with count 1, in order of first
                    // appearance.
                    var find = buffer.Find(s => s.DrugId == item.DrugId);
                    if (find == null)
                    {
                        // 克隆一个新的对象
                        find = item.Clone() as Sto_IptExec_Detail;

                        buffer.Add(find);
                    }
                    else
                    {
                        find.Count += item.Count;

                        // Amounts are recomputed from the summed count rather than added, so both
                        // follow whatever pricing StockCountTool applies to the merged row.
                        find.BuyAmount = StockCountTool.GetBuyAmount(find, find.Count);
                        find.SellAmount = StockCountTool.GetSellAmount(find, find.Count);

                        // 记录追溯码
                        if (item.TraceCode.IsNotEmpty())
                        {
                            // Trace codes are merged without duplicates. For example, merged
                            // "X1,X2" with a new "X2" stays unchanged, and with "X3" becomes
                            // "X1,X2,X3".
                            var splits = (find.TraceCode ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (Array.IndexOf(splits, item.TraceCode) < 0)
                            {
                                find.TraceCode = find.TraceCode.IsNotEmpty() ? $"{find.TraceCode},{item.TraceCode}" : item.TraceCode;
                            }
                        }
                    }
                }

                dgvDrug.DataSource = buffer;
            }
            // 摆药单
            else if (type == 3)
            {
                List<Sto_IptExec_Detail> buffer = new List<Sto_IptExec_Detail>();
                foreach (var item in datas)
                {
                    // The key is the pair of IptMainId and DrugId, so the same drug under
                    // different IptMainId values stays on separate lines.
                    var find = buffer.Find(s => s.IptMainId == item.IptMainId && s.DrugId == item.DrugId);
                    if (find == null)
                    {
                        // 克隆一个新的对象
                        find = item.Clone() as Sto_IptExec_Detail;

                        buffer.Add(find);
                    }
                    else
                    {
                        find.Count += item.Count;

                        find.BuyAmount = StockCountTool.GetBuyAmount(find, find.Count);
                        find.SellAmount = StockCountTool.GetSellAmount(find, find.Count);

                        // 记录追溯码
                        if (item.TraceCode.IsNotEmpty())
                        {
                            var splits = (find.TraceCode ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (Array.IndexOf(splits, item.TraceCode) < 0)
                            {
                                find.TraceCode = find.TraceCode.IsNotEmpty() ? $"{find.TraceCode},{item.TraceCode}" : item.TraceCode;
                            }
                        }
                    }
                }

                dgvIpt.DataSource = buffer;
            }
        }

        #endregion

        #region 打印

        /// <summary>
        /// A selected main row and a non-empty detail list are both required. The fee time range is
        /// taken from the full detail list before it is replaced by a merged list, so it covers
        /// every line.
        /// </summary>
        void Print(int pIndex)
        {
            var modelMain = dgvMain.GetSelectedClassData<Sto_IptExec>();
            if (modelMain == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            var datas = dgvDetail.DataSource as List<Sto_IptExec_Detail>;
            if (datas == null || datas.Count == 0)
            {
                ShowMessage("明细数据为空");
                return;
            }
            var feeMin = datas.Min(s => s.FeeTime);
            var feeMax = datas.Max(s => s.FeeTime);
            if (pIndex == 2)
            {
                // The merged list is rebuilt before printing, so it matches the current details
                // even if its tab was never opened.
                RefreshDataLocal(2);
                datas = dgvDrug.DataSource as List<Sto_IptExec_Detail>;
            }
            else if (pIndex == 3)
            {
                RefreshDataLocal(3);
                datas = dgvIpt.DataSource as List<Sto_IptExec_Detail>;
            }

            // Passes the rows, the print index, the main record and the fee time range to the
            // four-argument Print overload.
            Print(datas, pIndex, modelMain, new { feeMin, feeMax });
        }

        /// <summary>
        /// 打印-明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnPrint_Detail_Click(object sender, EventArgs e)
        {
            Print(1);
        }

        /// <summary>
        /// 打印-统领
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnPrint_Drug_Click(object sender, EventArgs e)
        {
            Print(2);
        }

        /// <summary>
        /// 打印-摆药单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnPrint_Pat_Click(object sender, EventArgs e)
        {
            Print(3);
        }

        #endregion

        /// <summary>
        /// Both list methods send the search argument through GetResultList under the
        /// "Stock/IptExec" controller name, and differ only in the row type they return.
        /// </summary>
        private class DaBLL : EvtaVia.Win.BLLBase
        {
            protected override string ControllerName => "Stock/IptExec";

            public ApiResultList<Sto_IptExec_Detail> GetExecDetail(ArgExecRecord arg)
                => GetResultList<Sto_IptExec_Detail>(arg);

            public ApiResultList<Sto_IptExec> GetExecRecord(ArgExecRecord arg)
                => GetResultList<Sto_IptExec>(arg);
        }

    }
}
