/*
 * Plain data holder: one numeric value tagged with the chart, series and group it belongs to.
 */
namespace His.Com.DMPrint
{
    /// <summary>
    /// 报表图表的一个值：图表控件名、系列、分组与数值（PrintCore 按图表、系列、分组填入）
    /// </summary>
    public class ReportChart
    {
        public string ChartName { get; set; }
        public string Series { get; set; }
        public string Group { get; set; }
        public double Value { get; set; }
    }
}
