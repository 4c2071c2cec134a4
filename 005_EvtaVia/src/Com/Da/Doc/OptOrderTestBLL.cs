/*
 * Keeps a visit's draft test-group rows and turns them into one saved test order. AddTmp copies a
 * Med_ItemTest group into a draft row priced from its detail items and refuses a group the visit
 * already has. DelTmp and ClearTmpData remove drafts. OrderSave reads the drafts through
 * GetTmpDetail, writes an order header and one Doc_Opt_OrderTest row per draft, then deletes the
 * drafts in the same InTrans call. Every query keys on the registration id, so drafts of different
 * visits never mix.
 */
using System.Linq;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrderTest;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊检验：检验组合的草稿行（Doc_Opt_OrderTest_Tmp）和提交
    /// </summary>
    public class OptOrderTestBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_OrderTest_Tmp> GetTmpDetail(ArgId arg)
        {
            // Drafts come back in the order they were added, so in OrderSave the first-added draft
            // supplies the execution department.
            var q = DB.CreateQuery<Doc_Opt_OrderTest_Tmp>().WhereAnd(s => s.RegId == arg.Id).OrderBy(s => s.AddTime);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult ClearTmpData(ArgId arg)
        {
            DB.Delete<Doc_Opt_OrderTest_Tmp>(s => s.RegId == arg.Id);
            return RetOK("清空成功");
        }

        /// <summary>
        /// Adds a test group (Med_ItemTest) to the visit's drafts with the price of its items.
        /// </summary>
        public ApiResult<RetAddTmp> AddTmp(ArgAddTmp arg)
        {
            var g = DB.Query<Med_ItemTest>(s => s.Id == arg.ItemGroupId).ToEntity();
            if (g == null) return RetErr<RetAddTmp>("检验项目不存在");
            // The duplicate check is per visit and group, so the same group can still be drafted
            // for other visits.
            if (DB.QueryExist<Doc_Opt_OrderTest_Tmp>(s => s.RegId == arg.RegId && s.ItemGroupId == g.Id)) return RetErr<RetAddTmp>($"{g.GroupName} 已经存在");
            var m = CopyNew<Doc_Opt_OrderTest_Tmp>(g);
            m.RegId = arg.RegId;
            m.ItemGroupId = g.Id;
            m.ItemGroupNo = g.GroupNo;
            m.ItemGroupName = g.GroupName;
            m.Remark = null;
            // Amount sums SellPrice times Count over the group's detail rows. For example, 12.50 x
            // 2 plus 8 x 1 gives 33. IFNULL makes a group with no detail rows cost 0 rather than
            // null.
            m.Amount = DB.Query("SELECT IFNULL(SUM(i.SellPrice * d.Count), 0) FROM Med_ItemTest_Detail d JOIN Med_Item i ON i.Id = d.ItemId WHERE d.MainId = {0}", g.Id).ToObject<decimal>();
            DB.Insert(m);
            return RetOK(new RetAddTmp { TestItem = m }, "添加成功");
        }

        /// <summary>
        /// ValueList: the visit's registration id, then the draft's id (or its group id).
        /// </summary>
        public ApiResult DelTmp(ArgArr arg)
        {
            string regId = arg.GetVal(0), id = arg.GetVal(1);
            // The second value matches either the draft's own id or its group id, so a caller
            // holding only the group id can still remove the draft. Zero deleted rows is reported
            // as a failure.
            var n = DB.Delete<Doc_Opt_OrderTest_Tmp>(s => s.RegId == regId && (s.Id == id || s.ItemGroupId == id)).RowCount;
            return n > 0 ? RetOK("移除成功") : RetErr("移除失败");
        }

        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            var reg = GetReg(arg.RegId);
            var err = VerifyOrderReg(reg);
            if (err != null) return RetErr(new RetOrderSave { RegId = arg.RegId }, err);
            var tmps = GetTmpDetail(new ArgId(arg.RegId)).data;
            if (tmps.Count == 0) return RetErr(new RetOrderSave { RegId = arg.RegId }, "没有检验项目，不能保存");
            // The order total is the sum of the draft amounts, and the whole order is executed by
            // the first draft's department.
            var order = NewOrder(reg, EmOrderType.检验, tmps.Sum(s => s.Amount), tmps[0].ExecDeptId, tmps[0].ExecDeptName);
            InTrans(() =>
            {
                DB.Insert(order);
                foreach (var t in tmps)
                {
                    var d = CopyNew<Doc_Opt_OrderTest>(t);
                    d.OrderMainId = order.Id;
                    d.ApplyNo = order.OrderBNo;
                    d.SeeNo = reg.SeeNo;
                    d.MRNo = reg.MRNo;
                    DB.Insert(d);
                }
                // Drafts are removed in the same InTrans call, after every order row has been
                // inserted.
                return DB.Delete<Doc_Opt_OrderTest_Tmp>(s => s.RegId == reg.Id);
            });
            return RetOK(new RetOrderSave { RegId = reg.Id, PrintData = GetOrderPrint(nameof(Doc_Opt_OrderTest), order.Id) }, "保存检验成功");
        }
    }
}
