/*
 * Keeps a visit's herbal-recipe drafts in Doc_Opt_OrderCN_Tmp, keyed by RegId, and turns them into
 * one herbal order. SaveTmp and ImpTpl take each draft's drug, price and pharmacy from a Sto_Stock
 * row. Every path that changes the dosage or the dose count goes through SetAmount, so Count and
 * Amount always stay derived. OrderSave reads the drafts back through GetTmpDetail and stamps the
 * recipe's dose count on each one. It then writes an order head and one Doc_Opt_OrderCN row per
 * herb, and deletes the drafts, all inside a single InTrans call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrderCN;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊草药处方：草稿行（Doc_Opt_OrderCN_Tmp）和提交；一剂的量乘以剂数为数量
    /// </summary>
    public class OptOrderCNBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_OrderCN_Tmp> GetTmpDetail(ArgTmpDetail arg)
        {
            // Rows come ordered by SortNo and then AddTime. OrderSave takes the first row of this
            // list for the order's pharmacy.
            var q = DB.CreateQuery<Doc_Opt_OrderCN_Tmp>().WhereAnd(s => s.RegId == arg.RegId).OrderBy(s => s.SortNo).OrderBy(s => s.AddTime);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult ClearTmpData(ArgTmpDetail arg)
        {
            // Deletes every draft of the visit. The row count is not checked, so a visit with no
            // drafts also reports success.
            DB.Delete<Doc_Opt_OrderCN_Tmp>(s => s.RegId == arg.RegId);
            return RetOK("清空成功");
        }

        /// <summary>
        /// Count is the total quantity, one dose times the number of doses. Amount is Count times
        /// the unit price, rounded to 2 decimals. For example, OnceDosage 10, DosageCount 7 and
        /// SellPrice 0.35 give Count 70 and Amount 24.50. DosageCount and SellPrice must be set
        /// before this is called.
        /// </summary>
        static void SetAmount(Doc_Opt_OrderCN_Tmp m)
        {
            m.Count = m.OnceDosage * m.DosageCount;
            m.Amount = Math.Round(m.SellPrice * m.Count, 2);
        }

        /// <summary>
        /// Adds a draft herb (no Id) from its stock row, or edits one (with Id).
        /// </summary>
        public ApiResult<RetSaveTmp> SaveTmp(Doc_Opt_OrderCN_Tmp model)
        {
            // Rejected before any database read. RetSaveTmp names the field that failed.
            if (model.OnceDosage <= 0) return RetErr(new RetSaveTmp(nameof(model.OnceDosage)), "剂量必须大于0");
            // The stock row named by StockMainId supplies the drug identity, price and pharmacy.
            // Whatever the caller sent for these fields is overwritten.
            var st = DB.Query<Sto_Stock>(s => s.Id == model.StockMainId).ToEntity();
            if (st == null) return RetErr(new RetSaveTmp(nameof(model.DrugName)), "药品库存不存在");
            model.DrugId = st.DrugId;
            model.DrugCode = st.DrugCode;
            model.DrugName = st.DrugName;
            model.Specs = st.Specs;
            model.SellPrice = st.SellPrice;
            model.PharmacyId = st.DeptId;
            model.PharmacyName = st.DeptName;
            model.DrugTypeCode = st.DrugTypeCode;
            model.DrugTypeName = st.DrugTypeName;
            model.DrugQualityCode = st.DrugQualityCode;
            model.DrugQualityName = st.DrugQualityName;
            // A unit sent by the caller is kept. Only an empty one falls back to the stock's
            // MinUnit.
            if (model.Unit.IsEmpty()) model.Unit = st.MinUnit;
            // Recomputed only after SellPrice was taken from stock. DosageCount is the value the
            // caller sent.
            SetAmount(model);
            if (model.Id.IsEmpty())
            {
                // A drug may appear only once per visit. This is matched on DrugId, so a second
                // stock row of the same drug is refused too. Edits skip this check.
                if (DB.QueryExist<Doc_Opt_OrderCN_Tmp>(s => s.RegId == model.RegId && s.DrugId == model.DrugId)) return RetErr(new RetSaveTmp(nameof(model.DrugName)), "药品已经存在");
                model.Id = NewId();
                DB.Insert(Stamp(model));
                return RetOK(new RetSaveTmp(model), "添加成功");
            }
            // The edit path writes the whole model back. Any RowCount other than 1 means no draft
            // has this Id.
            model.LastTime = GetNowTime();
            if (DB.Update(model).RowCount != 1) return RetErr(new RetSaveTmp(nameof(model.DrugName)), "记录不存在");
            return RetOK(new RetSaveTmp(model), "修改成功");
        }

        /// <summary>
        /// Sets one column (ColName: OnceDosage, UsageName or SortNo) of a draft from the values
        /// given with it.
        /// </summary>
        public ApiResult SetTmpValue(DictExtend data)
        {
            // The data carries the draft's Id, the ColName to change, and the new values under the
            // property names.
            var id = data.GetValue(nameof(Doc_Opt_OrderCN_Tmp.Id));
            var m = DB.Query<Doc_Opt_OrderCN_Tmp>(s => s.Id == id).ToEntity();
            if (m == null) return RetErr("记录不存在");
            // Only these three columns can be set. Any other ColName is refused before anything is
            // written.
            switch (data.GetValue("ColName"))
            {
                case nameof(Doc_Opt_OrderCN_Tmp.OnceDosage):
                    m.OnceDosage = data.GetValue<decimal>(nameof(m.OnceDosage));
                    // The value is checked after assignment but before DB.Update, so a rejected
                    // dosage is never stored.
                    if (m.OnceDosage <= 0) return RetErr("剂量必须大于0");
                    // Recomputed with the draft's stored DosageCount and SellPrice.
                    SetAmount(m);
                    break;
                case nameof(Doc_Opt_OrderCN_Tmp.UsageName):
                    // Code and name are both taken from the data as sent. Nothing checks that they
                    // belong together.
                    m.UsageCode = data.GetValue(nameof(m.UsageCode));
                    m.UsageName = data.GetValue(nameof(m.UsageName));
                    break;
                case nameof(Doc_Opt_OrderCN_Tmp.SortNo):
                    m.SortNo = data.GetValue<int>(nameof(m.SortNo));
                    break;
                default:
                    return RetErr("不支持的修改列");
            }
            DB.Update(m);
            return RetOK("修改成功");
        }

        public ApiResult DelTmp(ArgId arg)
        {
            // Success means exactly one deleted row. An unknown Id gives an error.
            var n = DB.Delete<Doc_Opt_OrderCN_Tmp>(s => s.Id == arg.Id).RowCount;
            return n == 1 ? RetOK("移除成功") : RetErr("移除失败");
        }

        public ApiResult SwapSortNo(ArgSwapSortNo arg)
        {
            return SwapSortNo<Doc_Opt_OrderCN_Tmp>(arg);
        }

        /// <summary>
        /// The visit's draft herbs become one herbal order; the recipe's usage, frequency,
        /// decoction and dose count are kept on the order head (Ext01..Ext07: usage code and name,
        /// frequency code and name, dose count, decoction id and name) and every herb gets
        /// the dose count. With ModifyOrderId the earlier, uncharged order is replaced.
        /// </summary>
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            // The recipe-level values are checked first, before the registration or the drafts are
            // read.
            if (arg.DosageCount <= 0) return RetErr(new RetOrderSave { FailField = nameof(arg.DosageCount) }, "剂数必须大于0");
            if (arg.UsageCode.IsEmpty()) return RetErr(new RetOrderSave { FailField = nameof(arg.UsageCode) }, "用法不能为空");
            if (arg.FrequencyCode.IsEmpty()) return RetErr(new RetOrderSave { FailField = nameof(arg.FrequencyCode) }, "频次不能为空");
            var reg = GetReg(arg.RegId);
            // A non-null message from VerifyOrderReg stops the save.
            var err = VerifyOrderReg(reg);
            if (err != null) return RetErr(new RetOrderSave(), err);
            var tmps = GetTmpDetail(new ArgTmpDetail { RegId = arg.RegId }).data;
            if (tmps.Count == 0) return RetErr(new RetOrderSave(), "处方没有药品，不能保存");
            // The charged check only runs when an order is being replaced. An id that matches no
            // order passes, and then nothing is deleted.
            if (arg.ModifyOrderId.IsNotEmpty() && DB.QueryExist<Doc_Opt_Order>(s => s.Id == arg.ModifyOrderId && s.IsCharge == true)) return RetErr(new RetOrderSave(), "原处方已经收费，不能修改");
            // The recipe's dose count overrides each draft's, so Count and Amount are recomputed.
            // For example, a 10 g dose over 5 doses gives Count 50. These changes live only in
            // memory, since the drafts are deleted afterwards.
            foreach (var t in tmps)
            {
                t.DosageCount = arg.DosageCount;
                SetAmount(t);
            }
            // The total is the sum of the already rounded herb amounts. The pharmacy comes from
            // the first draft only.
            var order = NewOrder(reg, EmOrderType.中药处方, tmps.Sum(s => s.Amount), tmps[0].PharmacyId, tmps[0].PharmacyName);
            order.OrderRemark = arg.Remark;
            order.Ext01 = arg.UsageCode;
            order.Ext02 = DictName(His.Com.Enums.EmDictType.Herbs_OrderUsage, arg.UsageCode);
            order.Ext03 = arg.FrequencyCode;
            order.Ext04 = DictName(His.Com.Enums.EmDictType.Herbs_OrderFrequency, arg.FrequencyCode);
            // The dose count is kept as text in Ext05.
            order.Ext05 = arg.DosageCount.ToString();
            order.Ext06 = arg.MakeMode;
            // MakeMode is a Chr_MakeFee id. An id with no match leaves Ext07 null instead of
            // failing.
            order.Ext07 = arg.MakeMode.IsEmpty() ? null : DB.Query<Chr_MakeFee>(s => s.Id == arg.MakeMode).ToEntity()?.MakeName;
            // Removing the replaced order, inserting the new head and rows, and deleting the
            // drafts all run in this one InTrans call.
            InTrans(() =>
            {
                if (arg.ModifyOrderId.IsNotEmpty())
                {
                    // Detail rows of the replaced order go first, then its head.
                    DB.Delete<Doc_Opt_OrderCN>(s => s.OrderMainId == arg.ModifyOrderId);
                    DB.Delete<Doc_Opt_Order>(s => s.Id == arg.ModifyOrderId);
                }
                DB.Insert(order);
                foreach (var t in tmps)
                {
                    var d = CopyNew<Doc_Opt_OrderCN>(t);
                    d.OrderMainId = order.Id;
                    // Every herb row carries the head's OrderBNo as its RecipeNo.
                    d.RecipeNo = order.OrderBNo;
                    d.SeeNo = reg.SeeNo;
                    d.MRNo = reg.MRNo;
                    DB.Insert(d);
                }
                return DB.Delete<Doc_Opt_OrderCN_Tmp>(s => s.RegId == reg.Id);
            });
            // Print data is built from the saved order after the InTrans call returns.
            return RetOK(new RetOrderSave { OrderId = order.Id, PrintData = GetOrderPrint(nameof(Doc_Opt_OrderCN), order.Id) }, "保存草药处方成功");
        }

        /// <summary>
        /// Replaces the visit's draft herbs with the herbal template's, each from its stock in
        /// the pharmacy (any pharmacy when none is given); herbs out of stock are left out.
        /// </summary>
        public ApiResultList<Doc_Opt_OrderCN_Tmp> ImpTpl(ArgImpTpl arg)
        {
            // The registration must exist, because its patient name and age are copied onto every
            // draft.
            var reg = GetReg(arg.RegId);
            if (reg == null) return RetNullData<Doc_Opt_OrderCN_Tmp>("挂号记录不存在");
            var tpl = DB.Query<Doc_Tpl_Herb>(s => s.Id == arg.TplId).ToEntity();
            var q = DB.CreateQuery<Doc_Tpl_HerbItem>().WhereAnd(s => s.TplId == arg.TplId).OrderBy(s => s.SortNo);
            var items = DB.Query(q).ToList();
            // A missing template and a template with no items return the same message.
            if (tpl == null || items.Count == 0) return RetNullData<Doc_Opt_OrderCN_Tmp>("模板没有药品");
            var miss = new List<string>();
            var tmps = new List<Doc_Opt_OrderCN_Tmp>();
            foreach (var item in items)
            {
                // Takes a valid stock row of the drug. When PharmacyId is given, only that
                // department's stock counts.
                var sq = DB.CreateQuery<Sto_Stock>().WhereAnd(s => s.DrugId == item.DrugId && s.IsValid == true);
                if (arg.PharmacyId.IsNotEmpty()) sq.WhereAnd(s => s.DeptId == arg.PharmacyId);
                var st = DB.Query(sq).ToEntity();
                // A herb with no stock is remembered by name and skipped; this is not an error.
                if (st == null) { miss.Add(item.DrugName); continue; }
                // The dosage and other item fields come from the template item. The fields below
                // are overridden from the stock and the registration.
                var t = CopyNew<Doc_Opt_OrderCN_Tmp>(item);
                t.RegId = reg.Id;
                t.PatName = reg.PatName;
                t.Age = reg.Age;
                t.AgeUnit = reg.AgeUnit;
                t.StockMainId = st.Id;
                t.SellPrice = st.SellPrice;
                t.PharmacyId = st.DeptId;
                t.PharmacyName = st.DeptName;
                t.DrugTypeName = st.DrugTypeName;
                t.DrugQualityName = st.DrugQualityName;
                // The template's dose count is used, not one from the request.
                t.DosageCount = tpl.DosageCount;
                SetAmount(t);
                tmps.Add(t);
            }
            // When no herb has stock, the method returns before the transaction, so the existing
            // drafts stay untouched.
            if (tmps.Count == 0) return RetNullData<Doc_Opt_OrderCN_Tmp>("模板药品都没有库存：" + string.Join(",", miss));
            InTrans(() =>
            {
                // The visit's earlier drafts are all replaced, not merged.
                DB.Delete<Doc_Opt_OrderCN_Tmp>(s => s.RegId == reg.Id);
                return DB.InsertBulk(tmps);
            });
            // The stored drafts are read back for the reply. The message lists every skipped herb,
            // joined by commas.
            var ret = GetTmpDetail(new ArgTmpDetail { RegId = reg.Id });
            ret.msg = miss.Count == 0 ? "导入模板成功" : "以下药品没有库存，未导入：" + string.Join(",", miss);
            return ret;
        }
    }
}
