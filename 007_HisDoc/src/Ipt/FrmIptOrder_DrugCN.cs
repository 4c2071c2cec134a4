/*
 * Builds the herbal medicine order picker. It searches herb stock and adds each herb with its
 * default once-dosage. The dose count, usage and frequency come from extra toolbar boxes. Pressing
 * OK saves everything through IptOrderBLL.SaveHerb and keeps the returned print data. IptMain must
 * be set before OK.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Com;
using EvtaVia.Extend;
using His.Com;
using His.Com.Win;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.Doc.IptOrder;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院草药医嘱：选择草药（剂量可改），填写剂数、用法、频次，确定即保存，PrintData 为打印数据
    /// </summary>
    public class FrmIptOrder_DrugCN : FrmIptOrderPick<VSto_Stock, ArgSaveHerb_Detail>
    {
        readonly IptOrderBLL BLLObj = new IptOrderBLL();
        /// <summary>
        /// Dose count defaults to "1".
        /// </summary>
        readonly ToolStripTextBox tsTxtDosageCount = new ToolStripTextBox { Text = "1", Width = 40 }, tsTxtUsage = new ToolStripTextBox { Width = 60 }, tsTxtFrequency = new ToolStripTextBox { Width = 60 };

        public FrmIptOrder_DrugCN()
        {
            Text = "草药医嘱";
            // Each insert goes at Count - 1, just before 确定. The six inserts therefore appear in
            // the order written, and OK stays last.
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, new ToolStripLabel("剂数"));
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, tsTxtDosageCount);
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, new ToolStripLabel("用法"));
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, tsTxtUsage);
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, new ToolStripLabel("频次"));
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, tsTxtFrequency);
        }

        public Ipt_Main IptMain { get; set; }

        public RetPrintData PrintData { get; private set; }

        protected override IList Search(string searchVal)
        {
            return QueryHelper.M.GetStock(arg =>
            {
                arg.SearchVal = searchVal;
                // Limits the stock search to the herb stock type, 50 rows at most.
                arg.StoType = (int)His.Com.Enums.EmStoType.中药;
                arg.PageNo = 1;
                arg.PageSize = 50;
            });
        }

        protected override IEnumerable<ArgSaveHerb_Detail> ToSelected(VSto_Stock item)
        {
            // The new row copies the stock Id, the name and the stock's default once-dosage, which
            // can then be edited in the grid.
            return new[] { new ArgSaveHerb_Detail { StockMainId = item.Id, DrugName = item.DrugName, OnceDosage = item.OnceDosage } };
        }

        protected override bool OnOk()
        {
            var ret = BLLObj.SaveHerb(new ArgSaveHerb
            {
                IptMainId = IptMain.Id,
                OrderTime = C_OrderTime,
                DosageCount = tsTxtDosageCount.Text.ToInt(),
                UsageCode = tsTxtUsage.Text,
                FrequencyCode = tsTxtFrequency.Text,
                Detail = SelectedList,
            });
            ShowMessage(ret.msg);
            // PrintData is assigned even when the save fails.
            PrintData = ret.data;
            // The result's boolean value decides whether the dialog closes, so a failed save keeps
            // the selection for another try.
            return ret;
        }
    }
}
