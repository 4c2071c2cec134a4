using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com.Stock;
using His.DBModel;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// A refused stock step (e.g. too little stock); InTrans turns it into an error result.
    /// </summary>
    public class StoException : Exception
    {
        public StoException(string msg) : base(msg) { }
    }

    /// <summary>
    /// What the stock business classes share: the stock of a batch (Sto_Stock_Detail) and of its
    /// drug in a department (Sto_Stock) moved by a signed count of minimum units, each move written
    /// to Sto_Record; bill numbers, the add columns of a new row, the ledger and print data.
    /// </summary>
    public class StoBLLBase : BLLBase
    {
        public string CurrHosId => HosId.IsEmpty() ? CurrUser?.OrgId : HosId;

        /// <summary>
        /// A bill number: the prefix and the time to the millisecond.
        /// </summary>
        protected string NewBNo(string prefix)
        {
            return prefix + GetNowTime().ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// Sets the add columns the model has (Id and HosId when empty, AddTime, AddUserId, AddHost,
        /// Operator when empty).
        /// </summary>
        protected T Stamp<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            void Set(string name, object val, bool whenEmpty = false)
            {
                var col = map.GetColumn(name);
                if (col == null || (whenEmpty && (col.GetValue(model) as string).IsNotEmpty())) return;
                col.SetValue(model, val);
            }
            Set("Id", NewId(), true);
            Set("HosId", CurrHosId, true);
            Set("Operator", CurrUserName, true);
            Set("AddTime", GetNowTime());
            Set("AddUserId", CurrUserId);
            Set("AddHost", LoginHost);
            return model;
        }

        protected Sto_Dept GetStoDept(string deptId)
        {
            return DB.Query<Sto_Dept>(s => s.DeptId == deptId).ToEntity();
        }

        /// <summary>
        /// Runs the steps in one transaction: an error result or a StoException rolls it back.
        /// </summary>
        protected new TRet InTrans<TRet>(Func<TRet> steps) where TRet : ApiResult, new()
        {
            DB.TransStart();
            try
            {
                var ret = steps();
                if (ret) DB.TransCommit();
                else DB.TransRollback();
                return ret;
            }
            catch (StoException ex)
            {
                DB.TransRollback();
                return new TRet { code = ApiResult.CodeErr, msg = ex.Message };
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
        }

        /// <summary>
        /// Moves count (minimum units, signed) into the batch and its drug's stock, and writes the
        /// ledger row. Stock never goes below 0: such a move is refused.
        /// </summary>
        protected Sto_Record Move(Sto_Stock_Detail d, decimal count, EmStoRecordType type, string bMainId, string bDetailId, string bNo, string remark = null)
        {
            var main = DB.Query<Sto_Stock>(s => s.Id == d.StockMainId).ToEntity();
            if (main == null) throw new StoException("库存记录不存在");
            var rows = DB.ExecSql("UPDATE Sto_Stock_Detail SET StockCount = StockCount + {0}, LastTime = {1} WHERE Id = {2} AND StockCount + {0} >= 0", count, GetNowTime(), d.Id).RowCount;
            if (rows != 1)
            {
                throw new StoException($"{main.DrugName} 库存不足，库存数量：{StockCountTool.GetCountRemark(d, d.StockCount)}");
            }
            DB.ExecSql("UPDATE Sto_Stock SET StockCount = StockCount + {0}, StockCountCharge = StockCountCharge + {0}, StockCountDoc = StockCountDoc + {0}, LastTime = {1} WHERE Id = {2}", count, GetNowTime(), main.Id);
            var detailCount = DB.Query("SELECT StockCount FROM Sto_Stock_Detail WHERE Id = {0}", d.Id).ToObject<decimal>();
            var mainCount = DB.Query("SELECT StockCount FROM Sto_Stock WHERE Id = {0}", main.Id).ToObject<decimal>();
            var drugCount = DB.Query("SELECT SUM(StockCount) FROM Sto_Stock WHERE DrugId = {0}", main.DrugId).ToObject<decimal>();
            var r = Stamp(new Sto_Record
            {
                StoType = main.StoType,
                BMainId = bMainId,
                BDetailId = bDetailId,
                BNo = bNo,
                DeptId = main.DeptId,
                DeptName = main.DeptName,
                StockMainId = main.Id,
                StockDetailId = d.Id,
                DrugId = main.DrugId,
                DrugCode = main.DrugCode,
                MICode = main.MICode,
                DrugName = main.DrugName,
                Specs = main.Specs,
                PackCount = d.PackCount,
                PackUnit = d.PackUnit,
                MinUnit = d.MinUnit,
                BuyPrice = d.BuyPrice,
                SellPrice = d.SellPrice,
                IsMinPrice = d.IsMinPrice,
                Count = count,
                StockMainCount = mainCount,
                StockDetailCount = detailCount,
                StockDrugCount = drugCount,
                FactoryId = d.FactoryId,
                FactoryName = d.FactoryName,
                SupplierId = d.SupplierId,
                SupplierName = d.SupplierName,
                SupplierBNo = d.SupplierBNo,
                ProductionDate = d.ProductionDate,
                ValidDate = d.ValidDate,
                BatchNo = d.BatchNo,
                IsSave = true,
                Remark = remark,
            });
            r.RecordType = (int)type;
            r.RecordTypeName = type.ToString();
            DB.Insert(r);
            return r;
        }

        /// <summary>
        /// The batch of a department with the source's drug, batch number, valid date and prices;
        /// made, with the drug's stock row of the department, when there is none.
        /// </summary>
        protected Sto_Stock_Detail GetOrAddDetail(string deptId, Sto_Stock srcMain, IStockCountConvert src, string batchNo, DateTime validDate, DateTime? productionDate, string supplierId, string supplierName, string supplierBNo, EmStoRecordType type)
        {
            var dept = GetStoDept(deptId);
            if (dept == null) throw new StoException("库存科室不存在");
            var main = DB.Query<Sto_Stock>(s => s.DeptId == deptId && s.DrugId == srcMain.DrugId).ToEntity();
            if (main == null)
            {
                main = new Sto_Stock();
                main.CopyObject(srcMain);
                main.Id = NewId();
                main.DeptId = deptId;
                main.DeptName = dept.DeptName;
                main.StoType = dept.StoType;
                main.StockCount = main.StockCountCharge = main.StockCountDoc = 0;
                main.IsValid = true;
                main.RecordType = (int)type;
                Stamp(main);
                main.SetAllFieldChanged();
                DB.Insert(main);
            }
            var buy = src.BuyPrice;
            var sell = src.SellPrice;
            var d = DB.Query<Sto_Stock_Detail>(s => s.StockMainId == main.Id && s.BatchNo == batchNo && s.ValidDate == validDate && s.BuyPrice == buy && s.SellPrice == sell).ToEntity();
            if (d != null) return d;
            d = Stamp(new Sto_Stock_Detail
            {
                StoType = main.StoType,
                DeptId = deptId,
                DeptName = main.DeptName,
                StockMainId = main.Id,
                DrugId = main.DrugId,
                PackCount = src.PackCount,
                PackUnit = src.PackUnit,
                MinUnit = src.MinUnit,
                BuyPrice = src.BuyPrice,
                SellPrice = src.SellPrice,
                IsMinPrice = src.IsMinPrice,
                FactoryId = main.FactoryId,
                FactoryName = main.FactoryName,
                SupplierId = supplierId,
                SupplierName = supplierName,
                SupplierBNo = supplierBNo,
                ProductionDate = productionDate,
                ValidDate = validDate,
                BatchNo = batchNo,
                StockCount = 0,
                IsValid = true,
                RecordType = (int)type,
            });
            DB.Insert(d);
            return d;
        }

        /// <summary>
        /// Takes count (minimum units) of a drug's stock row from its valid batches, the earliest
        /// valid date first; refused when they hold too little.
        /// </summary>
        protected List<Sto_Record> TakeFifo(Sto_Stock main, decimal count, EmStoRecordType type, string bMainId, string bDetailId, string bNo)
        {
            var details = DB.CreateQuery<Sto_Stock_Detail>().WhereAnd(s => s.StockMainId == main.Id && s.StockCount > 0 && s.IsValid == true)
                .OrderBy(s => s.ValidDate).OrderBy(s => s.AddTime);
            var list = DB.Query(details).ToList();
            if (list.Sum(s => s.StockCount) < count)
            {
                throw new StoException($"{main.DrugName} 库存不足，需要：{StockCountTool.GetCountRemark(main, count)}，库存：{StockCountTool.GetCountRemark(main, list.Sum(s => s.StockCount))}");
            }
            var ret = new List<Sto_Record>();
            foreach (var d in list)
            {
                if (count <= 0) break;
                var take = Math.Min(count, d.StockCount);
                ret.Add(Move(d, -take, type, bMainId, bDetailId, bNo));
                count -= take;
            }
            return ret;
        }

        /// <summary>
        /// Undoes the moves of type recordType of a bill on the same batches (a 冲单).
        /// </summary>
        protected void ReverseBill(string mainId, int recordType, EmStoRecordType reverseType, string bNo)
        {
            foreach (var r in DB.Query<Sto_Record>(s => s.BMainId == mainId && s.RecordType == recordType).ToList())
            {
                var d = DB.Query<Sto_Stock_Detail>(s => s.Id == r.StockDetailId).ToEntity();
                Move(d, -r.Count, reverseType, mainId, r.BDetailId, bNo);
            }
        }

        /// <summary>
        /// Takes what a bill of another department moved out (its moves of type fromType) into
        /// toDeptId, batch by batch; gives the buy and sell amounts taken in.
        /// </summary>
        protected decimal[] ReceiveBill(string fromMainId, int fromType, string toDeptId, EmStoRecordType type, string mainId, string bNo)
        {
            var amounts = new decimal[2];
            foreach (var r in DB.Query<Sto_Record>(s => s.BMainId == fromMainId && s.RecordType == fromType).ToList())
            {
                var srcMain = DB.Query<Sto_Stock>(s => s.Id == r.StockMainId).ToEntity();
                var src = DB.Query<Sto_Stock_Detail>(s => s.Id == r.StockDetailId).ToEntity();
                var d = GetOrAddDetail(toDeptId, srcMain, src, src.BatchNo, src.ValidDate, src.ProductionDate, src.SupplierId, src.SupplierName, src.SupplierBNo, type);
                var rec = Move(d, -r.Count, type, mainId, r.Id, bNo);
                amounts[0] += rec.BuyAmount;
                amounts[1] += rec.SellAmount;
            }
            return amounts;
        }

        /// <summary>
        /// Ledger rows (Sto_Record) of a bill, a batch, a drug or a department in a time range.
        /// </summary>
        public ApiResultList<Sto_Record> GetStoRecords(ArgStoRecord arg)
        {
            return GetPagerList<Sto_Record>(arg, q =>
            {
                if (arg.BMainId.IsNotEmpty()) q.WhereAnd(s => s.BMainId == arg.BMainId);
                else
                {
                    if (arg.StartDate > DateTime.MinValue) q.WhereAnd(s => s.AddTime >= arg.StartDate);
                    if (arg.EndDate > DateTime.MinValue) q.WhereAnd(s => s.AddTime <= arg.EndDate);
                }
                if (arg.RecordType != 0) q.WhereAnd(s => s.RecordType == arg.RecordType);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.DrugId.IsNotEmpty()) q.WhereAnd(s => s.DrugId == arg.DrugId);
                if (arg.StockMainId.IsNotEmpty()) q.WhereAnd(s => s.StockMainId == arg.StockMainId);
                if (arg.StockDetailId.IsNotEmpty()) q.WhereAnd(s => s.StockDetailId == arg.StockDetailId);
                q.OrderBy(s => s.AddTime);
            });
        }

        /// <summary>
        /// Print data of a bill: its ledger rows (PackUnitCount: the count in PackUnit, without the
        /// sign of its direction), and its main row as the arguments.
        /// </summary>
        public RetPrintData GetStoPrintData(ArgStoPrintData arg)
        {
            var rel = new RetPrintData
            {
                DetailData = MiniTable.Create(DB.Query("SELECT *, ABS(Count) / IF(PackCount > 0, PackCount, 1) AS PackUnitCount FROM Sto_Record WHERE BMainId = {0} ORDER BY AddTime", arg.MainId).ToDataTable())
            };
            foreach (var table in new[] { "Sto_In", "Sto_Out", "Sto_OutReceive", "Sto_OutBack", "Sto_OutBackReceive", "Sto_InBack", "Sto_OtherInOut", "Sto_OptExec", "Sto_IptExec", "Sto_Check", "Sto_PriceAlter" })
            {
                var dt = DB.Query($"SELECT * FROM {table} WHERE Id = {{0}}", arg.MainId).ToDataTable();
                if (dt.Rows.Count > 0)
                {
                    rel.Args = MiniTable.Create(dt);
                    break;
                }
            }
            return rel;
        }
    }
}
