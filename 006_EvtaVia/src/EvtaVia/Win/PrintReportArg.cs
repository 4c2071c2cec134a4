/*
 * Carries everything a report print needs: detail and parameter data, images, chart data, nested
 * sub-reports, and continuation settings for printing rows across pages. It holds no logic of its
 * own. PrintHelper builds a PrintConfigArg from it and adds the stored template and printer
 * settings.
 */
using His.Com.DMPrint;
using System;
using System.Collections.Generic;

namespace EvtaVia.Win
{
    /// <summary>报表打印参数</summary>
    public class PrintReportArg
    {
        /// <summary>
        /// Leaves SubReportName null and IsNullReport false; IsContinue starts false and
        /// PrintEndClose starts true.
        /// </summary>
        public PrintReportArg()
        {

        }
        /// <summary>创建打印参数</summary>
        public PrintReportArg(string reportName) : this(reportName, false) { }
        /// <summary>
        /// Names the sub-report and marks whether it is an empty report; the one-argument
        /// constructor passes false.
        /// </summary>
        public PrintReportArg(string reportName, bool isNull)
        {
            SubReportName = reportName;
            IsNullReport = isNull;
        }

        /// <summary>延续打印当页数据未完的数据</summary>
        public bool IsContinue { get; set; } = false;

        /// <summary>子报表，延续打印时，表格控件的名称</summary>
        public string SubReportName { get; set; }

        /// <summary>打印完成后关闭打印窗口</summary>
        public bool PrintEndClose { get; set; } = true;

        /// <summary>延续打印每页的参数</summary>
        public List<PrintContinueArg> ContinueArg { get; set; }

        /// <summary>参数数据</summary>
        public List<object> ParameterData { get; set; }

        /// <summary>明细数据</summary>
        public object DetailData { get; set; }

        /// <summary> 图片，供带图片参数的报表设置图片参数</summary>
        public Dictionary<string, byte[]> ImageListByControl { get; set; }

        /// <summary> 图片列表，供报表参数数组数据中图片字段绑定图片</summary>
        public List<byte[]> ImageList { get; set; }

        /// <summary>子报表，报表可以嵌套
        /// 如:[报表1]表格明细数据 0-6 行【主报表】 |
        ///    [报表2]表格明细数据7-8行【子报表】 |
        ///    [报表1]表格明细数据8-12行【主报表】
        /// </summary>
        public List<PrintReportArg> SubReports { get; set; }

        /// <summary> 是否为空报表，一个入口可能为两个报表，为空报表时将参数数据和明细数据都置空</summary>
        public bool IsNullReport { get; set; }

        /// <summary> 报表走势图数据</summary>
        public List<ReportChart> ChartData { get; set; }

        /// <summary> 传入数据集合DataTable</summary>
        public Dictionary<string, object> ChartDataSource { get; set; }

        /// <summary>打印完成后执行动作，xxx.xrptx文件要配置执行脚本</summary>
        public Action OnPrintEnd { get; set; }

        /// <summary>报表需要配置行列选择参数（xrobj1/row，xrobj1/col）</summary>
        public string SelectionPrintPages { get; set; }

        /// <summary>只导出PDF（只在测试版本生效）</summary>
        public bool OnlyExportPDF { get; set; }

        /// <summary>只导出PDF时，可以设置文件名</summary>
        public string ExportFileName { get; set; }
    }

    /// <summary>延续打印参数</summary>
    public class PrintContinueArg
    {
        /// <summary>打印表格数据的开始行号（数据的从0开始）</summary>
        public int StartRow { get; set; }

        /// <summary>末行</summary>
        public int? EndRow { get; set; }

        /// <summary>单位为列名</summary>
        public string[] ColumnNames { get; set; }
    }
}
