/*
 * CRUD for order templates (Doc_Tpl_Order), plus a read of the items in a test, check or cure
 * group. The search filters by TplType and matches either the name or its PY column. The base
 * class calls SetQuery and VerifyModel. GetGroupItemDetail stands apart and reads a group's detail
 * table joined with Med_Item.
 */
using System.Collections.Generic;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.TplOrder;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 医嘱组套（Doc_Tpl_Order）和组合项目的明细
    /// </summary>
    public class TplOrderBLL : BLLCrudBase<ArgSearch, Doc_Tpl_Order>
    {
        protected override void SetQuery(QueryCondition<Doc_Tpl_Order> query, ArgSearch arg)
        {
            // A TplType of 0 or less lists all types.
            if (arg.TplType > 0) query.WhereAnd(s => s.TplType == arg.TplType);
            if (arg.SearchVal.IsNotEmpty()) { var like = arg.SearchValLike; query.WhereAnd(s => s.WEx_Like(s.TplName, like) || s.WEx_Like(s.TplNamePY, like)); }
            query.OrderBy(s => s.TplName);
        }

        protected override ApiResult<string> VerifyModel(Doc_Tpl_Order model, bool isAdd)
        {
            if (model.TplName.IsEmpty()) return RetErr<string>(nameof(model.TplName), "组套名称不能为空");
            // An edit only needs a name; id, hospital and add-time fields are set only for a new
            // record.
            if (!isAdd) return RetOK(string.Empty, "保存成功");
            model.Id = NewId();
            if (model.HosId.IsEmpty()) model.HosId = HosId ?? CurrUser?.OrgId;
            model.AddTime = GetNowTime();
            model.AddUserId = CurrUserId;
            return RetOK(model.Id, "新增成功");
        }

        /// <summary>
        /// The items of a test, check or cure group (GroupType 11, 12, 13) with their prices.
        /// </summary>
        public ApiResultList<VMed_ItemCure_Detail> GetGroupItemDetail(ArgGetGroupItemDetail arg)
        {
            string table;
            // The group type chooses the detail table by its class name. Any other value returns
            // no data, so only these three table names can reach the SQL.
            switch ((EmOrderTpl)arg.GroupType)
            {
                case EmOrderTpl.检验项目: table = nameof(Med_ItemTest_Detail); break;
                case EmOrderTpl.检查项目: table = nameof(Med_ItemCheck_Detail); break;
                case EmOrderTpl.治疗套餐: table = nameof(Med_ItemCure_Detail); break;
                default: return RetNullData<VMed_ItemCure_Detail>("不支持的组合类型");
            }
            // The doubled braces leave a literal {0} after interpolation, so the group id goes in
            // as a query argument and only the table name is spliced in. Amount is SellPrice times
            // Count per row, e.g. 20 x 3 = 60.
            var list = DB.Query($"SELECT d.Id, d.HosId, d.MainId, d.MainName AS GroupName, i.ItemTypeCode, i.ItemTypeName, d.ItemId, i.ItemNo, i.ItemName, i.Specs, i.Unit, i.SellPrice, d.Count, i.SellPrice * d.Count AS Amount, i.FeeTypeCode, i.FeeTypeName, i.IsMaterial, i.MaterialId, i.MICode, i.IsBindMI, i.ItemGradeCode, i.ItemGradeName, d.Remark FROM `{table}` d JOIN Med_Item i ON i.Id = d.ItemId WHERE d.MainId = {{0}}", arg.ItemGroupId).ToList<VMed_ItemCure_Detail>();
            return RetOK(list, list.Count);
        }
    }
}
