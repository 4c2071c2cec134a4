/*
 * Handles transfers between stock departments. StoOutBLL.Save checks both departments and takes
 * the pending lines through SaveRows. In one transaction it moves them out of the sending batches
 * with factor -1 and inserts a header naming the receiving department. OutAll fills a fresh bill
 * with every valid batch that has stock. SetCancel returns the stock until the bill is received.
 * OutReceiveBLL takes a saved bill that is neither cancelled nor received into the receiving
 * department through ReceiveBill and flags it received, which then blocks cancelling.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Stock;
using His.DBModel;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 出库：batches of a store go out to another stock department, which receives them later
    /// (OutReceiveBLL); until then the bill can be undone.
    /// </summary>
    public class StoOutBLL : StoActionBLL
    {
        protected override EmStoRecordType FixedType => EmStoRecordType.出库;

        public ApiResult<RetPrintData> Save(StoOut.ArgSave arg)
        {
            var dept = GetStoDept(arg.DeptId);
            var toDept = GetStoDept(arg.ToDeptId);
            // A missing sending or receiving department gets the same message.
            if (dept == null || toDept == null) return RetErr<RetPrintData>("目标科室不能为空");
            if (dept.DeptId == toDept.DeptId) return RetErr<RetPrintData>("目标科室不能是本科室");
            if (DB.QueryExist<Sto_Out>(s => s.Id == arg.MainId)) return RetErr<RetPrintData>("单据已经保存");
            // An error reported by SaveRows stops the save before any transaction starts.
            var rows = SaveRows(arg.MainId, arg.DeptId, 0, out var err);
            if (err != null) return RetErr<RetPrintData>(err);
            return InTrans(() =>
            {
                var main = Stamp(new Sto_Out
                {
                    Id = arg.MainId,
                    RecordType = (int)FixedType,
                    RecordTypeName = FixedType.ToString(),
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    BNo = NewBNo("CK"),
                    BuyAmount = rows.Sum(s => s.BuyAmount),
                    SellAmount = rows.Sum(s => s.SellAmount),
                    ToDeptId = toDept.DeptId,
                    ToDeptName = toDept.DeptName,
                    Remark = arg.Remark,
                });
                // The -1 factor makes each line a negative movement, so the sending batches lose
                // stock.
                MoveRows(rows, -1, FixedType, main.Id, main.BNo);
                DB.Insert(main);
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "出库保存成功，单号：" + main.BNo);
            });
        }

        /// <summary>
        /// Every valid batch with stock becomes a line of a new bill (the whole count).
        /// </summary>
        public ApiResultList<Sto_RecordTmp> OutAll(StoOut.ArgOutAll arg)
        {
            // Refused while any out line of the department is pending, whatever its bill, so the
            // new bill starts empty.
            if (DB.QueryExist<Sto_RecordTmp>(s => s.DeptId == arg.DeptId && s.RecordType == (int)EmStoRecordType.出库)) return RetErrList<Sto_RecordTmp>("请先清空当前已添加数据");
            // All lines share one new bill id, which reaches the client through each line's
            // BMainId.
            var mainId = NewId();
            var list = new List<Sto_RecordTmp>();
            // Only batches with stock and IsValid true qualify, each with its whole count.
            foreach (var d in DB.Query<Sto_Stock_Detail>(s => s.DeptId == arg.DeptId && s.StockCount > 0 && s.IsValid == true).ToList())
            {
                var m = new Sto_RecordTmp { BMainId = mainId, DeptId = arg.DeptId, StockDetailId = d.Id, Count = d.StockCount };
                // Each line goes through the normal TmpAdd checks; the first failure ends the loop
                // with its message.
                var ret = TmpAdd(m);
                if (!ret) return RetErrList<Sto_RecordTmp>(ret.msg);
                list.Add(ret.data.AddModel);
            }
            // A department with nothing to send gets an error rather than an empty success.
            if (list.Count == 0) return RetErrList<Sto_RecordTmp>("没有可出库的库存");
            return RetOK(list, list.Count, $"已添加 {list.Count} 条");
        }

        ApiResultList<T> RetErrList<T>(string msg)
        {
            return ApiResult.RetErrList<T>(msg);
        }

        public ApiResultList<Sto_Out> GetMains(StoOut.ArgRecord arg)
        {
            return GetPagerList<Sto_Out>(arg, q =>
            {
                // DeptId and ToDeptId are both optional, so the list can be filtered by sender,
                // receiver, both or neither.
                q.WhereAnd(s => s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.ToDeptId.IsNotEmpty()) q.WhereAnd(s => s.ToDeptId == arg.ToDeptId);
                if (arg.IsReceive.HasValue) q.WhereAnd(s => s.IsReceive == arg.IsReceive.Value);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// 出库冲单: the batches get their stock back; refused once the bill was received.
        /// </summary>
        public ApiResult SetCancel(ArgId arg)
        {
            var main = DB.Query<Sto_Out>(s => s.Id == arg.Id).ToEntity();
            if (main == null) return RetErr("出库单不存在");
            if (main.IsCancel) return RetErr("出库单已经冲单");
            // Once received, the stock belongs to the other department, so the bill can no longer
            // be reversed.
            if (main.IsReceive) return RetErr("出库单已经接收，不能冲单");
            return InTrans(() =>
            {
                // Reverses under the fixed 出库冲单 type rather than a negated type.
                ReverseBill(main.Id, main.RecordType, EmStoRecordType.出库冲单, main.BNo);
                DB.Update(new Sto_Out { Id = main.Id, IsCancel = true, CancelTime = GetNowTime(), CancelId = CurrUserId });
                return RetOK("冲单成功");
            });
        }
    }

    /// <summary>
    /// 出库接收 (领药)：the receiving department takes an out bill into its stock.
    /// </summary>
    public class OutReceiveBLL : StoBLLBase
    {
        public ApiResult<RetPrintData> Save(OutReceive.ArgSave arg)
        {
            var bill = DB.Query<Sto_Out>(s => s.Id == arg.MainId).ToEntity();
            if (bill == null) return RetErr<RetPrintData>("出库单不存在");
            if (bill.IsCancel) return RetErr<RetPrintData>("出库单已经冲单");
            if (bill.IsReceive) return RetErr<RetPrintData>("出库单已经接收");
            // An empty DeptId skips the destination check; otherwise only the receiving department
            // may take the bill.
            if (arg.DeptId.IsNotEmpty() && arg.DeptId != bill.ToDeptId) return RetErr<RetPrintData>("不是发往本科室的出库单");
            return InTrans(() =>
            {
                // The receipt copies the out bill's sender, number, operator and time, and belongs
                // to the receiving department.
                var main = Stamp(new Sto_OutReceive
                {
                    OutId = bill.Id,
                    OutDeptId = bill.DeptId,
                    OutDeptName = bill.DeptName,
                    DeptId = bill.ToDeptId,
                    DeptName = bill.ToDeptName,
                    BNo = NewBNo("LY"),
                    OutBNo = bill.BNo,
                    OutUserId = bill.AddUserId,
                    OutUserName = bill.Operator,
                    OutTime = bill.AddTime,
                });
                // ReceiveBill returns the amounts as an array: index 0 is the buy amount, index 1
                // the sell amount.
                var amounts = ReceiveBill(bill.Id, bill.RecordType, bill.ToDeptId, EmStoRecordType.领药, main.Id, main.BNo);
                main.BuyAmount = amounts[0];
                main.SellAmount = amounts[1];
                DB.Insert(main);
                // Flagging the bill received inside the same transaction makes later receive and
                // cancel attempts fail their checks.
                DB.Update(new Sto_Out { Id = bill.Id, IsReceive = true, ReceiveTime = GetNowTime(), ReceiveUser = CurrUserName });
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "接收成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_OutReceive> GetMains(OutReceive.ArgRecord arg)
        {
            return GetPagerList<Sto_OutReceive>(arg, q =>
            {
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                // Search matches either the receipt number or the out bill number.
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike) || s.WEx_Like(s.OutBNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }
    }
}
