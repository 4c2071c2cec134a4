/*
 * Handles a doctor's outpatient reception of a registration (Chr_Reg): its diagnoses, its receive
 * information, and the order sets imported into its drafts. Diagnoses belong to a registration
 * through RegId. Every add or delete rewrites the registration's comma-joined DiagNames through
 * SetRegDiagNames, so that copy stays in step with the list. SaveReceive and SaveAdd both mark the
 * registration as seen by the current user with SeeStatus 2. In one transaction they then hand off
 * to SaveReceiveInfo, which replaces the registration's single receive row. ImpOrderTpl does no
 * draft work itself but passes each set item to the matching order BLL.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Doc;
using His.DBModel;
using static His.Com.Doc.OptOrder;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 门诊接诊：接诊信息、诊断、新患者挂号和组套导入
    /// </summary>
    public class OptOrderBLL : DocBLLBase
    {
        public ApiResultList<Doc_Opt_Diag> GetDiags(ArgId arg)
        {
            var q = DB.CreateQuery<Doc_Opt_Diag>().WhereAnd(s => s.RegId == arg.Id).OrderBy(s => s.SortNo);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The latest receive information of the visit, or with IsLastInfo of the patient's last
        /// visit; null when there is none.
        /// </summary>
        public ApiResult<Doc_Opt_Receive> GetReceiveInfo(ArgReceiveInfo arg)
        {
            var q = DB.CreateQuery<Doc_Opt_Receive>();
            // RegId takes precedence. Only when it is empty is the patient's history searched by
            // PatInfoId.
            if (arg.RegId.IsNotEmpty()) q.WhereAnd(s => s.RegId == arg.RegId);
            else q.WhereAnd(s => s.PatInfoId == arg.PatInfoId);
            // Newest first, with a page of one row, so only the latest receive record comes back.
            q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            q.PageNo = 1;
            q.PageSize = 1;
            return RetOK(DB.Query(q).ToEntity());
        }

        public ApiResult<Doc_Opt_Diag> AddDiag(Doc_Opt_Diag model)
        {
            if (model.RegId.IsEmpty()) return RetErr<Doc_Opt_Diag>("挂号记录为空");
            if (model.DiagName.IsEmpty()) return RetErr<Doc_Opt_Diag>("诊断名称不能为空");
            // The same diagnosis name cannot be added twice to one registration.
            if (DB.QueryExist<Doc_Opt_Diag>(s => s.RegId == model.RegId && s.DiagName == model.DiagName)) return RetErr<Doc_Opt_Diag>("诊断已经存在");
            model.Id = NewId();
            if (model.CustomName.IsEmpty()) model.CustomName = model.DiagName;
            // When no category name is given, it falls back to the enum member name of Category.
            if (model.CategoryName.IsEmpty()) model.CategoryName = ((His.Com.BaseInfo.EmDiagCategory)model.Category).ToString();
            Stamp(model);
            DB.Insert(model);
            SetRegDiagNames(model.RegId);
            return RetOK(model, "添加诊断成功");
        }

        public ApiResult DelDiag(ArgDelDiag arg)
        {
            // Matching on both DiagId and RegId means a diagnosis is only removed through its own
            // registration. Any count other than 1 is reported as a failure.
            var n = DB.Delete<Doc_Opt_Diag>(s => s.Id == arg.DiagId && s.RegId == arg.RegId).RowCount;
            if (n != 1) return RetErr("移除诊断失败");
            SetRegDiagNames(arg.RegId);
            return RetOK("移除诊断成功");
        }

        /// <summary>
        /// The diagnosis becomes the visit's only main one; the visit's list comes back.
        /// </summary>
        public ApiResultList<Doc_Opt_Diag> SetMainDiag(ArgId arg)
        {
            var diag = DB.Query<Doc_Opt_Diag>(s => s.Id == arg.Id).ToEntity();
            if (diag == null) return RetNullData<Doc_Opt_Diag>("诊断不存在");
            InTrans(() =>
            {
                // Every diagnosis of the registration is cleared before this one is set, inside
                // InTrans, so exactly one main diagnosis remains.
                DB.Update(new Doc_Opt_Diag { IsMain = false }, s => s.RegId == diag.RegId);
                return DB.Update(new Doc_Opt_Diag { Id = diag.Id, IsMain = true });
            });
            // The refreshed list is read by the diagnosis's RegId, since arg.Id here is the
            // diagnosis Id.
            var ret = GetDiags(new ArgId(diag.RegId));
            ret.msg = "设置主诊断成功";
            return ret;
        }

        public ApiResult SetDiagCondType(Doc_Opt_Diag model)
        {
            // Only the Id and the condition fields are set on the object passed to Update. A row
            // count other than 1 means no diagnosis had that Id.
            var n = DB.Update(new Doc_Opt_Diag { Id = model.Id, CondType = model.CondType, CondTypeName = model.CondTypeName }).RowCount;
            return n == 1 ? RetOK("设置病情成功") : RetErr("设置病情失败");
        }

        public ApiResult SetDiagSortNo(Doc_Opt_Diag model)
        {
            var n = DB.Update(new Doc_Opt_Diag { Id = model.Id, SortNo = model.SortNo }).RowCount;
            return n == 1 ? RetOK("设置顺序成功") : RetErr("设置顺序失败");
        }

        /// <summary>
        /// Receives a registered patient: the registration is saved as seen by the current
        /// doctor, and its receive information is added or replaced.
        /// </summary>
        public ApiResult<RetSaveReceive> SaveReceive(ArgSaveReceive arg)
        {
            var reg = arg.RegMain;
            // The registration must already exist; SaveAdd is the path that creates new ones.
            if (reg == null || !DB.QueryExist<Chr_Reg>(s => s.Id == reg.Id)) return RetErr(new RetSaveReceive(), "挂号记录不存在");
            if (reg.PatName.IsEmpty()) return RetErr(new RetSaveReceive { PropertyName = nameof(reg.PatName) }, "患者姓名不能为空");
            reg.IsSee = true;
            // A SeeTime that is already set is kept, so receiving the patient again does not move
            // the first seen time.
            reg.SeeTime = reg.SeeTime ?? GetNowTime();
            reg.SeeStatus = 2;
            reg.DoctorId = CurrUserId;
            reg.DoctorName = CurrUserName;
            reg.LastTime = GetNowTime();
            reg.LastUserId = CurrUserId;
            reg.LastHost = LoginHost;
            // The registration update and the receive-info replacement run together in InTrans.
            InTrans(() =>
            {
                DB.Update(reg);
                return SaveReceiveInfo(reg, arg.ReceiveInfo);
            });
            return RetOK(new RetSaveReceive(), "保存接诊成功");
        }

        int SaveReceiveInfo(Chr_Reg reg, Doc_Opt_Receive info)
        {
            // With no info, the existing receive row is left untouched and 0 rows are reported.
            if (info == null) return 0;
            // Old receive rows of the registration are deleted before the insert, so each
            // registration keeps one receive record.
            DB.Delete<Doc_Opt_Receive>(s => s.RegId == reg.Id);
            info.Id = NewId();
            info.RegId = reg.Id;
            info.PatInfoId = reg.PatInfoId;
            return DB.Insert(Stamp(info)).RowCount;
        }

        /// <summary>
        /// Undoes the reception of a visit that has no order yet.
        /// </summary>
        public ApiResult SaveReceiveCancel(ArgId arg)
        {
            // Reception cannot be undone once the visit has an order that is not cancelled.
            if (DB.QueryExist<Doc_Opt_Order>(s => s.RegId == arg.Id && s.IsCancel == false)) return RetErr("患者已经开立医嘱，不能撤销接诊");
            var n = DB.Update(new Chr_Reg { Id = arg.Id, IsSee = false, SeeTime = null, SeeStatus = 0 }).RowCount;
            return n == 1 ? RetOK("撤销接诊成功") : RetErr("挂号记录不存在");
        }

        /// <summary>
        /// A new patient seen without registration: the patient (when new), the registration,
        /// already received by the current doctor in the current department, and its receive
        /// information. A second registration of the patient in the department on the same day
        /// is refused with IsRepeat unless IsBreakVerifyRepeat.
        /// </summary>
        public ApiResult<RetSaveAdd> SaveAdd(ArgSaveAdd arg)
        {
            var reg = arg.RegModel;
            if (reg == null) return RetErr(new RetSaveAdd(), "挂号信息为空");
            if (reg.PatName.IsEmpty()) return RetErr(new RetSaveAdd { PropertyName = nameof(reg.PatName) }, "患者姓名不能为空");
            // A client-supplied Id is kept; otherwise a new one is made here because the patient
            // row and the receive info refer to it.
            if (reg.Id.IsEmpty()) reg.Id = NewId();
            var deptId = CurrDeptId;
            // The date part is midnight of the current day, so AddTime >= today means registered
            // today.
            var today = GetNowTime().Date;
            // The duplicate check runs only when an ID number is present. It ignores refunded
            // registrations and is skipped when IsBreakVerifyRepeat is set, so the client can
            // confirm and resend.
            if (!arg.IsBreakVerifyRepeat && reg.IDNo.IsNotEmpty()
                && DB.QueryExist<Chr_Reg>(s => s.IDNo == reg.IDNo && s.DeptId == deptId && s.AddTime >= today && s.IsRefund == false))
            {
                return RetErr(new RetSaveAdd { IsRepeat = true }, "该科室已经挂号");
            }
            var now = GetNowTime();
            reg.DeptId = deptId;
            reg.DeptName = CurrDeptName;
            reg.IsRegDoctor = true;
            reg.DoctorId = CurrUserId;
            reg.DoctorName = CurrUserName;
            reg.IsSee = true;
            reg.SeeTime = reg.SeeTime ?? now;
            reg.SeeStatus = 2;
            // SeeNo is the current time down to milliseconds, such as 20240102030405678 in that
            // digit layout.
            reg.SeeNo = now.ToString("yyyyMMddHHmmssfff");
            // The registration stays valid until the next midnight.
            reg.ValidDateTo = now.Date.AddDays(1);
            Stamp(reg);
            InTrans(() =>
            {
                // A patient row is created only when no existing patient is linked. It is inserted
                // before the registration so that reg.PatInfoId is filled by then.
                if (reg.PatInfoId.IsEmpty())
                {
                    var pat = CopyNew<Pat_Info>(reg);
                    pat.RegCount = 1;
                    pat.RegLastId = reg.Id;
                    pat.RegLastTime = now;
                    DB.Insert(pat);
                    reg.PatInfoId = pat.Id;
                }
                DB.Insert(reg);
                return SaveReceiveInfo(reg, arg.ReceiveInfo);
            });
            return RetOK(new RetSaveAdd { AddModel = reg }, "新增患者成功");
        }

        /// <summary>
        /// Imports an order set (Doc_Tpl_Order) into the visit's drafts: each item by its group
        /// type, western, herbal and material templates or test, check and cure groups. The types
        /// imported come back; items that failed are listed in msg.
        /// </summary>
        public ApiResult<RetImpOrderTpl> ImpOrderTpl(ArgImpOrderTpl arg)
        {
            var reg = GetReg(arg.RegId);
            if (reg == null) return RetErr<RetImpOrderTpl>("挂号记录不存在");
            var items = DB.Query<Doc_Tpl_OrderItem>(s => s.MainId == arg.OrderTplId).ToList();
            if (items.Count == 0) return RetErr<RetImpOrderTpl>("组套没有项目");
            var ret = new RetImpOrderTpl { TplType = new List<int>() };
            var errs = new List<string>();
            // Items are imported one by one outside any transaction, so drafts added by earlier
            // items stay even when later items fail.
            foreach (var item in items)
            {
                ApiResult r;
                switch ((EmOrderTpl)item.GroupType)
                {
                    case EmOrderTpl.西医套餐:
                        r = CreateBLL<OptOrderWestBLL>().ImpTpl(new OptOrderWest.ArgImpTpl { RegId = reg.Id, TplId = item.GroupId });
                        break;
                    case EmOrderTpl.中医套餐:
                        r = CreateBLL<OptOrderCNBLL>().ImpTpl(new OptOrderCN.ArgImpTpl { RegId = reg.Id, TplId = item.GroupId });
                        // The herbal template is also returned so the client can show it. When
                        // several herbal items exist, the last one read wins.
                        ret.HerbTpl = DB.Query<Doc_Tpl_Herb>(s => s.Id == item.GroupId).ToEntity();
                        break;
                    case EmOrderTpl.检验项目:
                        r = CreateBLL<OptOrderTestBLL>().AddTmp(new OptOrderTest.ArgAddTmp { RegId = reg.Id, ItemGroupId = item.GroupId });
                        break;
                    case EmOrderTpl.检查项目:
                        r = CreateBLL<OptOrderCheckBLL>().AddTmp(new OptOrderCheck.ArgAddTmp { RegId = reg.Id, ItemGroupId = item.GroupId });
                        break;
                    case EmOrderTpl.治疗套餐:
                        r = CreateBLL<OptOrderCureBLL>().AddGroup(new OptOrderCure.ArgAddGroup { RegId = reg.Id, GroupId = item.GroupId, ExecDeptId = item.ExecDeptId });
                        break;
                    default:
                        r = RetErr("不支持的组套类型");
                        break;
                }
                // The result converts to a bool for success. Each succeeded group type is listed
                // once; each failure is noted as group name and message.
                if (r) { if (!ret.TplType.Contains(item.GroupType)) ret.TplType.Add(item.GroupType); }
                else errs.Add($"{item.GroupName}：{r.msg}");
            }
            // The import fails only when no item succeeded. A partial import is returned as
            // success with the failures joined by line breaks in msg.
            if (ret.TplType.Count == 0) return RetErr(ret, string.Join("\r\n", errs));
            return RetOK(ret, string.Join("\r\n", errs));
        }

        /// <summary>
        /// Writes the visit's diagnosis names, in order, to its registration.
        /// </summary>
        void SetRegDiagNames(string regId)
        {
            // GetDiags orders by SortNo, and CustomName is joined with commas, so two diagnoses A
            // and B give "A,B". With no diagnoses left, the names are joined into an empty string.
            var names = GetDiags(new ArgId(regId)).data.Select(s => s.CustomName);
            DB.Update(new Chr_Reg { Id = regId, DiagNames = string.Join(",", names) });
        }
    }
}
