/*
 * Books stock in from a supplier. Save checks the supplier, department and bill id, then reads the
 * pending lines for the bill and record type. In one transaction it finds or creates a batch per
 * line, moves the line's count into it, inserts the header and deletes the pending lines.
 * SetCancel reverses a saved bill through ReverseBill and flags it cancelled; GetMains pages the
 * saved bills.
 */
using System;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.StoIn;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 入库：the typed lines become batches of the department's stock, bought from a supplier.
    /// </summary>
    public class StoInBLL : StoActionBLL
    {
        protected override bool IsNewBatch => true;

        static EmStoRecordType InType(int recordType)
        {
            // Zero means the default in-stock type; any other value is cast as it stands.
            return recordType == 0 ? EmStoRecordType.入库 : (EmStoRecordType)recordType;
        }

        /// <summary>
        /// A drug's stock row as the drug describes it, priced as the line.
        /// </summary>
        Sto_Stock DrugStock(Med_Drug drug, Sto_RecordTmp row)
        {
            var m = new Sto_Stock();
            // Descriptive drug fields are copied; identity, hospital, stock count, remark and
            // audit fields are left out so the stock row keeps its own.
            m.CopyObject(drug, new[] { "Id", "HosId", "StockCount", "Remark", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" });
            m.DrugId = drug.Id;
            // Packing and prices come from the line, so a stock row may differ from the drug's
            // catalogue packing and prices.
            m.PackCount = row.PackCount;
            m.PackUnit = row.PackUnit;
            m.MinUnit = row.MinUnit;
            m.BuyPrice = row.BuyPrice;
            m.SellPrice = row.SellPrice;
            m.IsMinPrice = row.IsMinPrice;
            return m;
        }

        public ApiResult<RetPrintData> Save(ArgSave arg)
        {
            // RecordType is normalised once and written back to arg, because the same value
            // selects the pending lines and later the lines to delete.
            arg.RecordType = TmpType(arg.RecordType == 0 ? (int)EmStoRecordType.入库 : arg.RecordType);
            var type = InType(arg.RecordType);
            if (arg.SupplierId.IsEmpty()) return RetErr<RetPrintData>("请选择供货商");
            var supplier = DB.Query<Com_Supplier>(s => s.Id == arg.SupplierId).ToEntity();
            if (supplier == null) return RetErr<RetPrintData>("供货商不存在");
            var dept = GetStoDept(arg.DeptId);
            if (dept == null) return RetErr<RetPrintData>("库存科室不存在");
            // The client's MainId becomes the bill Id, so saving the same bill twice is refused
            // here.
            if (DB.QueryExist<Sto_In>(s => s.Id == arg.MainId)) return RetErr<RetPrintData>("单据已经保存");
            var rows = GetTmpRows(arg.MainId, arg.DeptId, arg.RecordType);
            if (rows.Count == 0) return RetErr<RetPrintData>("没有需要保存的明细");
            return InTrans(() =>
            {
                var main = Stamp(new Sto_In
                {
                    Id = arg.MainId,
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    BNo = NewBNo("RK"),
                    SupplierId = supplier.Id,
                    SupplierName = supplier.SupplierName,
                    SupplierBNo = arg.SupplierBNo,
                    BuyAmount = rows.Sum(s => s.BuyAmount),
                    SellAmount = rows.Sum(s => s.SellAmount),
                    Remark = arg.Remark,
                    RecordType = (int)type,
                    RecordTypeName = type.ToString(),
                });
                foreach (var row in rows)
                {
                    var drug = DB.Query<Med_Drug>(s => s.Id == row.DrugId).ToEntity();
                    // A missing drug stops the save with a StoException naming the drug.
                    if (drug == null) throw new StoException(row.DrugName + " 药品不存在");
                    // A line without ValidDate gets today's date.
                    var d = GetOrAddDetail(dept.DeptId, DrugStock(drug, row), row, row.BatchNo, row.ValidDate ?? DateTime.Now.Date, row.ProductionDate, supplier.Id, supplier.SupplierName, arg.SupplierBNo, type);
                    // The line's count is booked into the batch under the bill's type, with Ex01
                    // passed through.
                    Move(d, row.Count, type, main.Id, row.Id, main.BNo, row.Ex01);
                }
                DB.Insert(main);
                // Only pending lines of this bill, department and record type are deleted.
                DB.Delete<Sto_RecordTmp>(s => s.BMainId == arg.MainId && s.DeptId == arg.DeptId && s.RecordType == arg.RecordType);
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id, RecordType = main.RecordType }), "入库保存成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_In> GetMains(ArgRecord arg)
        {
            return GetPagerList<Sto_In>(arg, q =>
            {
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                // RecordType 0 lists bills of every type.
                if (arg.RecordType != 0) q.WhereAnd(s => s.RecordType == arg.RecordType);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike) || s.WEx_Like(s.SupplierName, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// 入库冲单: takes every batch of the bill out again; refused when part of it is gone.
        /// </summary>
        public ApiResult SetCancel(ArgId arg)
        {
            var main = DB.Query<Sto_In>(s => s.Id == arg.Id).ToEntity();
            if (main == null) return RetErr("入库单不存在");
            if (main.IsCancel) return RetErr("入库单已经冲单");
            return InTrans(() =>
            {
                // The reversal is logged under the negated record type: a bill of type n is
                // reversed as type -n.
                ReverseBill(main.Id, main.RecordType, (EmStoRecordType)(-main.RecordType), main.BNo);
                DB.Update(new Sto_In { Id = main.Id, IsCancel = true, CancelTime = GetNowTime(), CancelId = CurrUserId });
                return RetOK("冲单成功");
            });
        }
    }
}
