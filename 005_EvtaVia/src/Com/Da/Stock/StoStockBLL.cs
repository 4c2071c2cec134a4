/*
 * Answers a department's stock screens. GetStock and GetVStockDetail page the drug view and the
 * batch view through GetPagerList, adding one WHERE clause for each filter the argument sets.
 * GetStockDetail lists one drug row's batches unpaged. SetValidState writes the valid flag and
 * last time onto a drug row or a batch row. GetOutData returns a department's whole drug view as a
 * MiniTable, and GetSumData totals the stored amounts of drug rows that hold stock. DrugConfBLL
 * keeps one Sto_DrugConf row per department and drug: the first save inserts it and later saves
 * update it.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.StoStock;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 库存查询：a department's stock by drug (VSto_Stock) and by batch (VSto_Stock_Detail).
    /// StockCountType 1 means with stock, 2 without; ValidState 1 means valid rows, 2 invalid.
    /// </summary>
    public class StoStockBLL : StoBLLBase
    {
        public ApiResultList<VSto_Stock> GetStock(ArgSearch arg)
        {
            return GetPagerList<VSto_Stock>(arg, q =>
            {
                // Each filter is added only when the argument sets it, so an empty argument
                // returns every row ordered by drug name. StockCountType and ValidState values
                // other than 1 or 2 add no condition.
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.StoType > 0) q.WhereAnd(s => s.StoType == arg.StoType);
                if (arg.StockCountType == 1) q.WhereAnd(s => s.StockCount > 0);
                if (arg.StockCountType == 2) q.WhereAnd(s => s.StockCount <= 0);
                if (arg.ValidState == 1) q.WhereAnd(s => s.IsValid == true);
                if (arg.ValidState == 2) q.WhereAnd(s => s.IsValid == false);
                if (arg.IsOTC.HasValue) q.WhereAnd(s => s.IsOCT == arg.IsOTC.Value);
                // The search text is matched through SearchValLike against name, pinyin, code and
                // bar code, and a match on any one of them keeps the row.
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.DrugName, arg.SearchValLike) || s.WEx_Like(s.DrugNamePY, arg.SearchValLike) || s.WEx_Like(s.DrugCode, arg.SearchValLike) || s.WEx_Like(s.BarCode, arg.SearchValLike));
                q.OrderBy(s => s.DrugName);
            });
        }

        public ApiResultList<Sto_Stock_Detail> GetStockDetail(ArgSearchDetail arg)
        {
            // Not paged: every batch of the drug row comes back, earliest valid date first, and
            // the count is the list length.
            var list = DB.Query(DB.CreateQuery<Sto_Stock_Detail>().WhereAnd(s => s.StockMainId == arg.StockMainId).OrderBy(s => s.ValidDate)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// IsAlterPrice: only batches whose prices differ from their drug's stock row.
        /// </summary>
        public ApiResultList<VSto_Stock_Detail> GetVStockDetail(ArgSearchVDetail arg)
        {
            var ret = GetPagerList<VSto_Stock_Detail>(arg, q =>
            {
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.StoType > 0) q.WhereAnd(s => s.StoType == arg.StoType);
                // Unlike GetStock, StockCountType 1 here also requires a valid batch, so a batch
                // that holds stock but is marked invalid is left out.
                if (arg.StockCountType == 1) q.WhereAnd(s => s.StockCount > 0 && s.IsValid == true);
                if (arg.StockCountType == 2) q.WhereAnd(s => s.StockCount <= 0);
                if (arg.ValidState == 1) q.WhereAnd(s => s.IsValid == true);
                if (arg.ValidState == 2) q.WhereAnd(s => s.IsValid == false);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.DrugName, arg.SearchValLike) || s.WEx_Like(s.DrugNamePY, arg.SearchValLike) || s.WEx_Like(s.DrugCode, arg.SearchValLike) || s.WEx_Like(s.BarCode, arg.SearchValLike));
                // Rows are sorted by drug name, then by valid date within each drug.
                q.OrderBy(s => s.DrugName).OrderBy(s => s.ValidDate);
            });
            // The price filter runs in memory on the page already fetched, so the returned page
            // can hold fewer rows than the pager asked for.
            if (arg.IsAlterPrice && ret.data != null)
            {
                // Loads the department's drug rows keyed by Id, and drops any batch whose
                // StockMainId is not among them. For example, a drug row with SellPrice 10 and a
                // batch with SellPrice 12 is kept; when both prices match, the batch is dropped.
                var mains = DB.Query<Sto_Stock>(s => s.DeptId == arg.DeptId).ToList().ToDictionary(s => s.Id);
                ret.data = ret.data.Where(s => mains.TryGetValue(s.StockMainId, out var m) && (m.SellPrice != s.SellPrice || m.BuyPrice != s.BuyPrice)).ToList();
            }
            // CanBackCount is the batch stock cast to int, which cuts off any fraction: 7.6
            // becomes 7.
            ret.data?.ForEach(s => s.CanBackCount = (int)s.StockCount);
            return ret;
        }

        public ApiResult SetValidState(ArgSetValidState arg)
        {
            // IsDetail chooses the table. The entity passed to Update carries only Id, IsValid and
            // LastTime, and the outcome is judged by RowCount.
            var n = arg.IsDetail
                ? DB.Update(new Sto_Stock_Detail { Id = arg.Id, IsValid = arg.IsValid, LastTime = GetNowTime() }).RowCount
                : DB.Update(new Sto_Stock { Id = arg.Id, IsValid = arg.IsValid, LastTime = GetNowTime() }).RowCount;
            // Any RowCount other than 1, such as 0 for an unknown Id, is reported as a missing
            // stock record.
            return n == 1 ? RetOK(arg.IsValid ? "已设为有效" : "已设为无效") : RetErr("库存记录不存在");
        }

        public ApiResult<MiniTable> GetOutData(ArgOutData arg)
        {
            // {0} and {1} are parameters of DB.Query. A StoType of 0 makes the bracketed clause
            // true for every row, so 0 selects all types.
            var dt = DB.Query("SELECT * FROM VSto_Stock WHERE DeptId = {0} AND ({1} = 0 OR StoType = {1}) ORDER BY DrugName", arg.DeptId, arg.StoType).ToDataTable();
            return RetOK(MiniTable.Create(dt));
        }

        public ApiResult<RetSumData> GetSumData(ArgSumData arg)
        {
            // Only drug rows with stock above zero are counted. DrugCount is the number of those
            // rows, and the two amounts add up their stored stock amounts.
            var list = DB.Query<Sto_Stock>(s => s.DeptId == arg.DeptId && s.StockCount > 0).ToList();
            return RetOK(new RetSumData
            {
                DrugCount = list.Count,
                SellAmount = list.Sum(s => s.StockSellAmount),
                BuyAmount = list.Sum(s => s.StockBuyAmount),
            });
        }
    }

    /// <summary>
    /// 药品配置：a drug's place, stock warning and valid date warning in each stock department.
    /// </summary>
    public class DrugConfBLL : StoBLLBase
    {
        /// <summary>
        /// One row for each stock department of the type: its setting of the drug, else a blank.
        /// </summary>
        public ApiResultList<VSto_DrugConf> GetConfList(DrugConf.ArgSearch arg)
        {
            // Loads the drug's settings across all departments; they are matched to departments by
            // DeptId below.
            var confs = DB.Query<VSto_DrugConf>(s => s.DrugId == arg.DrugId).ToList();
            var q = DB.CreateQuery<Sto_Dept>().OrderBy(s => s.SortNo);
            // A StoType of 0 keeps departments of every type; the departments are ordered by
            // SortNo.
            if (arg.StoType != 0) q.WhereAnd(s => s.StoType == arg.StoType);
            var depts = DB.Query(q).ToList();
            // Each department takes the first setting with its DeptId, or else a new unsaved
            // VSto_DrugConf carrying the department and the drug. The list therefore always has
            // one row per department.
            var list = depts.Select(d => confs.FirstOrDefault(s => s.DeptId == d.DeptId) ?? new VSto_DrugConf
            {
                DeptId = d.DeptId,
                DeptName = d.DeptName,
                StoType = d.StoType,
                StoTypeName = d.StoTypeName,
                DrugId = arg.DrugId,
            }).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult SaveConf(DrugConf.ArgSaveConf arg)
        {
            // The department and the drug must both exist, because their names are copied onto the
            // row.
            var dept = GetStoDept(arg.DeptId);
            var drug = DB.Query<Med_Drug>(s => s.Id == arg.DrugId).ToEntity();
            if (dept == null || drug == null) return RetErr("科室或药品不存在");
            var m = new Sto_DrugConf
            {
                DeptId = dept.DeptId,
                DeptName = dept.DeptName,
                DrugId = drug.Id,
                DrugName = drug.DrugName,
                LocName = arg.LocName,
                StockWarnVal = arg.StockWarnVal,
                StockValidWarnVal = arg.StockValidWarnVal,
                Remark = arg.Remark,
            };
            // The DeptId and DrugId pair finds the existing row. A new row gets a fresh Id and the
            // current hospital; an update reuses the old Id so the same row is overwritten.
            var old = DB.Query<Sto_DrugConf>(s => s.DeptId == arg.DeptId && s.DrugId == arg.DrugId).ToEntity();
            if (old == null)
            {
                m.Id = NewId();
                m.HosId = CurrHosId;
                DB.Insert(m);
            }
            else
            {
                m.Id = old.Id;
                DB.Update(m);
            }
            return RetOK("保存成功");
        }
    }
}
