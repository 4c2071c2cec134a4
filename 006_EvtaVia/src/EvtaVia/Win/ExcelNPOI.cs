/*
 * Moves data between DataTables and Excel files through NPOI, in the older xls format (HSSF
 * workbooks) and in xlsx (XSSF workbooks). Each public method picks the format by passing one of
 * the two workbook factories to a shared private worker; a factory given null builds an empty
 * workbook for writing, and given an open stream it loads that file for reading. ToExcel writes a
 * table to a new file, SetDataTable fills a caller's existing table from a sheet, and ToDataSet
 * builds new tables from sheets. The SaveAs methods ask the user for a path with a SaveFileDialog
 * and then write an xls file or an xlsx file.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using EvtaVia.Extend;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 辅助类,操作Excel文件
    /// 必要Nuget包：NPOI(通用处理excel)、NPOI.OOXML(xlsx扩展)、ICSharpCode.SharpZipLib.Zip（压缩文件，ASmile中含有不需要额外添加）
    /// 功能：
    /// 1.各种文件之间的转换
    /// </summary>
    public class ExcelNPOI
    {
        #region 辅助方法
        static bool IsNumber(Type type)
        {
            // Decides in ToExcel whether a column's values are written as numeric cells; any other
            // column type, including a string column holding digits, is written as text.
            return type == typeof(int)
                    || type == typeof(long)
                    || type == typeof(decimal)
                    || type == typeof(double)
                    || type == typeof(float)
                    || type == typeof(long);
        }

        static object GetCellValue(ICell cell)
        {
            // Callers pass GetCell results, which are null where a row has no cell at that index,
            // so a missing cell reads like a blank one.
            if (cell == null)
                return null;

            // A formula cell reads as its cached result, the value last computed and saved with
            // the file.
            switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
            {
                case CellType.Blank:
                    return null;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Numeric:
                    // Numeric cells come back as double, and date cells are numeric in Excel, so a
                    // date reads as its serial number rather than as a DateTime.
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Error:
                    // An error cell yields its numeric error code, not text.
                    return cell.ErrorCellValue;
                // Formulas are not evaluated; any other type comes back as the formula text with a
                // leading "=", such as "=A1+B1".
                default:
                    return "=" + cell.CellFormula;
            }
        }
        #endregion

        #region DataTable转换为Excel
        /// <summary>
        /// 新建一个XLS文件
        /// </summary>
        /// <returns></returns>
        private static IWorkbook CreateXlsWorkbook(FileStream fs)
        {
            // Called with null by ToExcel to start an empty workbook, and with an open read stream
            // by SetDataTable and ToDataSet to load an existing file.
            if (fs == null)
                return new HSSFWorkbook();

            return new HSSFWorkbook(fs);
        }

        /// <summary>
        /// 新建一个XLSX文件
        /// </summary>
        /// <returns></returns>
        private static IWorkbook CreateXlsxWorkbook(FileStream fs)
        {
            // Same contract as CreateXlsWorkbook, for the xlsx format.
            if (fs == null)
                return new XSSFWorkbook();

            return new XSSFWorkbook(fs);
        }

        /// <summary>
        /// 将DataTable保存为Excel文件通用方法
        /// 注意：excel中的类型与C#中的数据类型有所区别,仅供辅助使用
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="file">含有路径的文件名</param>
        /// <param name="sheetName">工作簿的名称</param>
        private static void ToExcel(Func<FileStream, IWorkbook> CreateWorkbook, DataTable dt, string file, string sheetName = "sheet1")
        {
            //创建一个新的工作簿
            var workbook = CreateWorkbook(null);
            //添加一个sheet
            var sheet = workbook.CreateSheet(sheetName);

            //给sheet1添加第一行的头部标题
            var row1 = sheet.CreateRow(0);
            // Row 0 holds each column's Caption, which defaults to the column name when no caption
            // is set.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                var cell = row1.CreateCell(i);
                cell.SetCellValue(dt.Columns[i].Caption);
            }

            //将数据逐步写入sheet1各个行
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Table row i goes to sheet row i + 1, below the header, so table row 0 lands on
                // sheet row 1.
                var rowtemp = sheet.CreateRow(i + 1);
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Null and DBNull values create no cell at all, leaving a gap that reads back
                    // as blank.
                    if (dt.Rows[i][j] == null || dt.Rows[i][j].Equals(DBNull.Value))
                        continue;

                    var cell = rowtemp.CreateCell(j);
                    //数值类型写入数值，其他类型写入文本
                    if (IsNumber(dt.Columns[j].DataType))
                    {
                        // Numeric columns are converted to double because SetCellValue takes
                        // numbers as double; a decimal such as 12.50m is written as 12.5.
                        cell.SetCellValue(Convert.ToDouble(dt.Rows[i][j]));
                    }
                    else
                    {
                        cell.SetCellValue(dt.Rows[i][j].ToString());
                    }
                }
            }

            // 写入文件
            using (var ms = new System.IO.MemoryStream())
            {
                //写入到工作簿
                workbook.Write(ms);
                // The workbook is rendered fully in memory before the file is opened, and
                // FileMode.Create replaces any existing file of that name.
                var buffer = ms.ToArray();

                //将得到的工作簿的字节数组写入到文件
                using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Flush();
                }
            }
        }

        /// <summary>
        /// 写入DataTable数据到XLSEX(excel 2007及以上版本)类型文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="excelFile">包含路径的文件名</param>
        /// <param name="sheetName"></param>
        public static void SetDataTableXlsx(DataTable dt, string excelFile, string sheetName = null)
        {
            // Reads the xlsx file and appends its rows to dt, whose columns must already exist;
            // see SetDataTable.
            SetDataTable(dt, CreateXlsxWorkbook, excelFile, sheetName);
        }

        /// <summary>
        /// 写入DataTable数据到XLS(excel 2003及以上版本)类型文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="excelFile">包含路径的文件名</param>
        /// <param name="sheetName"></param>
        public static void SetDataTableXls(DataTable dt, string excelFile, string sheetName = null)
        {
            // Same as SetDataTableXlsx, for an xls file.
            SetDataTable(dt, CreateXlsWorkbook, excelFile, sheetName);
        }

        /// <summary>
        /// 读取Excel工作簿数据到DataTable
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="excelFile">包含路径的文件名</param>
        /// <param name="sheetName"></param>
        private static void SetDataTable(DataTable dt,Func<FileStream,IWorkbook> CreateWorkbook, string excelFile, string sheetName)
        {
            //通过文件流打开
            using (var fs = new FileStream(excelFile, FileMode.Open, FileAccess.Read))
            {
                //将工作簿实例化对应封装类的对象
                var wkb = CreateWorkbook(fs);
                // An empty sheetName takes the first sheet. Otherwise the loop keeps scanning, so
                // when several sheets match the name the last one wins. With no match, the method
                // returns without touching dt.
                ISheet curSheet = null;
                //循环判断，依次判断每个工作簿中的名称是否为指定值
                for (int i = 0; i < wkb.NumberOfSheets; i++)
                {
                    ISheet childSheet = wkb.GetSheetAt(i);
                    if (sheetName.IsEmpty())
                    {
                        curSheet = childSheet;
                        break;
                    }
                    else
                    {
                        if (!childSheet.SheetName.StringEquals(sheetName))
                            continue;

                        curSheet = childSheet;
                    }
                }

                #region 获取表头
                if (curSheet == null)
                {
                    return;
                }
                var rowHeader = curSheet.GetRow(curSheet.FirstRowNum);
                if (rowHeader == null)
                {
                    return;
                }
                //获取列索引与表头列名(字典)
                Dictionary<int, string> columnDic = new Dictionary<int, string>();
                // LastCellNum is one past the last cell index, so i stops at the last header cell.
                // Only headers whose text names an existing column of dt are mapped; other sheet
                // columns are ignored.
                for (int i = 0; i < rowHeader.LastCellNum; i++)
                {
                    var cell = rowHeader.GetCell(i);
                    string colName = cell?.ToString();
                    if(colName.IsEmpty())
                    {
                        continue;
                    }
                    if (!dt.Columns.Contains(colName))
                        continue;
                    columnDic[i] = colName;
                }
                #endregion
                #region 获取并设置数据
                // Data starts on the row after the header; LastRowNum is the index of the last row
                // itself, hence the <= comparison.
                for (int i = curSheet.FirstRowNum + 1; i <= curSheet.LastRowNum; i++)
                {
                    var row = curSheet.GetRow(i);
                    if (row == null)
                        continue;
                    var newRow = dt.NewRow();
                    bool isNotEmpty = false;
                    foreach (var item in columnDic)
                    {
                        var obj = GetCellValue(row.GetCell(item.Key));
                        // Null or empty cells are skipped, so the DataRow keeps the column's
                        // default value there.
                        if (obj != null && obj.ToString().IsNotEmpty())
                        {
                            // The cell value is assigned as read, so a numeric cell arrives as
                            // double and a column of another type relies on the DataRow's own
                            // conversion. A failed conversion is logged and that column is
                            // skipped, yet the row still counts as having data.
                            try
                            {
                                newRow[item.Value] = obj;
                               
                            }
                            catch (Exception ex)
                            {
                                LogHelper.LogObj.Error($"Excel赋值出错，列：{item.Value}，值：{obj}", ex);
                            }

                            isNotEmpty = true;
                        }
                    }
                    //DataRow有数据才添加
                    if (isNotEmpty)
                    {
                        // A row is added only when at least one mapped cell had a value, so rows
                        // that exist but hold nothing are dropped.
                        dt.Rows.Add(newRow);
                    }
                }
                #endregion
            }
        }
      
        #endregion

        #region Excel转换为DataTable
        /// <summary>
        /// 将excel文件的各个sheet导出到 DataSet 中
        /// 因为excel中各sheet的结构可能不一样，因此此方法仅提供辅助功能
        /// </summary>
        /// <param name="excelFile"></param>
        private static DataSet ToDataSet(Func<FileStream, IWorkbook> CreateWorkbook, string excelFile, string sheetName, bool onlyFirst = false)
        {
            // Each processed sheet becomes one table named after the sheet, added in sheet order.
            var ds = new DataSet();

            //打开指定的excel文件
            using (var fs = new FileStream(excelFile, FileMode.Open, FileAccess.Read))
            {
                //将工作簿实例化对应类的对象
                var wkb = CreateWorkbook(fs);
                //开始循环工作簿的各个sheet
                for (int i = 0; i < wkb.NumberOfSheets; i++)
                {
                    //获取对应sheet的实例
                    var sheet = wkb.GetSheetAt(i);
                    // An empty sheetName keeps every sheet; otherwise only sheets matching it are
                    // read.
                    if (sheetName.IsNotEmpty() && !sheet.SheetName.StringEquals(sheetName))
                        continue;

                    var dt = new DataTable();
                    dt.TableName = sheet.SheetName;
                    //得到sheet的第一行内容，作为最终DataTable的表头
                    var rowHeader = sheet.GetRow(sheet.FirstRowNum);
                    var columns = new List<int>();
                    for (int j = 0; j < (rowHeader?.LastCellNum ?? 0); j++)
                    {
                        var obj = GetCellValue(rowHeader.GetCell(j));
                        // A blank header cell still produces a column, named from its index, so a
                        // blank third header becomes "Columns2". Every column is added with the
                        // default string type, and a sheet with no header row gets no columns, so
                        // none of its rows are added.
                        if (obj == null || obj.ToString() == string.Empty)
                        {
                            dt.Columns.Add(new DataColumn("Columns" + j.ToString()));
                        }
                        else
                            dt.Columns.Add(new DataColumn(obj.ToString()));
                        // columns records the sheet indexes in step with the table's columns, so k
                        // addresses both the cell and the DataRow field.
                        columns.Add(j);
                    }
                    //开始循环读取sheet中的数据
                    for (int j = sheet.FirstRowNum + 1; j <= sheet.LastRowNum; j++)
                    {
                        var row = sheet.GetRow(j);
                        if (row == null)
                            continue;
                        //创建新行
                        var dr = dt.NewRow();
                        bool hasValue = false;
                        foreach (int k in columns)
                        {
                            // A missing or blank cell yields null, which the DataRow stores as
                            // DBNull; DBNull prints as an empty string, so such cells do not mark
                            // the row as having a value.
                            dr[k] = GetCellValue(row.GetCell(k));
                            if (dr[k] != null && dr[k].ToString() != string.Empty)
                            {
                                hasValue = true;
                            }
                        }

                        //数据行添加，datatable有数据才添加
                        if (hasValue)
                        {
                            dt.Rows.Add(dr);
                        }
                    }
                    ds.Tables.Add(dt);
                    // With onlyFirst the loop ends after the first sheet that passed the name
                    // filter, so the result holds at most one table.
                    if (onlyFirst)
                        break;
                }
            }
            return ds;
        }

        /// <summary>
        /// 将DataTable转换为xls文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="file"></param>
        /// <param name="sheetName"></param>
        public static void ToXls(DataTable dt, string file, string sheetName = "sheet1")
        {
            ToExcel(CreateXlsWorkbook, dt, file, sheetName);
        }

        /// <summary>
        /// 将DataTable转换为xlsx文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="file"></param>
        public static void ToXlsx(DataTable dt, string file, string sheetName = "sheet1")
        {
            ToExcel(CreateXlsxWorkbook, dt, file, sheetName);
        }
        #endregion

        #region Excel文件互相转换
        /// <summary>
        /// 将xls文件转DataSet
        /// </summary>
        /// <param name="xlsFile">xls文件的绝对路径</param>
        public static DataSet XlsToDataSet(string xlsFile)
        {
            // Every sheet is read, each into its own table.
            return ToDataSet(CreateXlsWorkbook, xlsFile, null);
        }

        /// <summary>
        /// 将xls文件转DataTable
        /// </summary>
        /// <param name="xlsFile">xls文件的绝对路径</param>
        public static DataTable XlsToDataTable(string xlsFile, string sheetName = null)
        {
            // onlyFirst limits the result to the first sheet, or to the first one whose name
            // matches sheetName.
            var ds = ToDataSet(CreateXlsWorkbook, xlsFile, sheetName, true);
            return ds?.Tables[0];
        }

        /// <summary>
        /// 将xlsx文件转DataSet
        /// </summary>
        /// <param name="xlsFile">xlsx文件的绝对路径</param>
        public static DataSet XlsxToDataSet(string xlsFile)
        {
            return ToDataSet(CreateXlsxWorkbook, xlsFile, null);
        }

        /// <summary>
        /// 将xlsx文件转DataTable
        /// </summary>
        /// <param name="xlsFile">xlsx文件的绝对路径</param>
        public static DataTable XlsxToDataTable(string xlsFile, string sheetName = null)
        {
            // Same as XlsToDataTable, for an xlsx file.
            var ds = ToDataSet(CreateXlsxWorkbook, xlsFile, sheetName, true);
            return ds?.Tables[0];
        }
        #endregion

        #region dt、GridView 存储本地文件
        public static void SaveAsXls(DataTable dt, string file, string sheetName = "sheet1")
        {
            var sDlg = new SaveFileDialog();
            sDlg.Filter = "excel文件|*.xls";// 过滤器
            // The dialog opens with file plus the extension as the suggested name, so "report"
            // becomes "report.xls"; cancelling writes nothing.
            sDlg.FileName = $"{file}.xls";
            if (sDlg.ShowDialog() == DialogResult.OK)
            {
                ToXls(dt, sDlg.FileName, sheetName);
            }
        }
        public static void SaveAsXlsx(DataTable dt, string file, string sheetName = "sheet1")
        {
            // 实例化保存文件对话框
            var sDlg = new SaveFileDialog();
            sDlg.Filter = "excel文件|*.xlsx";// 过滤器
            // As in SaveAsXls, a cancelled dialog writes nothing.
            sDlg.FileName = $"{file}.xlsx"; // 默认文件名

            // 检测用户选择的路径并保存文件
            if (sDlg.ShowDialog() == DialogResult.OK)
            {
                ToXlsx(dt, sDlg.FileName, sheetName);
            }
        }

        /// <summary>
        /// 将GridView导出为excel文件,添加步骤：导入并引用NPOI库
        /// </summary>
        public static bool SaveAsGridView(DataGridView dgv, string defFileName, string sheetName = "default")
        {
            // 实例化保存文件对话框
            var sDlg = new SaveFileDialog();
            sDlg.Filter = "excel文件|*.xls";// 过滤器
            sDlg.FileName = $"{defFileName}.xls";
            // 检测用户选择的路径并保存文件
            if (sDlg.ShowDialog() == DialogResult.OK)
            {
                DataTable dtTemp = new DataTable();
                // Hidden grid columns are left out. Each column is keyed by DataPropertyName, or
                // by Name when that is empty, with HeaderText as the caption that ToExcel writes
                // in the header row.
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (!col.Visible)
                        continue;
                    var c = dtTemp.Columns.Add(string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName);
                    c.Caption = col.HeaderText; //可以设置表头文本而不是列的name

                }
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    DataRow drTemp = dtTemp.NewRow();
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (!col.Visible)
                            continue;
                        var colKey = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                        if (!dtTemp.Columns.Contains(colKey))
                            continue;
                        // Cells are read by the grid column's Name even when the table column is
                        // keyed by DataPropertyName.
                        var obj = row.Cells[col.Name].Value;
                        // Booleans become the text "是" or "否". Since every table column is created
                        // with the default string type, ToExcel writes all values as text cells.
                        if (obj is bool)
                        {
                            bool bVal = (bool)obj;
                            drTemp[colKey] = bVal ? "是" : "否";
                        }
                        else
                        {
                            drTemp[colKey] = obj;
                        }
                    }
                    dtTemp.Rows.Add(drTemp);
                }
                ToXls(dtTemp, sDlg.FileName, sheetName);

                // True means a file was written; false means the user cancelled the dialog.
                return true;
            }
            else
                return false;
        }
        #endregion
    }
}
