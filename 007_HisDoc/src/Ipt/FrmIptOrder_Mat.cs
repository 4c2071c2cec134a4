/*
 * Builds the material order picker. It searches material stock, adds each material with a count of
 * 1, and saves all selected rows through IptOrderBLL.SaveMat on OK, keeping the print data it
 * returns. IptMain must be set before OK.
 */
using System.Collections;
using System.Collections.Generic;
using EvtaVia.Com;
using His.Com;
using His.Com.Win;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.Doc.IptOrder;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院材料医嘱：选择材料（数量可改），确定即保存，PrintData 为打印数据
    /// </summary>
    public class FrmIptOrder_Mat : FrmIptOrderPick<VSto_Stock, ArgSaveMat_Detail>
    {
        readonly IptOrderBLL BLLObj = new IptOrderBLL();

        public FrmIptOrder_Mat()
        {
            Text = "材料医嘱";
        }

        public Ipt_Main IptMain { get; set; }

        public RetPrintData PrintData { get; private set; }

        protected override IList Search(string searchVal)
        {
            return QueryHelper.M.GetStock(arg =>
            {
                arg.SearchVal = searchVal;
                // Limits the stock search to the material stock type, 50 rows at most.
                arg.StoType = (int)His.Com.Enums.EmStoType.材料;
                arg.PageNo = 1;
                arg.PageSize = 50;
            });
        }

        protected override IEnumerable<ArgSaveMat_Detail> ToSelected(VSto_Stock item)
        {
            // The count defaults to 1 and can be edited in the grid. MatName is filled from the
            // stock's DrugName field.
            return new[] { new ArgSaveMat_Detail { StockMainId = item.Id, MatName = item.DrugName, Count = 1 } };
        }

        protected override bool OnOk()
        {
            // Saves with the order time the base class captured just before OnOk.
            var ret = BLLObj.SaveMat(new ArgSaveMat { IptMainId = IptMain.Id, OrderTime = C_OrderTime, Detail = SelectedList });
            ShowMessage(ret.msg);
            PrintData = ret.data;
            // A failed save keeps the dialog open.
            return ret;
        }
    }
}
