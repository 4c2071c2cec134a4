/*
 * Lists the current visit's orders, with the rows of the selected order underneath. It acts on the
 * selection: void, print, copy back to drafts, group, ungroup and save as a template. Single-order
 * actions go through Run, which checks for a selected order and patient, shows the service message
 * and reloads the order list on success. Copying back opens the matching order page only when the
 * main order form, FrmOptOrder.OrderMain, exists.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com.Doc;
using His.Com.Win;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.Doc.OptOrderRecord;

namespace His.Doc
{
    /// <summary>
    /// 门诊就诊记录页：患者本次就诊的医嘱和明细，作废、打印、成组，复制到暂存明细。
    /// </summary>
    public class FrmOptOrderRecord : FrmBase, IOrderForm
    {
        /// <summary>
        /// Allows several selected rows, which group, ungroup and template save read together.
        /// </summary>
        readonly GridView dgvOrder = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Fill, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly GridView dgvItem = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Bottom, Height = 220, ReadOnly = true };
        readonly OptOrderRecordBLL BLLObj = new OptOrderRecordBLL();
        Chr_Reg CurrReg;

        public FrmOptOrderRecord()
        {
            Text = "就诊记录";
            Controls.Add(dgvOrder);
            Controls.Add(dgvItem);
            var tsBtnRefresh = new ToolStripButton("刷新");
            var tsBtnCancel = new ToolStripButton("作废");
            var tsBtnPrint = new ToolStripButton("打印");
            var tsBtnLoad = new ToolStripButton("复制到暂存");
            var tsBtnGroup = new ToolStripButton("成组");
            var tsBtnGroupCancel = new ToolStripButton("取消成组");
            var tsBtnSaveTpl = new ToolStripButton("存为模板");
            this.AddToolStrip(tsBtnRefresh, tsBtnCancel, tsBtnPrint, tsBtnLoad, tsBtnGroup, tsBtnGroupCancel, tsBtnSaveTpl);
            dgvOrder.SelectionChanged += (s, e) => RefreshItem();
            tsBtnRefresh.Click += (s, e) => RefreshOrder();
            // Declining the confirmation returns null, which Run treats as cancelled and shows
            // nothing.
            tsBtnCancel.Click += (s, e) => Run(o => ShowQuestion($"确实要作废医嘱：{o.OrderTypeName} 吗？", "作废确认") ? BLLObj.SetCancel(o.Id) : null);
            tsBtnLoad.Click += (s, e) => Run(LoadOrder);
            tsBtnPrint.Click += (s, e) =>
            {
                var o = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
                if (o == null) return;
                // The order's type also serves as the print index passed to PrintHis.
                var ret = BLLObj.GetPrintData(new ArgPrintData { RegId = o.RegId, OrderId = o.Id, OrderType = o.OrderType });
                if (!ret) ShowMessage(ret.msg);
                else this.PrintHis(o.OrderType, ret.data);
            };
            tsBtnGroup.Click += (s, e) => Group(true);
            tsBtnGroupCancel.Click += (s, e) => Group(false);
            tsBtnSaveTpl.Click += (s, e) => SaveTpl();
        }

        /// <summary>
        /// The order's rows become the visit's drafts again; its tab is shown with them, and a
        /// herbal order's recipe head (usage, frequency, dose count, decoction) goes to that tab.
        /// </summary>
        ApiResult LoadOrder(Doc_Opt_Order o)
        {
            // CurrReg is not null here, because Run checks it before calling.
            var ret = BLLObj.LoadOrderItem(new ArgLoadOrderItem { RegId = CurrReg.Id, LoadOrderId = o.Id });
            // Without the main order form the copy still counts and Run shows its message, but no
            // page is opened.
            if (!ret || FrmOptOrder.OrderMain == null) return ret;
            FrmOptOrder.OrderMain.ShowOrderForm((EmOrderType)o.OrderType, true);
            // Only herbal orders raise this event; other types just open their page.
            if (o.OrderType == (int)EmOrderType.中药处方) TriggerEvent("载入中医医嘱", o);
            return ret;
        }

        /// <summary>
        /// The selected western, herbal and material orders become one order set (医嘱模板) of the
        /// name typed, each order a template of its kind in it.
        /// </summary>
        void SaveTpl()
        {
            var list = dgvOrder.GetSelectedAllRow<Doc_Opt_Order>();
            if (list == null || list.Length == 0)
            {
                ShowMessage("未选中医嘱");
                return;
            }
            ShowInput(name =>
            {
                ApiResult ret = null;
                // Each selected order is sent with all three template kinds filled. The herbal
                // head comes from the order's Ext01 to Ext07, with Ext05 turned into the dose
                // count.
                foreach (var o in list)
                {
                    ret = BLLObj.SaveTpl(new ArgSaveTpl
                    {
                        OrderId = o.Id,
                        WestOrder = new Doc_Tpl_West { TplName = name },
                        HerbOrder = new Doc_Tpl_Herb { TplName = name, UsageCode = o.Ext01, UsageName = o.Ext02, FrequencyCode = o.Ext03, FrequencyName = o.Ext04, DosageCount = o.Ext05.ToInt(), MakeMode = o.Ext06, MakeModeName = o.Ext07 },
                        MatOrder = new Doc_Tpl_Mat { TplName = name },
                    });
                    // The first failure stops the loop and is returned without this lambda showing
                    // its message; the orders before it were already sent.
                    if (!ret) return ret;
                }
                // On success only the last order's message is shown.
                ShowMessage(ret.msg);
                return ret;
            }, "医嘱模板名称");
        }

        public void SetRegPatient(Chr_Reg reg)
        {
            CurrReg = reg;
            RefreshOrder();
        }

        void RefreshOrder()
        {
            // Only the first page of 200 orders is fetched; a null patient clears the grid.
            dgvOrder.DataSource = CurrReg == null ? null : BLLObj.GetOrderData(new ArgSearch { RegId = CurrReg.Id, PageNo = 1, PageSize = 200 }).data;
        }

        void RefreshItem()
        {
            var o = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            // Rows are turned into a DataTable before binding; with no selection the lower grid is
            // emptied.
            dgvItem.DataSource = o == null ? null : BLLObj.GetOrderItem(new ArgOrderItem { RegId = o.RegId, OrderId = o.Id, OrderType = o.OrderType })?.ToDataTable();
        }

        void Run(Func<Doc_Opt_Order, ApiResult> fn)
        {
            var o = dgvOrder.GetSelectedClassData<Doc_Opt_Order>();
            if (o == null || CurrReg == null)
            {
                ShowMessage("未选中医嘱");
                return;
            }
            var ret = fn(o);
            // A null result means the action was cancelled, so nothing is shown or refreshed.
            if (ret == null) return;
            ShowMessage(ret.msg);
            if (ret) RefreshOrder();
        }

        void Group(bool isSet)
        {
            var list = dgvOrder.GetSelectedAllRow<Doc_Opt_Order>();
            // With nothing selected this returns without a message.
            if (list == null || list.Length == 0) return;
            // All selected order ids go in one request, so the whole selection is grouped or
            // ungrouped together.
            var arg = new His.Com.ArgArr(Array.ConvertAll(list, s => s.Id));
            var ret = isSet ? BLLObj.SetGroupNo(arg) : BLLObj.SetGroupNoCancel(arg);
            ShowMessage(ret.msg);
            if (ret) RefreshOrder();
        }
    }
}
