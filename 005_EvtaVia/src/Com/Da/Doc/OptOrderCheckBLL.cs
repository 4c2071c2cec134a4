/*
 * Keeps a visit's check-group drafts in Doc_Opt_OrderCheck_Tmp and saves them as one check order.
 * AddTmp takes each draft's price from the group's detail items, and its category and executing
 * department from the group's check type. OrderSave copies every draft into Doc_Opt_OrderCheck
 * under a new order head. It then deletes the drafts in the same InTrans call.
 */
using System.Linq;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrderCheck;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊检查：检查组合的草稿行（Doc_Opt_OrderCheck_Tmp）和提交
    /// </summary>
    public class OptOrderCheckBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_OrderCheck_Tmp> GetTmpDetail(ArgId arg)
        {
            // Ordered by AddTime, so the first-added draft sets the order's executing department
            // in OrderSave.
            var q = DB.CreateQuery<Doc_Opt_OrderCheck_Tmp>().WhereAnd(s => s.RegId == arg.Id).OrderBy(s => s.AddTime);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult ClearTmpData(ArgId arg)
        {
            DB.Delete<Doc_Opt_OrderCheck_Tmp>(s => s.RegId == arg.Id);
            return RetOK("清空成功");
        }

        /// <summary>
        /// Adds a check group (Med_ItemCheck) to the visit's drafts, with its type's category and
        /// executing department and the price of its items.
        /// </summary>
        public ApiResult<RetAddTmp> AddTmp(ArgAddTmp arg)
        {
            var g = DB.Query<Med_ItemCheck>(s => s.Id == arg.ItemGroupId).ToEntity();
            if (g == null) return RetErr<RetAddTmp>("检查项目不存在");
            // Each check group may be added only once per visit.
            if (DB.QueryExist<Doc_Opt_OrderCheck_Tmp>(s => s.RegId == arg.RegId && s.ItemGroupId == g.Id)) return RetErr<RetAddTmp>($"{g.GroupName} 已经存在");
            // A missing check type falls back to an empty one. Category and executing department
            // are then null instead of failing the add.
            var t = DB.Query<Med_ItemCheckType>(s => s.Id == g.CheckTypeId).ToEntity() ?? new Med_ItemCheckType();
            // Amount is the sum of price times count over the group's detail items. For example,
            // items 50 × 1 and 20 × 2 give 90. IFNULL makes a group with no items cost 0.
            var m = Stamp(new Doc_Opt_OrderCheck_Tmp
            {
                Id = NewId(),
                RegId = arg.RegId,
                CategoryCode = t.CategoryCode,
                CategoryName = t.CategoryName,
                CheckTypeId = g.CheckTypeId,
                CheckTypeName = g.CheckTypeName,
                ItemGroupId = g.Id,
                ItemGroupNo = g.GroupNo,
                ItemGroupName = g.GroupName,
                CheckMethod = g.CheckMethod,
                Amount = DB.Query("SELECT IFNULL(SUM(i.SellPrice * d.Count), 0) FROM Med_ItemCheck_Detail d JOIN Med_Item i ON i.Id = d.ItemId WHERE d.MainId = {0}", g.Id).ToObject<decimal>(),
                ExecDeptId = t.ExecDeptId,
                ExecDeptName = t.ExecDeptName,
            });
            DB.Insert(m);
            return RetOK(new RetAddTmp { CheckItem = m }, "添加成功");
        }

        /// <summary>
        /// ValueList: the visit's registration id, then the draft's id (or its group id).
        /// </summary>
        public ApiResult DelTmp(ArgArr arg)
        {
            string regId = arg.GetVal(0), id = arg.GetVal(1);
            // The id may match either the draft's Id or its ItemGroupId, always within the given
            // registration. Any number of deleted rows above zero counts as success.
            var n = DB.Delete<Doc_Opt_OrderCheck_Tmp>(s => s.RegId == regId && (s.Id == id || s.ItemGroupId == id)).RowCount;
            return n > 0 ? RetOK("移除成功") : RetErr("移除失败");
        }

        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            var reg = GetReg(arg.RegId);
            var err = VerifyOrderReg(reg);
            if (err != null) return RetErr<RetOrderSave>(err);
            var tmps = GetTmpDetail(new ArgId(arg.RegId)).data;
            if (tmps.Count == 0) return RetErr<RetOrderSave>("没有检查项目，不能保存");
            // The executing department comes from the first draft only. The total is the sum of
            // all draft amounts.
            var order = NewOrder(reg, EmOrderType.检查, tmps.Sum(s => s.Amount), tmps[0].ExecDeptId, tmps[0].ExecDeptName);
            InTrans(() =>
            {
                DB.Insert(order);
                foreach (var t in tmps)
                {
                    var d = CopyNew<Doc_Opt_OrderCheck>(t);
                    d.OrderMainId = order.Id;
                    d.ApplyNo = order.OrderBNo;
                    d.SeeNo = reg.SeeNo;
                    d.MRNo = reg.MRNo;
                    // The request's CheckTarget is written on every row.
                    d.CheckTarget = arg.CheckTarget;
                    DB.Insert(d);
                }
                return DB.Delete<Doc_Opt_OrderCheck_Tmp>(s => s.RegId == reg.Id);
            });
            // The reply carries only print data; OrderId is not set here.
            return RetOK(new RetOrderSave { PrintData = GetOrderPrint(nameof(Doc_Opt_OrderCheck), order.Id) }, "保存检查成功");
        }
    }
}
