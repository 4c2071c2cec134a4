// Stand-in for the Grid++Report 6 ActiveX viewers and designer (Axgregn6Lib, Axgrdes6Lib), which
// can't be had here: plain controls that show the report's text; Start fills the report and
// writes it to a file (GridppReport.LastOutputFile).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using gregn6Lib;

namespace Axgregn6Lib
{
    public class AxGRViewerBase : UserControl, ISupportInitialize
    {
        protected readonly TextBox TextView = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public AxGRViewerBase()
        {
            Controls.Add(TextView);
        }

        /// <summary>
        /// OcxState is only stored in this stub and never applied, unlike AxHost, which sets up the
        /// ActiveX control from the saved state it holds.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public GridppReport Report { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas AxHost uses them around
        /// initialization to create the underlying control.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public virtual void Start()
        {
            if (Report == null) return;
            var text = Report.Generate();
            Report.WriteOutput(text, GetType().Name, null);
            TextView.Text = text.Replace("\n", "\r\n").Replace("\r\r", "\r");
        }

        public void Stop() { }
    }

    public class AxGRPrintViewer : AxGRViewerBase
    {
        public AxGRPrintViewer()
        {
            var bar = new ToolStrip();
            bar.Items.Add("打印", null, (s, e) => Report?.Print(false));
            Controls.Add(bar);
        }
    }

    public class AxGRDisplayViewer : AxGRViewerBase { }
}

namespace Axgrdes6Lib
{
    /// <summary>Shows the template text for editing; 保存 raises SaveReport.</summary>
    public class AxGRDesigner : UserControl, ISupportInitialize
    {
        readonly TextBox _Text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        IGridppReport _Report;
        bool _Loading;

        public AxGRDesigner()
        {
            Controls.Add(_Text);
            var bar = new ToolStrip();
            bar.Items.Add("保存", null, (s, e) => SaveReport?.Invoke(this, EventArgs.Empty));
            Controls.Add(bar);
            _Text.TextChanged += (s, e) => { if (!_Loading) DataChange?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler SaveReport;
        public event EventHandler DataChange;

        public AxHost.State OcxState { get; set; }
        public bool AutoSaveOnView { get; set; }
        public bool DefaultAction { get; set; }

        public IGridppReport Report
        {
            get { return _Report; }
            set
            {
                _Report = value;
                _Loading = true;
                _Text.Text = (value as GridppReport)?.TemplateText ?? "";
                _Loading = false;
            }
        }

        /// <summary>Puts the edited text back into the report.</summary>
        public void Post()
        {
            (_Report as GridppReport)?.LoadFromText(_Text.Text);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
