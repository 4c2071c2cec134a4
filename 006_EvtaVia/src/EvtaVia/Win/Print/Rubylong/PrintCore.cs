/*
 * Fills and outputs Grid++ reports. SetPrintArg loads the template, stores the config as
 * ReportArg, and applies parameters, images and chart data, repeating this recursively for
 * sub-reports. Print then exports a PDF, shows a modal preview or prints, while GetPrintForm,
 * GetViewForm and GetDesigner return a form instead. The record handlers read ReportArg to push
 * rows into a recordset; in continue mode they first strip the layout and fill only chosen columns
 * within row ranges. Static helpers check and run the COM registration.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Tools;
using gregn6Lib;
using Microsoft.Win32;
using His.Com.Win;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Grid = gregn6Lib.GridppReport;

namespace EvtaVia.Win.Print.Rubylong
{

    public partial class PrintCore : IPrint
    {


        #region 构造函数
        /// <summary>
        /// Chains to the constructor that takes a report, passing a new empty GridppReport.
        /// </summary>
        public PrintCore() : this(new GridppReport())
        {
        }

        #endregion

        #region

        private void MainReport_PrintBegin()
        {
        }



        private void MainReport_PrintEnd()
        {

            // The callback is cleared after it runs, so it fires for the next print end only, even
            // if the same arguments are printed again.
            ReportArg.OnPrintEnd?.Invoke();
            ReportArg.OnPrintEnd = null;
            // Only a preview opened by Print is tracked in CurrPreviewForm; forms returned by
            // GetPrintForm are not closed here.
            if (ReportArg.PrintEndClose)
            {
                if (CurrPreviewForm != null && !CurrPreviewForm.IsDisposed)
                {
                    CurrPreviewForm.Close();
                    CurrPreviewForm = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// 当前预览窗体
        /// </summary>
        public System.Windows.Forms.Form CurrPreviewForm { get; set; }

        #region 属性

        /// <summary>
        /// 主报表
        /// </summary>
        protected internal GridppReport MainReport { get; }

        /// <summary>
        /// Set by SetPrintArg and read by the record, chart and print end handlers, so SetPrintArg
        /// must run before those handlers do.
        /// </summary>
        protected internal PrintReportArg ReportArg { get; set; }

        public bool IsContinue { get; set; }
        private void MainReport_ChartRequestData(IGRChart pSender)
        {
            // Chart data is keyed by the chart control's name. A missing dictionary, a missing key
            // or a null entry leaves that chart's recordset empty.
            var name = pSender.Name;
            var ds = ReportArg.ChartDataSource;
            if (ds == null)
                return;

            if (!ds.ContainsKey(name))
            {
                return;
            }

            if (ds[name] == null)
            {
                return;
            }
            Report_FetchRecord(pSender.Recordset, ds[name]);
        }

        private void ReportInitialize()
        {
        }

        private void MainReport_RuntimeError(int ErrorID, string errorMsg)
        {
            LogHelper.LogObj.Error($"Grid++ err, {ErrorID}, {errorMsg}");
            System.Windows.Forms.MessageBox.Show(errorMsg);
        }

        private void MainReport_PageStart()
        {
        }

        private void Report_SectionFormat(IGRSection pSender)
        {
        }
        #endregion

        private void Report_FetchRecord()
        {
            Report_FetchRecord(MainReport.DetailGrid.Recordset, ReportArg.DetailData);
        }



        /// <summary>
        /// Reduces the layout to bare values. Report header controls are hidden, and grid borders,
        /// row and column lines and title texts are removed. Content cell controls lose their
        /// borders, and those without a draw script also lose custom drawing. Report footers and
        /// the page header and footer controls are deleted. The content cell controls stay visible,
        /// so detail values still print.
        /// </summary>
        void ContinueClear()
        {
            foreach (IGRReportHeader header in MainReport.ReportHeaders)
            {
                foreach (IGRControl ctrl in header.Controls)
                {
                    ctrl.Visible = false;
                }
            }

            MainReport.DetailGrid.BorderWidth = 0;
            MainReport.DetailGrid.ShowRowLine = false;
            MainReport.DetailGrid.ShowColLine = false;
            ClearTitleCells(MainReport.DetailGrid.ColumnTitle.TitleCells);
            foreach (IGRColumnContentCell cell in MainReport.DetailGrid.ColumnContent.ContentCells)
            {
                cell.BorderCustom = false;
                foreach (IGRControl ctrl in cell.Controls)
                {
                    if (ctrl.CustomDrawScript.IsEmpty())
                        ctrl.CustomDraw = false;
                    ctrl.BorderWidth = 0;
                }
            }

            MainReport.ReportFooters?.RemoveAll();
            MainReport.PageHeader?.Controls.RemoveAll();
            MainReport.PageFooter?.Controls.RemoveAll();
        }

        /// <summary>
        /// Recurses into sub-titles, so multi-level column headers are blanked at every depth.
        /// </summary>
        internal static void ClearTitleCells(IGRColumnTitleCells cellTitles)
        {
            foreach (IGRColumnTitleCell cell in cellTitles)
            {
                cell.BorderCustom = false;
                cell.Text = string.Empty;
                if (cell.SubTitles != null && cell.SubTitles.Count > 0)
                {
                    ClearTitleCells(cell.SubTitles);
                }
            }
        }

        private void Report_FetchRecord(IGRRecordset recordSet, object detailData)
        {
            // Null data adds no rows. In continue mode the layout is stripped on every call,
            // including calls made for chart data.
            if (detailData == null)
                return;

            if (ReportArg.IsContinue)
            {
                ContinueClear();
            }

            // Row numbering starts at 1 and is shared by reference with ReportAddRow, so
            // ContinueArg ranges count from 1 in record order.
            int currRow = 1;
            MiniTable table = detailData as MiniTable;
            if (table != null)
                detailData = table.ToDataTable();

            // A MiniTable has already become a DataTable. DataTable and DataGridView are not
            // enumerable themselves, so they fall through to their own branches. Data of any other
            // type adds nothing.
            IEnumerable records = detailData as IEnumerable;
            if (records != null)
            {
                foreach (object recordObj in records)
                {
                    ReportAddRow(recordSet, ref currRow, fieldName => recordObj.GetPropertyValue(fieldName));
                }
                return;
            }

            DataTable dr = detailData as DataTable;
            if (dr != null)
            {
                foreach (DataRow item in dr.Rows)
                {
                    ReportAddRow(recordSet, ref currRow, fieldName => ((DataRow)item).GetPropertyValue(fieldName));
                }
                return;
            }

            DataGridView dgvView = detailData as DataGridView;
            if (dgvView != null)
            {
                foreach (DataGridViewRow item in dgvView.Rows)
                {
                    ReportAddRow(recordSet, ref currRow, fieldName =>
                    {
                        // A template field with no matching grid column gets DBNull rather than a
                        // failed cell lookup.
                        if (!dgvView.Columns.Contains(fieldName))
                            return DBNull.Value;

                        return item.Cells[fieldName].Value;
                    });
                }
                return;
            }
        }

        private bool ReportAddRow(IGRRecordset recordSet, ref int currRow, Func<string, object> GetFieldValue)
        {
            // With no fields nothing is appended, but the counter still advances, so continue
            // ranges keep matching the same source rows.
            if (recordSet.Fields.Count == 0)
            {
                currRow++;
                return false;
            }


            recordSet.Append();
            List<PrintContinueArg> args = ReportArg.ContinueArg;
            foreach (IGRField field in recordSet.Fields)
            {

                // With continue mode on and a ContinueArg list present, the row must fall inside a
                // range (StartRow to EndRow inclusive, first match wins). With no matching range
                // or no column list, the loop stops at the first field and the record is posted
                // empty; otherwise only the listed columns are filled. Example: with a single
                // range 3–5 listing Qty, rows 1, 2 and 6 onward are blank, and rows 3–5 carry only
                // Qty.
                if (ReportArg.IsContinue && args != null)
                {
                    //判断是否需要继续打
                    int tempRow = currRow;
                    // tempRow copies currRow because a lambda cannot capture a ref parameter.
                    var arg = args.Find(s => s.StartRow <= tempRow && s.EndRow >= tempRow);
                    if (arg == null)
                    {
                        break;
                    }
                    var names = arg.ColumnNames;
                    if (names == null || names.Length == 0)
                    {
                        break;
                    }
                    if (!names.Contains(field.DBFieldName))
                    {
                        continue;
                    }
                    field.Value = GetFieldValue(field.DBFieldName);
                    continue;
                }

                field.Value = GetFieldValue(field.DBFieldName);
            }

            // Posted and counted even when continue mode left the record blank, which keeps later
            // rows aligned with their ranges.
            recordSet.Post();
            currRow++;
            return true;
        }

        private void AddParameter(Grid report, object paramObj)
        {
            // Null sets nothing. A dictionary is used as is. A MiniTable or DataTable is reduced
            // to its first row, a DataRow is mapped from column name to value, and any other
            // object is read through GetPropertyNameAndValue.
            if (paramObj == null)
                return;


            IDictionary dic;
            if (!(paramObj is IDictionary))
            {

                MiniTable table = paramObj as MiniTable;
                if (table != null)
                {
                    paramObj = table.ToDataTable();
                }

                DataTable dt = paramObj as DataTable;
                if (dt != null)
                {
                    // An empty table sets no parameters; with several rows, only row 0 is used.
                    if (dt.Rows.Count == 0)
                        return;
                    paramObj = dt.Rows[0];
                }

                DataRow dr = paramObj as DataRow;
                if (dr != null)
                {
                    dic = new Dictionary<string, object>();
                    foreach (DataColumn col in dr.Table.Columns)
                    {
                        dic.Add(col.ColumnName, dr[col]);
                    }
                }
                else
                    dic = (Dictionary<string, object>)paramObj.GetPropertyNameAndValue();
            }
            else
            {
                dic = paramObj as IDictionary;
            }

            // Keys that match no parameter in the template are ignored.
            foreach (object key in dic.Keys)
            {
                //编程实现参数绑定
                IGRParameter parameter = report.ParameterByName(key.ToString());
                if (parameter != null)
                {
                    parameter.Value = dic[key];
                }
            }
        }

        /// <summary>
        /// 加载报表打印参数
        /// </summary>
        /// <param name="report"></param>
        /// <param name="arg"></param>
        private void LoadReportArg(Grid report, PrintReportArg arg)
        {
            // Objects are applied in list order, so a later one overwrites a same-named value set
            // by an earlier one.
            if (arg.ParameterData != null)
            {
                foreach (var parameter in arg.ParameterData)
                {
                    AddParameter(report, parameter);
                }
            }

            if (arg.ImageListByControl != null && arg.ImageListByControl.Count > 0)
            {
                foreach (KeyValuePair<string, byte[]> item in arg.ImageListByControl)
                {
                    var ctrl = report.ControlByName(item.Key);
                    if (ctrl == null)
                        continue;
                    var pb = ctrl.AsPictureBox;
                    // Null or empty arrays are skipped because the first element is passed by ref
                    // as the buffer start, together with the length.
                    if (pb != null && !item.Key.IsEmpty() && item.Value != null && item.Value.Length > 0)
                        pb.LoadFromMemory(ref item.Value[0], item.Value.Length);
                }
            }

            if (arg.ImageList?.Count > 0)
            {
                // Appended in order with null entries skipped, so later images move up: [a, null,
                // b] adds a, then b.
                foreach (byte[] img in arg.ImageList)
                {
                    if (img == null)
                        continue;
                    var binaryObj = report.Utility.CreateBinaryObject();
                    binaryObj.LoadFromVariant(img);
                    report.ImageList.AddFromBinary(binaryObj);
                }
            }

            if(arg.ChartData?.Count > 0)
            {
                // Entries are grouped by chart control name; an unknown name or a control that is
                // not a chart is logged and skipped.
                var charts = arg.ChartData.GroupBy(s => s.ChartName);
                foreach (var chartGroup in charts)
                {
                    var ctl = report.ControlByName(chartGroup.Key);
                    if(ctl == null)
                    {
                        string errInfo = $"图表名称：{chartGroup.Key} 不存在";
                        LogHelper.LogObj.Error(errInfo);
                        continue;
                    }
                    var chart = ctl.AsChart;
                    if (chart == null)
                    {
                        string errInfo = $"名称：{chartGroup.Key} 不是图表控件";
                        LogHelper.LogObj.Error(errInfo);
                        continue;
                    }
                    // Distinct series and group names keep their first-appearance order and set
                    // the chart's dimensions. Group labels are written only while filling series
                    // 0.
                    var t_series = chartGroup.Select(s => s.Series).GroupBy(s => s).Select(s => s.Key).ToList();
                    var t_groups = chartGroup.Select(s => s.Group).GroupBy(s => s).Select(s => s.Key).ToList();
                    chart.SeriesCount = t_series.Count;
                    chart.GroupCount = t_groups.Count;
                    for (int i1 = 0; i1 < t_series.Count; i1++)
                    {
                        string sName = t_series[i1];
                        chart.SetSeriesLabel(i1, sName);
                        for (int i2 = 0; i2 < chart.GroupCount; i2++)
                        {
                            string gName = t_groups[i2];
                            if (i1 == 0)
                            {
                                chart.SetGroupLabel(i2, gName);
                            }
                            // Every series–group pair needs an entry, because First throws when
                            // none matches; if there are duplicates, the first one wins. Example:
                            // (S1,Jan,5), (S1,Feb,7), (S2,Jan,3), (S2,Feb,4) give two series and
                            // two groups, with SetValue(1,0,3) for S2 in Jan.
                            var sGModel = chartGroup.First(s => s.Series == sName && s.Group == gName);
                            chart.SetValue(i1, i2, sGModel.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 子报表设置打印属性
        /// </summary>
        /// <param name="report"></param>
        /// <param name="arg"></param>
        private void LoadSubReportArg(Grid report, PrintReportArg arg)
        {

            // A name that is missing or does not belong to a sub-report control is skipped;
            // IsNullReport hides the control instead of filling it.
            if (arg.SubReports != null)
            {
                foreach (var subArg in arg.SubReports)
                {
                    if (subArg == null)
                        continue;
                    var ctl = report.ControlByName(subArg.SubReportName);
                    if (ctl == null || ctl.AsSubReport == null)
                        continue;
                    if (subArg.IsNullReport)
                    {
                        ctl.Visible = false;
                        continue;
                    }

                    var subR = ctl.AsSubReport.Report;
                    ctl.Visible = true;
                    // A separate PrintCore wraps the sub-report, keeps subArg as its ReportArg and
                    // loads subArg's parameters, images and charts. The recursive call then
                    // handles sub-reports nested inside it.
                    PrintCore printCore = new PrintCore(subR);
                    printCore.ReportArg = subArg;
                    printCore.LoadReportArg(subR, subArg);
                    LoadSubReportArg(subR, subArg);
                }
            }
        }

        public void SetPrintArg(PrintConfigArg config)
        {
            
            // A running report keeps its current template. Otherwise TemplateFile is resolved
            // against the application base directory, and under Path.Combine an absolute
            // TemplateFile replaces that directory.
            if (!MainReport.Running)
            {
                string mainDir = AppDomain.CurrentDomain.BaseDirectory;
                string tplFile = System.IO.Path.Combine(mainDir, config.TemplateFile);
                MainReport.LoadFromFile(tplFile);
            }
            ReportArg = config;
            LoadReportArg(MainReport, config);
            LoadSubReportArg(MainReport, config);

            // 指定的打印机
            if (config.PrinterName.IsNotEmpty())
            {
                MainReport.Printer.PrinterName = config.PrinterName;
            }

            // A non-empty page selection switches the range to the selected pages; otherwise the
            // printer's range is left unchanged.
            if (config.SelectionPrintPages.IsNotEmpty())
            {
                MainReport.Printer.PrintRangeType = GRPrintRangeType.grprtSelectionPages;
                MainReport.Printer.SelectionPrintPages = config.SelectionPrintPages;
            }
        }

        public void Print(PrintConfigArg config)
        {
           
            SetPrintArg(config);
            // Checked in order: PDF export takes precedence over preview, and preview over direct
            // printing.
            if (config.OnlyExportPDF)
            {
                MainReport.ExportDirect(GRExportType.gretPDF, config.ExportFileName, false, false);
            }
            else if (config.IsPreview)
            {
                // Kept in CurrPreviewForm so the print end handler can close it when PrintEndClose
                // is set; ShowDialog blocks until the preview closes.
                CurrPreviewForm = new FrmPreview(MainReport);
                CurrPreviewForm.ShowDialog();
            }
            else
            {
                MainReport.Print(config.ShowPrintDialog);
            }
        }

        /// <summary>
        /// 预览界面
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public Form GetPrintForm(PrintConfigArg config)
        {
            SetPrintArg(config);
            FrmPreview viewForm = new FrmPreview(MainReport);
            return viewForm;
        }

        /// <summary>
        /// 表格视图
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public Form GetViewForm(PrintConfigArg config)
        {
            SetPrintArg(config);
            FrmView viewForm = new FrmView(MainReport);
            return viewForm;
        }

        public Form GetDesigner(string tplFile)
        {
            string mainDir = AppDomain.CurrentDomain.BaseDirectory;
            tplFile = System.IO.Path.Combine(mainDir, tplFile);
            // Unlike SetPrintArg, this loads the template even while the report is running and
            // applies no print arguments.
            MainReport.LoadFromFile(tplFile);
            FrmDesigner Designer = new FrmDesigner(MainReport);
            return Designer;
        }

        /// <summary>
        /// 静态方法，用于测试是否注册Grid++ COM
        /// </summary>
        /// <returns>true, 已经注册; false,未注册</returns>
        public static bool IsRegisteredComTest()
        {
            // Returns true as soon as any one of the three keys exists under either the 32-bit or
            // the 64-bit view of HKEY_CLASSES_ROOT. An exception while reading one view moves on
            // to the next.
            string[] grRegPoints = { "gregn.GridppReport.6", "gregn.GRPrintViewer.6", "gregn.GRDisplayViewer.6" };
            RegistryView[] views = { RegistryView.Registry32, RegistryView.Registry64 };

            foreach (var view in views)
            {
                try
                {
                    using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, view))
                    {
                        if (baseKey == null)
                            continue;
                        foreach (var item in grRegPoints)
                        {
                            using (var key = baseKey.OpenSubKey(item))
                            {
                                if (key != null)
                                    return true;
                            }
                        }
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// 静态方法，用于注册Grid++ COM
        /// </summary>
        /// <returns>true, 注册成功; false,注册失败</returns>
        public static bool ResisterCom()
        {
            try
            {
                var envBit = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string bit;
                // The folder follows the operating system's bitness, not the process's, so a
                // 32-bit process on 64-bit Windows runs the x64 script.
                if (Environment.Is64BitOperatingSystem)
                    bit = "x64";
                else
                    bit = "x86";
                string regPath = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, $"PrintCOM\\{bit}\\reg.bat");
                WinCmd.ExecuteBatFileAsAdmin(regPath);
                // True only means the batch call returned without an exception; the registry is
                // not checked again here.
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.LogObj.Error("注册COM组件发生异常", ex);
                return false;
            }
        }
    }
}
