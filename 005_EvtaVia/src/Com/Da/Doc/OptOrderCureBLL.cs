/*
 * Keeps a visit's treatment drafts in Doc_Opt_OrderCure_Tmp and saves them as one treatment order.
 * AddTmp adds a single medical item and AddGroup adds every item of a cure group. Both build
 * drafts through NewTmp, where a price or executing department given by the caller overrides the
 * item's own. SetCount and SetExecDept edit a draft in place. OrderSave copies the drafts into
 * Doc_Opt_OrderCure under a new head and deletes them in one InTrans call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrderCure;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊治疗：治疗项目的草稿行（Doc_Opt_OrderCure_Tmp），单项或按治疗组合添加，提交
    /// </summary>
    public class OptOrderCureBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_OrderCure_Tmp> GetTmpDetail(ArgId arg)
        {
            var q = DB.CreateQuery<Doc_Opt_OrderCure_Tmp>().WhereAnd(s => s.RegId == arg.Id).OrderBy(s => s.AddTime);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult ClearTmpData(ArgId arg)
        {
            DB.Delete<Doc_Opt_OrderCure_Tmp>(s => s.RegId == arg.Id);
            return RetOK("清空成功");
        }

        string DeptName(string deptId)
        {
            // Returns null when no department has this id.
            return DB.Query<Com_Dept>(s => s.Id == deptId).ToEntity()?.DeptName;
        }

        /// <summary>
        /// A draft of a medical item; price and executing department are the item's unless given.
        /// </summary>
        Doc_Opt_OrderCure_Tmp NewTmp(string regId, Med_Item item, int count, decimal price, string execDeptId)
        {
            // Fields are copied from the item. Remark is then cleared so the item's own remark
            // doesn't carry into the draft.
            var m = CopyNew<Doc_Opt_OrderCure_Tmp>(item);
            m.RegId = regId;
            m.ItemId = item.Id;
            m.Remark = null;
            m.Count = count;
            // A price of zero or less keeps the item's price. For example, price 0, item price
            // 12.5 and count 3 give Amount 37.50.
            if (price > 0) m.SellPrice = price;
            m.Amount = Math.Round(m.SellPrice * m.Count, 2);
            // An empty id leaves whatever executing department CopyNew took from the item.
            if (execDeptId.IsNotEmpty())
            {
                m.ExecDeptId = execDeptId;
                m.ExecDeptName = DeptName(execDeptId);
            }
            return m;
        }

        public ApiResult<RetAddTmp> AddTmp(ArgAddTmp arg)
        {
            // The count is checked before the item lookup. Nothing stops the same item from being
            // added twice.
            if (arg.Count <= 0) return RetErr<RetAddTmp>("数量必须大于0");
            var item = DB.Query<Med_Item>(s => s.Id == arg.ItemId).ToEntity();
            if (item == null) return RetErr<RetAddTmp>("治疗项目不存在");
            var m = NewTmp(arg.RegId, item, arg.Count, arg.SellPrice, arg.ExecDeptId);
            DB.Insert(m);
            return RetOK(new RetAddTmp { AddItem = m }, "添加成功");
        }

        /// <summary>
        /// Adds every item of a cure group (Med_ItemCure) with the group's counts.
        /// </summary>
        public ApiResult<RetAddGroup> AddGroup(ArgAddGroup arg)
        {
            var g = DB.Query<Med_ItemCure>(s => s.Id == arg.GroupId).ToEntity();
            if (g == null) return RetErr<RetAddGroup>("治疗组合不存在");
            var list = new List<Doc_Opt_OrderCure_Tmp>();
            // Items of the group that no longer exist are skipped silently.
            foreach (var d in DB.Query<Med_ItemCure_Detail>(s => s.MainId == g.Id).ToList())
            {
                var item = DB.Query<Med_Item>(s => s.Id == d.ItemId).ToEntity();
                if (item == null) continue;
                // Price 0 means every item keeps its own price. The request's department wins over
                // the group's.
                var m = NewTmp(arg.RegId, item, d.Count, 0, arg.ExecDeptId.IsNotEmpty() ? arg.ExecDeptId : g.ExecDeptId);
                m.ItemGroupId = g.Id;
                m.ItemGroupName = g.GroupName;
                list.Add(m);
            }
            // Nothing is inserted when the group has no items or none of them exist.
            if (list.Count == 0) return RetErr<RetAddGroup>("治疗组合没有项目");
            DB.InsertBulk(list);
            return RetOK(new RetAddGroup { AddItems = list }, "添加成功");
        }

        public ApiResult SetCount(ArgSetCount arg)
        {
            if (arg.Count <= 0) return RetErr("数量必须大于0");
            var m = DB.Query<Doc_Opt_OrderCure_Tmp>(s => s.Id == arg.Id).ToEntity();
            if (m == null) return RetErr("记录不存在");
            m.Count = arg.Count;
            // Same rounding as NewTmp, using the draft's stored price.
            m.Amount = Math.Round(m.SellPrice * m.Count, 2);
            DB.Update(m);
            return RetOK("设置数量成功");
        }

        public ApiResult SetExecDept(ArgSetExecDept arg)
        {
            // The update entity carries only the Id and the department fields. RowCount 1 means
            // the draft was found. An unknown department id stores a null name.
            var n = DB.Update(new Doc_Opt_OrderCure_Tmp { Id = arg.Id, ExecDeptId = arg.ExecDeptId, ExecDeptName = DeptName(arg.ExecDeptId) }).RowCount;
            return n == 1 ? RetOK("设置执行科室成功") : RetErr("记录不存在");
        }

        /// <summary>
        /// ValueList: the visit's registration id, then the draft's id.
        /// </summary>
        public ApiResult DelTmp(ArgArr arg)
        {
            string regId = arg.GetVal(0), id = arg.GetVal(1);
            // Both the registration and the draft id must match.
            var n = DB.Delete<Doc_Opt_OrderCure_Tmp>(s => s.RegId == regId && s.Id == id).RowCount;
            return n > 0 ? RetOK("移除成功") : RetErr("移除失败");
        }

        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            var reg = GetReg(arg.RegId);
            var err = VerifyOrderReg(reg);
            if (err != null) return RetErr<RetOrderSave>(err);
            // Drafts come ordered by AddTime, so the first-added one sets the order's executing
            // department.
            var tmps = GetTmpDetail(new ArgId(arg.RegId)).data;
            if (tmps.Count == 0) return RetErr<RetOrderSave>("没有治疗项目，不能保存");
            var order = NewOrder(reg, EmOrderType.治疗, tmps.Sum(s => s.Amount), tmps[0].ExecDeptId, tmps[0].ExecDeptName);
            InTrans(() =>
            {
                DB.Insert(order);
                foreach (var t in tmps)
                {
                    var d = CopyNew<Doc_Opt_OrderCure>(t);
                    d.OrderMainId = order.Id;
                    d.ApplyNo = order.OrderBNo;
                    d.SeeNo = reg.SeeNo;
                    d.MRNo = reg.MRNo;
                    DB.Insert(d);
                }
                return DB.Delete<Doc_Opt_OrderCure_Tmp>(s => s.RegId == reg.Id);
            });
            return RetOK(new RetOrderSave { PrintData = GetOrderPrint(nameof(Doc_Opt_OrderCure), order.Id) }, "保存治疗成功");
        }
    }
}
