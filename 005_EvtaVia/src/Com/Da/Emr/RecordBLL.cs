/*
 * Manages the medical records of a registration. It lists them, groups them into a tree under
 * course (病程) folders, creates a record from a template with patient details copied from the
 * outpatient or inpatient registration, deletes an unsigned record with its items and file, and
 * returns the record file, or the template's file for a record not yet saved. GetTreeData reads
 * through GetList, and Add goes through NewRecord, which checks the template and the registration
 * before inserting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Com.Da.BaseInfo;
using His.Com;
using His.Com.Emr;
using His.DBModel;
using static His.Com.Emr.Record;

namespace EvtaVia.Com.Da.Emr
{
    /// <summary>
    /// 病人的病历：病历树、新建、删除、病历文件。登记类型 RegType 1 门诊（Chr_Reg），2 住院（Ipt_Main）
    /// </summary>
    public class RecordBLL : BLLBase
    {
        /// <summary>
        /// 病人（登记）的病历树：病程类模板（病程及其下级模板）的病历归到一个病程目录下
        /// </summary>
        public ApiResultList<RetTreeData> GetTreeData(ArgSearch arg)
        {
            // Tree nodes come from the records GetList returns, so the same filters and paging
            // apply. All templates are loaded into a dictionary keyed by Id for parent lookups.
            var recs = GetList(arg).data;
            var tpls = DB.Query(CreateQuery<Emr_Template>()).ToList().ToDictionary(s => s.Id);
            var list = new List<RetTreeData>();
            foreach (var rec in recs)
            {
                tpls.TryGetValue(rec.TplId, out var tpl);
                Emr_Template course = null;
                // A record goes under a course folder if its template is a course template or if
                // its template's parent is one. Any other record, including one whose template is
                // gone, stays at the top with PId null.
                if (tpl != null && tpl.TplType == (int)EmTplType.病程) course = tpl;
                else if (tpl?.PId != null && tpls.TryGetValue(tpl.PId, out var p) && p.TplType == (int)EmTplType.病程) course = p;
                // A folder node is added only once, before its first record, and reuses the
                // template Id as the node Id. For example, three records of two child templates of
                // one course template give one folder with three records under it.
                if (course != null && !list.Any(s => s.Id == course.Id))
                {
                    list.Add(new RetTreeData { Id = course.Id, Caption = course.TplName, TplId = course.Id, IsTree = true, TplType = (int)EmTplType.病程 });
                }
                list.Add(new RetTreeData { Id = rec.Id, PId = course?.Id, Caption = rec.RecordName, TplId = rec.TplId, IsRecord = true, TplType = rec.TplType, Record = rec });
            }
            return RetOK(list, list.Count);
        }

        public ApiResultList<Emr_Record> GetList(ArgSearch arg)
        {
            return GetPagerList<Emr_Record>(arg, q =>
            {
                // Only valid records are listed. RegId takes precedence over PatInfoId, so when
                // both are set the patient filter is ignored.
                q.WhereAnd(s => s.IsValid);
                if (arg.RegId.IsNotEmpty()) q.WhereAnd(s => s.RegId == arg.RegId);
                else if (arg.PatInfoId.IsNotEmpty()) q.WhereAnd(s => s.PatInfoId == arg.PatInfoId);
                if (arg.RegType > 0) q.WhereAnd(s => s.RegType == arg.RegType);
                if (arg.TplId.IsNotEmpty()) q.WhereAnd(s => s.TplId == arg.TplId);
                if (arg.NotRecordId.IsNotEmpty()) q.WhereAnd(s => s.Id != arg.NotRecordId);
                if (arg.StartDate.HasValue) q.WhereAnd(s => s.RecordTime >= arg.StartDate.Value);
                if (arg.EndDate.HasValue) q.WhereAnd(s => s.RecordTime <= arg.EndDate.Value);
                q.OrderBy(s => s.RecordTime).OrderBy(s => s.RecordIndex);
            });
        }

        /// <summary>
        /// 按模板给登记新建一份病历，扩展值 Id 是新病历的 Id
        /// </summary>
        public ApiResult Add(ArgAdd arg)
        {
            var ret = NewRecord(arg.RegType, arg.RegId, arg.TplId);
            if (!ret) return ret;
            return RetOK("新建病历成功").SetExtendVal("Id", ret.data.Id);
        }

        protected ApiResult<Emr_Record> NewRecord(int regType, string regId, string tplId)
        {
            var tpl = DB.Query<Emr_Template>(s => s.Id == tplId).ToEntity();
            // A directory node cannot back a record, so it gets the same error as a missing
            // template.
            if (tpl == null || tpl.IsTree) return RetErr<Emr_Record>("模板不存在");
            // For single-instance templates, only a valid record of the same registration blocks a
            // new one; invalid records do not.
            if (tpl.IsOnlyOne && DB.QueryExist<Emr_Record>(s => s.RegId == regId && s.TplId == tplId && s.IsValid))
            {
                return RetErr<Emr_Record>(tpl.TplName + " 只能创建一份");
            }
            var now = GetNowTime();
            var rec = new Emr_Record
            {
                Id = NewId(), TplId = tpl.Id, TplName = tpl.TplName, TplType = tpl.TplType, RecordTime = now, RecordName = tpl.TplName,
                RegType = regType, RegId = regId, EmpType = tpl.EmpType, EmpTypeName = tpl.EmpTypeName ?? "", IsValid = true,
                DocName = CurrUserName, AddTime = now, AddUserId = CurrUserId, AddHost = LoginHost,
            };
            // RegType 2 copies patient fields from the inpatient admission. Here the sex code is
            // read separately from Pat_Info.
            if (regType == 2)
            {
                var ipt = DB.Query<Ipt_Main>(s => s.Id == regId).ToEntity();
                if (ipt == null) return RetErr<Emr_Record>("住院登记不存在");
                rec.HosId = ipt.HosId; rec.PatInfoId = ipt.PatInfoId; rec.RegTime = ipt.InTime ?? ipt.AddTime; rec.RegNo = ipt.IptNo; rec.MRNo = ipt.MRNo;
                rec.PatName = ipt.PatName; rec.Sex = ipt.SexName; rec.Birthday = ipt.Birthday; rec.IDNo = ipt.IDNo; rec.IDType = ipt.IDType;
                rec.Age = ipt.Age; rec.AgeUnit = ipt.AgeUnit ?? ""; rec.DeptId = ipt.DeptId; rec.DeptName = ipt.DeptName;
                rec.SexCode = DB.Query<Pat_Info>(s => s.Id == ipt.PatInfoId).ToEntity()?.SexCode;
            }
            else
            {
                var reg = DB.Query<Chr_Reg>(s => s.Id == regId).ToEntity();
                if (reg == null) return RetErr<Emr_Record>("门诊登记不存在");
                // Any RegType other than 2 is handled as outpatient and stored as 1.
                rec.RegType = 1;
                rec.HosId = reg.HosId; rec.PatInfoId = reg.PatInfoId; rec.RegTime = reg.AddTime; rec.RegNo = reg.SeeNo; rec.MRNo = reg.MRNo;
                rec.PatName = reg.PatName; rec.Sex = reg.SexName; rec.SexCode = reg.SexCode; rec.Birthday = reg.Birthday; rec.IDNo = reg.IDNo; rec.IDType = reg.IDType;
                rec.Age = reg.Age; rec.AgeUnit = reg.AgeUnit ?? ""; rec.DeptId = reg.DeptId; rec.DeptName = reg.DeptName;
            }
            // If the registration has no HosId, the current hospital is used, falling back to an
            // empty string.
            if (rec.HosId.IsEmpty()) rec.HosId = this.CurrHosId() ?? "";
            // RecordIndex is the count of every record of the registration, valid or not, plus
            // one. With 3 existing rows the new record gets 4 and SortNo "4".
            var n = DB.Query<Emr_Record>(s => s.RegId == regId).ToList().Count;
            rec.RecordIndex = n + 1;
            rec.SortNo = rec.RecordIndex.ToString();
            DB.Insert(rec);
            return RetOK(rec);
        }

        /// <summary>
        /// 删除病历及其文件和元素值
        /// </summary>
        public ApiResult Del(ArgId arg)
        {
            var rec = DB.Query<Emr_Record>(s => s.Id == arg.Id).ToEntity();
            if (rec == null) return RetErr("病历不存在");
            if (rec.IsSignName) return RetErr("病历已签名，不能删除");
            // The item and file rows are deleted before the record, and all three deletes share
            // one transaction. A failure rolls back and rethrows, leaving the record intact.
            DB.TransStart();
            try
            {
                DB.Delete<Emr_RecordItem>(s => s.RecordId == arg.Id);
                DB.Delete<Emr_RecordData>(s => s.RecordId == arg.Id);
                DB.Delete<Emr_Record>(s => s.Id == arg.Id);
                DB.TransCommit();
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
            return RetOK("删除成功");
        }

        /// <summary>
        /// 病历文件；没保存过的病历给出模板文件（IsNewRecord），NoLoadTplData 时不给
        /// </summary>
        public ApiResult<RetRecordData> GetRecordData(ArgRecordData arg)
        {
            var data = DB.Query<Emr_RecordData>(s => s.RecordId == arg.RecordId).ToEntity();
            // A saved file always wins. Only when none exists is the template file returned,
            // marked IsNewRecord so the caller can tell it is unsaved.
            if (data?.RecordData != null) return RetOK(new RetRecordData { Data = data.RecordData });
            // Without a TplId, or with NoLoadTplData set, an unsaved record is an error instead of
            // falling back to the template.
            if (arg.TplId.IsEmpty() || arg.NoLoadTplData) return RetErr<RetRecordData>("病历未填写");
            var tplData = GetTplData(arg.TplId);
            if (tplData == null) return RetErr<RetRecordData>("模板没有内容");
            return RetOK(new RetRecordData { Data = tplData, IsNewRecord = true });
        }

        protected byte[] GetTplData(string tplId)
        {
            return DB.Query<Emr_TemplateData>(s => s.TplId == tplId).ToEntity()?.TplData;
        }
    }
}
