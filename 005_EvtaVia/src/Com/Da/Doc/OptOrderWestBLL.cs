/*
 * Manages a visit's draft prescription lines for stocked drugs and commits them as one order.
 * Every draft that is added or edited goes through SaveTmp. SaveTmp checks the count and lets
 * SetStock fill the drug data, unit, price and amount from the chosen Sto_Stock row. ImpTpl builds
 * drafts the same way from a Doc_Tpl_WestItem template. Sorting and grouping go to base-class
 * helpers. OrderSave and ImpTpl both read drafts through GetTmpDetail, so their order is always
 * SortNo, then AddTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrderWest;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊西药处方：草稿行（Doc_Opt_OrderWest_Tmp）的增改删、排序、分组，提交为医嘱
    /// </summary>
    public class OptOrderWestBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_OrderWest_Tmp> GetTmpDetail(ArgTmpDetail arg)
        {
            // SortNo comes first, so the order set by SwapSortNo or SetSortNo decides the
            // sequence; AddTime only breaks ties.
            var q = DB.CreateQuery<Doc_Opt_OrderWest_Tmp>().WhereAnd(s => s.RegId == arg.RegId).OrderBy(s => s.SortNo).OrderBy(s => s.AddTime);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult ClearTmpData(ArgTmpDetail arg)
        {
            DB.Delete<Doc_Opt_OrderWest_Tmp>(s => s.RegId == arg.RegId);
            return RetOK("清空成功");
        }

        /// <summary>
        /// Takes the drug, its price and units from the stock row; the amount is the unit price
        /// (of a pack, or of a minimum unit when split) times the count.
        /// </summary>
        string SetStock(Doc_Opt_OrderWest_Tmp m)
        {
            var st = DB.Query<Sto_Stock>(s => s.Id == m.StockMainId).ToEntity();
            // Returns the name of the property to mark as failed, or null on success; callers
            // treat any non-null result as missing stock.
            if (st == null) return nameof(m.DrugName);
            // Copies the stock row's matching properties but keeps the draft's own id, audit
            // fields, dosage, usage, frequency and remark. SellPrice is left out because it is
            // worked out below.
            m.CopyObject(st, new[] { "Id", "HosId", "Remark", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId", "OnceDosage", "UsageCode", "UsageName", "FrequencyCode", "FrequencyName", "SellPrice" });
            m.PharmacyId = st.DeptId;
            m.PharmacyName = st.DeptName;
            var price = st.SellPrice;
            // A min-unit draft gets the pack price divided by PackCount, rounded to 4 places. This
            // is skipped when the stock price is already per minimum unit or PackCount is not
            // positive. For example, 36.00 per pack of 24 gives 1.5 each.
            if (m.IsMinUnit && st.PackCount > 0 && !st.IsMinPrice) price = Math.Round(st.SellPrice / st.PackCount, 4);
            m.SellPrice = price;
            m.Unit = m.IsMinUnit ? st.MinUnit : st.PackUnit;
            // Amount is rounded to 2 places, e.g. 1.5 x 7 gives 10.50.
            m.Amount = Math.Round(price * m.Count, 2);
            return null;
        }

        ApiResult<RetSaveTmp> SaveTmp(Doc_Opt_OrderWest_Tmp model, bool isAdd)
        {
            // A count of 0 or less is refused before any query runs, and the RetSaveTmp argument
            // names Count as the failing property.
            if (model.Count <= 0) return RetErr(new RetSaveTmp(nameof(model.Count)), "数量必须大于0");
            var fail = SetStock(model);
            if (fail != null) return RetErr(new RetSaveTmp(fail), "药品库存不存在");
            // Only a new draft gets a fresh id and a stamp. An edit keeps its id and must update
            // exactly one row; otherwise it reports the record as missing.
            if (isAdd)
            {
                model.Id = NewId();
                DB.Insert(Stamp(model));
            }
            else if (DB.Update(model).RowCount != 1) return RetErr(new RetSaveTmp(nameof(model.DrugName)), "记录不存在");
            return RetOK(new RetSaveTmp(model), isAdd ? "添加成功" : "修改成功");
        }

        public ApiResult<RetSaveTmp> AddTmp(Doc_Opt_OrderWest_Tmp model)
        {
            return SaveTmp(model, true);
        }

        public ApiResult<RetSaveTmp> EditTmp(Doc_Opt_OrderWest_Tmp model)
        {
            return SaveTmp(model, false);
        }

        public ApiResult DelTmp(ArgId arg)
        {
            // Deletes by the draft id alone, not by visit; any row count other than one is a
            // failure.
            var n = DB.Delete<Doc_Opt_OrderWest_Tmp>(s => s.Id == arg.Id).RowCount;
            return n == 1 ? RetOK("移除成功") : RetErr("移除失败");
        }

        public ApiResult SwapSortNo(ArgSwapSortNo arg)
        {
            return SwapSortNo<Doc_Opt_OrderWest_Tmp>(arg);
        }

        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            return SetSortNo<Doc_Opt_OrderWest_Tmp>(arg);
        }

        public ApiResult SetGroupNo(ArgSetGroupNo arg)
        {
            return SetGroup<Doc_Opt_OrderWest_Tmp>(arg.DetailIds);
        }

        public ApiResult CancelGroupNo(ArgCancelGroupNo arg)
        {
            // Clears GroupNo on every draft of the visit carrying the given group number
            // (GruopNo), so a group is dissolved as a whole.
            var n = DB.Update(new Doc_Opt_OrderWest_Tmp { GroupNo = null }, s => s.RegId == arg.RegId && s.GroupNo == arg.GruopNo).RowCount;
            return n > 0 ? RetOK("撤销分组成功") : RetErr("撤销分组失败");
        }

        /// <summary>
        /// The visit's drafts become one order (Doc_Opt_Order with its Doc_Opt_OrderWest rows);
        /// a visit not received, without a diagnosis or without drafts is refused.
        /// </summary>
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            var reg = GetReg(arg.RegId);
            var err = VerifyOrderReg(reg);
            if (err != null) return RetErr<RetOrderSave>(err);
            // The save argument is passed as an ArgTmpDetail, so the drafts read are those of its
            // RegId.
            var tmps = GetTmpDetail(arg).data;
            if (tmps.Count == 0) return RetErr<RetOrderSave>("处方没有药品，不能保存");
            // The total is the sum of the draft amounts. The pharmacy of the first draft in sort
            // order becomes the order's executing department.
            var order = NewOrder(reg, EmOrderType.成药处方, tmps.Sum(s => s.Amount), tmps[0].PharmacyId, tmps[0].PharmacyName);
            InTrans(() =>
            {
                DB.Insert(order);
                foreach (var t in tmps)
                {
                    var d = CopyNew<Doc_Opt_OrderWest>(t);
                    d.OrderMainId = order.Id;
                    d.RecipeNo = order.OrderBNo;
                    d.SeeNo = reg.SeeNo;
                    d.MRNo = reg.MRNo;
                    DB.Insert(d);
                }
                // Drafts are deleted in the same InTrans call, after every order line has been
                // inserted.
                return DB.Delete<Doc_Opt_OrderWest_Tmp>(s => s.RegId == reg.Id);
            });
            return RetOK(new RetOrderSave { OrderId = order.Id, PrintData = GetOrderPrint(nameof(Doc_Opt_OrderWest), order.Id) }, "保存处方成功");
        }

        /// <summary>
        /// Replaces the visit's drafts with the template's drugs, each from its stock in the
        /// pharmacy (any pharmacy when none is given); drugs out of stock are left out and named
        /// in msg.
        /// </summary>
        public ApiResultList<Doc_Opt_OrderWest_Tmp> ImpTpl(ArgImpTpl arg)
        {
            var reg = GetReg(arg.RegId);
            if (reg == null) return RetNullData<Doc_Opt_OrderWest_Tmp>("挂号记录不存在");
            var q = DB.CreateQuery<Doc_Tpl_WestItem>().WhereAnd(s => s.TplId == arg.TplId).OrderBy(s => s.SortNo);
            var items = DB.Query(q).ToList();
            if (items.Count == 0) return RetNullData<Doc_Opt_OrderWest_Tmp>("模板没有药品");
            var miss = new List<string>();
            var tmps = new List<Doc_Opt_OrderWest_Tmp>();
            foreach (var item in items)
            {
                // Takes the drug's first valid stock row. When PharmacyId is given, only that
                // department's stock counts.
                var sq = DB.CreateQuery<Sto_Stock>().WhereAnd(s => s.DrugId == item.DrugId && s.IsValid == true);
                if (arg.PharmacyId.IsNotEmpty()) sq.WhereAnd(s => s.DeptId == arg.PharmacyId);
                var st = DB.Query(sq).ToEntity();
                if (st == null) { miss.Add(item.DrugName); continue; }
                // The template line is copied first, then the visit's patient fields and the stock
                // id are applied. SetStock keeps the copied dosage, usage and frequency, and fills
                // in price, unit and amount.
                var t = CopyNew<Doc_Opt_OrderWest_Tmp>(item);
                t.RegId = reg.Id;
                t.PatInfoId = reg.PatInfoId;
                t.PatName = reg.PatName;
                t.Age = reg.Age;
                t.AgeUnit = reg.AgeUnit;
                t.StockMainId = st.Id;
                SetStock(t);
                tmps.Add(t);
            }
            // When no template drug has stock, nothing is written and the existing drafts stay
            // untouched.
            if (tmps.Count == 0) return RetNullData<Doc_Opt_OrderWest_Tmp>("模板药品都没有库存：" + string.Join(",", miss));
            InTrans(() =>
            {
                // Old drafts are replaced only once at least one new line exists, with the delete
                // and the bulk insert in one InTrans call.
                DB.Delete<Doc_Opt_OrderWest_Tmp>(s => s.RegId == reg.Id);
                return DB.InsertBulk(tmps);
            });
            // The drafts are read back so the caller gets them in stored sort order; the message
            // names any drugs that were left out.
            var ret = GetTmpDetail(new ArgTmpDetail { RegId = reg.Id });
            ret.msg = miss.Count == 0 ? "导入模板成功" : "以下药品没有库存，未导入：" + string.Join(",", miss);
            return ret;
        }
    }
}
