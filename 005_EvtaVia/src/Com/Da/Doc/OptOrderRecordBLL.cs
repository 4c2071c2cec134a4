/*
 * Works on saved outpatient orders in Doc_Opt_Order. It pages and filters them, reads their detail
 * rows from the table of their type, cancels them, and prints them. LoadOrderItem and Load copy an
 * old order's rows back into the matching draft table, so the other order classes can edit and
 * save them again. SaveTpl copies a western, herbal or material order into a template and links it
 * into the user's order set. SetGroupNo and SetGroupNoCancel share one GroupId across several
 * orders.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrderRecord;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊医嘱记录：查询、明细、作废、重新载入、打印、存为模板、成组
    /// </summary>
    public class OptOrderRecordBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_Order> GetOrderData(ArgSearch arg)
        {
            return GetPagerList<Doc_Opt_Order>(arg, q =>
            {
                // When a registration is given, the date range is ignored.
                if (arg.RegId.IsNotEmpty()) q.WhereAnd(s => s.RegId == arg.RegId);
                else
                {
                    // Whole days: the screens send the dates of their date boxes (with the time of day).
                    var start = arg.StartDate.Date;
                    q.WhereAnd(s => s.AddTime >= start);
                    // The end bound is exclusive, at midnight after EndDate. An end date of day D
                    // therefore includes every order added on D.
                    if (arg.EndDate.HasValue) { var end = arg.EndDate.Value.Date.AddDays(1); q.WhereAnd(s => s.AddTime < end); }
                }
                if (arg.OrderStatus.HasValue) q.WhereAnd(s => s.OrderStatus == arg.OrderStatus.Value);
                if (arg.ExecDeptId.IsNotEmpty()) q.WhereAnd(s => s.ExecDeptId == arg.ExecDeptId);
                if (arg.DocDeptId.IsNotEmpty()) q.WhereAnd(s => s.DoctorDeptId == arg.DocDeptId);
                if (arg.AddDeptId.IsNotEmpty()) q.WhereAnd(s => s.AddDeptId == arg.AddDeptId);
                if (arg.IsCharge.HasValue) q.WhereAnd(s => s.IsCharge == arg.IsCharge.Value);
                if (arg.IsExec.HasValue) q.WhereAnd(s => s.IsExec == arg.IsExec.Value);
                if (arg.IsStock.HasValue) q.WhereAnd(s => s.IsStock == arg.IsStock.Value);
                if (arg.IsCancel.HasValue) q.WhereAnd(s => s.IsCancel == arg.IsCancel.Value);
                // The range applies only when both bounds are given. Otherwise the list of types
                // is used, if one is present.
                if (arg.OrderTypeMin.HasValue && arg.OrderTypeMax.HasValue) q.WhereAnd(s => s.OrderType >= arg.OrderTypeMin.Value && s.OrderType <= arg.OrderTypeMax.Value);
                else if (arg.OrderTypes?.Length > 0) { var types = arg.OrderTypes.ToList(); q.WhereAnd(s => types.Contains(s.OrderType)); }
                // Matches the search text against either the patient name or the order number.
                if (arg.SearchVal.IsNotEmpty()) { var like = arg.SearchValLike; q.WhereAnd(s => s.WEx_Like(s.PatName, like) || s.WEx_Like(s.OrderBNo, like)); }
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// The detail rows of an order (or of the visit's orders of the type when no order is
        /// given).
        /// </summary>
        public ApiResult<MiniTable> GetOrderItem(ArgOrderItem arg)
        {
            var table = DetailTable(arg.OrderType);
            // A null table name means the order type has no detail table.
            if (table == null) return RetErr<MiniTable>("错误的医嘱类型");
            var dt = arg.OrderId.IsNotEmpty()
                ? DB.Query($"SELECT * FROM `{table}` WHERE OrderMainId = {{0}}", arg.OrderId).ToDataTable()
                : DB.Query($"SELECT d.* FROM `{table}` d JOIN Doc_Opt_Order o ON o.Id = d.OrderMainId WHERE o.RegId = {{0}} AND o.IsCancel = 0", arg.RegId).ToDataTable();
            return RetOK(MiniTable.Create(dt));
        }

        /// <summary>
        /// Cancels an order not charged or executed yet.
        /// </summary>
        public ApiResult SetCancel(ArgId arg)
        {
            var o = DB.Query<Doc_Opt_Order>(s => s.Id == arg.Id).ToEntity();
            if (o == null) return RetErr("医嘱不存在");
            // Checked in this order: already cancelled, then charged, then executed.
            if (o.IsCancel) return RetErr("医嘱已经作废");
            if (o.IsCharge) return RetErr("医嘱已经收费，不能作废");
            if (o.IsExec) return RetErr("医嘱已经执行，不能作废");
            o.IsCancel = true;
            o.CancelTime = GetNowTime();
            // OrderStatus is reset to 0 together with setting IsCancel.
            o.OrderStatus = 0;
            DB.Update(o);
            return RetOK("作废医嘱成功");
        }

        /// <summary>
        /// Copies an earlier order's rows into the visit's drafts of the same kind.
        /// </summary>
        public ApiResult LoadOrderItem(ArgLoadOrderItem arg)
        {
            var o = DB.Query<Doc_Opt_Order>(s => s.Id == arg.LoadOrderId).ToEntity();
            if (o == null) return RetErr("医嘱不存在");
            var reg = GetReg(arg.RegId);
            if (reg == null) return RetErr("挂号记录不存在");
            int n;
            // Five order types can be loaded. Each one pairs its saved detail table with its draft
            // table.
            switch ((EmOrderType)o.OrderType)
            {
                case EmOrderType.成药处方: n = Load<Doc_Opt_OrderWest, Doc_Opt_OrderWest_Tmp>(o.Id, reg); break;
                case EmOrderType.中药处方: n = Load<Doc_Opt_OrderCN, Doc_Opt_OrderCN_Tmp>(o.Id, reg); break;
                case EmOrderType.检验: n = Load<Doc_Opt_OrderTest, Doc_Opt_OrderTest_Tmp>(o.Id, reg); break;
                case EmOrderType.检查: n = Load<Doc_Opt_OrderCheck, Doc_Opt_OrderCheck_Tmp>(o.Id, reg); break;
                case EmOrderType.治疗: n = Load<Doc_Opt_OrderCure, Doc_Opt_OrderCure_Tmp>(o.Id, reg); break;
                default: return RetErr("不支持的医嘱类型");
            }
            return RetOK($"载入 {n} 条记录");
        }

        int Load<TOrder, TTmp>(string orderId, Chr_Reg reg) where TOrder : EntityBase, new() where TTmp : EntityBase, new()
        {
            // Each saved row is copied into the draft type and given the visit's RegId.
            var rows = DB.Query($"SELECT * FROM `{typeof(TOrder).Name}` WHERE OrderMainId = {{0}}", orderId).ToList<TOrder>();
            var tmps = rows.Select(s =>
            {
                var t = CopyNew<TTmp>(s);
                ReflectionHelper.SetPropertyValue(t, new { RegId = reg.Id });
                return t;
            }).ToList();
            // Drafts are added next to the visit's existing ones, not replacing them. The inserted
            // row count is reported back.
            return DB.InsertBulk(tmps).RowCount;
        }

        public ApiResult<RetPrintData> GetPrintData(ArgPrintData arg)
        {
            var o = DB.Query<Doc_Opt_Order>(s => s.Id == arg.OrderId).ToEntity();
            // The stored order's type is used whenever the order exists.
            var table = DetailTable(o?.OrderType ?? arg.OrderType);
            if (o == null || table == null) return RetErr<RetPrintData>("医嘱不存在");
            return RetOK(GetOrderPrint(table, o.Id));
        }

        /// <summary>
        /// Saves a western, herbal or material order as a template of the header given, with the
        /// order's rows as its items, and adds that template to the user's order set (Doc_Tpl_Order)
        /// of the same name, made when missing, which 医嘱模板 lists and imports.
        /// </summary>
        public ApiResult SaveTpl(ArgSaveTpl arg)
        {
            var o = DB.Query<Doc_Opt_Order>(s => s.Id == arg.OrderId).ToEntity();
            if (o == null) return RetErr("医嘱不存在");
            // Only western, herbal and material orders can become templates.
            switch ((EmOrderType)o.OrderType)
            {
                case EmOrderType.成药处方: return SaveTpl<Doc_Tpl_West, Doc_Tpl_WestItem, Doc_Opt_OrderWest>(arg.WestOrder, o.Id, EmOrderTpl.西医套餐);
                case EmOrderType.中药处方: return SaveTpl<Doc_Tpl_Herb, Doc_Tpl_HerbItem, Doc_Opt_OrderCN>(arg.HerbOrder, o.Id, EmOrderTpl.中医套餐);
                case EmOrderType.材料: return SaveTpl<Doc_Tpl_Mat, Doc_Tpl_MatItem, Doc_Opt_OrderMat>(arg.MatOrder, o.Id, EmOrderTpl.材料模板);
                default: return RetErr("该类医嘱不能存为模板");
            }
        }

        ApiResult SaveTpl<TTpl, TItem, TOrder>(TTpl tpl, string orderId, EmOrderTpl type) where TTpl : EntityBase, new() where TItem : EntityBase, new() where TOrder : EntityBase, new()
        {
            // TplName is read from the header by reflection. A null header gives an empty name and
            // is refused.
            var name = tpl?.GetPropertyValue("TplName") as string;
            if (name.IsEmpty()) return RetErr("模板名称不能为空");
            var t = CopyNew<TTpl>(tpl);
            var userId = CurrUserId;
            // Order sets are looked up by name and current user, so each user keeps separate sets.
            var set = DB.Query<Doc_Tpl_Order>(s => s.TplName == name && s.AddUserId == userId).ToEntity();
            var isNewSet = set == null;
            if (isNewSet) set = CopyNew<Doc_Tpl_Order>(new { TplName = name, TplType = 3, TplTypeName = "项目组合" });
            // The set item points at the new template's Id and records the template kind as both
            // number and name.
            var setItem = CopyNew<Doc_Tpl_OrderItem>(new { MainId = set.Id, MainName = name, GroupType = (int)type, GroupTypeName = type.ToString(), GroupId = t.GetPropertyValue("Id"), GroupName = name });
            // Every saved row becomes a template item linked by TplId.
            var items = DB.Query($"SELECT * FROM `{typeof(TOrder).Name}` WHERE OrderMainId = {{0}}", orderId).ToList<TOrder>()
                .Select(s =>
                {
                    var i = CopyNew<TItem>(s);
                    ReflectionHelper.SetPropertyValue(i, new { TplId = t.GetPropertyValue("Id") });
                    return i;
                }).ToList();
            // The template, the new set (only when it was missing), the set item and the items are
            // inserted in one InTrans call.
            InTrans(() =>
            {
                DB.Insert(t);
                if (isNewSet) DB.Insert(set);
                DB.Insert(setItem);
                return DB.InsertBulk(items);
            });
            return RetOK("保存模板成功");
        }

        /// <summary>
        /// ValueList: the ids of two or more orders that become one group.
        /// </summary>
        public ApiResult SetGroupNo(ArgArr arg)
        {
            var ids = arg.ValueList;
            // At least two ids are needed to form a group.
            if (ids == null || ids.Count < 2) return RetErr("需要选择两条以上医嘱");
            var groupId = NewId();
            // Every listed order gets the same new GroupId. Success only when the updated row
            // count equals the number of ids.
            var n = DB.Update(new Doc_Opt_Order { IsGroup = true, GroupId = groupId }, s => ids.Contains(s.Id)).RowCount;
            return n == ids.Count ? RetOK("成组成功") : RetErr("成组失败");
        }

        /// <summary>
        /// ValueList: ids of orders whose groups are undone.
        /// </summary>
        public ApiResult SetGroupNoCancel(ArgArr arg)
        {
            var ids = arg.ValueList;
            // Collects the distinct groups of the selected orders that are grouped.
            var groups = DB.Query<Doc_Opt_Order>(s => ids.Contains(s.Id) && s.IsGroup == true).ToList().Select(s => s.GroupId).Distinct().ToList();
            if (groups.Count == 0) return RetErr("选中医嘱未成组");
            // Ungroups every order in those groups, including orders that were not selected.
            DB.Update(new Doc_Opt_Order { IsGroup = false, GroupId = null }, s => groups.Contains(s.GroupId));
            return RetOK("取消成组成功");
        }
    }
}
