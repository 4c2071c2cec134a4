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
    /// Bills typed line by line: the lines wait in Sto_RecordTmp (by department, record type and
    /// bill id BMainId) until the bill is saved. A line either names a drug (stock in: a new
    /// batch) or a batch of the department's stock (every other bill), whose count it may not
    /// exceed when it takes stock out.
    /// </summary>
    public abstract class StoActionBLL : StoBLLBase
    {
        /// <summary>
        /// The record type of this kind of bill; 0 when the client names it.
        /// </summary>
        protected virtual EmStoRecordType FixedType => 0;

        /// <summary>
        /// The lines of a new batch (stock in) name a drug; others name a batch of stock.
        /// </summary>
        protected virtual bool IsNewBatch => false;

        protected int TmpType(int argType)
        {
            return FixedType != 0 ? (int)FixedType : argType;
        }

        protected List<Sto_RecordTmp> GetTmpRows(string mainId, string deptId, int recordType)
        {
            var type = TmpType(recordType);
            return DB.Query(DB.CreateQuery<Sto_RecordTmp>().WhereAnd(s => s.BMainId == mainId && s.DeptId == deptId && s.RecordType == type).OrderBy(s => s.AddTime)).ToList();
        }

        /// <summary>
        /// Moves the lines' counts (times sign) on their batches, then drops the lines.
        /// </summary>
        protected void MoveRows(List<Sto_RecordTmp> rows, int sign, EmStoRecordType type, string mainId, string bNo)
        {
            foreach (var row in rows)
            {
                var d = DB.Query<Sto_Stock_Detail>(s => s.Id == row.StockDetailId).ToEntity();
                if (d == null) throw new StoException(row.DrugName + " 库存批次不存在");
                Move(d, sign * row.Count, type, mainId, row.Id, bNo);
                DB.Delete<Sto_RecordTmp>(s => s.Id == row.Id);
            }
        }

        /// <summary>
        /// The lines of a bill to save, or an error when there are none.
        /// </summary>
        protected List<Sto_RecordTmp> SaveRows(string mainId, string deptId, int recordType, out string err)
        {
            var rows = GetTmpRows(mainId, deptId, recordType);
            err = rows.Count == 0 ? "没有需要保存的明细" : null;
            return rows;
        }

        public ApiResultList<Sto_RecordTmp> GetTmpDetail(ArgTmpDetail arg)
        {
            var type = TmpType(arg.RecordType);
            var q = DB.CreateQuery<Sto_RecordTmp>().WhereAnd(s => s.DeptId == arg.DeptId && s.RecordType == type);
            if (arg.MainId.IsNotEmpty()) q.WhereAnd(s => s.BMainId == arg.MainId);
            var list = DB.Query(q.OrderBy(s => s.AddTime)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// Checks a line and fills it from its drug or batch; the error names the field at fault.
        /// </summary>
        protected virtual ApiResult<RetStoTmpAdd> VerifyTmp(Sto_RecordTmp m)
        {
            ApiResult<RetStoTmpAdd> Err(string name, string msg) => RetErr(new RetStoTmpAdd { PropertyName = name }, msg);
            if (m.DeptId.IsEmpty()) return Err("DeptId", "请选择科室");
            if (m.BMainId.IsEmpty()) return Err("BMainId", "单据号不能为空");
            if (m.Count <= 0) return Err("Count", "数量必须大于0");
            var dept = GetStoDept(m.DeptId);
            if (dept == null) return Err("DeptId", "库存科室不存在");
            var type = (EmStoRecordType)TmpType(m.RecordType);
            m.SetRecordType(type);
            m.DeptName = dept.DeptName;
            if (IsNewBatch)
            {
                var drug = DB.Query<Med_Drug>(s => s.Id == m.DrugId).ToEntity();
                if (drug == null) return Err("DrugName", "请选择药品");
                if (m.BatchNo.IsEmpty()) return Err("BatchNo", "批号不能为空");
                if (m.ValidDate == null) return Err("ValidDate", "有效期不能为空");
                if (m.BuyPrice < 0 || m.SellPrice < 0) return Err("BuyPrice", "价格不能小于0");
                m.DrugCode = drug.DrugCode;
                m.MICode = drug.MICode;
                m.DrugName = drug.DrugName;
                m.Specs = drug.Specs;
                if (m.PackCount <= 0) m.PackCount = drug.PackCount <= 0 ? 1 : drug.PackCount;
                if (m.PackUnit.IsEmpty()) m.PackUnit = drug.PackUnit;
                if (m.MinUnit.IsEmpty()) m.MinUnit = drug.MinUnit;
                if (m.FactoryId.IsEmpty()) { m.FactoryId = drug.FactoryId; m.FactoryName = drug.FactoryName; }
                return RetOK(new RetStoTmpAdd { AddModel = m });
            }
            var d = DB.Query<Sto_Stock_Detail>(s => s.Id == m.StockDetailId && s.DeptId == m.DeptId).ToEntity();
            if (d == null) return Err("DrugName", "请选择库存药品");
            var main = DB.Query<Sto_Stock>(s => s.Id == d.StockMainId).ToEntity();
            if (type < 0 && m.Count > d.StockCount) return Err("Count", $"数量不能大于库存数量({StockCountTool.GetCountRemark(d, d.StockCount)})");
            m.StockMainId = d.StockMainId;
            m.DrugId = main.DrugId;
            m.DrugCode = main.DrugCode;
            m.MICode = main.MICode;
            m.DrugName = main.DrugName;
            m.Specs = main.Specs;
            m.PackCount = d.PackCount;
            m.PackUnit = d.PackUnit;
            m.MinUnit = d.MinUnit;
            m.BuyPrice = d.BuyPrice;
            m.SellPrice = d.SellPrice;
            m.IsMinPrice = d.IsMinPrice;
            m.FactoryId = d.FactoryId;
            m.FactoryName = d.FactoryName;
            m.SupplierId = d.SupplierId;
            m.SupplierName = d.SupplierName;
            m.SupplierBNo = d.SupplierBNo;
            m.ProductionDate = d.ProductionDate;
            m.ValidDate = d.ValidDate;
            m.BatchNo = d.BatchNo;
            m.StockCount = d.StockCount;
            return RetOK(new RetStoTmpAdd { AddModel = m });
        }

        public ApiResult<RetStoTmpAdd> TmpAdd(Sto_RecordTmp m)
        {
            m.Id = null;
            var ret = VerifyTmp(m);
            if (!ret) return ret;
            Stamp(m);
            m.ClientId = ClientId;
            DB.Insert(m);
            ret.msg = "添加成功";
            return ret;
        }

        public ApiResult TmpUpdate(Sto_RecordTmp m)
        {
            var old = DB.Query<Sto_RecordTmp>(s => s.Id == m.Id).ToEntity();
            if (old == null) return RetErr("记录不存在");
            m.BMainId = old.BMainId;
            m.DeptId = old.DeptId;
            m.RecordType = old.RecordType;
            if (!IsNewBatch) m.StockDetailId = old.StockDetailId;
            var ret = VerifyTmp(m);
            if (!ret) return ret;
            m.LastTime = GetNowTime();
            DB.Update(m);
            return RetOK("修改成功");
        }

        public ApiResult TmpDel(ArgId arg)
        {
            return DB.Delete<Sto_RecordTmp>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("移除成功") : RetErr("移除失败，记录不存在");
        }

        public ApiResult TmpDelAll(ArgTmpDelALL arg)
        {
            var n = DB.Delete<Sto_RecordTmp>(s => s.BMainId == arg.MainId && s.DeptId == arg.DeptId).RowCount;
            return RetOK($"已清空 {n} 条");
        }

        /// <summary>
        /// An imported line (its drug by id or code): a line of the bill with the same drug and
        /// batch gets the imported count and prices, else it is added.
        /// </summary>
        public ApiResult ImpAdd(Sto_RecordTmp m)
        {
            var type = TmpType(m.RecordType);
            if (m.DrugId.IsEmpty() && m.DrugCode.IsNotEmpty()) m.DrugId = DB.Query<Med_Drug>(s => s.DrugCode == m.DrugCode).ToEntity()?.Id;
            var old = DB.Query<Sto_RecordTmp>(s => s.BMainId == m.BMainId && s.DeptId == m.DeptId && s.RecordType == type && s.DrugId == m.DrugId && s.BatchNo == m.BatchNo).ToEntity();
            if (old == null) return TmpAdd(m);
            m.Id = old.Id;
            return TmpUpdate(m);
        }
    }
}
