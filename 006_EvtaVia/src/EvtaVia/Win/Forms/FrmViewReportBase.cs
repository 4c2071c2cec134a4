/*
 * Base form for configurable report screens. On load it looks up a report definition by
 * ContainerName and uses it to show or hide the search box and the print and export buttons. Query
 * and print both fill the shared QueryArg through the overridable SetQueryArg hook and send it to
 * ReportBLL. Query results are bound to the grid, while print results go either to Print or to a
 * print form embedded in a caller-given control. Export saves whatever DataTable the grid
 * currently holds, and managers can press Ctrl+3 to open the report configuration dialog.
 */
using EvtaVia.Com;
using static EvtaVia.Com.Report;
using EvtaVia.Extend;
using EvtaVia.Tools;
using EvtaVia.Win.DaBLL;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvtaVia.Win.Forms
{
    public partial class FrmViewReportBase : FrmBase
    {
        /// <summary>
        /// 业务逻辑处理
        /// </summary>
        protected ReportBLL BLLObj { get; set; } = new ReportBLL();

        /// <summary>
        /// 执勤报表参数
        /// </summary>
        protected ArgReportData QueryArg { get; } = new ArgReportData();

        /// <summary>
        /// 查询参数
        /// </summary>
        private ArgSearch ArgVModel { get; } = new ArgSearch();

        public FrmViewReportBase()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Key used to find the report configuration: MenuArgs when it is not empty, otherwise the
        /// base container name. The setter ignores assignments, so the value always follows
        /// MenuArgs.
        /// </summary>
        public override string ContainerName
        {
            get
            {
                if (MenuArgs.IsEmpty())
                {
                    return base.ContainerName;
                }
                return MenuArgs;
            }
            protected set { }
        }

        /// <summary>
        /// 报表主体信息
        /// </summary>
        protected Sys_Report ReportMain { get; private set; }

        /// <summary>
        /// 报表参数
        /// </summary>
        protected List<Sys_ReportArg> ReportArgs { get; private set; }


        /// <summary>
        /// 加入快捷键
        /// </summary>
        private void InitKeyDown()
        {
            if (!IsManager)
            {
                return;
            }
            // Only managers get KeyPreview, so only their key presses reach FrmViewReport_KeyDown
            // before the focused child control.
            this.KeyPreview = true;
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="arg"></param>
        protected virtual void SetQueryArg(ArgReportData arg)
        {
        }

        /// <summary>
        /// 得到报表查询数据
        /// </summary>
        /// <returns></returns>
        protected ApiResult<RetReportData> GetReportData()
        {
            // Derived forms add their own arguments here before each request. QueryArg is one
            // instance reused across calls, so values from an earlier call stay unless the hook
            // overwrites them.
            SetQueryArg(QueryArg);

            return BLLObj.GetReportData(QueryArg);
        }
        /// <summary>
        /// 得到请求数据
        /// </summary>
        /// <returns></returns>
        protected ApiResult<RetPrintData> GetPrintData()
        {
            SetQueryArg(QueryArg);
            return BLLObj.GetPrintData(QueryArg);
        }

        /// <summary>
        /// Fetches print data and hosts the resulting print form inside ownerControl; printArg is
        /// passed on unchanged to PrintHelper.GetPrintForm. A failed request only shows its
        /// message.
        /// </summary>
        protected void ShowPrint(Control ownerControl, int printArg = 0)
        {
            PrintReportArg printArg0 = new PrintReportArg();
            ApiResult<RetPrintData> result = GetPrintData();
            if (!result)
            {
                ShowMessage(result.msg);
                return;
            }
            printArg0.DetailData = result.data.DetailData.ToDataTable();
            printArg0.ParameterData = new List<object>() { result.data.Args };
            // Chart data is copied only when at least one entry exists; otherwise ChartDataSource
            // keeps PrintReportArg's default.
            if (result.data.ChartData?.Count > 0)
            {
                printArg0.ChartDataSource = new Dictionary<string, object>();
                foreach (var item in result.data.ChartData)
                {
                    printArg0.ChartDataSource[item.Key] = item.Value;
                }
            }

            ShowPrint(ownerControl, printArg0, printArg);
        }

        protected void ShowPrint(
            Control ownerControl,
            PrintReportArg arg,
            int printArg = 0)
        {
            // Clearing happens first, so a previous embedded form is removed even when
            // GetPrintForm returns null and nothing new is shown.
            ownerControl.Controls.Clear();    
            //根据打印设计需要创建对象

            Form formPrint = PrintHelper.GetPrintForm(this, arg, printArg);
            if (formPrint == null)
            {
                return;
            }
            formPrint.FormBorderStyle = FormBorderStyle.None;
            formPrint.KeyPreview = false;
            formPrint.Dock = DockStyle.Fill;
            // A Form must have TopLevel false before it can be added to another control's Controls
            // collection.
            formPrint.TopLevel = false;
            ownerControl.Controls.Add(formPrint);
            formPrint.Show();
        }

        private void FrmViewReport_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            InitKeyDown();
            // Both the data query and the view-model lookup are keyed by ContainerName. ArgList
            // starts empty on each load.
            QueryArg.FormName = ContainerName;
            QueryArg.ArgList = new DictExtend();
            this.ArgVModel.FormName = ContainerName;
            var result = BLLObj.GetVModel(ArgVModel);
            // If the lookup fails or returns no ReportMain, loading stops here: print and export
            // stay hidden as set in the designer, while the query button remains usable.
            if (!result)
            {
                MessageBox.Show("未配置报表，需管理员 Ctrl + 3 进行配置 ");
                return;
            }
            this.ReportMain = result.data?.ReportMain;
            this.ReportArgs = result.data?.ReportArgs;
            if (this.ReportMain == null)
            {
                MessageBox.Show("未配置报表主目，需管理员 Ctrl + 3 进行配置 ");
                return;
            }
            tsTxtSearch.Visible = ReportMain.IsSearchTxt;
            tsbtnPrint.Visible = ReportMain.IsPrint;
            tsbtnExport.Visible = ReportMain.IsOut;
        }

        private void tsbtnQuery_Click(object sender, EventArgs e)
        {
            QueryArg.SearchValue = tsTxtSearch.Text;
            var ret = GetReportData();
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            // A null DetailData sets DataSource to null, which empties the grid.
            dgv.DataSource = ret.data.DetailData?.ToDataTable();
        }

        /// <summary>
        /// 按本窗体的打印设置（Ctrl + 2）打印，设置为预览时先预览
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            var ret = GetPrintData();
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            Print(ret.data.DetailData, ret.data.Args);
        }

        private void tsbtnExport_Click(object sender, EventArgs e)
        {
            // Export only acts after a query has bound a DataTable; otherwise the click does
            // nothing. The form's Text is passed with the table.
            if (dgv.DataSource is System.Data.DataTable dt)
            {
                ExcelNPOI.SaveAsXlsx(dt, Text);
            }
        }

        private void FrmViewReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsManager)
            {
                return;
            }

            // ModifierKeys must equal Control exactly, so Ctrl+Shift+3 does not match; D3 is the
            // top-row 3 key, not the numeric keypad.
            if ((Control.ModifierKeys == Keys.Control)
                && e.KeyCode == Keys.D3)
            {
                var frm = new FrmCfgReport();
                frm.Owner = this;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
