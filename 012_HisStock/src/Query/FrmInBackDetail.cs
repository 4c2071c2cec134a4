/*
 * Runs a paged query of supplier stock-in and return records and totals their purchase and sale
 * amounts. On load, the form gives the department, date range, supplier and record-type filters
 * their defaults, then builds a FormQuery that ties the toolbar, grid and pager together. Before
 * each search, SearchBefore copies the current filter values into the argument. DaBLL.GetData then
 * fetches the page. SearchAfter writes the sums of the returned rows into the status bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Forms;
using EvtaVia.Win.Extend;
using static His.Com.Stock.StoQuery;
using His.DBModel;
using static His.Com.BaseInfo.Supplier;
using His.Com.Win;
using static His.Com.Stock.StoDept;
using His.Com.Enums;

namespace His.Stock.Query
{
    /// <summary>
    /// 供应商进退货明细查询
    /// </summary>
    public class FrmInBackDetail : FrmBase
    {
        public FrmInBackDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 库存类型（1药品、2草药、3卫材）
        /// </summary>
        public int StoType { get; set; }

        #region BLL 调用
        /// <summary>
        /// GetData hands the filter to GetResultList, and the WebApi attribute gives the endpoint
        /// route.
        /// </summary>
        class DaBLL : BLLBase
        {
            [WebApi("api/Stock/StoQuery/InBackDetail")]
            public ApiResultList<VSto_InBackRecord> GetData(ArgInBackDetail arg)
            {
                return GetResultList<VSto_InBackRecord>(arg);
            }
        }

        DaBLL BLLObj { get; } = new DaBLL();
        #endregion

        FormQuery<ArgInBackDetail, VSto_InBackRecord> QueryMain { set; get; }

        void InitQuery()
        {
            // The handlers wired here are what tie the filter controls and status labels to each
            // search.
            QueryMain = new FormQuery<ArgInBackDetail, VSto_InBackRecord>()
            {
                BtnADSearch = tsAdSearch,
                BtnSearch = tsBtnSearchMain,
                TxtSearch = tsTxtSearchMain,
                Dgv = dgv,
                Owner = this,
                PageNav = ucPageMain,
                OnSearchBefore = SearchBefore,
                GetListHandle = BLLObj.GetData,
                OnSearchAfter2 = SearchAfter
            };

            QueryMain.Init();
        }

        void SearchBefore(ArgInBackDetail arg)
        {
            arg.DeptId = tsCoBoxDept.GetSelectedValue();
            arg.StartDate = tsDtpStartDate.Value;
            arg.EndDate = tsDtpEndDate.Value;
            // The combo's index is sent unchanged, so the item order set in InitializeComponent
            // must match these codes.
            arg.RecordType = tsCoBoxRecordType.SelectedIndex;//类别：0全部1入库2退货
            // Interpolation turns a null ValueItem into an empty string, so no supplier selection
            // sends "" rather than null.
            arg.SupplierId = $"{txtSupplier.EditControl.ValueItem}";
            arg.SupplierName = txtSupplier.Text;
            // StoType is set by whoever opens the form; if it is never assigned, 0 is sent.
            arg.StoType = StoType;   
        }

        void SearchAfter(ApiResultList<VSto_InBackRecord> ret)
        {
            // Only the rows returned by this call are summed, e.g. buy amounts 1.5 and 2.25 show
            // "3.75". If data is null the sum is null and the label becomes blank rather than
            // "0.00".
            tslbBuyAmount.Text = $"{ret.data?.Sum(s => s.BuyAmount):0.00}";
            tslbSellAmount.Text = $"{ret.data?.Sum(s => s.SellAmount):0.00}";
        }

        #region 页面事件

        private void FrmQuery_Load(object sender, EventArgs e)
        {
            // Only the user's current departments are bound, with no blank entry, so a search
            // normally carries a department.
            ComBoxEx.BindStoDept(tsCoBoxDept.ComboBox, (search) => { search.CurrDept = true; }, null, false);
            // Both picker values keep the current time of day even though only the date is shown.
            tsDtpStartDate.Value = DateTime.Now.AddDays(-7);
            tsDtpEndDate.Value = DateTime.Now;

            // The supplier lookup is narrowed by the stock type of whichever department is
            // selected at that moment. With no selection, or an unlisted type, no flag is set.
            ComboxGridHelper.SetSupplierCoGrid(this, txtSupplier.EditControl, (arg) =>
            {
                var objSelected = tsCoBoxDept.ComboBox.GetSelectedItem<Sto_Dept>();
                if (objSelected == null) return;
                switch ((EmStoType)objSelected.StoType)
                {
                    case EmStoType.西药: arg.IsDrug = true; break;
                    case EmStoType.中药: arg.IsHerb = true; break;
                    case EmStoType.材料: arg.IsMaterial = true; break;
                    default: break;
                }
            });
            tsCoBoxRecordType.SelectedIndex = 0;

            // The query is built last, after every filter has its default.
            InitQuery();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmInBackDetail));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.toolStripTop = new ToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.tsDtpStartDate = new ToolStripDateTimePicker();
            this.toolStripLabel1 = new ToolStripLabel();
            this.tsDtpEndDate = new ToolStripDateTimePicker();
            this.toolStripLabel2 = new ToolStripLabel();
            this.tsCoBoxDept = new ToolStripComboBox();
            this.toolStripLabel5 = new ToolStripLabel();
            this.tsCoBoxRecordType = new ToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.txtSupplier = new ToolStripEditText();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbtnExit = new ToolStripButton();
            this.tsAdSearch = new ToolStripButton();
            this.tsTxtSearchMain = new ToolStripTextBox();
            this.tsBtnSearchMain = new ToolStripButton();
            this.ucPageMain = new UcPageNav();
            this.statusStrip1 = new StatusStrip();
            this.tslbAmountSum = new ToolStripStatusLabel();
            this.tslbBuyAmount = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tslbSellAmount = new ToolStripStatusLabel();
            this.dgv = new GridView();
            this.toolStripTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3,
            this.tsDtpStartDate,
            this.toolStripLabel1,
            this.tsDtpEndDate,
            this.toolStripLabel2,
            this.tsCoBoxDept,
            this.toolStripLabel5,
            this.tsCoBoxRecordType,
            this.toolStripLabel4,
            this.txtSupplier,
            this.toolStripSeparator1,
            this.tsbtnExit,
            this.tsAdSearch,
            this.tsTxtSearchMain,
            this.tsBtnSearchMain});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(1338, 39);
            this.toolStripTop.TabIndex = 40;
            this.toolStripTop.Text = "工具栏";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(49, 36);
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
            this.toolStripLabel1.Size = new Size(15, 36);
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
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(35, 36);
            this.toolStripLabel2.Text = "药房";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new Size(75, 39);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(35, 36);
            this.toolStripLabel5.Text = "类别";
            // 
            // tsCoBoxRecordType
            // 
            this.tsCoBoxRecordType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxRecordType.Items.AddRange(new object[] {
            "全部",
            "入库",
            "退货"});
            this.tsCoBoxRecordType.Name = "tsCoBoxRecordType";
            this.tsCoBoxRecordType.Size = new Size(75, 39);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(49, 36);
            this.toolStripLabel4.Text = "供货商";
            // 
            // txtSupplier
            // 
            this.txtSupplier.AutoSize = false;
            this.txtSupplier.EmptyTextTip = "回车选择";
            this.txtSupplier.EmptyTextTipColor = Color.Empty;
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new Size(200, 36);
            this.txtSupplier.TextName = "txtSupplier";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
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
            this.tsbtnExit.Size = new Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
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
            this.tsAdSearch.Size = new Size(99, 36);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // tsTxtSearchMain
            // 
            this.tsTxtSearchMain.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchMain.Margin = new Padding(5);
            this.tsTxtSearchMain.Name = "tsTxtSearchMain";
            this.tsTxtSearchMain.Size = new Size(150, 29);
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
            this.tsBtnSearchMain.Size = new Size(80, 36);
            this.tsBtnSearchMain.Text = "检索(&S)";
            // 
            // ucPageMain
            // 
            this.ucPageMain.AutoSize = true;
            this.ucPageMain.Dock = DockStyle.Bottom;
            this.ucPageMain.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ucPageMain.IsMini = false;
            this.ucPageMain.Location = new Point(0, 530);
            this.ucPageMain.Name = "ucPageMain";
            this.ucPageMain.Size = new Size(1338, 42);
            this.ucPageMain.TabIndex = 42;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tslbAmountSum,
            this.tslbBuyAmount,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.tslbSellAmount});
            this.statusStrip1.Location = new Point(0, 572);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1338, 22);
            this.statusStrip1.TabIndex = 43;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbAmountSum
            // 
            this.tslbAmountSum.BackColor = Color.Transparent;
            this.tslbAmountSum.Name = "tslbAmountSum";
            this.tslbAmountSum.Size = new Size(77, 17);
            this.tslbAmountSum.Text = "进价合计：";
            // 
            // tslbBuyAmount
            // 
            this.tslbBuyAmount.BackColor = Color.Transparent;
            this.tslbBuyAmount.Name = "tslbBuyAmount";
            this.tslbBuyAmount.Size = new Size(35, 17);
            this.tslbBuyAmount.Text = "0.00";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(14, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(77, 17);
            this.toolStripStatusLabel2.Text = "售价合计：";
            // 
            // tslbSellAmount
            // 
            this.tslbSellAmount.BackColor = Color.Transparent;
            this.tslbSellAmount.Name = "tslbSellAmount";
            this.tslbSellAmount.Size = new Size(35, 17);
            this.tslbSellAmount.Text = "0.00";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new Point(0, 39);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(192, 255, 255);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(1338, 491);
            this.dgv.TabIndex = 44;
            this.dgv.UseControlStyle = true;
            // 
            // FrmInBackDetail
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1338, 594);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.ucPageMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmInBackDetail";
            this.Text = "供货商进退货明细查询";
            this.Load += new EventHandler(this.FrmQuery_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ToolStrip toolStripTop;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox tsCoBoxDept;
        private ToolStripLabel toolStripLabel3;
        private ToolStripDateTimePicker tsDtpStartDate;
        private ToolStripLabel toolStripLabel1;
        private ToolStripDateTimePicker tsDtpEndDate;
        protected ToolStripSeparator toolStripSeparator1;
        public ToolStripButton tsbtnExit;
        public ToolStripButton tsAdSearch;
        public ToolStripTextBox tsTxtSearchMain;
        public ToolStripButton tsBtnSearchMain;
        private UcPageNav ucPageMain;
        private StatusStrip statusStrip1;
        private GridView dgv;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox tsCoBoxRecordType;
        private ToolStripStatusLabel tslbAmountSum;
        private ToolStripStatusLabel tslbBuyAmount;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tslbSellAmount;
        private ToolStripEditText txtSupplier;

        #endregion
    }
}
