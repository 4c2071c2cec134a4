/*
 * Shows a filterable, paged grid of fee rows fetched through a web API and totals their amounts in
 * the status bar. On Load, the form fills four filter combo boxes, sets both dates to now and
 * builds QueryMain. QueryMain ties the search buttons, grid and pager to DaBLL.GetData. Before
 * each fetch, SearchBefore copies the toolbar filters into the ArgOptFee. After each fetch,
 * SearchAfter writes the total. Print sends whatever the grid currently holds, plus four header
 * values.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Charge.OptQuery;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace His.Charge.Query
{
    public class FrmOptFee : FrmBase
    {
        public ToolStrip toolStripTop;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox tsCoBoxDept;
        private ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private ToolStripLabel toolStripLabel1;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        protected ToolStripSeparator toolStripSeparator1;
        public ToolStripButton tsbtnExit;
        public ToolStripButton tsAdSearch;
        public ToolStripTextBox tsTxtSearchMain;
        public ToolStripButton tsBtnSearchMain;
        private EvtaVia.Win.Controls.UcPageNav ucPageMain;
        private StatusStrip statusStrip1;
        private EvtaVia.Win.Controls.GridView dgv;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox tsCoBoxChargeUser;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tslbAmountSum;
        public ToolStripButton tsBtnPrint;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox tsCoBoxAddDoc;
        private ToolStripLabel toolStripLabel6;
        private ToolStripComboBox tsCoBoxFeeType;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxSellPriceChange;

        private System.ComponentModel.IContainer components = null;

        public FrmOptFee()
        {
            InitializeComponent();
        }

        private class DaBLL : BLLBase
        {
            /// <summary>
            /// The attribute names the API route; GetData itself only forwards arg to
            /// GetResultList.
            /// </summary>
            [WebApi("api/Charge/OptQuery/OptFee")]
            public ApiResultList<VChr_OptFee> GetData(ArgOptFee arg)
            {
                return GetResultList<VChr_OptFee>(arg);
            }
        }

        /// <summary>
        /// One instance for the form's lifetime; its GetData becomes QueryMain's GetListHandle.
        /// </summary>
        private DaBLL BLLObj { get; } = new DaBLL();

        /// <summary>
        /// 检索类
        /// </summary>
        EvtaVia.Win.Extend.FormQuery<ArgOptFee, VChr_OptFee> QueryMain { get; set; }

        /// <summary>
        /// 初始化查询类
        /// </summary>
        private void InitQuery()
        {
            // QueryMain stays null until Load calls this, after the combo boxes are bound.
            QueryMain = new EvtaVia.Win.Extend.FormQuery<ArgOptFee, VChr_OptFee>()
            {
                OnSearchBefore = SearchBefore,
                BtnADSearch = tsAdSearch,
                BtnSearch = tsBtnSearchMain,
                TxtSearch = tsTxtSearchMain,
                Dgv = dgv,
                Owner = this,
                PageNav = ucPageMain,
                GetListHandle = BLLObj.GetData,
                OnSearchAfter2 = SearchAfter
            };

            QueryMain.Init();
        }

        /// <summary>
        /// 检索开始前
        /// </summary>
        /// <param name="arg"></param>
        private void SearchBefore(ArgOptFee arg)
        {
            // The pickers display only yyyy-MM-dd, but Value keeps the time of day. Load sets both
            // to DateTime.Now, so opening the form at 13:55 sends 13:55 as both the start and the
            // end.
            arg.StartDate = tsDtpStartDate.Value;
            arg.EndDate = tsDtpEndDate.Value;
            arg.ChargeUserId = ComBoxExtend.GetSelectedValue(tsCoBoxChargeUser);
            arg.DoctorDeptId = ComBoxExtend.GetSelectedValue(tsCoBoxDept);
            arg.DoctorId = ComBoxExtend.GetSelectedValue(tsCoBoxAddDoc);
            arg.FeeTypeCode = ComBoxExtend.GetSelectedValue(tsCoBoxFeeType);
            // Sent even when the checkbox is hidden; it then stays at its designer value of false.
            arg.SellPriceChange = tsChBoxSellPriceChange.Checked;
        }
        /// <summary>
        /// 检索完成后
        /// </summary>
        /// <param name="ret"></param>
        private void SearchAfter(ApiResultList<VChr_OptFee> ret)
        {
            // A null data list yields 0, and only the rows in this result are added.
            var SumAmount = ret.data?.Sum(s => s.Amount) ?? 0;
            // Two decimals always: 3 shows "3.00", and 12.5 plus 7.25 shows "19.75".
            tslbAmountSum.Text = string.Format("{0:0.00}", SumAmount);
        }

        private void FrmOptExecDetail_Load(object sender, EventArgs e)
        {
            // Each list is narrowed by the lambda on its lookup argument: medical departments,
            // employees with IsCharge, doctors, and outpatient fee types.
            His.Com.Win.ComBoxEx.BindDept(tsCoBoxDept.ComboBox, arg => arg.DeptType = (int)His.Com.Enums.EmDeptType.医疗科室, "", true);
            His.Com.Win.ComBoxEx.BindEmp(tsCoBoxChargeUser.ComboBox, arg => arg.IsCharge = true, "", true);
            His.Com.Win.ComBoxEx.BindEmp(tsCoBoxAddDoc.ComboBox, arg => arg.EmpType = (int)His.Com.Enums.EmEmpType.医生, "", true);
            His.Com.Win.ComBoxEx.BindFeeType(tsCoBoxFeeType.ComboBox, arg => arg.IsOutpatient = true, "", true);

            tsDtpStartDate.Value = DateTime.Now;
            tsDtpEndDate.Value = DateTime.Now;
            InitQuery();
            // A config server flag decides whether the discount filter is offered at all.
            tsChBoxSellPriceChange.Visible = His.Com.Win.ConfigServer.Doc.Opt_OrderCure_SellPriceChange;
        }

        #region 工具栏打印按钮
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Department and cashier go in as displayed text, not ids; the doctor and fee type
            // filters are not passed.
            var dic = new Dictionary<string, object>
            {
                {"StartDate",tsDtpStartDate.Value},
                {"EndDate",tsDtpEndDate.Value},
                {"DeptName",tsCoBoxDept.Text },
                {"ChargeUser",tsCoBoxChargeUser.Text}
            };
            Print(dgv.DataSource, dic);
        }
        #endregion

        #region tsbtnExit_Click
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of adding. The toolbar takes the top, the
        /// status strip and then the pager take the bottom, and the grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptFee));
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.toolStripTop = new ToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel1 = new ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsChBoxSellPriceChange = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.tsCoBoxDept = new ToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.tsCoBoxChargeUser = new ToolStripComboBox();
            this.toolStripLabel5 = new ToolStripLabel();
            this.tsCoBoxAddDoc = new ToolStripComboBox();
            this.tsbtnExit = new ToolStripButton();
            this.toolStripLabel6 = new ToolStripLabel();
            this.tsCoBoxFeeType = new ToolStripComboBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsAdSearch = new ToolStripButton();
            this.tsTxtSearchMain = new ToolStripTextBox();
            this.tsBtnSearchMain = new ToolStripButton();
            this.tsBtnPrint = new ToolStripButton();
            this.ucPageMain = new EvtaVia.Win.Controls.UcPageNav();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tslbAmountSum = new ToolStripStatusLabel();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.toolStripTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3,
            this.tsDtpStartDate,
            this.toolStripLabel1,
            this.tsDtpEndDate,
            this.tsChBoxSellPriceChange,
            this.toolStripLabel4,
            this.tsCoBoxDept,
            this.toolStripLabel2,
            this.tsCoBoxChargeUser,
            this.toolStripLabel5,
            this.tsCoBoxAddDoc,
            this.tsbtnExit,
            this.toolStripLabel6,
            this.tsCoBoxFeeType,
            this.toolStripSeparator1,
            this.tsAdSearch,
            this.tsTxtSearchMain,
            this.tsBtnSearchMain,
            this.tsBtnPrint});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(1536, 41);
            this.toolStripTop.TabIndex = 40;
            this.toolStripTop.Text = "工具栏";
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
            this.tsDtpStartDate.Size = new Size(120, 32);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new DateTime(2020, 11, 27, 13, 55, 10, 598);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(14, 38);
            this.toolStripLabel1.Text = "-";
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
            this.tsDtpEndDate.Size = new Size(120, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new DateTime(2020, 11, 27, 13, 55, 10, 598);
            // 
            // tsChBoxSellPriceChange
            // 
            this.tsChBoxSellPriceChange.AutoSize = false;
            this.tsChBoxSellPriceChange.BackColor = Color.Transparent;
            this.tsChBoxSellPriceChange.Checked = false;
            this.tsChBoxSellPriceChange.Name = "tsChBoxSellPriceChange";
            this.tsChBoxSellPriceChange.Size = new Size(60, 38);
            this.tsChBoxSellPriceChange.Text = "折扣";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(35, 38);
            this.toolStripLabel4.Text = "科室";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new Size(90, 41);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(49, 38);
            this.toolStripLabel2.Text = "收款员";
            // 
            // tsCoBoxChargeUser
            // 
            this.tsCoBoxChargeUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxChargeUser.Name = "tsCoBoxChargeUser";
            this.tsCoBoxChargeUser.Size = new Size(90, 41);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(35, 38);
            this.toolStripLabel5.Text = "医生";
            // 
            // tsCoBoxAddDoc
            // 
            this.tsCoBoxAddDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxAddDoc.Name = "tsCoBoxAddDoc";
            this.tsCoBoxAddDoc.Size = new Size(90, 41);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = Color.Transparent;
            this.tsbtnExit.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = SystemColors.HotTrack;
            this.tsbtnExit.Image = ((Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(35, 38);
            this.toolStripLabel6.Text = "费别";
            // 
            // tsCoBoxFeeType
            // 
            this.tsCoBoxFeeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxFeeType.Name = "tsCoBoxFeeType";
            this.tsCoBoxFeeType.Size = new Size(90, 41);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 41);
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
            // tsTxtSearchMain
            // 
            this.tsTxtSearchMain.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchMain.Margin = new Padding(5);
            this.tsTxtSearchMain.Name = "tsTxtSearchMain";
            this.tsTxtSearchMain.Size = new Size(120, 31);
            this.tsTxtSearchMain.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchMain
            // 
            this.tsBtnSearchMain.Checked = true;
            this.tsBtnSearchMain.CheckState = CheckState.Checked;
            this.tsBtnSearchMain.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsBtnSearchMain.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchMain.ForeColor = SystemColors.HotTrack;
            this.tsBtnSearchMain.ImageTransparentColor = Color.Magenta;
            this.tsBtnSearchMain.Margin = new Padding(0, 1, 5, 2);
            this.tsBtnSearchMain.Name = "tsBtnSearchMain";
            this.tsBtnSearchMain.Padding = new Padding(0, 0, 20, 0);
            this.tsBtnSearchMain.Size = new Size(80, 38);
            this.tsBtnSearchMain.Text = "检索(&S)";
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.BackColor = Color.Transparent;
            this.tsBtnPrint.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint.ForeColor = SystemColors.HotTrack;
            this.tsBtnPrint.Image = ((Image)(resources.GetObject("tsBtnPrint.Image")));
            this.tsBtnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnPrint.ImageTransparentColor = Color.Magenta;
            this.tsBtnPrint.Margin = new Padding(0, 0, 0, 5);
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new Size(71, 36);
            this.tsBtnPrint.Text = "打印";
            this.tsBtnPrint.Click += new EventHandler(this.tsBtnPrint_Click);
            // 
            // ucPageMain
            // 
            this.ucPageMain.AutoSize = true;
            this.ucPageMain.Dock = DockStyle.Bottom;
            this.ucPageMain.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ucPageMain.IsMini = false;
            this.ucPageMain.Location = new Point(0, 525);
            this.ucPageMain.Name = "ucPageMain";
            this.ucPageMain.Size = new Size(1536, 48);
            this.ucPageMain.TabIndex = 42;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmountSum});
            this.statusStrip1.Location = new Point(0, 573);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1536, 25);
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.Font = new Font("Microsoft YaHei UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(65, 20);
            this.toolStripStatusLabel1.Text = "总金额：";
            // 
            // tslbAmountSum
            // 
            this.tslbAmountSum.BackColor = Color.Transparent;
            this.tslbAmountSum.Font = new Font("Microsoft YaHei UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tslbAmountSum.Name = "tslbAmountSum";
            this.tslbAmountSum.Size = new Size(17, 20);
            this.tslbAmountSum.Text = "0";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new Point(0, 41);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            rowsCellStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.dgv.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new Size(1536, 484);
            this.dgv.TabIndex = 44;
            this.dgv.UseControlStyle = true;
            // 
            // FrmOptFee
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1536, 598);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.ucPageMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptFee";
            this.Text = "门诊费用明细查询";
            this.Load += new EventHandler(this.FrmOptExecDetail_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
