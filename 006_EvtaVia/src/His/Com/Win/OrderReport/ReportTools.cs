/*
 * Opens external lab or imaging reports for an outpatient order, an inpatient stay or a bed card.
 * Each entry overload fills an ExternalReportArg through a callback and delegates to the core
 * Show. That method picks the configured IExternalReport for the report type, falling back to the
 * default Lis or Pacs handler when the configured name resolves to null.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Object;
using His.Com.Doc;
using His.DBModel;
using System;
using System.Windows.Forms;

namespace His.Com.Win.OrderReport
{
    public class ReportTools
    {
        public static ApiResult Show(int regType, int reportType, Action<ExternalReportArg> OnSetArg)
        {
            IExternalReport report;
            var arg = new ExternalReportArg();
            arg.RegType = regType;
            // RegType is set before the callback, so a callback could still overwrite it.
            OnSetArg?.Invoke(arg);

            if (reportType == 1)
            {
                //lis
                string reportObjName = ConfigServer.Doc.ReportObj_Lis;
                report = ObjectTool.GetObject<IExternalReport>(reportObjName);
                if (report == null)
                {
                    report = new LisReport_Def();
                }
            }
            else if (reportType == 2)
            {
                //pacs
                string reportObjName = ConfigServer.Doc.ReportObj_Pacs;
                report = ObjectTool.GetObject<IExternalReport>(reportObjName);
                if (report == null)
                {
                    report = new PacsReport_Def();
                }
            }
            else
            {
                // Any reportType other than 1 or 2 returns an error result, and no handler is
                // resolved.
                return ApiResult.RetErr("不支持的报告类型");
            }

            return report.Show(arg);
        }

        public static ApiResult Show(Chr_Reg reg, Doc_Opt_Order order)
        {
            // Orders of type ssk或诊疗 map to 1 and imaging orders to 2; any other type stays 0,
            // which the core Show rejects.
            int reportType = 0;
            if (order.OrderType == (int)EmOrderType.ssk或诊疗)
            {
                reportType = 1;
            }
            else if (order.OrderType == (int)EmOrderType.影像)
            {
                reportType = 2;
            }
            else
            {
                reportType = 0;
            }

            // Outpatient registrations use RegType 1. Only this path sets OrderId, which the
            // default Pacs handler puts into {OrderId}, so inpatient calls leave it empty.
            return Show(1, reportType, arg =>
            {
                arg.RegId = order.RegId;
                arg.SeeNo = reg.SeeNo;
                arg.PatName = reg.PatName;
                arg.StartTime = order.AddTime;
                arg.ApplyNo = order.OrderBNo;
                arg.OrderId = order.Id;
            });
        }

        public static ApiResult Show(Ipt_Main ipt, int reportType)
        {
            // Inpatient calls use RegType 2, so the default Pacs handler inserts pipid.
            return Show(2, reportType, arg =>
            {
                arg.RegId = ipt.Id;
                arg.SeeNo = ipt.IptNo;
                arg.PatName = ipt.PatName;
                arg.StartTime = ipt.AddTime;
            });
        }

        public static ApiResult Show(His.Com.Ipt.BedCard cardData, int reportType)
        {
            return Show(2, reportType, arg =>
            {
                arg.RegId = cardData.IptMainId;
                arg.SeeNo = cardData.IptNo;
                arg.PatName = cardData.PatName;
                // InWardTime is text parsed with the given format, so it must read as
                // year-month-day hour:minute:second.
                arg.StartTime = cardData.InWardTime.ToDateTime("yyyy-MM-dd HH:mm:ss");
            });

        }

    }
    public class ExternalReportArg
    {
        /// <summary> //1. 门诊 2.住院
        /// </summary>
        public int RegType { get; set; }
        public string SeeNo { get; set; }
        public string RegId { get; set; }
        public string OrderId { get; set; }
        public string ApplyNo { get; set; }
        public string PatName { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 1 asks the default Pacs handler for the image view. None of the callers above set it, so
        /// it stays 0 and the report view is used.
        /// </summary>
        public int PacsRportType { get; set; }
    }
}
