/*
 * Reprices stock batches in two stages. Lines for a bill collect in Sto_PriceAlter_Detail_Tmp,
 * keyed by bill id (BMainId) and department, through TmpAdd, TmpUpdate and the delete methods;
 * VerifyTmp checks each line and refills it from the live batch. In one transaction, Save books
 * each line's current stock out at the old prices, writes the new prices onto the batch and its
 * drug's stock row, and books the same count back in. It then stores a permanent detail row and
 * adds the amounts to the bill header. The temporary lines are deleted only after the header is
 * inserted, and GetMains and GetDetails page over saved bills.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.PriceAlter;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 调价：batches get new prices; the lines wait in Sto_PriceAlter_Detail_Tmp until the bill is
    /// saved. The ledger shows the batch's stock going out at the old prices (调价出库) and in at
    /// the new ones (调价入库).
    /// </summary>
    public class PriceAlterBLL : StoBLLBase
    {
        public ApiResultList<Sto_PriceAlter_Detail_Tmp> GetTmpDetail(ArgTmpDetail arg)
        {
            // The department filter always applies and the bill filter only when MainId is given,
            // so an empty MainId returns every pending line of the department across all bills.
            var q = DB.CreateQuery<Sto_PriceAlter_Detail_Tmp>().WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.MainId.IsNotEmpty()) q.WhereAnd(s => s.BMainId == arg.MainId);
            // Sorted by AddTime so lines come back in the order they were added; nothing is paged,
            // so the total is the list length.
            var list = DB.Query(q.OrderBy(s => s.AddTime)).ToList();
            return RetOK(list, list.Count);
        }

        ApiResult<RetTmpAdd> VerifyTmp(Sto_PriceAlter_Detail_Tmp m)
        {
            // Local helper: each error names the field (PropertyName) the client should mark.
            ApiResult<RetTmpAdd> Err(string name, string msg) => RetErr(new RetTmpAdd { PropertyName = name }, msg);
            if (m.BMainId.IsEmpty()) return Err("BMainId", "单据号不能为空");
            if (m.BuyPriceNew < 0 || m.SellPriceNew < 0) return Err("SellPriceNew", "价格不能小于0");
            // The batch is found by StockDetailId alone, so the client only needs the batch id,
            // bill id and new prices; the other fields are overwritten below.
            var d = DB.Query<Sto_Stock_Detail>(s => s.Id == m.StockDetailId).ToEntity();
            if (d == null) return Err("DrugName", "请选择库存药品");
            var main = DB.Query<Sto_Stock>(s => s.Id == d.StockMainId).ToEntity();
            // Copies the batch's fields onto the line but keeps the line's own Id, HosId and audit
            // fields, so the line does not take over the batch's identity.
            m.CopyObject(d, new[] { "Id", "HosId", "AddTime", "AddUserId", "AddHost", "LastTime" });
            m.StockMainId = d.StockMainId;
            m.StockDetailId = d.Id;
            m.DrugCode = main.DrugCode;
            m.DrugName = main.DrugName;
            m.Specs = main.Specs;
            // Old prices and the count always come from the batch at this moment, never from the
            // client; Save later moves the batch's count as it is at save time.
            m.BuyPriceSrc = d.BuyPrice;
            m.SellPriceSrc = d.SellPrice;
            m.Count = d.StockCount;
            m.StockCount = d.StockCount;
            return RetOK(new RetTmpAdd { AddModel = m });
        }

        public ApiResult<RetTmpAdd> TmpAdd(Sto_PriceAlter_Detail_Tmp m)
        {
            // Cleared so that no id sent by the client reaches the insert.
            m.Id = null;
            var ret = VerifyTmp(m);
            if (!ret) return ret;
            // A batch may appear only once per bill: adding the same batch to bill B a second time
            // fails with DrugName marked.
            if (DB.QueryExist<Sto_PriceAlter_Detail_Tmp>(s => s.BMainId == m.BMainId && s.StockDetailId == m.StockDetailId)) return RetErr(new RetTmpAdd { PropertyName = "DrugName" }, "该批次已经添加");
            Stamp(m);
            m.ClientId = ClientId;
            DB.Insert(m);
            ret.msg = "添加成功";
            return ret;
        }

        public ApiResult TmpUpdate(Sto_PriceAlter_Detail_Tmp m)
        {
            var ret = VerifyTmp(m);
            if (!ret) return ret;
            m.LastTime = GetNowTime();
            // Update is by Id; a RowCount other than 1 means no such line existed.
            return DB.Update(m).RowCount == 1 ? RetOK("修改成功") : RetErr("记录不存在");
        }

        public ApiResult TmpDel(ArgId arg)
        {
            return DB.Delete<Sto_PriceAlter_Detail_Tmp>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("移除成功") : RetErr("移除失败，记录不存在");
        }

        public ApiResult TmpDelAll(ArgTmpDelALL arg)
        {
            // Deletes only this bill's lines in this department and reports how many; zero is
            // still a success.
            var n = DB.Delete<Sto_PriceAlter_Detail_Tmp>(s => s.BMainId == arg.MainId && s.DeptId == arg.DeptId).RowCount;
            return RetOK($"已清空 {n} 条");
        }

        public ApiResult<RetPrintData> Save(ArgSave arg)
        {
            var dept = GetStoDept(arg.DeptId);
            if (dept == null) return RetErr<RetPrintData>("库存科室不存在");
            var rows = DB.Query<Sto_PriceAlter_Detail_Tmp>(s => s.BMainId == arg.MainId && s.DeptId == arg.DeptId).ToList();
            // Lines are read before the transaction, so an empty bill is refused before a bill
            // number is drawn.
            if (rows.Count == 0) return RetErr<RetPrintData>("没有需要保存的明细");
            return InTrans(() =>
            {
                // The header keeps the client's MainId as its Id, so ledger entries and saved
                // details point to the same id the temporary lines used.
                var main = Stamp(new Sto_PriceAlter { Id = arg.MainId, DeptId = dept.DeptId, DeptName = dept.DeptName, BNo = NewBNo("TJ"), Caption = arg.Caption, Remark = arg.Remark });
                foreach (var row in rows)
                {
                    var d = DB.Query<Sto_Stock_Detail>(s => s.Id == row.StockDetailId).ToEntity();
                    // Order matters: the out entry is written while the batch still has its old
                    // prices. Batches with no stock get no ledger entries but are still repriced.
                    if (d.StockCount > 0) Move(d, -d.StockCount, EmStoRecordType.调价出库, main.Id, row.Id, main.BNo);
                    DB.Update(new Sto_Stock_Detail { Id = d.Id, BuyPrice = row.BuyPriceNew, SellPrice = row.SellPriceNew, LastTime = GetNowTime() });
                    // The drug-level stock row takes the same new prices, so when one drug has
                    // several batches on the bill, the last line processed decides them.
                    DB.Update(new Sto_Stock { Id = d.StockMainId, BuyPrice = row.BuyPriceNew, SellPrice = row.SellPriceNew, LastTime = GetNowTime() });
                    // Re-read after the updates so the in entry carries the new prices.
                    var nd = DB.Query<Sto_Stock_Detail>(s => s.Id == row.StockDetailId).ToEntity();
                    // Uses the count read before the update: e.g. 30 units go out at the old price
                    // and the same 30 come back at the new one, leaving the count unchanged.
                    if (d.StockCount > 0) Move(nd, d.StockCount, EmStoRecordType.调价入库, main.Id, row.Id, main.BNo);
                    var detail = new Sto_PriceAlter_Detail();
                    detail.CopyObject(row, new[] { "Id" });
                    detail.Id = NewId();
                    detail.BMainId = main.Id;
                    detail.BNo = main.BNo;
                    // The detail's Count is the stock at save time, not the count captured when
                    // the line was added.
                    detail.Count = d.StockCount;
                    detail.IsTmpSave = false;
                    DB.Insert(detail);
                    // The header is inserted only after the loop, so its four totals are complete.
                    main.BuyAmountSrc += detail.BuyAmountSrc;
                    main.SellAmountSrc += detail.SellAmountSrc;
                    main.BuyAmountNew += detail.BuyAmountNew;
                    main.SellAmountNew += detail.SellAmountNew;
                }
                DB.Insert(main);
                // Temporary lines are removed inside the same transaction as the bill they became.
                DB.Delete<Sto_PriceAlter_Detail_Tmp>(s => s.BMainId == arg.MainId && s.DeptId == arg.DeptId);
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "调价保存成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_PriceAlter> GetMains(ArgRecord arg)
        {
            return GetPagerList<Sto_PriceAlter>(arg, q =>
            {
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike) || s.WEx_Like(s.Caption, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        public ApiResultList<Sto_PriceAlter_Detail> GetDetails(ArgDetails arg)
        {
            return GetPagerList<Sto_PriceAlter_Detail>(arg, q => q.WhereAnd(s => s.BMainId == arg.MainId).OrderBy(s => s.DrugName));
        }
    }
}
