// Stand-in for the Grid++Report 6 COM engine (gregn6Lib), which can't be had here. It keeps only
// the members the client calls. A report takes its template file (field and parameter names are
// read from the "Items Field" / "Items Parameter" blocks of a Grid++ text template; a template that
// names no parameters takes any) and the data the client hands it, and Print / ExportDirect /
// a viewer's Start write all of it as text to a file (PrintOut/<template>_<time>_<action>.txt under
// the program folder, or the export file name) that a run can read; LastOutputFile names it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace gregn6Lib
{
    public enum GRPrintRangeType { grprtAllPages = 1, grprtCurrentPage = 2, grprtSelectionPages = 3 }

    public enum GRExportType { gretXLS = 1, gretTXT = 2, gretHTM = 3, gretRTF = 4, gretPDF = 5, gretCSV = 6, gretIMG = 7 }

    public interface IGridppReport
    {
        string LatestLoadedFile { get; }
        void SaveToFile(string fileName);
    }

    /// <summary>A list of report objects; RemoveAll empties it.</summary>
    public class GRList<T> : IEnumerable
    {
        internal readonly List<T> Items = new List<T>();
        public int Count => Items.Count;
        public void RemoveAll() { Items.Clear(); }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class IGRControls : GRList<IGRControl> { }

    public class IGRControl
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public string CustomDrawScript { get; set; }
        public bool CustomDraw { get; set; }
        public double BorderWidth { get; set; }
        public IGRPictureBox AsPictureBox { get; set; }
        public IGRChart AsChart { get; set; }
        public IGRSubReport AsSubReport { get; set; }
    }

    public class IGRPictureBox
    {
        public byte[] Data { get; private set; }
        /// <summary>
        /// The bytes passed in are ignored in this stub: Data only gets a zero-filled array of the
        /// given length, whereas the real picture box loads the image from that memory.
        /// </summary>
        public void LoadFromMemory(ref byte first, int length)
        {
            Data = new byte[length];
        }
    }

    public class IGRSubReport
    {
        public GridppReport Report { get; } = new GridppReport();
    }

    public class IGRChart
    {
        public string Name { get; set; }
        public IGRRecordset Recordset { get; } = new IGRRecordset();
        public int SeriesCount { get; set; }
        public int GroupCount { get; set; }
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public void SetSeriesLabel(int series, string label) { Values["S" + series] = label; }
        public void SetGroupLabel(int group, string label) { Values["G" + group] = label; }
        public void SetValue(int series, int group, object value) { Values[series + "," + group] = value; }
    }

    public class IGRSection
    {
        public string Name { get; set; }
        public IGRControls Controls { get; } = new IGRControls();
    }

    public class IGRReportHeader : IGRSection { }

    public class IGRReportHeaders : GRList<IGRReportHeader> { }

    public class IGRReportFooters : GRList<IGRSection> { }

    public class IGRField
    {
        public string Name { get; set; }
        public string DBFieldName { get; set; }
        public object Value { get; set; }
    }

    public class IGRFields : GRList<IGRField> { }

    public class IGRRecordset
    {
        public IGRFields Fields { get; } = new IGRFields();
        internal readonly List<object[]> Rows = new List<object[]>();

        /// <summary>Starts a new record: every field is cleared.</summary>
        public void Append()
        {
            foreach (IGRField f in Fields) f.Value = null;
        }

        /// <summary>Keeps the current field values as a record.</summary>
        public void Post()
        {
            Rows.Add(Fields.Items.Select(f => f.Value).ToArray());
        }
    }

    public class IGRColumnTitleCell
    {
        public bool BorderCustom { get; set; }
        public string Text { get; set; }
        public IGRColumnTitleCells SubTitles { get; } = new IGRColumnTitleCells();
    }

    public class IGRColumnTitleCells : GRList<IGRColumnTitleCell> { }

    public class IGRColumnContentCell
    {
        public bool BorderCustom { get; set; }
        public IGRControls Controls { get; } = new IGRControls();
    }

    public class IGRColumnTitle
    {
        public IGRColumnTitleCells TitleCells { get; } = new IGRColumnTitleCells();
    }

    public class IGRColumnContent
    {
        public GRList<IGRColumnContentCell> ContentCells { get; } = new GRList<IGRColumnContentCell>();
    }

    public class IGRDetailGrid
    {
        public IGRRecordset Recordset { get; } = new IGRRecordset();
        public double BorderWidth { get; set; }
        public bool ShowRowLine { get; set; } = true;
        public bool ShowColLine { get; set; } = true;
        public IGRColumnTitle ColumnTitle { get; } = new IGRColumnTitle();
        public IGRColumnContent ColumnContent { get; } = new IGRColumnContent();
    }

    public class IGRParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class IGRPrinter
    {
        public string PrinterName { get; set; }
        public GRPrintRangeType PrintRangeType { get; set; } = GRPrintRangeType.grprtAllPages;
        public string SelectionPrintPages { get; set; }
    }

    public class IGRBinaryObject
    {
        public byte[] Data { get; private set; }
        public void LoadFromVariant(object data) { Data = data as byte[]; }
    }

    public class IGRUtility
    {
        public IGRBinaryObject CreateBinaryObject() { return new IGRBinaryObject(); }
    }

    public class IGRImageList
    {
        public int Count { get; private set; }
        /// <summary>
        /// Only the count grows in this stub and no picture is kept, unlike the real image list,
        /// which stores the image from the binary object.
        /// </summary>
        public void AddFromBinary(IGRBinaryObject obj) { Count++; }
    }

    public class GridppReport : IGridppReport
    {
        readonly List<IGRParameter> _Parameters = new List<IGRParameter>();
        bool _AnyParameter = true;

        public event Action Initialize;
        public event Action FetchRecord;
        public event Action PrintBegin;
        public event Action PrintEnd;
        public event Action PageStart;
        public event Action PageEnd;
        public event Action<IGRChart> ChartRequestData;
        public event Action<int, string> RuntimeError;
        public event Action<IGRSection> SectionFormat;

        public IGRDetailGrid DetailGrid { get; } = new IGRDetailGrid();
        public IGRReportHeaders ReportHeaders { get; } = new IGRReportHeaders();
        public IGRReportFooters ReportFooters { get; } = new IGRReportFooters();
        public IGRSection PageHeader { get; } = new IGRSection();
        public IGRSection PageFooter { get; } = new IGRSection();
        public IGRPrinter Printer { get; } = new IGRPrinter();
        public IGRUtility Utility { get; } = new IGRUtility();
        public IGRImageList ImageList { get; } = new IGRImageList();
        public bool Running { get; private set; }
        public string LatestLoadedFile { get; private set; }
        public string TemplateText { get; set; } = "";

        /// <summary>The file the last Print / ExportDirect / preview wrote.</summary>
        public string LastOutputFile { get; private set; }

        public bool LoadFromFile(string fileName)
        {
            LatestLoadedFile = fileName;
            if (!File.Exists(fileName))
            {
                RuntimeError?.Invoke(1, "模板文件不存在：" + fileName);
                return false;
            }
            LoadFromText(File.ReadAllText(fileName));
            return true;
        }

        /// <summary>Reads field and parameter names from a Grid++ text template.</summary>
        public void LoadFromText(string text)
        {
            TemplateText = text ?? "";
            DetailGrid.Recordset.Fields.Items.Clear();
            DetailGrid.Recordset.Rows.Clear();
            _Parameters.Clear();
            string items = null;
            object item = null;
            foreach (var raw in TemplateText.Split('\n'))
            {
                var line = raw.Trim();
                if (line.StartsWith("Items ")) { items = line.Substring(6).Trim(); continue; }
                if (line == "Item" && items == "Field") { item = new IGRField(); DetailGrid.Recordset.Fields.Items.Add((IGRField)item); continue; }
                if (line == "Item" && items == "Parameter") { item = new IGRParameter(); _Parameters.Add((IGRParameter)item); continue; }
                var m = Regex.Match(line, @"^(Name|DBFieldName)='?(.*?)'?$");
                if (m.Success && item is IGRField f)
                {
                    if (m.Groups[1].Value == "Name") f.Name = m.Groups[2].Value; else f.DBFieldName = m.Groups[2].Value;
                }
                else if (m.Success && item is IGRParameter p && m.Groups[1].Value == "Name")
                {
                    p.Name = m.Groups[2].Value;
                }
                if (line.StartsWith("Object=")) { items = null; item = null; }
            }
            foreach (IGRField f in DetailGrid.Recordset.Fields)
            {
                if (string.IsNullOrEmpty(f.DBFieldName)) f.DBFieldName = f.Name;
            }
            _AnyParameter = _Parameters.Count == 0;
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, TemplateText ?? "");
        }

        public IGRParameter ParameterByName(string name)
        {
            var p = _Parameters.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
            if (p == null && _AnyParameter)
            {
                p = new IGRParameter { Name = name };
                _Parameters.Add(p);
            }
            return p;
        }

        public IGRControl ControlByName(string name)
        {
            // Always null in this stub, whereas the real engine returns the report control with
            // the given name.
            return null;
        }

        /// <summary>Fills the report: runs Initialize and FetchRecord, then the page events.</summary>
        public string Generate()
        {
            Running = true;
            try
            {
                Initialize?.Invoke();
                DetailGrid.Recordset.Rows.Clear();
                FetchRecord?.Invoke();
                PageStart?.Invoke();
                SectionFormat?.Invoke(PageHeader);
                PageEnd?.Invoke();
            }
            finally
            {
                Running = false;
            }
            return ToText();
        }

        /// <summary>
        /// The dialog flag is ignored and nothing is sent to a printer in this stub; the report
        /// text is written to a file instead of being printed.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            PrintBegin?.Invoke();
            WriteOutput(Generate(), "print", null);
            PrintEnd?.Invoke();
        }

        /// <summary>
        /// Whatever the export type, this stub writes plain report text, and it ignores the
        /// option-dialog and open-file flags, whereas the real engine writes the chosen format.
        /// </summary>
        public void ExportDirect(GRExportType type, string fileName, bool showOptionDlg, bool openFile)
        {
            WriteOutput(Generate(), "export-" + type, fileName);
        }

        /// <summary>Writes the report's text to a file and returns the file name.</summary>
        public string WriteOutput(string text, string action, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOut");
                Directory.CreateDirectory(dir);
                var name = string.IsNullOrEmpty(LatestLoadedFile) ? "report" : Path.GetFileNameWithoutExtension(LatestLoadedFile);
                fileName = Path.Combine(dir, $"{name}_{DateTime.Now:yyyyMMddHHmmssfff}_{action}.txt");
            }
            File.WriteAllText(fileName, text, Encoding.UTF8);
            LastOutputFile = fileName;
            return fileName;
        }

        public string ToText()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Template: " + LatestLoadedFile);
            if (!string.IsNullOrEmpty(Printer.PrinterName)) sb.AppendLine("Printer: " + Printer.PrinterName);
            if (!string.IsNullOrEmpty(Printer.SelectionPrintPages)) sb.AppendLine("Pages: " + Printer.SelectionPrintPages);
            sb.AppendLine("Parameters:");
            foreach (var p in _Parameters) sb.AppendLine($"  {p.Name}={p.Value}");
            var fields = DetailGrid.Recordset.Fields.Items;
            sb.AppendLine("Rows: " + DetailGrid.Recordset.Rows.Count);
            sb.AppendLine("  " + string.Join("\t", fields.Select(f => f.DBFieldName)));
            foreach (var row in DetailGrid.Recordset.Rows) sb.AppendLine("  " + string.Join("\t", row.Select(v => Convert.ToString(v))));
            if (ImageList.Count > 0) sb.AppendLine("Images: " + ImageList.Count);
            return sb.ToString();
        }
    }
}
