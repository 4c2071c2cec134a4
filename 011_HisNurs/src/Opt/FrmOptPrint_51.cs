/*
 * Lists registration records (Chr_Reg) in a paged, searchable grid filtered by department and date
 * range, and shows a report preview for the selected record in the right-hand panel. On load the
 * form wires the list query, binds the department combo and sets both dates to today. Selecting a
 * row sends the record id and dates to the nested DaBLL, which calls the print-data web API. The
 * returned detail, parameter and chart data are then rendered into panelView.
 */
using EvtaVia.Com;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com;
using static His.Com.BaseInfo.Dept;
using static His.Com.Charge.RegCore;
using His.Com.Win;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static EvtaVia.Com.Report;

namespace His.Nurs.Opt
{
    /// <summary>
    /// 问题皮肤调理
    /// </summary>
    public class FrmOptPrint_51 : FrmBase
    {
        private GroupBox groupBox1;
        private GridView dgv;
        public ToolStrip toolStrip2;
        private ToolStripTextBox tsTxtSearch;
        public ToolStripButton tsBtnSearch;
        public ToolStrip toolStripTop;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox tsCoBoxDept;
        private ToolStripLabel toolStripLabel3;
        private ToolStripDateTimePicker tsDtpStartDate;
        private ToolStripLabel toolStripLabel4;
        private ToolStripDateTimePicker tsDtpEndDate;
        private GroupBox groupBox2;
        private Panel panelView;
        public ToolStrip toolStrip1;
        public ToolStripButton tsBtnExit;
        public ToolStripButton tsBtnRefeshView;
        private UcPageNav ucPageNav;
        public ToolStripButton tsAdSearch;

        /// <summary>
        /// 聚合 BLL对象
        /// </summary>
        DaBLL BLLObj { get; } = new DaBLL();

        private IContainer components = null;

        public FrmOptPrint_51()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主列表查询
        /// </summary>
        FormQuery<ArgRecord, Chr_Reg> MainQuery { get; set; }
        /// <summary>
        /// 初始化列表查询
        /// </summary>
        void InitRegQuery()
        {
            // Ties the grid, search box, search buttons and page navigator to one query;
            // GetListHandle fetches each page, and OnSearchBefore fills the arguments first.
            MainQuery = new FormQuery<ArgRecord, Chr_Reg>
            {
                Dgv = dgv,
                BtnSearch = tsBtnSearch,
                BtnADSearch = tsAdSearch,
                Owner = this,
                PageNav = ucPageNav,
                TxtSearch = tsTxtSearch,
                GetListHandle = QueryHelper.M.GetRegs,
                OnSearchBefore = SearchMainBefore
            };
            // Init runs only after every property above is assigned.
            MainQuery.Init();
        }

        /// <summary>
        /// Runs before each search, so the grid always reflects the toolbar's current department
        /// and dates.
        /// </summary>
        private void SearchMainBefore(ArgRecord arg)
        {
            arg.StartDate = tsDtpStartDate.Value;
            arg.EndDate = tsDtpEndDate.Value;
            // String interpolation turns a null SelectedValue into an empty string rather than
            // null.
            arg.DeptId = $"{tsCoBoxDept.ComboBox.SelectedValue}";
            arg.HasInvalid = true;
        }

