/*
 * Keeps one medical-record front page per admission, along with its fee totals, diagnoses and
 * operations, and can fill each part from the admission's own records. The front page is found by
 * the admission's Id (IptMainId), while its fee, diagnosis and operation rows point to the front
 * page's own Id through MainId. Those child rows can only be saved or synced after the front page
 * exists. The Sync methods either return values for the client to review and save, or, in the case
 * of diagnoses, replace the stored rows directly. GetPrintData reads everything back and flattens
 * the child lists into numbered values for printing.
 */
using System;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com;
using His.Com.Ipt;
using His.DBModel;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 病案首页（MR_Base）：基本信息、费用、诊断和手术，可从住院记录同步
    /// </summary>
    public class MRBaseBLL : DocBLLBase
    {
        /// <summary>
        /// The front page of an admission; null when none was saved yet.
        /// </summary>
        public ApiResult<MR_Base> GetBase(ArgId arg)
        {
            // ToEntity gives null when no row matches, and RetOK passes that null back as a
            // successful result.
            return RetOK(DB.Query<MR_Base>(s => s.IptMainId == arg.Id).ToEntity());
        }

        /// <summary>
        /// A front page filled from the admission (the saved one's Id kept); not saved.
        /// </summary>
        public ApiResult<MR_Base> SyncBase(ArgId arg)
        {
            var main = DB.Query<Ipt_Main>(s => s.Id == arg.Id).ToEntity();
            if (main == null) return RetErr<MR_Base>("住院记录不存在");
            var m = new MR_Base();
            // The array lists properties kept out of the copy, so the admission's Id and audit
            // values do not become the front page's own.
            m.CopyObject(main, new[] { "Id", "Remark", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" });
            // Reusing the Id of a saved front page means a later SaveBase updates that row instead
            // of failing its duplicate check.
            m.Id = DB.Query<MR_Base>(s => s.IptMainId == main.Id).ToEntity()?.Id;
            m.IptMainId = main.Id;
            m.PatId = main.PatInfoId;
            m.IptCount = main.IptCount;
            m.CurrAddrCode = main.AreaCode;
            m.CurrAddrName = main.AreaName;
            m.CurrAddrDetail = main.Address;
            m.CurrAddrPhone = main.PhoneNo;
            m.ContactsName = main.Contacts;
            m.ContactsRelationName = main.ContactsRelation;
            m.IptWayCode = main.IptWay;
            m.IptWayName = main.IptWayName;
            m.InTime = main.InTime;
            m.InDeptId = main.InDeptId;
            m.InDeptName = main.InDeptName;
            m.InBedName = main.BedName;
            m.OutTime = main.OutWardTime;
            m.OutDeptId = main.DeptId;
            m.OutDeptName = main.DeptName;
            m.OutBedName = main.BedName;
            // Days are counted between calendar dates, using the current time while the patient is
            // still on the ward. For example, in on day 3 and out on day 7 gives 4; in and out on
            // the same day gives 0, which is raised to 1.
            if (main.InTime.HasValue) m.IptDays = Math.Max(1, ((main.OutWardTime ?? GetNowTime()).Date - main.InTime.Value.Date).Days);
            m.Doc3No = main.DocId;
            m.Doc3Name = main.DocName;
            m.Nurs1No = main.NurseId;
            m.Nurs1Name = main.NurseName;
            return RetOK(m, "同步完成");
        }

        public ApiResult<string> SaveBase(MR_Base model)
        {
            if (model.IptMainId.IsEmpty()) return RetErr<string>(nameof(model.IptMainId), "住院记录为空");
            if (model.PatName.IsEmpty()) return RetErr<string>(nameof(model.PatName), "患者姓名不能为空");
            if (model.Id.IsEmpty())
            {
                // Only one front page may exist per admission, so an insert for an admission that
                // already has one is refused.
                if (DB.QueryExist<MR_Base>(s => s.IptMainId == model.IptMainId)) return RetErr<string>(nameof(model.IptMainId), "病案首页已经存在");
                model.Id = NewId();
                DB.Insert(Stamp(model));
                return RetOK(model.Id, "保存成功");
            }
            model.LastTime = GetNowTime();
            model.LastUserId = CurrUserId;
            model.LastHost = LoginHost;
            // An update that matches no row by Id is reported as a missing front page.
            return DB.Update(model).RowCount == 1 ? RetOK(model.Id, "保存成功") : RetErr<string>("病案首页不存在");
        }

        public ApiResult<MR_Base_Fee> GetFee(ArgId arg)
        {
            return RetOK(DB.Query<MR_Base_Fee>(s => s.MainId == arg.Id).ToEntity());
        }

        /// <summary>
        /// The admission's fee total (the front page's MainId given); not saved.
        /// </summary>
        public ApiResult<MR_Base_Fee> SyncFee(ArgId arg)
        {
            // Here arg.Id is the front page's Id, not the admission's.
            var mr = DB.Query<MR_Base>(s => s.Id == arg.Id).ToEntity();
            if (mr == null) return RetErr<MR_Base_Fee>("请先保存病案首页");
            // An existing fee row is reused so that its Id survives and SaveFee updates it instead
            // of adding a second row.
            var fee = DB.Query<MR_Base_Fee>(s => s.MainId == mr.Id).ToEntity() ?? new MR_Base_Fee { MainId = mr.Id };
            // Fees are summed over the admission, and IFNULL makes an admission with no fee rows
            // give 0.
            fee.FeeSum = DB.Query("SELECT IFNULL(SUM(SellAmount), 0) FROM Ipt_Fee WHERE IptMainId = {0}", mr.IptMainId).ToObject<decimal>();
            return RetOK(fee, "同步完成");
        }

        public ApiResult<string> SaveFee(MR_Base_Fee model)
        {
            if (!DB.QueryExist<MR_Base>(s => s.Id == model.MainId)) return RetErr<string>("请先保存病案首页");
            // An empty or stale Id takes the insert path, and any other fee rows of the front page
            // are deleted first, so at most one remains per front page.
            if (model.Id.IsEmpty() || !DB.QueryExist<MR_Base_Fee>(s => s.Id == model.Id))
            {
                DB.Delete<MR_Base_Fee>(s => s.MainId == model.MainId);
                model.Id = NewId();
                if (model.HosId.IsEmpty()) model.HosId = HosId ?? CurrUser?.OrgId;
                DB.Insert(model);
            }
            else DB.Update(model);
            return RetOK(model.Id, "保存成功");
        }

        public ApiResultList<MR_Base_Diag> GetDiags(ArgId arg)
        {
            // IsMain in descending order puts the main diagnosis (true) first, and the rest follow
            // by SortNo.
            var list = DB.Query<MR_Base_Diag>(s => s.MainId == arg.Id).ToList().OrderByDescending(s => s.IsMain).ThenBy(s => s.SortNo).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// Replaces the front page's diagnoses with the admission's valid ones.
        /// </summary>
        public ApiResultList<MR_Base_Diag> SyncDiag(ArgId arg)
        {
            var mr = DB.Query<MR_Base>(s => s.Id == arg.Id).ToEntity();
            if (mr == null) return RetNullData<MR_Base_Diag>("请先保存病案首页");
            // Only valid diagnoses are taken, in their SortNo order, and renumbered 1, 2, 3 … so
            // gaps in the source numbering are closed.
            var list = DB.Query<Ipt_Diag>(s => s.IptMainId == mr.IptMainId && s.IsValid == true).ToList().OrderBy(s => s.SortNo).Select((d, i) =>
            {
                var m = CopyNew<MR_Base_Diag>(d);
                m.MainId = mr.Id;
                // The custom name is preferred when it is filled.
                m.DiagName = d.DiagNameCust.IsEmpty() ? d.DiagName : d.DiagNameCust;
                m.SortNo = i + 1;
                return m;
            }).ToList();
            // The delete and the bulk insert run together in InTrans. An admission with no valid
            // diagnoses leaves the front page with none.
            InTrans(() =>
            {
                DB.Delete<MR_Base_Diag>(s => s.MainId == mr.Id);
                return DB.InsertBulk(list);
            });
            // The list is re-read with the same front page Id, so the main diagnosis comes first
            // and the count matches what was stored.
            var ret = GetDiags(arg);
            ret.msg = $"同步诊断 {list.Count} 条";
            return ret;
        }

        public ApiResult<string> SaveDiag(MR_Base_Diag model)
        {
            if (model.DiagName.IsEmpty()) return RetErr<string>(nameof(model.DiagName), "诊断名称不能为空");
            if (!DB.QueryExist<MR_Base>(s => s.Id == model.MainId)) return RetErr<string>(nameof(model.MainId), "请先保存病案首页");
            if (model.Id.IsEmpty())
            {
                model.Id = NewId();
                DB.Insert(Stamp(model));
            }
            else DB.Update(model);
            return RetOK(model.Id, "保存成功");
        }

        public ApiResult DelDiag(ArgId arg)
        {
            return DB.Delete<MR_Base_Diag>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("移除成功") : RetErr("移除失败");
        }

        public ApiResultList<MR_Base_Operation> GetOpers(ArgId arg)
        {
            var list = DB.Query<MR_Base_Operation>(s => s.MainId == arg.Id).ToList().OrderBy(s => s.SortNo).ThenBy(s => s.OpTime).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult<string> SaveOper(MR_Base_Operation model)
        {
            if (model.ItemName.IsEmpty()) return RetErr<string>(nameof(model.ItemName), "手术名称不能为空");
            if (!DB.QueryExist<MR_Base>(s => s.Id == model.MainId)) return RetErr<string>(nameof(model.MainId), "请先保存病案首页");
            if (model.Id.IsEmpty())
            {
                model.Id = NewId();
                DB.Insert(Stamp(model));
            }
            else DB.Update(model);
            return RetOK(model.Id, "保存成功");
        }

        public ApiResult DelOper(ArgId arg)
        {
            return DB.Delete<MR_Base_Operation>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("移除成功") : RetErr("移除失败");
        }

        /// <summary>
        /// The front page, its fees, and its diagnoses and operations numbered 1, 2 ... as
        /// values (DiagName1, ItemName1 ...).
        /// </summary>
        public ApiResult<IptMR.RetPrintData> GetPrintData(ArgId arg)
        {
            var mr = DB.Query<MR_Base>(s => s.Id == arg.Id).ToEntity();
            if (mr == null) return RetErr<IptMR.RetPrintData>("病案首页不存在");
            var diag = new DictExtend();
            var i = 0;
            foreach (var d in GetDiags(arg).data)
            {
                i++;
                // The numbering follows GetDiags order, so the main diagnosis becomes DiagNo1 and
                // DiagName1.
                diag.SetValue("DiagNo" + i, d.DiagNo).SetValue("DiagName" + i, d.DiagName).SetValue("CondTypeName" + i, d.CondTypeName);
            }
            var oper = new DictExtend();
            i = 0;
            foreach (var o in GetOpers(arg).data)
            {
                i++;
                oper.SetValue("ItemNo" + i, o.ItemNo).SetValue("ItemName" + i, o.ItemName).SetValue("OpTime" + i, o.OpTime.ToString("yyyy-MM-dd"))
                    .SetValue("OpLevelName" + i, o.OpLevelName).SetValue("OpDocName" + i, o.OpDocName).SetValue("AnesModeName" + i, o.AnesModeName);
            }
            // GetFee looks up MainId with arg.Id, the front page's Id, so the fee row is the one
            // saved for this front page, or null.
            return RetOK(new IptMR.RetPrintData { BaseData = mr, FeeData = GetFee(arg).data, DiagData = diag, OperData = oper });
        }
    }
}
