/*
 * A modal outpatient charging dialog for a registered patient's orders, opened from a doctor's
 * station or a medical-technology screen. ShowSettle stores the source, registration and order
 * ids, then shows the form. Load imports those orders' fees as temporary rows under a charge
 * number, and RefreshFees reads the rows back into a detail grid plus totals by fee type and by
 * executing department. Selecting more orders imports them under the same number and refreshes.
 * Settling hands the listed rows to SettleOpt.Charge, whose save callback calls SaveCharge, then
 * clears the number and closes with OK.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.DaBLL;
using His.Com.Charge;
using static His.Com.Charge.OptSettle;
using static His.Com.Charge.SettleType;
using His.Com.Doc;
using His.Com.Enums;
using His.Com.Win;
using His.Com.Win.Settle;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace His.Charge
{
    /// <summary>
    /// 诊间结算
    /// </summary>
    public class FrmOptSettleDoc : FrmBaseModal, ISettleOptExec
    {
        private OptSettleBLL BLLObj { get; } = new OptSettleBLL();


        #region ISettleExec 成员

        /// <summary>
        /// The three fields must be set before ShowDialog because the Load handler reads them. Any
        /// result other than OK returns the "ERR" error, including Exit and every early Close in
        /// Load.
        /// </summary>
        public ApiResult ShowSettle(SettleOptExecArg arg)
        {
            ChargeSource = arg.ChargeSource;
            CurrReg = arg.CurrReg;
            OrderIds = arg.OrderIds;

            if(ShowDialog() != DialogResult.OK)
                return ApiResult.RetErr("ERR");
            return ApiResult.RetOK("");
        }
        #endregion


        /// <summary>
        /// 收费类型,门诊还是诊间
        /// </summary>
        private EmChargeSource ChargeSource { get; set; }

        /// <summary>
        /// 收费挂号信息
        /// </summary>
        private Chr_Reg CurrReg { get; set; }

        private string[] OrderIds { get; set; }

        /// <summary>
        /// Static, so the slip number outlives this form instance: a form reopened for the same
        /// patient before payment succeeds reuses the same number while that patient has rows
        /// under it, and it is cleared only after a successful charge.
        /// </summary>
        private static string ChargeNo {get;set;}

        /// <summary>
        /// Built once in Load and reused by OnLoadSettleDetails, which replaces only OrderIds, so
        /// later imports keep Load's department flag and charge number.
        /// </summary>
        private ArgImpOrder ImpArg { get; set; }




        public FrmOptSettleDoc()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Merge rule for the ItemGroupName column: two rows merge when their BNo values match. A
        /// lab or exam (检验/检查) second row with no GroupNo never merges, so two such exam rows
        /// sharing a BNo still show separately.
        /// </summary>
        private bool GroupNoMergeScheme(Chr_OptFee_Tmp sData, Chr_OptFee_Tmp eData)
        {
            EmOrderType type = (EmOrderType)eData.OrderType;
            if (eData.GroupNo == null && (type == EmOrderType.检验 || type == EmOrderType.检查))
                return false;
            return sData.BNo == eData.BNo;
        }

        private void RefreshFees()
        {
            if (CurrReg == null)
                return;
            List<Chr_OptFee_Tmp> fees= BLLObj.GetTmpData(CurrReg.Id, ChargeNo);
            // A null result from GetTmpData clears all three grids and resets the total to 0.00.
            if (fees==null)
            {
                dgvFeeDetail.DataSource = null;
                dgvFeeType.DataSource = null;
                dgvFeeExecDept.DataSource = null;
                tslbAmountSum.Text = "0.00";
                return;
            }
            ChargeNo = fees.First().ChargeNo; //重新赋值新数据的ChargeNo
            dgvFeeDetail.DataSource = fees;
            // Two decimals, e.g. amounts 12.5 and 3 show as "15.50".
            tslbAmountSum.Text = string.Format("{0:0.00}",fees.Sum(s => s.Amount));


            List<Chr_OptFee_Tmp> typeList = new List<Chr_OptFee_Tmp>();
            // Rows group by FeeTypeCode, and each group's name comes from its first row. Codes A,
            // A, B with amounts 10, 5, 2 give two summary rows of 15 and 2 that carry only
            // FeeTypeName and Amount.
            var feeTypeGroup =  from s in  fees
                                group s by s.FeeTypeCode;
            foreach (var item in feeTypeGroup)
            {
                string name= item.First().FeeTypeName;
                typeList.Add(new Chr_OptFee_Tmp() {                     
                    FeeTypeName= name,
                    Amount = item.Sum(s=>s.Amount)
                }); 
            }
            dgvFeeType.DataSource = typeList;


            List<Chr_OptFee_Tmp> deptList = new List<Chr_OptFee_Tmp>();
            // Same roll-up as the fee-type grid, keyed by ExecDeptId and labelled with the first
            // row's ExecDeptName.
            var deptGroup = from s in fees
                                group s by s.ExecDeptId;
            foreach (var item in deptGroup)
            {
                Chr_OptFee_Tmp opt= item.First();
                deptList.Add(new Chr_OptFee_Tmp()
                {                    
                    ExecDeptName = opt.ExecDeptName,
                    Amount = item.Sum(s => s.Amount)
                });
            }

            dgvFeeExecDept.DataSource = deptList;
        }


        private void FrmOptSettleDoc_Load(object sender, EventArgs e)
        {
            // Closing here leaves DialogResult unset, so ShowSettle reports an error.
            if(CurrReg==null)
            {
                ShowMessageBox("挂号患者过期或不存在");
                Close();
                return;
            }

            ImpArg = new ArgImpOrder()
            {
                RegId = CurrReg.Id,
                OrderIds = OrderIds
            };

            // Charges from a medical-technology (医技) screen filter by the current executing
            // department and those from the doctor's station (医生站) by the doctor's department;
            // any other source closes the form before any fees are imported.
            if(ChargeSource == EmChargeSource.医技)
            {
                ImpArg.CurrExecDeptId = true;
            }
            else if(ChargeSource == EmChargeSource.医生站)
            {
                ImpArg.CurrDocDeptId = true;
            }
            else
            {
                ShowMessageBox("错误的收费类型");
                Close();
                return;
            }
            //首次单号,为收费单号,一直到收费完成
            if(ChargeNo.IsEmpty() || BLLObj.GetTmpData(CurrReg.Id, ChargeNo) == null)
                ChargeNo = this.GetBNo(EmBNoType.门诊结算);
            // The number is placed on ImpArg before importing, so the imported rows are stored
            // under the same ChargeNo that RefreshFees queries.
            ImpArg.ChargeNo = ChargeNo;


            // A failed import shows its message and closes the form before any grid is bound.
            ApiResult rr= BLLObj.ImpOrderFee(ImpArg);
            if(!rr)
            {
                ShowMessageBox(rr.msg);
                Close();
                return;
            }

            // The settle-type list is bound with OptMark set on its filter argument. The
            // registration's own settle type is then preselected.
            ComBoxEx.BindSettleType(tsCoBoxSettleType.ComboBox, 
                arg => { arg.OptMark = true; },false);
            tsCoBoxSettleType.ComboBox.SelectedValue = CurrReg.SettleType;

            //重新合并
            dgvFeeDetail.AddMergeColumn("BNo", false);
            // Both merge columns are registered before RefreshFees binds the data.
            dgvFeeDetail.AddMergeColumn<Chr_OptFee_Tmp>("ItemGroupName",
                GroupNoMergeScheme);

            RefreshFees();
        }


        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 挂号收费处理

        /// <summary>
        /// Callback handed to the order-selection form. It imports the chosen orders with Load's
        /// department flag and charge number, refreshes the grids only on success, and returns the
        /// result to the caller.
        /// </summary>
        private ApiResult OnLoadSettleDetails(string[] orderIds)
        {
            ImpArg.OrderIds = orderIds;

            ApiResult rr = BLLObj.ImpOrderFee(ImpArg);
            if (rr)
            {
                RefreshFees();
            }
            return rr;
        }

        /// <summary>
        /// 点击结算(打票核心方法)
        /// </summary>
        private void tsBtnSettle_Click(object sender, EventArgs e)
        {
            // The rows charged are the ones RefreshFees last bound to the grid; the always-true
            // predicate keeps every row.
            List<Chr_OptFee_Tmp> feeDetails = dgvFeeDetail.GetDataSource<Chr_OptFee_Tmp>(s => true).ToList();
            if(feeDetails == null || feeDetails.Count == 0)
            {
                ShowMessageBox("没有结算的记录");
                return;
            }

            Chr_SettleType settleType = tsCoBoxSettleType.GetSelectedItem<Chr_SettleType>();
            if (settleType == null)
            {
                ShowMessageBox("请选择结算方式");
                return;
            }
            // FeeAmount is summed from the same rows passed as FeeDetails, so the total and the
            // detail list agree.
            SettleOpt.ArgCharge argCharge = new SettleOpt.ArgCharge()
            {
                SettleType = settleType, // 门诊诊间必须参数,医疗类型
                SettleNo = ChargeNo,
                SettleBizType = EmSettleBizType.医生缴费, // 门诊诊间必须参数
                RegMain = CurrReg,      //收费挂号信息
                PatInfo = null,         //到时候收费时,传患者信息
                FeeAmount = feeDetails.Sum(s => s.Amount), //费用总金额
                FeeDetails = feeDetails,     //完整费用序列信息
                SaveHandle = arg => {
                    // The callback captures settleType and reads ChargeNo and CurrReg when
                    // SettleOpt.Charge invokes it. It forwards the pay list and the verify-only
                    // flag that Charge supplies.
                    return BLLObj.SaveCharge(new ArgSaveCharge()
                    {
                        SettleTypeId = settleType.SettleTypeId,
                        ChargeNo = ChargeNo,
                        RegId = CurrReg.Id,
                        PayList = arg.PayList,
                        ChargeSource = (int)ChargeSource, // 门诊诊间必须参数
                        OnlyVerify = arg.IsVerify,
                    });
                }
            };
            ApiResult rr = SettleOpt.Charge(argCharge);
            if (rr)
            {
                // Clearing the static number makes the next form generate a fresh one. Setting
                // DialogResult closes this modal form, and ShowSettle then returns OK.
                ChargeNo = null;//清空
                DialogResult = DialogResult.OK;
            }
            else if (!argCharge.CB_IgnorePrompt)
            {
                // The failure message is shown only when Charge has not set CB_IgnorePrompt; a
                // null message becomes an empty string.
                ShowMessageBox(rr.msg ?? "");
            }
        }


        private void tsBtnSelectOrderFee_Click(object sender, EventArgs e)
        {
            // Every selection made in this dialog is imported through OnLoadSettleDetails, so the
            // grids here refresh while it is still open.
            FrmOptSettleSelect frm = new FrmOptSettleSelect(CurrReg);
            frm.OnSelectedOrders = OnLoadSettleDetails;
            frm.ShowDialog();
        }

        #endregion

        #region 窗体设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form's
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar (exit, order select, settle type, settle), the detail grid filling
        /// the left, a right panel stacking the fee-type and department grids, and a status strip
        /// showing the total. It wires the three button handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOptSettleDoc));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.toolStripTop = new ToolStrip();
            this.tsbtnExit = new ToolStripButton();
            this.tsBtnSelectOrderFee = new ToolStripButton();
            this.toolStripLabel2 = new ToolStripLabel();
            this.tsCoBoxSettleType = new ToolStripComboBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsBtnSettle = new ToolStripButton();
            this.groupBox2 = new GroupBox();
            this.dgvFeeDetail = new GridView();
            this.panel2 = new Panel();
            this.groupBox4 = new GroupBox();
            this.dgvFeeExecDept = new GridView();
            this.splitter3 = new Splitter();
            this.groupBox3 = new GroupBox();
            this.dgvFeeType = new GridView();
            this.splitter1 = new Splitter();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tslbAmountSum = new ToolStripStatusLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvFeeDetail)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.dgvFeeExecDept)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.dgvFeeType)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnSelectOrderFee,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.tsCoBoxSettleType,
            this.toolStripSeparator1,
            this.tsBtnSettle});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(1176, 41);
            this.toolStripTop.TabIndex = 37;
            this.toolStripTop.Text = "工具栏";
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
            // tsBtnSelectOrderFee
            // 
            this.tsBtnSelectOrderFee.BackColor = Color.Transparent;
            this.tsBtnSelectOrderFee.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSelectOrderFee.ForeColor = SystemColors.HotTrack;
            this.tsBtnSelectOrderFee.Image = ((Image)(resources.GetObject("tsBtnSelectOrderFee.Image")));
            this.tsBtnSelectOrderFee.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSelectOrderFee.ImageTransparentColor = Color.Magenta;
            this.tsBtnSelectOrderFee.Margin = new Padding(0, 0, 0, 5);
            this.tsBtnSelectOrderFee.Name = "tsBtnSelectOrderFee";
            this.tsBtnSelectOrderFee.Size = new Size(99, 36);
            this.tsBtnSelectOrderFee.Text = "医嘱选择";
            this.tsBtnSelectOrderFee.Click += new EventHandler(this.tsBtnSelectOrderFee_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(77, 38);
            this.toolStripLabel2.Text = "结算方式：";
            // 
            // tsCoBoxSettleType
            // 
            this.tsCoBoxSettleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tsCoBoxSettleType.Name = "tsCoBoxSettleType";
            this.tsCoBoxSettleType.Size = new Size(100, 41);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 41);
            // 
            // tsBtnSettle
            // 
            this.tsBtnSettle.BackColor = Color.Transparent;
            this.tsBtnSettle.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSettle.ForeColor = SystemColors.HotTrack;
            this.tsBtnSettle.Image = ((Image)(resources.GetObject("tsBtnSettle.Image")));
            this.tsBtnSettle.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnSettle.ImageTransparentColor = Color.Magenta;
            this.tsBtnSettle.Margin = new Padding(0, 0, 0, 5);
            this.tsBtnSettle.Name = "tsBtnSettle";
            this.tsBtnSettle.Size = new Size(71, 36);
            this.tsBtnSettle.Text = "结算";
            this.tsBtnSettle.Click += new EventHandler(this.tsBtnSettle_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvFeeDetail);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(883, 531);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医嘱费用明细";
            // 
            // dgvFeeDetail
            // 
            this.dgvFeeDetail.AllowUserToAddRows = false;
            this.dgvFeeDetail.AllowUserToDeleteRows = false;
            this.dgvFeeDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            this.dgvFeeDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFeeDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeDetail.BackgroundColor = Color.Snow;
            this.dgvFeeDetail.CheckBoxCellClick = false;
            this.dgvFeeDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeDetail.DisplayRowNo = true;
            this.dgvFeeDetail.DisplayRowNoStyle = GridView.RowNoStyle.CustomColumn;
            this.dgvFeeDetail.Dock = DockStyle.Fill;
            this.dgvFeeDetail.InputEditSkipMode = 0;
            this.dgvFeeDetail.Location = new Point(3, 19);
            this.dgvFeeDetail.MultiSelect = false;
            this.dgvFeeDetail.Name = "dgvFeeDetail";
            this.dgvFeeDetail.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeDetail.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFeeDetail.RowTemplate.Height = 23;
            this.dgvFeeDetail.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeDetail.Size = new Size(877, 509);
            this.dgvFeeDetail.TabIndex = 37;
            this.dgvFeeDetail.UseControlStyle = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.splitter3);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(883, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(290, 531);
            this.panel2.TabIndex = 61;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvFeeExecDept);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new Point(0, 327);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(290, 204);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "执行科室分类";
            // 
            // dgvFeeExecDept
            // 
            this.dgvFeeExecDept.AllowUserToAddRows = false;
            this.dgvFeeExecDept.AllowUserToDeleteRows = false;
            this.dgvFeeExecDept.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            this.dgvFeeExecDept.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFeeExecDept.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeExecDept.BackgroundColor = Color.Snow;
            this.dgvFeeExecDept.CheckBoxCellClick = false;
            this.dgvFeeExecDept.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeExecDept.DisplayRowNo = false;
            this.dgvFeeExecDept.DisplayRowNoStyle = GridView.RowNoStyle.Custom;
            this.dgvFeeExecDept.Dock = DockStyle.Fill;
            this.dgvFeeExecDept.InputEditSkipMode = 0;
            this.dgvFeeExecDept.Location = new Point(3, 19);
            this.dgvFeeExecDept.MultiSelect = false;
            this.dgvFeeExecDept.Name = "dgvFeeExecDept";
            this.dgvFeeExecDept.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeExecDept.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFeeExecDept.RowTemplate.Height = 23;
            this.dgvFeeExecDept.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeExecDept.Size = new Size(284, 182);
            this.dgvFeeExecDept.TabIndex = 1;
            this.dgvFeeExecDept.UseControlStyle = true;
            // 
            // splitter3
            // 
            this.splitter3.Dock = DockStyle.Top;
            this.splitter3.Location = new Point(0, 324);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new Size(290, 3);
            this.splitter3.TabIndex = 40;
            this.splitter3.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvFeeType);
            this.groupBox3.Dock = DockStyle.Top;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(290, 324);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "费用分类";
            // 
            // dgvFeeType
            // 
            this.dgvFeeType.AllowUserToAddRows = false;
            this.dgvFeeType.AllowUserToDeleteRows = false;
            this.dgvFeeType.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            this.dgvFeeType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFeeType.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeType.BackgroundColor = Color.Snow;
            this.dgvFeeType.CheckBoxCellClick = false;
            this.dgvFeeType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeType.DisplayRowNo = false;
            this.dgvFeeType.DisplayRowNoStyle = GridView.RowNoStyle.Custom;
            this.dgvFeeType.Dock = DockStyle.Fill;
            this.dgvFeeType.InputEditSkipMode = 0;
            this.dgvFeeType.Location = new Point(3, 19);
            this.dgvFeeType.MultiSelect = false;
            this.dgvFeeType.Name = "dgvFeeType";
            this.dgvFeeType.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeType.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFeeType.RowTemplate.Height = 23;
            this.dgvFeeType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeType.Size = new Size(284, 302);
            this.dgvFeeType.TabIndex = 1;
            this.dgvFeeType.UseControlStyle = true;
            // 
            // splitter1
            // 
            this.splitter1.Dock = DockStyle.Right;
            this.splitter1.Location = new Point(1173, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(3, 564);
            this.splitter1.TabIndex = 62;
            this.splitter1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("Microsoft YaHei UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmountSum});
            this.statusStrip1.Location = new Point(0, 572);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1173, 33);
            this.statusStrip1.TabIndex = 63;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(80, 28);
            this.toolStripStatusLabel1.Text = "总费用:";
            // 
            // tslbAmountSum
            // 
            this.tslbAmountSum.BackColor = Color.Transparent;
            this.tslbAmountSum.ForeColor = Color.Red;
            this.tslbAmountSum.Name = "tslbAmountSum";
            this.tslbAmountSum.Size = new Size(53, 28);
            this.tslbAmountSum.Text = "0.00";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 41);
            // 
            // FrmOptSettleDoc
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1176, 605);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptSettleDoc";
            this.Text = "诊间结算";
            this.Load += new EventHandler(this.FrmOptSettleDoc_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFeeDetail)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFeeExecDept)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvFeeType)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ToolStrip toolStripTop;
        public ToolStripButton tsbtnExit;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox tsCoBoxSettleType;
        public ToolStripButton tsBtnSettle;
        private GroupBox groupBox2;
        private GridView dgvFeeDetail;
        private Panel panel2;
        private GroupBox groupBox4;
        private GridView dgvFeeExecDept;
        private Splitter splitter3;
        private GroupBox groupBox3;
        private GridView dgvFeeType;
        private Splitter splitter1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tslbAmountSum;
        public ToolStripButton tsBtnSelectOrderFee;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

        #endregion
    }

}