        private void FrmOptPrint_51_Load(object sender, EventArgs e)
        {
            InitRegQuery();
            ComBoxEx.BindDept(tsCoBoxDept.ComboBox, arg =>
            {
                arg.DeptType = 1;
                arg.IsOpt = true;
            }, "", true);
            // Replaces the designer's fixed date with today, so the first list covers the current
            // day.
            tsDtpStartDate.Value = DateTime.Now;
            tsDtpEndDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Also called from the refresh button with e null, so e must not be used here.
        /// </summary>
        private void dgv_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            Chr_Reg m = dgv.GetSelectedClassData<Chr_Reg>();
            // With no selected row the handler returns and the existing preview stays.
            if (m == null)
            {
                return;
            }
            ArgReportData s = new ArgReportData()
            {
                FormName = ContainerName,
                SearchValue = tsTxtSearch.Text,
                ArgList = new EvtaVia.DictExtend()
            };
            s.ArgList.SetValue("RegId", m.Id);
            // The report gets midnight dates, while the list query gets the pickers' full values.
            // For example, a start value of 14:45 is sent here as 00:00.
            s.ArgList.SetValue("StartDate", tsDtpStartDate.Value.Date);
            s.ArgList.SetValue("EndDate", tsDtpEndDate.Value.Date);
            var result = BLLObj.GetPrintData(s);
            // ApiResult is tested directly as a bool; when it is false its msg is shown and the
            // preview is left unchanged.
            if (!result)
            {
                ShowMessage(result.msg);
                return;
            }
            PrintReportArg printArg = new PrintReportArg();
            printArg.PrintEndClose = false;
            printArg.DetailData = result.data.DetailData;
            // The single Args object is wrapped as the only item of the parameter list.
            printArg.ParameterData = new List<object>() { result.data.Args };
            // The list is created before the null check, so missing ChartData yields an empty list
            // rather than null.
            printArg.SubReports = new List<PrintReportArg>();
            //子报表需要和报表设定的名称一致才会传入数据
            if (result.data.ChartData != null)
            foreach (var item in result.data.ChartData)
            {
                // Each ChartData entry becomes one subreport, named by its key and fed by its
                // value.
                printArg.SubReports.Add(new PrintReportArg
                {
                    SubReportName = item.Key,
                    DetailData = item.Value
                });
            }
            // PrintEndClose is false, so the preview stays open in panelView.
            this.PrintHisView(panelView, printArg, 0);
        }

