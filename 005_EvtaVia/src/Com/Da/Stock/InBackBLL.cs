/*
 * Records a department's return of stock batches to a single supplier. GetCanBackStock lists the
 * returnable batches through OutBackBLL.CanBackStock. Save checks the department, the supplier and
 * the bill id, builds the rows with SaveRows and requires every row to belong to that supplier.
 * Then, inside InTrans, it moves the rows and inserts the Sto_InBack main record. SetCancel
 * reverses a saved bill through ReverseBill and flags it cancelled; GetMains pages a department's
 * bills newest first.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Stock;
using His.DBModel;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 供货商退货：batches bought from a supplier go back to it.
    /// </summary>
    public class InBackBLL : StoActionBLL
    {
        /// <summary>
        /// Used as both the main record's RecordType/RecordTypeName and the type passed to
        /// MoveRows, so stock records and the bill share one type.
        /// </summary>
        protected override EmStoRecordType FixedType => EmStoRecordType.供货商退货;

        /// <summary>
        /// The department's batches with stock bought from the supplier.
        /// </summary>
        public ApiResultList<VSto_Stock_Detail> GetCanBackStock(InBack.ArgCanBackStock arg)
        {
            // An empty supplier is rejected before any query, because the returnable list is
            // filtered by supplier.
            if (arg.SupplierId.IsEmpty()) return ApiResult.RetErrList<VSto_Stock_Detail>("请选择供货商");
            var list = OutBackBLL.CanBackStock(DB, arg.DeptId, arg.SearchVal, arg.SupplierId);
            return RetOK(list, list.Count);
        }

        public ApiResult<RetPrintData> Save(InBack.ArgSave arg)
        {
            var dept = GetStoDept(arg.DeptId);
            if (dept == null) return RetErr<RetPrintData>("库存科室不存在");
            var supplier = DB.Query<Com_Supplier>(s => s.Id == arg.SupplierId).ToEntity();
            if (supplier == null) return RetErr<RetPrintData>("请选择供货商");
            // MainId comes from the caller, so submitting the same bill twice returns an error
            // instead of moving stock a second time.
            if (DB.QueryExist<Sto_InBack>(s => s.Id == arg.MainId)) return RetErr<RetPrintData>("单据已经保存");
            var rows = SaveRows(arg.MainId, arg.DeptId, 0, out var err);
            if (err != null) return RetErr<RetPrintData>(err);
            // One bill covers one supplier: a single row from another supplier rejects the whole
            // save before anything is written.
            if (rows.Any(s => s.SupplierId != supplier.Id)) return RetErr<RetPrintData>("明细中有其他供货商的药品");
            return InTrans(() =>
            {
                var main = Stamp(new Sto_InBack
                {
                    Id = arg.MainId,
                    RecordType = (int)FixedType,
                    RecordTypeName = FixedType.ToString(),
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    BNo = NewBNo("TH"),
                    BuyAmount = rows.Sum(s => s.BuyAmount),
                    SellAmount = rows.Sum(s => s.SellAmount),
                    SupplierId = supplier.Id,
                    SupplierName = supplier.SupplierName,
                    SupplierBNo = arg.SupplierBNo,
                    Remark = arg.Remark,
                });
                // Rows are moved with direction -1 before the main record is inserted, and they
                // carry main.Id and main.BNo so the stock records point to this bill.
                MoveRows(rows, -1, FixedType, main.Id, main.BNo);
                DB.Insert(main);
                // The print data is read back by main.Id after the insert, inside the same InTrans
                // call.
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "退货保存成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_InBack> GetMains(InBack.ArgRecord arg)
        {
            return GetPagerList<Sto_InBack>(arg, q =>
            {
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike) || s.WEx_Like(s.SupplierName, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            var main = DB.Query<Sto_InBack>(s => s.Id == arg.Id).ToEntity();
            if (main == null) return RetErr("退货单不存在");
            // A bill already cancelled cannot be reversed again.
            if (main.IsCancel) return RetErr("退货单已经冲单");
            return InTrans(() =>
            {
                ReverseBill(main.Id, main.RecordType, EmStoRecordType.供货商退货冲单, main.BNo);
                // The cancel flag, time and user are written only after ReverseBill has run.
                DB.Update(new Sto_InBack { Id = main.Id, IsCancel = true, CancelTime = GetNowTime(), CancelId = CurrUserId });
                return RetOK("冲单成功");
            });
        }
    }
}
