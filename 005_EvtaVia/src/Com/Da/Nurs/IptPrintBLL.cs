using System.Linq;
using EvtaVia.Extend;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Nurs.IptPrint;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// 住院护理文书打印：打印样式（Com_NursPrint）的患者记录和打印数据
    /// </summary>
    public class IptPrintBLL : NursBLLBase
    {
        /// <summary>
        /// The ward's patients whose stay meets the dates (name, number or bed like the search
        /// value), captioned with the print's name.
        /// </summary>
        public ApiResultList<RetRecord> GetRecords(ArgRecord arg)
        {
            var print = DB.Query<Com_NursPrint>(s => s.Id == arg.PrintId).ToEntity();
            if (print == null) return ApiResult.RetErrList<RetRecord>("打印样式不存在");
            var sql = DB.CreateSqlBuilder();
            sql.AddSQLParam(@"SELECT Id, PatName, IptNo, BedName, InTime AS AddTime, {0} AS Caption FROM Ipt_Main
 WHERE WardId = {1} AND IptStatus >= {2} AND IFNULL(InTime, AddTime) < {3} AND (OutWardTime IS NULL OR OutWardTime >= {4})",
                print.PrintName, arg.WardId, (int)EmIptStatus.新入院, arg.EndDate.Date.AddDays(1), arg.StartDate.Date);
            if (arg.SearchVal.IsNotEmpty()) sql.AddSQLParam(" AND (PatName LIKE {0} OR IptNo LIKE {0} OR BedName LIKE {0})", "%" + arg.SearchVal + "%");
            sql.AddSQLText(" ORDER BY BedName");
            var list = DB.Query(sql).ToList<RetRecord>();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The print's view procedure with the dates, the ward and the chosen stays.
        /// </summary>
        public ApiResult<RetPrintData> GetReocrdView(ArgRecordView arg)
        {
            var print = DB.Query<Com_NursPrint>(s => s.Id == arg.PrintId).ToEntity();
            if (print == null) return RetErr<RetPrintData>("打印样式不存在");
            if (print.ViewProc.IsEmpty()) return RetErr<RetPrintData>($"打印样式【{print.PrintName}】没有配置视图过程");
            var data = GetPrintData(print.ViewProc, new
            {
                arg.StartDate,
                arg.EndDate,
                arg.WardId,
                MainIds = string.Join(",", arg.MainIds ?? new string[0]),
                arg.IsAll,
            });
            return RetOK(data);
        }
    }
}