        private void tsBtnRefeshView_Click(object sender, EventArgs e)
        {
            // Rebuilds the preview from the current row with the current picker dates.
            dgv_SelectionChangedAndCellClick(sender, null);
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOptPrint_51));
            this.groupBox1 = new GroupBox();
            this.dgv = new GridView();
            this.ucPageNav = new UcPageNav();
            this.toolStrip2 = new ToolStrip();
            this.tsTxtSearch = new ToolStripTextBox();
            this.tsBtnSearch = new ToolStripButton();
            this.toolStripTop = new ToolStrip();
            this.toolStripLabel2 = new ToolStripLabel();
            this.tsCoBoxDept = new ToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.tsDtpStartDate = new ToolStripDateTimePicker();
            this.toolStripLabel4 = new ToolStripLabel();
            this.tsDtpEndDate = new ToolStripDateTimePicker();
            this.tsAdSearch = new ToolStripButton();
            this.groupBox2 = new GroupBox();
            this.panelView = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.tsBtnExit = new ToolStripButton();
            this.tsBtnRefeshView = new ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv);
            this.groupBox1.Controls.Add(this.ucPageNav);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.toolStripTop);
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 2, 3, 2);
            this.groupBox1.Size = new Size(681, 585);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者列表";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new Point(3, 100);
            this.dgv.Margin = new Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            rowsStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.dgv.RowsDefaultCellStyle = rowsStyle;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new Size(675, 441);
            this.dgv.TabIndex = 38;
            this.dgv.UseControlStyle = true;
            this.dgv.SelectionChangedAndCellClick += new DataGridViewCellEventHandler(this.dgv_SelectionChangedAndCellClick);
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = DockStyle.Bottom;
            this.ucPageNav.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = false;
            this.ucPageNav.Location = new Point(3, 541);
            this.ucPageNav.Margin = new Padding(3, 2, 3, 2);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new Size(675, 42);
            this.ucPageNav.TabIndex = 43;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip2.Location = new Point(3, 59);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(675, 41);
            this.toolStrip2.TabIndex = 39;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new Font("Microsoft YaHei UI", 9F);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new Size(106, 41);
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.BackColor = Color.Transparent;
            this.tsBtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsBtnSearch.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = SystemColors.HotTrack;
            this.tsBtnSearch.Image = ((Image)(resources.GetObject("tsBtnSearch.Image")));
            this.tsBtnSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = Color.Magenta;
            this.tsBtnSearch.Margin = new Padding(0, 0, 0, 5);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new Size(36, 36);
            this.tsBtnSearch.Text = "搜索";
            // 
            // toolStripTop
            // 
            this.toolStripTop.AutoSize = false;
            this.toolStripTop.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel2,
            this.tsCoBoxDept,
            this.toolStripLabel3,
            this.tsDtpStartDate,
            this.toolStripLabel4,
            this.tsDtpEndDate,
            this.tsAdSearch});
            this.toolStripTop.Location = new Point(3, 18);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(675, 41);
            this.toolStripTop.TabIndex = 39;
            this.toolStripTop.Text = "工具栏";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(49, 38);
            this.toolStripLabel2.Text = "科室：";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new Size(100, 41);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(49, 38);
            this.toolStripLabel3.Text = "日期：";
            // 
            // tsDtpStartDate
            // 
            this.tsDtpStartDate.AutoSize = false;
            this.tsDtpStartDate.BackColor = Color.Transparent;
            this.tsDtpStartDate.Checked = true;
            this.tsDtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpStartDate.Format = DateTimePickerFormat.Custom;
            this.tsDtpStartDate.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartDate.Name = "tsDtpStartDate";
            this.tsDtpStartDate.ShowCheckBox = false;
            this.tsDtpStartDate.Size = new Size(105, 32);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new DateTime(2024, 5, 28, 14, 45, 37, 146);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(15, 38);
            this.toolStripLabel4.Text = "-";
            // 
            // tsDtpEndDate
            // 
            this.tsDtpEndDate.AutoSize = false;
            this.tsDtpEndDate.BackColor = Color.Transparent;
            this.tsDtpEndDate.Checked = true;
            this.tsDtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndDate.Format = DateTimePickerFormat.Custom;
            this.tsDtpEndDate.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDate.Name = "tsDtpEndDate";
            this.tsDtpEndDate.ShowCheckBox = false;
            this.tsDtpEndDate.Size = new Size(105, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new DateTime(2024, 5, 28, 14, 45, 37, 146);
            // 
            // tsAdSearch
            // 
            this.tsAdSearch.BackColor = Color.Transparent;
            this.tsAdSearch.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = SystemColors.HotTrack;
            this.tsAdSearch.Image = ((Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new Size(99, 38);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panelView);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(681, 0);
            this.groupBox2.Margin = new Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(3, 2, 3, 2);
            this.groupBox2.Size = new Size(476, 585);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "打印预览";
            // 
            // panelView
            // 
            this.panelView.Dock = DockStyle.Fill;
            this.panelView.Location = new Point(3, 57);
            this.panelView.Margin = new Padding(3, 2, 3, 2);
            this.panelView.Name = "panelView";
            this.panelView.Size = new Size(470, 526);
            this.panelView.TabIndex = 38;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsBtnExit,
            this.tsBtnRefeshView});
            this.toolStrip1.Location = new Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(470, 39);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsBtnExit.BackColor = Color.Transparent;
            this.tsBtnExit.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExit.ForeColor = SystemColors.HotTrack;
            this.tsBtnExit.Image = ((Image)(resources.GetObject("tsBtnExit.Image")));
            this.tsBtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnExit.ImageTransparentColor = Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new Size(71, 36);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.Click += new EventHandler(this.tsBtnExit_Click);
            // 
            // tsBtnRefeshView
            // 
            this.tsBtnRefeshView.BackColor = Color.Transparent;
            this.tsBtnRefeshView.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshView.ForeColor = SystemColors.HotTrack;
            this.tsBtnRefeshView.Image = ((Image)(resources.GetObject("tsBtnRefeshView.Image")));
            this.tsBtnRefeshView.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnRefeshView.ImageTransparentColor = Color.Magenta;
            this.tsBtnRefeshView.Name = "tsBtnRefeshView";
            this.tsBtnRefeshView.Size = new Size(99, 36);
            this.tsBtnRefeshView.Text = "刷新&(F5)";
            this.tsBtnRefeshView.Click += new EventHandler(this.tsBtnRefeshView_Click);
            // 
            // FrmOptPrint_51
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1157, 585);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmOptPrint_51";
            this.Text = "问题皮肤调理";
            this.Load += new EventHandler(this.FrmOptPrint_51_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        class DaBLL : BLLBase
        {
            /// <summary>
            /// The attribute names the web route, and GetResult receives the argument wrapped in an
            /// object array.
            /// </summary>
            [WebApi("api/SysManage/Report/GetPrintData")]
            public EvtaVia.ApiResult<RetPrintData> GetPrintData(ArgReportData arg)
            {
                return GetResult<RetPrintData>(new object[] { arg });
            }
        }
    }
}
