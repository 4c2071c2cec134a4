/*
 * Handles drugs that a department sends back to another stock department, and their receipt.
 * OutBackBLL lists the batches that can go back and saves a return bill by taking its rows out of
 * the sending department's stock. It can also reverse a bill that has not been received.
 * OutBackReceiveBLL puts the bill into the receiving department's stock through ReceiveBill. A
 * bill's IsCancel and IsReceive flags exclude each other: cancelling needs it unreceived, and
 * receiving needs it uncancelled.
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
    /// 退药 (出库退库)：a department sends batches back to the store they came from, which
    /// receives them later (OutBackReceiveBLL); until then the bill can be undone.
    /// </summary>
    public class OutBackBLL : StoActionBLL
    {
        /// <summary>
        /// The record type used for the bill, its stock moves and its cancel check.
        /// </summary>
        protected override EmStoRecordType FixedType => EmStoRecordType.退药;

        /// <summary>
        /// The department's batches with stock; all of it may go back.
        /// </summary>
        public ApiResultList<VSto_Stock_Detail> GetCanBackStock(OutBack.ArgCanBackStock arg)
        {
            var list = CanBackStock(DB, arg.DeptId, arg.SearchVal, null);
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// A shared query that takes its own database. supplierId narrows the result to one
        /// supplier's batches and is null from GetCanBackStock. Only valid batches with positive
        /// stock are returned.
        /// </summary>
        internal static List<VSto_Stock_Detail> CanBackStock(DBMain db, string deptId, string searchVal, string supplierId)
        {
            var q = db.CreateQuery<VSto_Stock_Detail>().WhereAnd(s => s.DeptId == deptId && s.StockCount > 0 && s.IsValid == true);
            if (supplierId.IsNotEmpty()) q.WhereAnd(s => s.SupplierId == supplierId);
            if (searchVal.IsNotEmpty())
            {
                var like = "%" + searchVal + "%";
                // Matches DrugName, DrugNamePY or DrugCode containing the search text.
                q.WhereAnd(s => s.WEx_Like(s.DrugName, like) || s.WEx_Like(s.DrugNamePY, like) || s.WEx_Like(s.DrugCode, like));
            }
            // Sorted by drug name, then by ValidDate, so each drug's batches come earliest
            // ValidDate first.
            var list = db.Query(q.OrderBy(s => s.DrugName).OrderBy(s => s.ValidDate)).ToList();
            // The whole stock may be returned; the cast drops any fraction, so 7.5 becomes 7.
            list.ForEach(s => s.CanBackCount = (int)s.StockCount);
            return list;
        }

        public ApiResult<RetPrintData> Save(OutBack.ArgSave arg)
        {
            var dept = GetStoDept(arg.DeptId);
            var toDept = GetStoDept(arg.ToDeptId);
            if (dept == null || toDept == null) return RetErr<RetPrintData>("目标科室不能为空");
            // The client supplies the bill Id, and saving the same Id again is refused.
            if (DB.QueryExist<Sto_OutBack>(s => s.Id == arg.MainId)) return RetErr<RetPrintData>("单据已经保存");
            // Record type 0 is passed to SaveRows here, whereas OtherInOutBLL passes the bill's
            // type.
            var rows = SaveRows(arg.MainId, arg.DeptId, 0, out var err);
            if (err != null) return RetErr<RetPrintData>(err);
            return InTrans(() =>
            {
                var main = Stamp(new Sto_OutBack
                {
                    Id = arg.MainId,
                    RecordType = (int)FixedType,
                    RecordTypeName = FixedType.ToString(),
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    ToDeptId = toDept.DeptId,
                    ToDeptName = toDept.DeptName,
                    Caption = arg.Caption,
                    BNo = NewBNo("TY"),
                    BuyAmount = rows.Sum(s => s.BuyAmount),
                    SellAmount = rows.Sum(s => s.SellAmount),
                    Remark = arg.Remark,
                });
                // Rows leave the sending department's stock (direction -1); the receiving
                // department gains them only on receipt.
                MoveRows(rows, -1, FixedType, main.Id, main.BNo);
                DB.Insert(main);
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "退药保存成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_OutBack> GetMains(OutBack.ArgRecord arg)
        {
            return GetPagerList<Sto_OutBack>(arg, q =>
            {
                q.WhereAnd(s => s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.ToDeptId.IsNotEmpty()) q.WhereAnd(s => s.ToDeptId == arg.ToDeptId);
                if (arg.IsReceive.HasValue) q.WhereAnd(s => s.IsReceive == arg.IsReceive.Value);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            var main = DB.Query<Sto_OutBack>(s => s.Id == arg.Id).ToEntity();
            if (main == null) return RetErr("退药单不存在");
            if (main.IsCancel) return RetErr("退药单已经冲单");
            // A received bill can no longer be reversed.
            if (main.IsReceive) return RetErr("退药单已经接收，不能冲单");
            return InTrans(() =>
            {
                // ReverseBill undoes the bill's stock moves under record type 退药冲单.
                ReverseBill(main.Id, main.RecordType, EmStoRecordType.退药冲单, main.BNo);
                DB.Update(new Sto_OutBack { Id = main.Id, IsCancel = true, CancelTime = GetNowTime(), CancelUserId = CurrUserId, CancelUserName = CurrUserName });
                return RetOK("冲单成功");
            });
        }
    }

    /// <summary>
    /// 退药接收：the store takes a returned bill into its stock.
    /// </summary>
    public class OutBackReceiveBLL : StoBLLBase
    {
        public ApiResult<RetPrintData> Save(OutBackReceive.ArgSave arg)
        {
            var bill = DB.Query<Sto_OutBack>(s => s.Id == arg.MainId).ToEntity();
            if (bill == null) return RetErr<RetPrintData>("退药单不存在");
            if (bill.IsCancel) return RetErr<RetPrintData>("退药单已经冲单");
            if (bill.IsReceive) return RetErr<RetPrintData>("退药单已经接收");
            // A department Id, when given, must be the bill's target; without one, the bill is
            // received without this check.
            if (arg.DeptId.IsNotEmpty() && arg.DeptId != bill.ToDeptId) return RetErr<RetPrintData>("不是退往本科室的退药单");
            return InTrans(() =>
            {
                var main = Stamp(new Sto_OutBackReceive
                {
                    DeptId = bill.ToDeptId,
                    DeptName = bill.ToDeptName,
                    BNo = NewBNo("TS"),
                    Caption = bill.Caption,
                    BackId = bill.Id,
                    BackDeptId = bill.DeptId,
                    BackDeptName = bill.DeptName,
                    BackBNo = bill.BNo,
                    BackUserId = bill.AddUserId,
                    BackUserName = bill.Operator,
                    BackTime = bill.AddTime,
                });
                // The stock goes to the bill's target department. ReceiveBill returns the buy
                // amount first and the sell amount second.
                var amounts = ReceiveBill(bill.Id, bill.RecordType, bill.ToDeptId, EmStoRecordType.退药接收, main.Id, main.BNo);
                main.BuyAmount = amounts[0];
                main.SellAmount = amounts[1];
                DB.Insert(main);
                // Flagging the bill as received blocks a second receipt and any later SetCancel.
                DB.Update(new Sto_OutBack { Id = bill.Id, IsReceive = true, ReceiveTime = GetNowTime(), ReceiveUserId = CurrUserId, ReceiveUserName = CurrUserName });
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "接收成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_OutBackReceive> GetMains(OutBackReceive.ArgRecord arg)
        {
            return GetPagerList<Sto_OutBackReceive>(arg, q =>
            {
                // Lists one department's receipts in a date range, matched on their own number or
                // the returned bill's number.
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike) || s.WEx_Like(s.BackBNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }
    }
}
