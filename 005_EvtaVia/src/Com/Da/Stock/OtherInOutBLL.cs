/*
 * Saves special in and out bills of a stock department, lists them, and maintains the reason types
 * they use. Save checks the type and inputs and gets the bill rows from SaveRows. In one InTrans
 * block it then moves those rows in or out of stock through MoveRows and inserts the bill main.
 * OtherInOutTypeBLL supplies the query and the checks for the base class's generic CRUD.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Stock;
using His.DBModel;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 特殊入库 / 特殊出库：batches of the department's stock go up (record type 6) or down (-6)
    /// for a reason of an other-in/out type.
    /// </summary>
    public class OtherInOutBLL : StoActionBLL
    {
        public ApiResult<RetPrintData> Save(OtherInOut.ArgSave arg)
        {
            // Only the two special types pass; any other RecordType value is rejected.
            var type = (EmStoRecordType)arg.RecordType;
            if (type != EmStoRecordType.特殊入库 && type != EmStoRecordType.特殊出库) return RetErr<RetPrintData>("错误的出入库类型");
            var dept = GetStoDept(arg.DeptId);
            if (dept == null) return RetErr<RetPrintData>("库存科室不存在");
            if (arg.Caption.IsEmpty()) return RetErr<RetPrintData>("请填写出入库说明");
            // The target department is optional and need not be a stock department; when it is
            // missing, its fields stay null.
            var toDept = arg.ToDeptId.IsEmpty() ? null : DB.Query<Com_Dept>(s => s.Id == arg.ToDeptId).ToEntity();
            // Rows and any error come from SaveRows before the transaction starts, so a bad row
            // fails without writing anything.
            var rows = SaveRows(arg.MainId, arg.DeptId, arg.RecordType, out var err);
            if (err != null) return RetErr<RetPrintData>(err);
            return InTrans(() =>
            {
                // The sign of the type sets the bill number prefix, QR for in and QC for out, and
                // the direction passed to MoveRows. The totals are summed from the rows.
                var main = Stamp(new Sto_OtherInOut
                {
                    Id = arg.MainId,
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    ToDeptId = toDept?.Id,
                    ToDeptName = toDept?.DeptName,
                    OtherTypeId = arg.OtherTypeId,
                    OtherTypeName = arg.OtherTypeName,
                    RecordType = (int)type,
                    RecordTypeName = type.ToString(),
                    BNo = NewBNo(type > 0 ? "QR" : "QC"),
                    Caption = arg.Caption,
                    BuyAmount = rows.Sum(s => s.BuyAmount),
                    SellAmount = rows.Sum(s => s.SellAmount),
                    Remark = arg.Remark,
                });
                MoveRows(rows, type > 0 ? 1 : -1, type, main.Id, main.BNo);
                // Stock moves before the main row is inserted; both share main.Id and main.BNo.
                DB.Insert(main);
                return RetOK(GetStoPrintData(new ArgStoPrintData { MainId = main.Id }), "保存成功，单号：" + main.BNo);
            });
        }

        public ApiResultList<Sto_OtherInOut> GetMains(OtherInOut.ArgRecord arg)
        {
            return GetPagerList<Sto_OtherInOut>(arg, q =>
            {
                // The department and date range always apply; RecordId filters on RecordType.
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.RecordId.HasValue) q.WhereAnd(s => s.RecordType == arg.RecordId.Value);
                if (arg.OtherTypeId.IsNotEmpty()) q.WhereAnd(s => s.OtherTypeId == arg.OtherTypeId);
                if (arg.ToDeptId.IsNotEmpty()) q.WhereAnd(s => s.ToDeptId == arg.ToDeptId);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike) || s.WEx_Like(s.Caption, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }
    }

    /// <summary>其它出入库类型</summary>
    public class OtherInOutTypeBLL : BLLCrudBase<OtherInOutType.ArgSearch, Sto_OtherInOutType>
    {
        protected override void SetQuery(QueryCondition<Sto_OtherInOutType> query, OtherInOutType.ArgSearch arg)
        {
            // Each flag filter applies only when it is true; false or null leave it out.
            if (arg.IsDrug == true) query.WhereAnd(s => s.IsDrug == true);
            if (arg.IsHerb == true) query.WhereAnd(s => s.IsHerb == true);
            if (arg.IsMat == true) query.WhereAnd(s => s.IsMat == true);
            if (arg.IsOtherIn == true) query.WhereAnd(s => s.IsOtherIn == true);
            if (arg.IsOtherOut == true) query.WhereAnd(s => s.IsOtherOut == true);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.TypeName, arg.SearchValLike) || s.WEx_Like(s.EasyCode, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Sto_OtherInOutType model, bool isAdd)
        {
            if (model.TypeName.IsEmpty()) return RetErr<string>("TypeName", "类型名称不能为空");
            // Names must be unique across all types, excluding the record's own Id, so an edit may
            // keep its name.
            if (DB.QueryExist<Sto_OtherInOutType>(s => s.TypeName == model.TypeName && s.Id != model.Id)) return RetErr<string>("TypeName", "类型名称重复");
            // Edits return an empty Id. Adds get a new Id and, if none was set, a HosId taken from
            // the context's HosId or else the current user's OrgId.
            if (!isAdd) return RetOK("", "保存成功");
            model.Id = NewId();
            if (model.HosId.IsEmpty()) model.HosId = HosId.IsEmpty() ? CurrUser?.OrgId : HosId;
            return RetOK(model.Id, "新增成功");
        }
    }
}
