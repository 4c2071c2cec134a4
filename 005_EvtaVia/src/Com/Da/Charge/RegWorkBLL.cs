/*
 * Manages doctors' shifts, each tied to a department, an optional doctor, a registration level and
 * a number count. SetQuery filters by validity, level, date, and whether numbers are open.
 * VerifyModel fills the level name and fee, the department name and the weekday name from stored
 * data, and on add opens RegCountUsed at RegCount. BatchAdd builds shifts from templates for every
 * chosen date, template and department doctor, and runs each one through VerifyModel before
 * inserting it. SetDocRoom only changes a shift's room.
 */
using System;
using System.Linq;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Charge.RegWork;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// 排班: one shift of a department (and doctor) on a day. RegCountUsed is the number still
    /// open to registration (the registration screen shows it as 可挂数量): it starts at RegCount,
    /// a registration takes one and its refund gives it back.
    /// </summary>
    public class RegWorkBLL : BLLCrudBase<ArgSearch, Chr_RegWork>
    {
        protected override void SetQuery(QueryCondition<Chr_RegWork> query, ArgSearch arg)
        {
            // Invalid shifts are hidden unless HasInvalid is set.
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid);
            if (arg.DeptId.IsNotEmpty()) query.WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.RegLevel.IsNotEmpty()) query.WhereAnd(s => s.RegLevelCode == arg.RegLevel);
            if (arg.IsCurrWork)
            {
                // IsCurrWork takes priority over the date range. It keeps IsAlway shifts on any
                // date, plus shifts dated today.
                var today = GetNowTime().Date;
                var tomorrow = today.AddDays(1);
                query.WhereAnd(s => s.IsAlway || (s.WorkDate >= today && s.WorkDate < tomorrow));
            }
            else if (arg.StartDate > DateTime.MinValue)
            {
                // The end date is made inclusive by using the next midnight as the bound. For
                // example, StartDate day 1 and EndDate day 3 keep WorkDate from day 1 00:00 up to
                // but not including day 4 00:00.
                var end = arg.EndDate.Date.AddDays(1);
                query.WhereAnd(s => s.WorkDate >= arg.StartDate.Date && s.WorkDate < end);
            }
            // 0 all, 1 with numbers open, 2 full (the registration screen's choices); -1 all too.
            if (arg.CountStatus == 1) query.WhereAnd(s => s.RegCountUsed > 0);
            if (arg.CountStatus == 2) query.WhereAnd(s => s.RegCountUsed <= 0);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.DoctorName, arg.SearchValLike) || s.WEx_Like(s.DeptName, arg.SearchValLike));
            // Shifts are sorted by date, then start time, then department name.
            query.OrderBy(s => s.WorkDate).OrderBy(s => s.StartTime).OrderBy(s => s.DeptName);
        }

        protected override ApiResult<string> VerifyModel(Chr_RegWork model, bool isAdd)
        {
            if (model.DeptId.IsEmpty()) return RetErr<string>(nameof(model.DeptId), "科室不能为空");
            if (model.RegLevelCode.IsEmpty()) return RetErr<string>(nameof(model.RegLevelCode), "挂号级别不能为空");
            if (model.RegCount <= 0) return RetErr<string>(nameof(model.RegCount), "号源数量必须大于0");
            var level = DB.Query<VChr_RegFee>(s => s.Id == model.RegLevelCode).ToEntity();
            if (level == null) return RetErr<string>(nameof(model.RegLevelCode), "挂号级别错误");
            // The level's name and amount are copied onto the shift. SaveAdd falls back to this
            // RegAmount when the level row no longer exists.
            model.RegLevelName = level.LeveName;
            model.RegAmount = level.Amount;
            // If the department lookup fails, the department name already on the model is kept.
            model.DeptName = DB.Query<Com_Dept>(s => s.Id == model.DeptId).ToEntity()?.DeptName ?? model.DeptName;
            // DayOfWeek counts from Sunday as 0, so it indexes the seven characters directly:
            // Sunday gives 星期日 and Monday gives 星期一.
            model.WorkWeekName = "星期" + "日一二三四五六"[(int)model.WorkDate.DayOfWeek];
            if (isAdd)
            {
                // Only a new shift starts with every number open; on edit, the count of numbers
                // taken so far is left alone.
                model.RegCountUsed = model.RegCount;
                model.IsValid = true;
            }
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// A shift for every day, template and department doctor chosen (a department with no
        /// doctor chosen gets one shift of its own); one already there is left out.
        /// </summary>
        public ApiResult<string> BatchAdd(ArgBatchAdd arg)
        {
            if (arg.TplIds == null || arg.TplIds.Count == 0) return RetErr<string>("请选择上班时段");
            if (arg.DateList == null || arg.DateList.Count == 0) return RetErr<string>("请选择日期");
            if (arg.DeptEmpList == null || arg.DeptEmpList.Count == 0) return RetErr<string>("请选择科室人员");
            var tpls = DB.Query<Chr_RegWorkTpl>(s => arg.TplIds.Contains(s.Id)).ToList();
            var n = 0;
            // The dates are cut to midnight and deduplicated, so two times on the same day make
            // only one shift per template and doctor.
            foreach (var date in arg.DateList.Select(s => s.Date).Distinct())
            foreach (var tpl in tpls)
            foreach (var de in arg.DeptEmpList)
            foreach (var empId in de.EmpIds?.Count > 0 ? de.EmpIds : new System.Collections.Generic.List<string> { null })
            {
                // A valid shift with the same date, template, department and doctor already
                // present is skipped and not counted.
                if (DB.QueryExist<Chr_RegWork>(s => s.WorkDate == date && s.TplId == tpl.Id && s.DeptId == de.DeptId && s.DoctorId == empId && s.IsValid)) continue;
                var work = new Chr_RegWork
                {
                    IsAlway = arg.IsAlway,
                    WorkDate = date,
                    TplId = tpl.Id,
                    TplName = tpl.TplName,
                    TimeName = tpl.TimeName,
                    StartTime = tpl.StartTime,
                    EndTime = tpl.EndTime,
                    DeptId = de.DeptId,
                    DoctorId = empId,
                    DoctorName = empId == null ? null : DB.Query<Com_Emp>(s => s.Id == empId).ToEntity()?.EmpName,
                    RegLevelCode = arg.RegLevelCode,
                    RegCount = tpl.RegCount,
                    ReserveCount = tpl.ReserveCount,
                    NetCount = tpl.NetCount,
                    NetReserveCount = tpl.NetReserveCount,
                    PhoneReserveCount = tpl.PhoneReserveCount,
                    IsAllowAdd = arg.IsAllowAdd,
                };
                // A failed check returns at once; shifts inserted earlier in the loop are not
                // undone here.
                var ret = VerifyModel(work, true);
                if (!ret) return ret;
                DB.Insert(work);
                n++;
            }
            // n counts only the shifts actually inserted, so skipped duplicates are left out of
            // the message.
            return RetOK(n.ToString(), $"新增排班 {n} 条");
        }

        public ApiResult SetDocRoom(ArgSetDocRoom arg)
        {
            // A RowCount of 1 means a shift with that Id existed; any other count is reported as a
            // missing shift.
            var n = DB.Update(new Chr_RegWork { Id = arg.WorkShiftId, DocRoom = arg.DocRoom }).RowCount;
            return n == 1 ? RetOK("设置诊室成功") : RetErr("排班不存在");
        }
    }
}
