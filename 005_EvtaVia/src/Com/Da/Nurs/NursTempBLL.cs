using System;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Nurs.NursTemp;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// 体温单：一天一行（Ipt_NursTemp），按周读取，整行或单格保存，病区批量录入
    /// </summary>
    public class NursTempBLL : NursBLLBase
    {
        /// <summary>
        /// Columns a cell save may not write.
        /// </summary>
        static readonly string[] KeyCols = { "Id", "HosId", "IptMainId", "TempDate", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" };

        Ipt_NursTemp GetDay(string iptMainId, DateTime date)
        {
            var day = date.Date;
            var next = day.AddDays(1);
            return DB.Query<Ipt_NursTemp>(s => s.IptMainId == iptMainId && s.TempDate >= day && s.TempDate < next).ToEntity();
        }

        /// <summary>
        /// The row of the day (or of the id), data null when there is none.
        /// </summary>
        public ApiResult<Ipt_NursTemp> GetTempModel(ArgTempModel arg)
        {
            var m = arg.Id.IsNotEmpty() ? DB.Query<Ipt_NursTemp>(s => s.Id == arg.Id).ToEntity() : GetDay(arg.IptMainId, arg.TempDate);
            return RetOK(m);
        }

        /// <summary>
        /// The rows of a week of the stay (week 1 starts on the admission day); data null when
        /// there is none. ExtendData holds the week's first and last day.
        /// </summary>
        public ApiResultList<Ipt_NursTemp> GetTempList(ArgTempList arg)
        {
            var pat = GetIptMain(arg.IptMainId);
            if (pat == null) return ApiResult.RetErrList<Ipt_NursTemp>("患者不存在");
            var weekNo = Math.Max(1, arg.WeekNo);
            var begin = (pat.InTime ?? pat.AddTime).Date.AddDays((weekNo - 1) * 7);
            var end = begin.AddDays(7);
            var q = DB.CreateQuery<Ipt_NursTemp>().WhereAnd(s => s.IptMainId == pat.Id && s.TempDate >= begin && s.TempDate < end).OrderBy(s => s.TempDate);
            var list = DB.Query(q).ToList();
            var ret = RetOK(list.Count == 0 ? null : list, list.Count);
            ret.SetExtendVal("WeekNo", weekNo);
            ret.SetExtendVal("BeginDate", begin.ToString("yyyy-MM-dd"));
            ret.SetExtendVal("EndDate", end.AddDays(-1).ToString("yyyy-MM-dd"));
            return ret;
        }

        /// <summary>
        /// 保存：the day's row of the patient, made when missing; SetFileds names the columns
        /// written (all when empty).
        /// </summary>
        public ApiResult Save(ArgSave arg)
        {
            var m = arg.SetModel;
            if (m == null || m.IptMainId.IsEmpty()) return RetErr("患者不能为空");
            var pat = GetIptMain(m.IptMainId);
            if (pat == null) return RetErr("患者不存在");
            if (m.TempDate == DateTime.MinValue) return RetErr("日期不能为空");
            var old = GetDay(m.IptMainId, m.TempDate);
            var row = new Ipt_NursTemp();
            var fields = arg.SetFileds != null && arg.SetFileds.Length > 0 ? arg.SetFileds : null;
            foreach (var col in EntityMapping.Get(typeof(Ipt_NursTemp)).Columns)
            {
                if (KeyCols.Contains(col.ColumnName)) continue;
                if (fields != null && !fields.Contains(col.ColumnName)) continue;
                col.SetValue(row, col.GetValue(m));
            }
            if (old == null)
            {
                row.Id = NewId();
                row.IptMainId = pat.Id;
                row.TempDate = m.TempDate.Date;
                DB.Insert(Stamp(row));
            }
            else
            {
                row.Id = old.Id;
                row.LastTime = GetNowTime();
                row.LastUserId = CurrUserId;
                row.LastHost = LoginHost;
                DB.Update(row);
            }
            return RetOK("保存成功");
        }

        /// <summary>
        /// 单格保存：one column of the patient's day, the row made when missing.
        /// </summary>
        public ApiResult SaveCellValue(ArgSaveCellValue arg)
        {
            var col = EntityMapping.Get(typeof(Ipt_NursTemp)).GetColumn(arg.ColName ?? "");
            if (col == null || KeyCols.Contains(col.ColumnName)) return RetErr($"字段 {arg.ColName} 不能保存");
            var pat = GetIptMain(arg.IptMainId);
            if (pat == null) return RetErr("患者不存在");
            object val;
            try
            {
                val = ReflectionHelper.ChangeType(arg.ColValue.IsEmpty() ? null : arg.ColValue, col.Property.PropertyType);
            }
            catch (Exception)
            {
                return RetErr($"{arg.ColValue} 不是有效的值");
            }
            var old = GetDay(pat.Id, arg.TempDate);
            var row = new Ipt_NursTemp();
            col.SetValue(row, val);
            if (old == null)
            {
                row.Id = NewId();
                row.IptMainId = pat.Id;
                row.TempDate = arg.TempDate.Date;
                DB.Insert(Stamp(row));
            }
            else
            {
                row.Id = old.Id;
                DB.Update(row);
            }
            return RetOK("保存成功");
        }

        /// <summary>
        /// Whether the patient has a row, and the last day with one (the day before admission when
        /// none).
        /// </summary>
        public ApiResult<ArgInputModel> GetInputModel(ArgId arg)
        {
            var pat = GetIptMain(arg.Id);
            if (pat == null) return RetErr<ArgInputModel>("患者不存在");
            var last = DB.QueryMax<Ipt_NursTemp>(s => s.TempDate, s => s.IptMainId == pat.Id).ToObject<DateTime?>();
            return RetOK(new ArgInputModel
            {
                HasRecord = last.HasValue,
                LastDate = last ?? (pat.InTime ?? GetNowTime()).Date.AddDays(-1),
            });
        }

        /// <summary>
        /// 批量录入：a row per patient in the ward (name or bed like the search value) with the
        /// values of the day.
        /// </summary>
        public ApiResult<MiniTable> GetBatData(ArgBatData arg)
        {
            var day = arg.TempDate.Date;
            var sql = DB.CreateSqlBuilder();
            sql.AddSQLParam(@"SELECT m.Id AS IptMainId, {0} AS TempDate, m.BedName, m.PatName, m.IptNo,
 t.BP1, t.BP2, t.BP3, t.BP4, t.Temp1, t.Temp2, t.Temp3, t.Temp4, t.Temp5, t.Temp6, t.Pulse1, t.Pulse2, t.Pulse3, t.Pulse4, t.Pulse5, t.Pulse6,
 t.Breaths1, t.Breaths2, t.Breaths3, t.Breaths4, t.Breaths5, t.Breaths6, t.Stool, t.Urine, t.InCount, t.OutCount, t.Other1
 FROM Ipt_Main m LEFT JOIN Ipt_NursTemp t ON t.IptMainId = m.Id AND t.TempDate >= {0} AND t.TempDate < {1}
 WHERE m.WardId = {2} AND m.IptStatus = {3}", day, day.AddDays(1), arg.WardId, (int)EmIptStatus.在床);
            if (arg.SearchVal.IsNotEmpty()) sql.AddSQLParam(" AND (m.PatName LIKE {0} OR m.BedName LIKE {0})", "%" + arg.SearchVal + "%");
            sql.AddSQLText(" ORDER BY m.BedName");
            return RetOK(MiniTable.Create(DB.Query(sql).ToDataTable()));
        }
    }
}
