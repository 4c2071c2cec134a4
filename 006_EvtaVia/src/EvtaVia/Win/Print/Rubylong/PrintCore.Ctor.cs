using gregn6Lib;

namespace EvtaVia.Win.Print.Rubylong
{
    public partial class PrintCore
    {
        /// <summary>
        /// Prints with the given report (a subreport's report for nested printing); the report's
        /// events go to this object's handlers.
        /// </summary>
        public PrintCore(GridppReport report)
        {
            MainReport = report;
            MainReport.Initialize += ReportInitialize;
            MainReport.FetchRecord += Report_FetchRecord;
            MainReport.PrintBegin += MainReport_PrintBegin;
            MainReport.PrintEnd += MainReport_PrintEnd;
            MainReport.PageStart += MainReport_PageStart;
            MainReport.ChartRequestData += MainReport_ChartRequestData;
            MainReport.RuntimeError += MainReport_RuntimeError;
            MainReport.SectionFormat += Report_SectionFormat;
        }
    }
}
