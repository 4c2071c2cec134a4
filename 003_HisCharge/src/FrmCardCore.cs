/*
 * Manages patient accounts and their cards in one window. A paged patient grid sits on the left;
 * on the right are the selected patient's cards and a date-bounded, paged list of card records.
 * Selecting a patient reloads both right-hand lists, and a new patient search empties them. Every
 * card operation except reporting a loss goes through ShowCardEdit, which opens FrmCardEdit with
 * the shared CardCoreBLL, prints any data the dialog returns, and runs a per-button callback that
 * refreshes the grids. While that callback runs, recordPat hands the dialog's patient to the
 * record query.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Charge.BLL;
using His.Com.Charge;
using static His.Com.Charge.CardCore;
using static His.Com.PatInfo;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace His.Charge
{
    public class FrmCardCore : FrmBase
    {
        /// <summary>
        /// One BLL instance serves both grid queries and is passed to every FrmCardEdit dialog this
        /// form opens.
        /// </summary>
        CardCoreBLL BLLObj { get; } = new CardCoreBLL();
        public FrmCardCore()
        {
            // Only builds the controls; both queries are set up later, in the Load handler.
            InitializeComponent();
        }
        FormQuery<ArgSearch, Pat_Info> QueryPat { get; set; }
        FormQuery<ArgRecordList, Chr_CardRecord> QueryRecord { get; set; }
        /// <summary>
        /// Non-null only while a ShowCardEdit callback runs, and reset in its finally block.
        /// </summary>
        private Pat_Info recordPat;

        private void InitPatQuery()
        {
            QueryPat = new FormQuery<ArgSearch, Pat_Info>()
            {
                Dgv = dgvPat,
                BtnADSearch = tsBtnPatAdSearch,
                BtnSearch = tsBtnPatSearch,
                GetListHandle = BLLObj.GetList,
                Owner = this,
                PageNav = ucPagePat,
                OnSearchBefore = arg =>
                {

                },
                OnSearchAfter = (obj) =>
                {
                    // The grid now holds a different patient list, so the card and record rows
                    // shown would belong to a patient who may no longer be listed; both are
                    // cleared and the record pager reset to zero.
                    this.dgvCard.DataSource = null;
                    this.dgvRecord.DataSource = null;
                    ucPageRecord.InitiControl(0);
                },
                TxtSearch = tsTxtPatSearch,
            };
            QueryPat.Init();

        }
        private void InitRecordQuery()
        {
            QueryRecord = new FormQuery<ArgRecordList, Chr_CardRecord>()
            {
                Dgv = dgvRecord,
                BtnADSearch = tsBtnAdSearchRecord,
                BtnSearch = tsBtnRefreshRecord,
                GetListHandle = BLLObj.GetCardRecords,
                Owner = this,
                PageNav = ucPageRecord,
                OnSearchBefore = arg =>
                {
                    // The dialog's patient is used while its callback runs; otherwise, without a
                    // selected patient the record query is cancelled instead of listing
                    // records with no patient filter.
                    var patInfo = recordPat ?? dgvPat.GetSelectedClassData<Pat_Info>();
                    // A null patient cancels the query rather than sending a PatInfoId of zero or
                    // a stale value.
                    if (patInfo == null)
                    {
                        arg.IsCancelQuery = true;
                        return;
                    }
                    arg.PatInfoId = patInfo.Id;
                    // Dates are read from the pickers on each search, so changing them takes
                    // effect on the next refresh.
                    arg.StartDate = tsDtpStartRecord.Value;
                    arg.EndDate = tsDtpEndRecord.Value;
                }
            };
            QueryRecord.Init();
        }
        /// <summary>
        /// With no argument the grid's selected patient is used; callbacks pass the dialog's
        /// patient, which may not be selected.
        /// </summary>
        private void RefreshCard(Pat_Info pat = null)
        {
            if (pat == null)
                pat = dgvPat.GetSelectedClassData<Pat_Info>();
            // No patient means no cards to show, so the grid is emptied instead of keeping another
            // patient's cards.
            if (pat == null)
            {
                this.dgvCard.DataSource = null;
                return;
            }
            // HasInvalid is set on the request, and the result replaces the card grid's data
            // source outright rather than merging into it.
            var result = BLLObj.GetCardList(new ArgSearchCard()
            {
                PatInfoId = pat.Id,
                HasInvalid = true
            });
            this.dgvCard.DataSource = result;
        }

        private void FrmPatInfo_Load(object sender, EventArgs e)
        {
            // The default range is the last seven days. Opened at 10:00 on the 10th, the start is
            // 10:00 on the 3rd. It is set before the queries are built so the first record search
            // uses it.
            tsDtpStartRecord.Value = DateTime.Now.AddDays(-7);
            tsDtpEndRecord.Value = DateTime.Now;
            InitPatQuery();
            // QueryRecord must exist before patient selection events fire, because
            // dgvPat_SelectionChangedAndCellClick calls it directly.
            InitRecordQuery();
        }


        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public ToolStrip toolStripTop;
        public ToolStripButton tsBtnEdit;
        public ToolStripButton tsBtnPatAdSearch;
        protected ToolStripSeparator toolStripSeparator1;
        public ToolStripTextBox tsTxtPatSearch;
        public ToolStripButton tsBtnPatSearch;
        public ToolStripButton tsbtnExit;
        private GridView dgvPat;
        private GroupBox groupBox1;
        private EvtaVia.Win.Controls.UcPageNav ucPagePat;
        private GroupBox groupBox2;
        private GridView dgvCard;
        private EvtaVia.Win.Controls.UcPageNav ucPageRecord;
        private Panel panel1;
        private Splitter splitter1;
        private Splitter splitter2;
        private GroupBox groupBox3;
        public ToolStrip toolStrip1;
        private GridView dgvRecord;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartRecord;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndRecord;
        private ToolStripLabel toolStripLabel3;
        public ToolStripButton tsBtnAdSearchRecord;
        public ToolStripButton tsBtnRefreshRecord;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton tsBtnCharge;
        private ToolStripSeparator toolStripSeparator4;
        public ToolStripButton tsBtnRefund;
        public ToolStrip toolStrip2;
        public ToolStripButton tsBtnStatusLoss;
        public ToolStripButton tsBtnStatusLossCancel;
        public ToolStripButton tsBtnPrintRecord;
        private ToolStripSeparator toolStripSeparator3;
        public ToolStripButton tsBtnRefeshCard;
        private ToolStripSeparator toolStripSeparator5;
        public ToolStripButton tsBtnRefundCard;
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem tsmi_Charge;
        private ToolStripMenuItem tsmiRefund;
        public ToolStripButton tsBtnAddPat;
        public ToolStripButton tsBtnNewCard;
        public ToolStripButton tsBtnRefundDeposit;

        /// <summary>
        /// 操作卡
        /// </summary>
        /// <param name="OnAfterEdit">保存成功后，执行的动作，用于进行打印</param>
        private bool ShowCardEdit(EmCardRecordType opType, string caption, bool isPat, Action<Pat_Info, Chr_CardInfo> OnAfterEdit)
        {
            // The dialog shares this form's BLLObj, so it works against the same business object
            // as the grids.
            FrmCardEdit frm = new FrmCardEdit();
            frm.Text = caption;
            frm.OpType = opType;
            frm.BLLObj = this.BLLObj;
            // When isPat is false, no selection is needed here; the patient is read back from
            // frm.PatInfo after the dialog closes.
            if (isPat)
            {
                var patInfo = dgvPat.GetSelectedClassData<Pat_Info>();
                if (patInfo == null) { this.ShowMessage("未选中账户记录"); return false; }
                frm.PatInfo = patInfo;
            }
            // A cancelled dialog returns false before printing or running the callback, so no grid
            // is refreshed.
            if (frm.ShowDialog() != DialogResult.OK) return false;
            //打印操作数据
            if (frm.CurrPrintData != null)
            {
                // The print style is the absolute value of the operation type, so a negative type
                // such as -2 prints with style 2. The edit button passes 0 and gets style 0.
                FormEx.PrintHis(this, Math.Abs((int)opType), frm.CurrPrintData);
            }

            // Exposes the dialog's patient to the record query's before-search handler for the
            // callback's duration. The finally block clears it even if the callback throws, so
            // later searches fall back to the grid selection.
            recordPat = frm.PatInfo;
            try
            {
                OnAfterEdit?.Invoke(frm.PatInfo, frm.CardInfo);
            }
            finally
            {
                recordPat = null;
            }
            return true;
        }


        private void tsBtnAddPat_Click(object sender, EventArgs e)
        {
            ShowCardEdit(EmCardRecordType.建卡, "建卡(新户)", false, (pat, card) =>
            {
                // The new account is not yet in the grid, so it is appended without re-running the
                // patient search.
                dgvPat.AddDataSource(pat, false, false);
            });
        }

        private void tsBtnNewCard_Click(object sender, EventArgs e)
        {
            ShowCardEdit(EmCardRecordType.建卡, "建卡", true, (pat, card) =>
            {
                // A negative index means the patient is not among the loaded grid rows, so the
                // patient is added before the card and record lists reload.
                var patIndex = dgvPat.SelectedRow("IDNo", pat.IDNo);
                if (patIndex < 0)
                {
                    dgvPat.AddDataSource(pat, false, false);
                }
                RefreshCard(pat);
                // This is the same id recordPat supplies during the callback, so the refresh stays
                // on the dialog's patient.
                this.QueryRecord.SearchArg.PatInfoId = pat.Id;
                this.QueryRecord.RefreshData();
            });
        }
        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            ShowCardEdit(0, "修改", true, (pat, card) =>
            {
                // Only repaints the patient grid; nothing is reloaded from the BLL.
                dgvPat.Refresh();
            });
        }
        private void tsBtnCharge_Click(object sender, EventArgs e)
        {
            ShowCardEdit(EmCardRecordType.充值, "充值", false, (pat, card) =>
            {
                this.QueryRecord.SearchArg.PatInfoId = pat.Id;
                this.QueryRecord.RefreshData();
            });
        }

        private void tsmi_Charge_Click(object sender, EventArgs e)
        {
            ShowCardEdit(EmCardRecordType.充值, "无卡充值", true, (pat, card) =>
            {
                // No PatInfoId is set here; isPat was true, so the dialog's patient is the one
                // selected in the grid.
                this.QueryRecord.RefreshData();
            });
        }

        private void tsBtnRefund_Click(object sender, EventArgs e)
        {

            ShowCardEdit(EmCardRecordType.退款, "退款", false, (pat, card) =>
            {
                this.QueryRecord.SearchArg.PatInfoId = pat.Id;
                this.QueryRecord.RefreshData();
            });
        }

        private void tsmiRefund_Click(object sender, EventArgs e)
        {
            ShowCardEdit(EmCardRecordType.退款, "无卡退款", true, (pat, card) =>
            {
                this.QueryRecord.RefreshData();
            });
        }

        private void tsBtnRefundCard_Click(object sender, EventArgs e)
        {

            ShowCardEdit(EmCardRecordType.销卡, "销卡", false, (pat, card) =>
            {
                this.QueryRecord.SearchArg.PatInfoId = pat.Id;
                this.QueryRecord.RefreshData();
            });
        }
        private void tsBtnRefundDeposit_Click(object sender, EventArgs e)
        {

            ShowCardEdit(EmCardRecordType.押金退还, "退押金", false, (pat, card) =>
            {
                this.QueryRecord.SearchArg.PatInfoId = pat.Id;
                this.QueryRecord.RefreshData();
            });
        }
        private void tsBtnStatusLoss_Click(object sender, EventArgs e)
        {
            var pat = dgvPat.GetSelectedClassData<Pat_Info>();
            if (pat == null) { this.ShowMessage("未选中患者"); return; }
            var card = dgvCard.GetSelectedClassData<Chr_CardInfo>();
            if (card == null) { this.ShowMessage("未选中挂失卡信息"); return; }
            // Reporting a loss skips the edit dialog and only asks for confirmation. Releasing a
            // loss (below) goes through ShowCardEdit instead.
            if (!this.ShowQuestion($"确实要对 {pat.PatName} 卡号：{card.CardNo} 进行挂失吗？", "挂失确认"))
                return;
            var xResult = BLLObj.SaveLoss(new ArgSaveLoss() { CardId = card.Id, PatInfoId = pat.Id, IsCancel = false });
            // A failed save shows the result's msg and leaves the card grid untouched.
            if (!xResult)
            {
                this.ShowMessage(xResult.msg);
                return;
            }
            this.ShowMessage("挂失操作完成");
            RefreshCard();
        }

        private void tsBtnStatusLossCancel_Click(object sender, EventArgs e)
        {
            ShowCardEdit(EmCardRecordType.解除挂失, "解除挂失", false, (pat, card) =>
            {
                this.RefreshCard(pat);
                this.QueryRecord.SearchArg.PatInfoId = pat.Id;
                this.QueryRecord.RefreshData();
            });
        }
        private void tsBtnRefeshCard_Click(object sender, EventArgs e)
        {
            RefreshCard();
        }

        private void dgvPat_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passing null makes RefreshCard read the new selection; the record list then reloads
            // for the same patient.
            RefreshCard(null);
            this.QueryRecord.RefreshData();
        }

        private void tsBtnPrintRecord_Click(object sender, EventArgs e)
        {
            var obj = this.dgvRecord.GetSelectedClassData<Chr_CardRecord>();
            if (obj == null) { this.ShowMessage("未选中要打印的数据"); return; }
            var printData = BLLObj.GetCardPrintData(obj.Id);
            if (printData == null) { this.ShowMessage("没有可打印的数据"); return; }
            // Uses the same absolute-value mapping as ShowCardEdit, so a reprint picks the style
            // the record got when it was saved.
            int printStyle = Math.Abs(obj.RecordType);
            FormEx.PrintHis(this, printStyle, printData);
        }










        #region designer

        /// <summary>
        /// The context menu is created with this container, so disposing it releases the menu too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also wires every click, selection and Load handler; Load calls FrmPatInfo_Load, where
        /// the queries are built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardCore));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnPatAdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtPatSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnPatSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAddPat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCharge = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefund = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefundCard = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefundDeposit = new System.Windows.Forms.ToolStripButton();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Charge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefund = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucPagePat = new EvtaVia.Win.Controls.UcPageNav();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvCard = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefeshCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNewCard = new System.Windows.Forms.ToolStripButton();
            this.tsBtnStatusLoss = new System.Windows.Forms.ToolStripButton();
            this.tsBtnStatusLossCancel = new System.Windows.Forms.ToolStripButton();
            this.ucPageRecord = new EvtaVia.Win.Controls.UcPageNav();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvRecord = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrintRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAdSearchRecord = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsDtpStartRecord = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndRecord = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsBtnRefreshRecord = new System.Windows.Forms.ToolStripButton();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStripTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.cMenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCard)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPatAdSearch,
            this.toolStripSeparator1,
            this.tsTxtPatSearch,
            this.tsBtnPatSearch,
            this.tsbtnExit,
            this.toolStripSeparator4,
            this.tsBtnAddPat,
            this.tsBtnEdit,
            this.tsBtnCharge,
            this.tsBtnRefund,
            this.tsBtnRefundCard,
            this.tsBtnRefundDeposit});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1526, 41);
            this.toolStripTop.TabIndex = 35;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnPatAdSearch
            // 
            this.tsBtnPatAdSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPatAdSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnPatAdSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPatAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPatAdSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPatAdSearch.Image")));
            this.tsBtnPatAdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPatAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPatAdSearch.Name = "tsBtnPatAdSearch";
            this.tsBtnPatAdSearch.Size = new System.Drawing.Size(36, 38);
            this.tsBtnPatAdSearch.Text = "高级搜索";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsTxtPatSearch
            // 
            this.tsTxtPatSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtPatSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtPatSearch.Name = "tsTxtPatSearch";
            this.tsTxtPatSearch.Size = new System.Drawing.Size(132, 31);
            this.tsTxtPatSearch.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnPatSearch
            // 
            this.tsBtnPatSearch.Checked = true;
            this.tsBtnPatSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnPatSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnPatSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPatSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPatSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPatSearch.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnPatSearch.Name = "tsBtnPatSearch";
            this.tsBtnPatSearch.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsBtnPatSearch.Size = new System.Drawing.Size(59, 38);
            this.tsBtnPatSearch.Text = "检索";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnAddPat
            // 
            this.tsBtnAddPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddPat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddPat.Image")));
            this.tsBtnAddPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddPat.Name = "tsBtnAddPat";
            this.tsBtnAddPat.Size = new System.Drawing.Size(71, 38);
            this.tsBtnAddPat.Text = "新增";
            this.tsBtnAddPat.Click += new System.EventHandler(this.tsBtnAddPat_Click);
            // 
            // tsBtnEdit
            // 
            this.tsBtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEdit.Image")));
            this.tsBtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEdit.Name = "tsBtnEdit";
            this.tsBtnEdit.Size = new System.Drawing.Size(71, 38);
            this.tsBtnEdit.Text = "修改";
            this.tsBtnEdit.Click += new System.EventHandler(this.tsBtnEdit_Click);
            // 
            // tsBtnCharge
            // 
            this.tsBtnCharge.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCharge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCharge.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCharge.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCharge.Image")));
            this.tsBtnCharge.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCharge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCharge.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnCharge.Name = "tsBtnCharge";
            this.tsBtnCharge.Size = new System.Drawing.Size(71, 36);
            this.tsBtnCharge.Text = "充值";
            this.tsBtnCharge.Click += new System.EventHandler(this.tsBtnCharge_Click);
            // 
            // tsBtnRefund
            // 
            this.tsBtnRefund.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefund.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefund.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefund.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefund.Image")));
            this.tsBtnRefund.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefund.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefund.Name = "tsBtnRefund";
            this.tsBtnRefund.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefund.Text = "退费";
            this.tsBtnRefund.Click += new System.EventHandler(this.tsBtnRefund_Click);
            // 
            // tsBtnRefundCard
            // 
            this.tsBtnRefundCard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefundCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefundCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefundCard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefundCard.Image")));
            this.tsBtnRefundCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefundCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefundCard.Name = "tsBtnRefundCard";
            this.tsBtnRefundCard.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefundCard.Text = "销卡";
            this.tsBtnRefundCard.Click += new System.EventHandler(this.tsBtnRefundCard_Click);
            // 
            // tsBtnRefundDeposit
            // 
            this.tsBtnRefundDeposit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefundDeposit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefundDeposit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefundDeposit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefundDeposit.Image")));
            this.tsBtnRefundDeposit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefundDeposit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefundDeposit.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnRefundDeposit.Name = "tsBtnRefundDeposit";
            this.tsBtnRefundDeposit.Size = new System.Drawing.Size(85, 36);
            this.tsBtnRefundDeposit.Text = "退押金";
            this.tsBtnRefundDeposit.Click += new System.EventHandler(this.tsBtnRefundDeposit_Click);
            // 
            // dgvPat
            // 
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPat.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvPat.CheckBoxCellClick = false;
            this.dgvPat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPat.ContextMenuStrip = this.cMenu;
            this.dgvPat.DisplayRowNo = false;
            this.dgvPat.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat.InputEditSkipMode = 0;
            this.dgvPat.Location = new System.Drawing.Point(3, 18);
            this.dgvPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvPat.MultiSelect = false;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); ;
            this.dgvPat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat.RowTemplate.Height = 23;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Size = new System.Drawing.Size(601, 548);
            this.dgvPat.TabIndex = 36;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPat_SelectionChangedAndCellClick);
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Charge,
            this.tsmiRefund});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(125, 48);
            // 
            // tsmi_Charge
            // 
            this.tsmi_Charge.Name = "tsmi_Charge";
            this.tsmi_Charge.Size = new System.Drawing.Size(124, 22);
            this.tsmi_Charge.Text = "无卡充值";
            this.tsmi_Charge.Click += new System.EventHandler(this.tsmi_Charge_Click);
            // 
            // tsmiRefund
            // 
            this.tsmiRefund.Name = "tsmiRefund";
            this.tsmiRefund.Size = new System.Drawing.Size(124, 22);
            this.tsmiRefund.Text = "无卡退费";
            this.tsmiRefund.Click += new System.EventHandler(this.tsmiRefund_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvPat);
            this.groupBox1.Controls.Add(this.ucPagePat);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(607, 610);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者记录";
            // 
            // ucPagePat
            // 
            this.ucPagePat.AutoSize = true;
            this.ucPagePat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagePat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPagePat.IsMini = false;
            this.ucPagePat.Location = new System.Drawing.Point(3, 566);
            this.ucPagePat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPagePat.Name = "ucPagePat";
            this.ucPagePat.Size = new System.Drawing.Size(601, 42);
            this.ucPagePat.TabIndex = 37;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvCard);
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(916, 201);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "卡信息";
            // 
            // dgvCard
            // 
            this.dgvCard.AllowUserToAddRows = false;
            this.dgvCard.AllowUserToDeleteRows = false;
            this.dgvCard.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvCard.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCard.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvCard.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvCard.CheckBoxCellClick = false;
            this.dgvCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCard.DisplayRowNo = false;
            this.dgvCard.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCard.InputEditSkipMode = 0;
            this.dgvCard.Location = new System.Drawing.Point(3, 57);
            this.dgvCard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvCard.MultiSelect = false;
            this.dgvCard.Name = "dgvCard";
            this.dgvCard.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); ;
            this.dgvCard.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCard.RowTemplate.Height = 23;
            this.dgvCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCard.Size = new System.Drawing.Size(910, 142);
            this.dgvCard.TabIndex = 37;
            this.dgvCard.UseControlStyle = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefeshCard,
            this.toolStripSeparator5,
            this.tsBtnNewCard,
            this.tsBtnStatusLoss,
            this.tsBtnStatusLossCancel});
            this.toolStrip2.Location = new System.Drawing.Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(910, 39);
            this.toolStrip2.TabIndex = 39;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnRefeshCard
            // 
            this.tsBtnRefeshCard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshCard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnRefeshCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshCard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshCard.Image")));
            this.tsBtnRefeshCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshCard.Name = "tsBtnRefeshCard";
            this.tsBtnRefeshCard.Size = new System.Drawing.Size(36, 36);
            this.tsBtnRefeshCard.Text = "刷新";
            this.tsBtnRefeshCard.Click += new System.EventHandler(this.tsBtnRefeshCard_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnNewCard
            // 
            this.tsBtnNewCard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNewCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNewCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNewCard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNewCard.Image")));
            this.tsBtnNewCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNewCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNewCard.Name = "tsBtnNewCard";
            this.tsBtnNewCard.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNewCard.Text = "建卡";
            this.tsBtnNewCard.Click += new System.EventHandler(this.tsBtnNewCard_Click);
            // 
            // tsBtnStatusLoss
            // 
            this.tsBtnStatusLoss.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnStatusLoss.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnStatusLoss.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnStatusLoss.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnStatusLoss.Image")));
            this.tsBtnStatusLoss.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnStatusLoss.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnStatusLoss.Name = "tsBtnStatusLoss";
            this.tsBtnStatusLoss.Size = new System.Drawing.Size(71, 36);
            this.tsBtnStatusLoss.Text = "挂失";
            this.tsBtnStatusLoss.Click += new System.EventHandler(this.tsBtnStatusLoss_Click);
            // 
            // tsBtnStatusLossCancel
            // 
            this.tsBtnStatusLossCancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnStatusLossCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnStatusLossCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnStatusLossCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnStatusLossCancel.Image")));
            this.tsBtnStatusLossCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnStatusLossCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnStatusLossCancel.Name = "tsBtnStatusLossCancel";
            this.tsBtnStatusLossCancel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnStatusLossCancel.Text = "解挂";
            this.tsBtnStatusLossCancel.Click += new System.EventHandler(this.tsBtnStatusLossCancel_Click);
            // 
            // ucPageRecord
            // 
            this.ucPageRecord.AutoSize = true;
            this.ucPageRecord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageRecord.IsMini = true;
            this.ucPageRecord.Location = new System.Drawing.Point(3, 363);
            this.ucPageRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageRecord.Name = "ucPageRecord";
            this.ucPageRecord.Size = new System.Drawing.Size(910, 42);
            this.ucPageRecord.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(610, 41);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(916, 610);
            this.panel1.TabIndex = 39;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvRecord);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Controls.Add(this.ucPageRecord);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 203);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(916, 407);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "交易记录";
            // 
            // dgvRecord
            // 
            this.dgvRecord.AllowUserToAddRows = false;
            this.dgvRecord.AllowUserToDeleteRows = false;
            this.dgvRecord.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvRecord.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRecord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvRecord.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvRecord.CheckBoxCellClick = false;
            this.dgvRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecord.DisplayRowNo = false;
            this.dgvRecord.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecord.InputEditSkipMode = 0;
            this.dgvRecord.Location = new System.Drawing.Point(3, 59);
            this.dgvRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvRecord.MultiSelect = false;
            this.dgvRecord.Name = "dgvRecord";
            this.dgvRecord.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); ;
            this.dgvRecord.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRecord.RowTemplate.Height = 23;
            this.dgvRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecord.Size = new System.Drawing.Size(910, 304);
            this.dgvRecord.TabIndex = 40;
            this.dgvRecord.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrintRecord,
            this.toolStripSeparator3,
            this.tsBtnAdSearchRecord,
            this.toolStripSeparator2,
            this.tsDtpStartRecord,
            this.toolStripLabel3,
            this.tsDtpEndRecord,
            this.tsBtnRefreshRecord});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(910, 41);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnPrintRecord
            // 
            this.tsBtnPrintRecord.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrintRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrintRecord.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrintRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrintRecord.Image")));
            this.tsBtnPrintRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrintRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintRecord.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrintRecord.Name = "tsBtnPrintRecord";
            this.tsBtnPrintRecord.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrintRecord.Text = "打印";
            this.tsBtnPrintRecord.Click += new System.EventHandler(this.tsBtnPrintRecord_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnAdSearchRecord
            // 
            this.tsBtnAdSearchRecord.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAdSearchRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAdSearchRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAdSearchRecord.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAdSearchRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAdSearchRecord.Image")));
            this.tsBtnAdSearchRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAdSearchRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAdSearchRecord.Name = "tsBtnAdSearchRecord";
            this.tsBtnAdSearchRecord.Size = new System.Drawing.Size(36, 38);
            this.tsBtnAdSearchRecord.Text = "高级搜索";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsDtpStartRecord
            // 
            this.tsDtpStartRecord.AutoSize = false;
            this.tsDtpStartRecord.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpStartRecord.Checked = true;
            this.tsDtpStartRecord.CustomFormat = "yyyy-MM-dd";
            this.tsDtpStartRecord.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpStartRecord.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartRecord.Name = "tsDtpStartRecord";
            this.tsDtpStartRecord.ShowCheckBox = false;
            this.tsDtpStartRecord.Size = new System.Drawing.Size(115, 30);
            this.tsDtpStartRecord.Text = "toolStripDateTimePicker1";
            this.tsDtpStartRecord.Value = new System.DateTime(2024, 3, 20, 23, 44, 25, 179); ;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel3.Text = "-";
            // 
            // tsDtpEndRecord
            // 
            this.tsDtpEndRecord.AutoSize = false;
            this.tsDtpEndRecord.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndRecord.Checked = true;
            this.tsDtpEndRecord.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndRecord.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndRecord.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndRecord.Name = "tsDtpEndRecord";
            this.tsDtpEndRecord.ShowCheckBox = false;
            this.tsDtpEndRecord.Size = new System.Drawing.Size(115, 30);
            this.tsDtpEndRecord.Text = "toolStripDateTimePicker1";
            this.tsDtpEndRecord.Value = new System.DateTime(2024, 3, 20, 23, 44, 25, 179); ;
            // 
            // tsBtnRefreshRecord
            // 
            this.tsBtnRefreshRecord.Checked = true;
            this.tsBtnRefreshRecord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsBtnRefreshRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnRefreshRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshRecord.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshRecord.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnRefreshRecord.Name = "tsBtnRefreshRecord";
            this.tsBtnRefreshRecord.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsBtnRefreshRecord.Size = new System.Drawing.Size(59, 38);
            this.tsBtnRefreshRecord.Text = "检索";
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 201);
            this.splitter2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(916, 2);
            this.splitter2.TabIndex = 39;
            this.splitter2.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(607, 41);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 610);
            this.splitter1.TabIndex = 40;
            this.splitter1.TabStop = false;
            // 
            // FrmCardCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1526, 651);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmCardCore";
            this.Text = "患者信息管理";
            this.Load += new System.EventHandler(this.FrmPatInfo_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.cMenu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCard)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
