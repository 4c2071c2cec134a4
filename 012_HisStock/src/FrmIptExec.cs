/*
 * Loads inpatient order-split rows for the chosen pharmacy, ward, operation and end time, lets the
 * user narrow them by patient, shows them in one of three grids, and saves the selection as an
 * issue or a return. RefreshData queries IptExecBLL into SplitDatas and fills the patient list
 * with one cloned row per IptMainId. RefreshDataLocal then filters SplitDatas by the checked
 * patients, totals Amount into the status bar and binds the grid for the current tab. Patient
 * checks, tab switches and the context menus only rerun RefreshDataLocal, while the combos and the
 * refresh button rerun the full query. Saving builds an ArgSaveDrug from SearchArg and the
 * selected ids, optionally going through FrmIptExecCheck first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using System.Windows.Forms;

using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Tools;

using His.Com;
using His.Com.Win;
using His.DBModel;
using His.Com.Stock;
using His.Stock;
using EvtaVia.Win;
using His.Stock.DaBLL;
using EvtaVia.Win.Controls;

namespace His.Stock
{
    public partial class FrmIptExec : FrmBase
    {


        IptExecBLL BLLObj { get; } = new IptExecBLL();
        /// <summary>
        /// Holds one cloned row per IptMainId. These same objects are the items of chLBoxPat, so
        /// their IsSelected is the patient check state that RefreshDataLocal reads.
        /// </summary>
        List<Ipt_OrderSplit> PatList { get; set; } = new List<Ipt_OrderSplit>();
        /// <summary>
        /// Rows from the last query, or null when the query returned none. Every reader checks for
        /// null before using it.
        /// </summary>
        List<Ipt_OrderSplit> SplitDatas { get; set; }

        /// <summary>
        /// Query arguments kept between refreshes. The save handlers copy EndTime and the other
        /// filters from here, so a date changed in the picker without a refresh is not used by the
        /// save.
        /// </summary>
        Com.Stock.IptExec.ArgSplitData SearchArg { get; } = new Com.Stock.IptExec.ArgSplitData();

        public FrmIptExec()
        {
            InitializeComponent();
        }

        #region =====   方法   =====
        /// <summary>
        /// Full reload: clears the patient list, captures the toolbar filters into SearchArg,
        /// queries the server, then rebuilds the patient list and the grids.
        /// </summary>
        void RefreshData()
        {
            PatList.Clear();
            chLBoxPat.Items.Clear();

            SearchArg.EndTime = tsDtpEndDate.Value;
            // Formatting with "{0}" turns a null SelectedValue into an empty string instead of
            // throwing.
            SearchArg.ExecDeptId = string.Format("{0}", tsCoBoxPharmacy.ComboBox.SelectedValue);
            SearchArg.WardId = string.Format("{0}", tsCoBoxWard.ComboBox.SelectedValue);
            // The save branches on this value: 0 calls OutSave and any other value calls BackSave.
            SearchArg.ExecStatus = tsCoBoxType.SelectedIndex;
            SearchArg.OrderSplitIds = null;
            SearchArg.OrderItem = 1;

            SplitDatas = BLLObj.GetSplitData(SearchArg).data;
            // The total is reset before the null check, so an empty result shows 0 instead of the
            // previous sum.
            tslbAmountSum.Text = "0";
            if (SplitDatas == null)
            {
                dgvDetail.DataSource = null;
                dgvDrug.DataSource = null;
                dgvIpt.DataSource = null;
                return;
            }


            // The handler is detached while items are added already checked, so building the list
            // does not run a refresh per patient. It is reattached only after the single refresh
            // below.
            chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;

            SplitDatas.ForEach(s => s.IsSelected = true);
            // DistinctBy keeps the first row for each IptMainId; for example, rows for patients A,
            // A, B give two list entries.
            var pats = SplitDatas.DistinctBy(s => s.IptMainId);
            foreach (var item in pats)
            {
                // The clone, not the row held in SplitDatas, becomes both the list item and the
                // PatList entry.
                var obj = item.Clone() as Ipt_OrderSplit;
                chLBoxPat.Items.Add(obj, true);

                PatList.Add(obj);
            }

            RefreshDataLocal();
            chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
        }

        /// <summary>
        /// Picks the view from the selected tab: the drug tab gives 2, the Ipt tab gives 3, and any
        /// other tab gives 1.
        /// </summary>
        void RefreshDataLocal()
        {

            if (SplitDatas == null)
            {
                dgvDetail.DataSource = null;
                dgvDrug.DataSource = null;
                dgvIpt.DataSource = null;
                return;
            }

            if (tabPage.SelectedTab == tab_Drug)
                RefreshDataLocal(2);
            else if (tabPage.SelectedTab == tab_Ipt)
                RefreshDataLocal(3);
            else
                RefreshDataLocal(1);
        }

        /// <summary>
        /// Type 1 binds the filtered rows unchanged, type 2 merges them by ItemId, and type 3
        /// merges them by IptMainId and ItemId.
        /// </summary>
        void RefreshDataLocal(int type)
        {
            if (SplitDatas == null) return;


            // A lazy query, so each Contains below re-scans PatList for the checked patients.
            var iptIds = PatList.FindAll(s => s.IsSelected).Select(s => s.IptMainId);
            // Copies the patient check state onto every row, which is what the save's IsSelected
            // filter later reads.
            SplitDatas.ForEach(s => s.IsSelected = iptIds.Contains(s.IptMainId));

            var list = SplitDatas.FindAll(s => iptIds.Contains(s.IptMainId));
            // Total of Amount over the checked patients' rows; for example, 12.5 and 7.5 display
            // as 20.00.
            decimal sum = list != null ? list.Sum(s => s.Amount) : 0;
            tslbAmountSum.Text = string.Format("{0:0.00}", sum);

            if (type == 1)
            {
                dgvDetail.DataSource = list;
            }
            else if (type == 2)
            {
                var listDrug = new List<Ipt_OrderSplit>();
                foreach (var item in list)
                {
                    // The first row of each ItemId is cloned and later rows only add SellCount.
                    // Amount is then recomputed with the first row's SellPrice; for example,
                    // counts 2 and 3 at price 1.5 give 5 and 7.50.
                    var obj = listDrug.Find(s => s.ItemId == item.ItemId);
                    if (obj == null)
                    {
                        obj = item.Clone() as Ipt_OrderSplit;
                        listDrug.Add(obj);
                    }
                    else
                    {
                        obj.SellCount += item.SellCount;
                        obj.Amount = obj.SellCount * obj.SellPrice;
                    }
                }
                dgvDrug.DataSource = listDrug;
            }
            else if (type == 3)
            {
                var list2 = new List<Ipt_OrderSplit>();
                foreach (var item in list)
                {
                    // Same merge, but keyed on patient and item, so each patient keeps separate
                    // lines for the same drug.
                    var obj = list2.Find(s => s.IptMainId == item.IptMainId && s.ItemId == item.ItemId);
                    if (obj == null)
                    {
                        obj = item.Clone() as Ipt_OrderSplit;
                        list2.Add(obj);
                    }
                    else
                    {
                        obj.SellCount += item.SellCount;
                        obj.Amount = obj.SellCount * obj.SellPrice;
                    }
                }
                dgvIpt.DataSource = list2;
            }

        }

        #endregion
        #region =====   FORM   =====

        private void FrmIptExec_Load(object sender, EventArgs e)
        {

            ComBoxEx.BindStoDept(tsCoBoxPharmacy.ComboBox, arg =>
            {
                arg.CurrDept = true;
                arg.IsIpt = true;
                arg.IsExec = true;
            });

            ComBoxEx.BindDept(tsCoBoxWard.ComboBox, arg =>
            {
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
            });

            // Today at 23:59:59: the next midnight minus one second.
            tsDtpEndDate.Value = DateTime.Now.AddDays(1).Date.AddSeconds(-1);

            tsCoBoxType.SelectedIndex = 0;

            dgvDetail.SetDoubleBuffered(true);

            // Handlers are attached only after the combos are bound and SelectedIndex is set, so
            // loading the form runs no query. Data first appears when a combo changes or Refresh
            // is clicked.
            tsCoBoxPharmacy.SelectedIndexChanged += TsCoBoxPharmacy_SelectedIndexChanged;
            tsCoBoxWard.SelectedIndexChanged += TsCoBoxPharmacy_SelectedIndexChanged;
            tsCoBoxType.SelectedIndexChanged += TsCoBoxPharmacy_SelectedIndexChanged;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TsCoBoxPharmacy_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion

        /// <summary>
        /// ItemCheck fires before the box changes state, so the new state is taken from e.NewValue
        /// rather than read back from the list.
        /// </summary>
        private void chLBoxPat_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var obj = chLBoxPat.Items[e.Index] as Ipt_OrderSplit;
            obj.IsSelected = e.NewValue == CheckState.Checked;

            RefreshDataLocal();
        }

        private void tabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDataLocal();
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }


        /// <summary>
        /// The detail grid is bound to rows of SplitDatas itself, so these marks are what
        /// tsBtnSave_Click reads. Any later RefreshDataLocal overwrites them from the patient
        /// checks.
        /// </summary>
        private void tsmiSplit_All_Click(object sender, EventArgs e)
        {
            var list = dgvDetail.GetDataSource<Ipt_OrderSplit>(s => true);
            foreach (var item in list)
            {
                item.IsSelected = true;
            }
            // Commits any pending edit and repaints so the changed IsSelected values show.
            dgvDetail.EndEdit();
            dgvDetail.Refresh();
        }

        private void tsmiSplit_AllNot_Click(object sender, EventArgs e)
        {
            var list = dgvDetail.GetDataSource<Ipt_OrderSplit>(s => true);
            foreach (var item in list)
            {
                item.IsSelected = false;
            }
            dgvDetail.EndEdit();
            dgvDetail.Refresh();
        }

        private void tsmiSplit_Reverse_Click(object sender, EventArgs e)
        {
            var list = dgvDetail.GetDataSource<Ipt_OrderSplit>(s => true);
            foreach (var item in list)
            {
                item.IsSelected = !item.IsSelected;
            }
            dgvDetail.EndEdit();
            dgvDetail.Refresh();
        }

        private void tsmiSplit_Refresh_Click(object sender, EventArgs e)
        {
            // Re-applies the patient checks, which discards marks set through the menu items
            // above.
            RefreshDataLocal();
        }

        /// <summary>
        /// The handler is detached so each SetItemChecked does not trigger its own refresh. A
        /// single RefreshDataLocal runs at the end, before reattaching.
        /// </summary>
        private void tsmiPat_All_Click(object sender, EventArgs e)
        {
            chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;

            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var obj = chLBoxPat.Items[i] as Ipt_OrderSplit;
                obj.IsSelected = true;
                chLBoxPat.SetItemChecked(i, obj.IsSelected);
            }

            RefreshDataLocal();
            chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
        }

        private void tsmiPat_AllNot_Click(object sender, EventArgs e)
        {
            chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;

            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var obj = chLBoxPat.Items[i] as Ipt_OrderSplit;
                obj.IsSelected = false;
                chLBoxPat.SetItemChecked(i, obj.IsSelected);
            }

            RefreshDataLocal();
            chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
        }

        private void tsmiPat_Reverse_Click(object sender, EventArgs e)
        {
            chLBoxPat.ItemCheck -= chLBoxPat_ItemCheck;

            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var obj = chLBoxPat.Items[i] as Ipt_OrderSplit;
                // Flips the stored IsSelected, which mirrors the box's check state, then writes
                // the result back to the box.
                obj.IsSelected = !obj.IsSelected;
                chLBoxPat.SetItemChecked(i, obj.IsSelected);
            }

            RefreshDataLocal();
            chLBoxPat.ItemCheck += chLBoxPat_ItemCheck;
        }

        private void tsBtnSave_Click_bak(object sender, EventArgs e)
        {
            if (SplitDatas == null)
            {
                ShowMessage("没有分解记录");
                return;
            }

            List<Ipt_OrderSplit> list = SplitDatas.FindAll(s => s.IsSelected == true);
            if (list == null || list.Count == 0)
            {
                ShowMessage("未选中任何记录");
                return;
            }

            var strTitle = SearchArg.ExecStatus == 0 ? "发药" : "退药";
            if (!ShowQuestion(string.Format("共计选择记录：{0} 条， 确实要保存【{1}】吗？", list.Count, strTitle), strTitle + "确认"))
                return;

            var ids = list.Select(s => s.Id).ToArray();
            if (SearchArg.ExecStatus == 0)
            {
                var ret = BLLObj.OutSave(new Com.Stock.IptExec.ArgSaveDrug
                {
                    EndTime = SearchArg.EndTime,
                    ExecDeptId = SearchArg.ExecDeptId,
                    WardId = SearchArg.WardId,
                    ExecStatus = SearchArg.ExecStatus,
                    OrderSplitIds = ids.Length == SplitDatas.Count ? null : ids,
                });
                ShowMessage(ret.msg);
                if (ret)
                {
                    RefreshData();
                }
            }
            else
            {
                var ret = BLLObj.BackSave(new Com.Stock.IptExec.ArgSaveDrug
                {
                    EndTime = SearchArg.EndTime,
                    ExecDeptId = SearchArg.ExecDeptId,
                    WardId = SearchArg.WardId,
                    ExecStatus = SearchArg.ExecStatus,
                    OrderSplitIds = ids.Length == SplitDatas.Count ? null : ids,
                });
                ShowMessage(ret.msg);
                if (ret)
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Saves the rows whose IsSelected is set, as an issue or a return depending on the
        /// operation chosen at the last query.
        /// </summary>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (SplitDatas == null)
            {
                ShowMessage("没有分解记录");
                return;
            }

            List<Ipt_OrderSplit> list = SplitDatas.FindAll(s => s.IsSelected == true);
            if (list == null || list.Count == 0)
            {
                ShowMessage("未选中任何记录");
                return;
            }

            var strTitle = SearchArg.ExecStatus == 0 ? "发药" : "退药";
            if (!ShowQuestion(string.Format("共计选择记录：{0} 条， 确实要保存【{1}】吗？", list.Count, strTitle), strTitle + "确认"))
                return;

            // When every row is selected, OrderSplitIds is sent as null rather than the full id
            // list; for example, 10 of 10 sends null and 7 of 10 sends the 7 ids.
            var ids = list.Select(s => s.Id).ToArray();
            var argSave = new Com.Stock.IptExec.ArgSaveDrug
            {
                EndTime = SearchArg.EndTime,
                ExecDeptId = SearchArg.ExecDeptId,
                WardId = SearchArg.WardId,
                ExecStatus = SearchArg.ExecStatus,
                OrderSplitIds = ids.Length == SplitDatas.Count ? null : ids,
            };

            // Shared by both paths below. Attaches the trace codes, calls OutSave or BackSave,
            // reloads the data on success and returns the result so the caller can show its
            // message.
            Func<List<string>, ApiResult> save = traceCodes =>
            {
                ApiResult ret;
                if (argSave.ExecStatus == 0)//发药
                {
                    argSave.TraceCodes = traceCodes;
                    ret = BLLObj.OutSave(argSave);
                }
                else//退药
                {
                    argSave.TraceCodes = traceCodes;
                    ret = BLLObj.BackSave(argSave);
                }
                if (ret)
                    RefreshData();
                return ret;
            };

            // A trace-code check runs only when the configuration asks for it and a selected row
            // has OrderItemType 1. In that case FrmIptExecCheck calls save through OnSave and no
            // message is shown here; otherwise save runs with null trace codes.
            if (ConfigServer.Stock.Drug_TraceCodeVerify)
            {
                if (list.Any(s => s.OrderItemType == 1))
                {
                    var frm = new FrmIptExecCheck();
                    frm.OnSave = save;
                    frm.ShowDialog();
                }
                else
                {
                    ShowMessage(save(null).msg);
                }
            }
            else
            {
                ShowMessage(save(null).msg);
            }
        }
    }
}
