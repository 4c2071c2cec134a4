/*
 * Runs a refund payment dialog for an outpatient settlement. On load it copies the settlement's
 * existing pay lines into PayList and binds them to the grid; the operator can then add or remove
 * pay lines, and RefreshGrid recomputes the unsettled amount and the change gain/loss after each
 * edit. Confirming checks the pay total against the fee amount within a configured tolerance,
 * calls the save handler in verify mode, refunds each pay line not yet in refundedPays through
 * SettlePayTool, and then calls the save handler again to commit. SettleIpt sends inpatient charge
 * and refund calls to an ISettleIpt picked by the settle type, and SettleOptExecArg carries inputs
 * for an outpatient run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using His.Com.Charge;
using His.DBModel;


namespace His.Com.Win.Settle
{
    /// <summary>
    /// Modal refund dialog; callers read SettleResult after it closes with DialogResult.OK.
    /// </summary>
    public class FrmPayOptRefund : EvtaVia.Win.FrmBaseModal
    {
        public FrmPayOptRefund(SettleOpt.ArgRefund settleArgs)
        {
            InitializeComponent();
            this.SettleArgs = settleArgs;
        }

        public SettleOpt.ArgRefund SettleArgs { get; set; }
        public ApiResult SettleResult { get; private set; }
        /// <summary>
        /// Optional callback; the fee-detail toolbar button is shown on Load only when this is set.
        /// </summary>
        public Action MI_ShowFeeDetails { get; set; }
        /// <summary>
        /// Set from SettleArgs.FeeAmount on Load, so any value assigned before the form loads is
        /// overwritten.
        /// </summary>
        public decimal FeeSumAmount { get; set; }
        private List<Chr_SettlePay> SettlePays { get; set; }
        /// <summary>
        /// Pay lines already refunded through SettlePayTool, kept across confirm clicks so a retry
        /// after a failure skips them.
        /// </summary>
        private readonly HashSet<PayFee> refundedPays = new HashSet<PayFee>();

        public List<PayFee> PayList { get; } = new List<PayFee>();

        /// <summary>
        /// If still null when the form loads, Load falls back to SettleArgs.SaveHandle; confirm
        /// calls it twice, first to verify and then to save.
        /// </summary>
        public Func<SettleSaveArg, ApiResult> OnSettleSave { get; set; }

        /// <summary>
        /// Unsettled is FeeSumAmount minus the sum of Amount, and the collect box is prefilled with
        /// it; the status bar shows RealAmount sum minus FeeSumAmount. Example: fee 100 with one
        /// line of Amount 60 leaves 40 unsettled.
        /// </summary>
        private void RefreshGrid()
        {
            dgv.BindDataSource(PayList);

            txtNotAmount.Value = FeeSumAmount - PayList.Sum(s => s.Amount);
            txtCollectAmount.Value = txtNotAmount.Value;

            var realAmountSum = PayList.Sum(s => s.RealAmount);
            tsAddAmount.Text = (realAmountSum - FeeSumAmount).ToString("C4");
        }

        /// <summary>
        /// Lines copied from the settlement with NoRemove set stay in the list.
        /// </summary>
        private void RemovePayType(PayFee pay)
        {
            if (pay.NoRemove)
            {
                this.ShowMessage("该支付不允许移除");
                return;
            }

            PayList.Remove(pay);
            RefreshGrid();

            this.ShowMessage("移除完成");
        }

        /// <summary>
        /// Builds PayList from the settlement's pay list before the first RefreshGrid, so existing
        /// lines count toward the paid total.
        /// </summary>
        private void FrmOrderFeeCollect_Load(object sender, EventArgs e)
        {
            foreach (var sp in SettleArgs.SettlePayList)
            {
                PayList.Add(new PayFee
                {
                    RefundPayId = sp.Id,
                    PayCode = sp.PayCode,
                    PayName = sp.PayName,
                    Amount = sp.Amount,
                    RealAmount = sp.RealAmount,
                    NoRemove = sp.NoRemove,
                });
            }

            this.FeeSumAmount = SettleArgs.FeeAmount;
            txtSumAmount.Value = FeeSumAmount;

            // 绑定收费数据
            this.SettlePays = QueryHelper.M.GetSettlePay((int)EmSettlePayState.All);
            ComBoxEx.BindSettlePay(this.coBoxPayType, this.SettlePays, s => !s.IsReadOnly);

            // grid
            dgv.AddButtonColumn<PayFee>("移除", RemovePayType);

            this.RefreshGrid();
            txtCollectAmount.FocusSelectAll();

            tsBtnShowFeeDetail.Visible = MI_ShowFeeDetails != null;

            if (this.OnSettleSave == null)
                this.OnSettleSave = SettleArgs.SaveHandle;
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter moves to the change box only when there is change to edit; otherwise it goes
        /// straight to the add button.
        /// </summary>
        private void txtRealAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBackAmount.Value > 0)
                    txtBackAmount.FocusSelectAll();
                else
                    btnAddPay.Focus();
            }
        }

        private void txtBackAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAddPay.Focus();
            }
        }

        /// <summary>
        /// Checks run in order: nothing left unsettled, change larger than collected, then a
        /// duplicate PayCode; any failure leaves PayList unchanged.
        /// </summary>
        private void AddPayData(PayFee pay)
        {
            if (txtNotAmount.Value <= 0)
            {
                this.ShowMessage("未收费金额为 0");
                return;
            }

            if (pay.BackAmount > pay.CollectAmount)
            {
                this.ShowMessage("找零金额不能大于实收金额");
                return;
            }

            if (PayList.Exists(s => s.PayCode == pay.PayCode))
            {
                this.ShowMessage("支付方式已经添加");
                return;
            }

            // Example: collect 50 with change 20 gives RealAmount 30.
            pay.RealAmount = pay.CollectAmount - pay.BackAmount;

            PayList.Add(pay);
            this.RefreshGrid();

            coBoxPayType.Focus();
        }

        /// <summary>
        /// Amount is capped at the unsettled amount. Example: unsettled 30 and collect 50 give
        /// Amount 30, and the TextChanged handler has already set change to 20.
        /// </summary>
        private void btnAddPay_Click(object sender, EventArgs e)
        {
            var sp = coBoxPayType.SelectedItem as Chr_SettlePay;
            if (sp == null)
            {
                this.ShowMessage("请选择支付方式");
                return;
            }
            var pay = new PayFee
            {
                PayCode = sp.PayCode,
                PayName = sp.PayName,
                CollectAmount = txtCollectAmount.Value,
                BackAmount = txtBackAmount.Value,
                Amount = txtCollectAmount.Value > txtNotAmount.Value ? txtNotAmount.Value : txtCollectAmount.Value,
            };
            this.AddPayData(pay);
        }

        private void coBoxPayType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtCollectAmount.FocusSelectAll();
            }
        }

        /// <summary>
        /// Change is only editable when more is collected than is unsettled, and it defaults to the
        /// excess.
        /// </summary>
        private void txtRealAmount_TextChanged(object sender, EventArgs e)
        {
            if (txtCollectAmount.Value > txtNotAmount.Value)
            {
                txtBackAmount.Value = txtCollectAmount.Value - txtNotAmount.Value;
                txtBackAmount.ReadOnly = false;
            }
            else
            {
                txtBackAmount.ReadOnly = true;
                txtBackAmount.Value = 0;
            }
        }

        private void tsBtnOK_Click(object sender, EventArgs e)
        {
            var payTotalAmount = PayList.Sum(s => s.Amount);
            // The pay total may differ from the fee by at most the configured tolerance; a larger
            // gap in either direction stops the confirm.
            if (Math.Abs(payTotalAmount - FeeSumAmount) > ConfigServer.Charge.CollectAmountDiffer)
            {
                this.ShowMessage($"支付总额({payTotalAmount})与应收金额({FeeSumAmount})不等");
                return;
            }

            // The same arg object is reused for both save calls, and only IsVerify changes between
            // them.
            var arg = new SettleSaveArg
            {
                PayList = PayList,
                IsVerify = true,
            };

            // HIS验证......
            var ret = OnSettleSave(arg);
            if (!ret)
            {
                this.ShowMessageBox("HIS验证失败，" + ret.msg);
                return;
            }

            foreach (var item in PayList)
            {
                if (refundedPays.Contains(item))
                    continue;
                // Looks up the pay method in the full SettlePays list, not only in the combo's
                // entries, so read-only methods copied from the settlement still resolve.
                var sp = SettlePays.Find(s => s.PayCode == item.PayCode);
                if (sp == null)
                {
                    this.ShowMessageBox("支付方式错误，" + item.PayCode);
                    return;
                }

                // Each line refunds its Amount, not its RealAmount, against the settlement's
                // patient, registration and charge number.
                var rt = SettlePayTool.Refund(sp, new SettlePay.ArgRefund
                {
                    PatId = SettleArgs.SettleModel.PatInfoId,
                    RegId = SettleArgs.SettleModel.RegId,
                    ChargeNo = SettleArgs.SettleModel.ChargeNo,
                    BizType = EmChargeBizType.Unknown,
                    PayAmount = item.Amount,
                    SettleArg = SettleArgs,
                });
                // On failure the loop stops; lines refunded so far stay in refundedPays, so the
                // next confirm click refunds only the rest.
                if (!(ApiResult)rt)
                {
                    this.ShowMessageBox(((ApiResult)rt).msg);
                    return;
                }
                // The returned ExtendPayId is stored on the line, which is shared with
                // arg.PayList, so the final save call sees it.
                item.ExtendPayId = rt.data.ExtendPayId;
                refundedPays.Add(item);
            }

            // Commit call, made only after every line has been refunded; if it fails the form
            // stays open and refundedPays keeps the refunds already done.
            arg.IsVerify = false;
            SettleResult = OnSettleSave(arg);
            if (!SettleResult)
            {
                this.ShowMessageBox(SettleResult.msg);
                return;
            }

            // Setting OK closes the dialog and skips the exit prompt in FormClosing.
            this.DialogResult = DialogResult.OK;
        }

        private void tsBtnShowFeeDetail_Click(object sender, EventArgs e)
        {
            MI_ShowFeeDetails?.Invoke();
        }

        /// <summary>
        /// Any close without an OK result asks for confirmation and is cancelled if the operator
        /// declines.
        /// </summary>
        private void FrmPayOptRefund_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && !this.ShowQuestion("确实要退出退费结算吗？", "退出结算确认"))
            {
                e.Cancel = true;
            }
        }

        #region 窗体设计

        private Label label1;
        private EditComboBox coBoxPayType;
        private Label label2;
        private Label label3;
        private EditNumber txtNotAmount;
        private EditNumber txtCollectAmount;
        private Label label4;
        private EditNumber txtBackAmount;
        public ToolStrip toolStripTop;
        public ToolStripButton tsbtnExit;
        private GroupBox groupBox1;
        private Label label5;
        private EditNumber txtSumAmount;
        public ToolStripButton tsBtnOK;
        private Button btnAddPay;
        private StatusStrip statusStrip1;
        private GridView dgv;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsAddAmount;
        public ToolStripButton tsBtnShowFeeDetail;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also wires the Load and FormClosing handlers, and it hides the exit
        /// toolbar button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmPayOptRefund));
            var alternatingRowStyle = new DataGridViewCellStyle();
            var rowStyle = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.coBoxPayType = new EditComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtNotAmount = new EditNumber();
            this.txtCollectAmount = new EditNumber();
            this.label4 = new Label();
            this.txtBackAmount = new EditNumber();
            this.toolStripTop = new ToolStrip();
            this.tsbtnExit = new ToolStripButton();
            this.tsBtnShowFeeDetail = new ToolStripButton();
            this.tsBtnOK = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.btnAddPay = new Button();
            this.label5 = new Label();
            this.txtSumAmount = new EditNumber();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tsAddAmount = new ToolStripStatusLabel();
            this.dgv = new GridView();
            this.toolStripTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.Location = new Point(31, 73);
            this.label1.Name = "label1";
            this.label1.Size = new Size(117, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "支付方式：";
            // 
            // coBoxPayType
            // 
            this.coBoxPayType.DisplayItem = "";
            this.coBoxPayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.coBoxPayType.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.coBoxPayType.FormattingEnabled = true;
            this.coBoxPayType.Location = new Point(151, 70);
            this.coBoxPayType.Name = "coBoxPayType";
            this.coBoxPayType.Size = new Size(165, 36);
            this.coBoxPayType.TabIndex = 1;
            this.coBoxPayType.TabStop = false;
            this.coBoxPayType.ValueItem = -1;
            this.coBoxPayType.KeyDown += new KeyEventHandler(this.coBoxPayType_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.Location = new Point(31, 119);
            this.label2.Name = "label2";
            this.label2.Size = new Size(117, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "未结金额：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.Location = new Point(31, 163);
            this.label3.Name = "label3";
            this.label3.Size = new Size(117, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "实付金额：";
            // 
            // txtNotAmount
            // 
            this.txtNotAmount.BackColor = Color.FromArgb(192, 255, 192);
            this.txtNotAmount.DisplayItem = 0.0000m;
            this.txtNotAmount.EmptyTextTip = null;
            this.txtNotAmount.EmptyTextTipColor = Color.FromArgb(192, 192, 255);
            this.txtNotAmount.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtNotAmount.FormatString = "#,##0.0000";
            this.txtNotAmount.Location = new Point(151, 116);
            this.txtNotAmount.Name = "txtNotAmount";
            this.txtNotAmount.PrefixSign = "￥";
            this.txtNotAmount.ReadOnly = true;
            this.txtNotAmount.RealValue = 0.0000m;
            this.txtNotAmount.Size = new Size(165, 35);
            this.txtNotAmount.TabIndex = 3;
            this.txtNotAmount.TabStop = false;
            this.txtNotAmount.Text = "￥0.0000";
            this.txtNotAmount.TextAlign = HorizontalAlignment.Right;
            this.txtNotAmount.Value = 0.0000m;
            this.txtNotAmount.ValueItem = null;
            // 
            // txtCollectAmount
            // 
            this.txtCollectAmount.DisplayItem = 0.00m;
            this.txtCollectAmount.EmptyTextTip = null;
            this.txtCollectAmount.EmptyTextTipColor = Color.FromArgb(192, 192, 255);
            this.txtCollectAmount.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtCollectAmount.ForeColor = Color.Red;
            this.txtCollectAmount.FormatString = "#,##0.00";
            this.txtCollectAmount.Location = new Point(151, 160);
            this.txtCollectAmount.Name = "txtCollectAmount";
            this.txtCollectAmount.PrefixSign = "￥";
            this.txtCollectAmount.RealValue = 0.00m;
            this.txtCollectAmount.Size = new Size(165, 35);
            this.txtCollectAmount.TabIndex = 2;
            this.txtCollectAmount.Text = "￥0.00";
            this.txtCollectAmount.TextAlign = HorizontalAlignment.Right;
            this.txtCollectAmount.Value = 0.00m;
            this.txtCollectAmount.ValueItem = null;
            this.txtCollectAmount.TextChanged += new EventHandler(this.txtRealAmount_TextChanged);
            this.txtCollectAmount.KeyDown += new KeyEventHandler(this.txtRealAmount_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.Location = new Point(73, 208);
            this.label4.Name = "label4";
            this.label4.Size = new Size(75, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "找零：";
            // 
            // txtBackAmount
            // 
            this.txtBackAmount.DisplayItem = 0.00m;
            this.txtBackAmount.EmptyTextTip = null;
            this.txtBackAmount.EmptyTextTipColor = Color.FromArgb(192, 192, 255);
            this.txtBackAmount.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtBackAmount.FormatString = "#,##0.00";
            this.txtBackAmount.Location = new Point(151, 205);
            this.txtBackAmount.Name = "txtBackAmount";
            this.txtBackAmount.PrefixSign = "￥";
            this.txtBackAmount.ReadOnly = true;
            this.txtBackAmount.RealValue = 0.00m;
            this.txtBackAmount.Size = new Size(165, 35);
            this.txtBackAmount.TabIndex = 3;
            this.txtBackAmount.TabStop = false;
            this.txtBackAmount.Text = "￥0.00";
            this.txtBackAmount.TextAlign = HorizontalAlignment.Right;
            this.txtBackAmount.Value = 0.00m;
            this.txtBackAmount.ValueItem = null;
            this.txtBackAmount.KeyDown += new KeyEventHandler(this.txtBackAmount_KeyDown);
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.toolStripTop.Items.AddRange(new ToolStripItem[] {
                this.tsbtnExit,
                this.tsBtnShowFeeDetail,
                this.tsBtnOK});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(1102, 41);
            this.toolStripTop.TabIndex = 36;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = Color.Transparent;
            this.tsbtnExit.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsbtnExit.ForeColor = SystemColors.HotTrack;
            this.tsbtnExit.Image = (Image)resources.GetObject("tsbtnExit.Image");
            this.tsbtnExit.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Visible = false;
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
            // 
            // tsBtnShowFeeDetail
            // 
            this.tsBtnShowFeeDetail.BackColor = Color.Transparent;
            this.tsBtnShowFeeDetail.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsBtnShowFeeDetail.ForeColor = SystemColors.HotTrack;
            this.tsBtnShowFeeDetail.Image = (Image)resources.GetObject("tsBtnShowFeeDetail.Image");
            this.tsBtnShowFeeDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnShowFeeDetail.ImageTransparentColor = Color.Magenta;
            this.tsBtnShowFeeDetail.Margin = new Padding(0, 0, 0, 5);
            this.tsBtnShowFeeDetail.Name = "tsBtnShowFeeDetail";
            this.tsBtnShowFeeDetail.Size = new Size(99, 36);
            this.tsBtnShowFeeDetail.Text = "医保明细";
            this.tsBtnShowFeeDetail.Click += new EventHandler(this.tsBtnShowFeeDetail_Click);
            // 
            // tsBtnOK
            // 
            this.tsBtnOK.BackColor = Color.Transparent;
            this.tsBtnOK.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tsBtnOK.ForeColor = SystemColors.HotTrack;
            this.tsBtnOK.Image = (Image)resources.GetObject("tsBtnOK.Image");
            this.tsBtnOK.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBtnOK.ImageTransparentColor = Color.Magenta;
            this.tsBtnOK.Margin = new Padding(0, 0, 0, 5);
            this.tsBtnOK.Name = "tsBtnOK";
            this.tsBtnOK.Size = new Size(99, 36);
            this.tsBtnOK.Text = "确认结算";
            this.tsBtnOK.Click += new EventHandler(this.tsBtnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAddPay);
            this.groupBox1.Controls.Add(this.coBoxPayType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBackAmount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCollectAmount);
            this.groupBox1.Controls.Add(this.txtSumAmount);
            this.groupBox1.Controls.Add(this.txtNotAmount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.Location = new Point(0, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(350, 318);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            // 
            // btnAddPay
            // 
            this.btnAddPay.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnAddPay.Location = new Point(224, 261);
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Size = new Size(92, 36);
            this.btnAddPay.TabIndex = 3;
            this.btnAddPay.Text = "确定";
            this.btnAddPay.UseVisualStyleBackColor = true;
            this.btnAddPay.Click += new EventHandler(this.btnAddPay_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label5.Location = new Point(31, 28);
            this.label5.Name = "label5";
            this.label5.Size = new Size(117, 28);
            this.label5.TabIndex = 0;
            this.label5.Text = "结算金额：";
            // 
            // txtSumAmount
            // 
            this.txtSumAmount.BackColor = Color.FromArgb(255, 255, 192);
            this.txtSumAmount.DisplayItem = 0.00m;
            this.txtSumAmount.EmptyTextTip = null;
            this.txtSumAmount.EmptyTextTipColor = Color.FromArgb(192, 192, 255);
            this.txtSumAmount.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtSumAmount.ForeColor = Color.Blue;
            this.txtSumAmount.FormatString = "#,##0.00";
            this.txtSumAmount.Location = new Point(151, 25);
            this.txtSumAmount.Name = "txtSumAmount";
            this.txtSumAmount.PrefixSign = "￥";
            this.txtSumAmount.ReadOnly = true;
            this.txtSumAmount.RealValue = 0.00m;
            this.txtSumAmount.Size = new Size(165, 35);
            this.txtSumAmount.TabIndex = 3;
            this.txtSumAmount.TabStop = false;
            this.txtSumAmount.Text = "￥0.00";
            this.txtSumAmount.TextAlign = HorizontalAlignment.Right;
            this.txtSumAmount.Value = 0.00m;
            this.txtSumAmount.ValueItem = null;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("Microsoft YaHei UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripStatusLabel1,
                this.tsAddAmount});
            this.statusStrip1.Location = new Point(350, 326);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(752, 33);
            this.statusStrip1.TabIndex = 42;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(117, 28);
            this.toolStripStatusLabel1.Text = "找零损益：";
            // 
            // tsAddAmount
            // 
            this.tsAddAmount.BackColor = Color.Transparent;
            this.tsAddAmount.ForeColor = Color.Red;
            this.tsAddAmount.Name = "tsAddAmount";
            this.tsAddAmount.Size = new Size(53, 28);
            this.tsAddAmount.Text = "0.00";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = true;
            this.dgv.DisplayRowNoStyle = GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new Point(350, 41);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            rowStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.dgv.RowsDefaultCellStyle = rowStyle;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(752, 285);
            this.dgv.TabIndex = 43;
            this.dgv.UseControlStyle = true;
            // 
            // FrmPayOptRefund
            // 
            this.AutoInitGridView = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1102, 359);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new Padding(2);
            this.Name = "FrmPayOptRefund";
            this.Text = "门诊退费";
            this.FormClosing += new FormClosingEventHandler(this.FrmPayOptRefund_FormClosing);
            this.Load += new EventHandler(this.FrmOrderFeeCollect_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize)this.dgv).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }


    /// <summary>
    /// Inpatient settlement entry points; the handler is chosen per settle type.
    /// </summary>
    public class SettleIpt
    {
        public class ArgCharge : SettleArgChargeBase
        {
            public Ipt_Main IptMain { get; set; }

            public decimal DepositSum { get; set; }
        }


        public class ArgRefund : SettleArgRefundBase
        {
            public List<Ipt_SettlePay> FeePayList { get; set; }
            public Ipt_Settle SettleMain { get; set; }
        }

        /// <summary>
        /// ResetSettleType runs first because the handler choice reads arg.SettleType.ActionBefore;
        /// an empty value uses SettleIptDef.
        /// </summary>
        public static ApiResult Charge(ArgCharge arg)
        {
            arg.ResetSettleType();
            ISettleIpt isettle;
            if (arg.SettleType.ActionBefore.IsEmpty())
            {
                isettle = new SettleIptDef();
            }
            else
            {
                // Creates the handler from the name stored in ActionBefore.
                isettle = EvtaVia.Object.ObjectTool.GetObject<ISettleIpt>(arg.SettleType.ActionBefore);
            }
            return isettle.Charge(arg);
        }

        /// <summary>
        /// Follows the same handler choice as Charge but calls Refund.
        /// </summary>
        public static ApiResult Refund(ArgRefund arg)
        {
            arg.ResetSettleType();
            ISettleIpt isettle;
            if (arg.SettleType.ActionBefore.IsEmpty())
            {
                isettle = new SettleIptDef();
            }
            else
            {
                isettle = EvtaVia.Object.ObjectTool.GetObject<ISettleIpt>(arg.SettleType.ActionBefore);
            }
            return isettle.Refund(arg);
        }
    }


    public class SettleOptExecArg
    {
        /// <summary>
        /// 收费来源
        /// </summary>
        public His.Com.Charge.EmChargeSource ChargeSource { get; set; }
        /// <summary>
        /// 当前挂号信息
        /// </summary>
        public Chr_Reg CurrReg { get; set; }
        /// <summary>
        /// 门诊医嘱id
        /// </summary>
        public string[] OrderIds { get; set; }
    }


}
