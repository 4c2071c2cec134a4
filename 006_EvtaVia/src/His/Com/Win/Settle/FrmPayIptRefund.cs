/*
 * A modal Windows Forms dialog that reverses an inpatient settlement. On load it copies the
 * original payments from the refund argument into PayList, shows them in a read-only grid, and
 * shows the amount due in the status bar. Confirming checks the payment total against the amount
 * due, has the save handler verify, refunds each payment through its configured pay channel, then
 * calls the save handler again to persist. Closing without an OK result asks the user to confirm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using His.Com.Charge;
using EvtaVia;
using EvtaVia.Win;
using EmChargeBizType = His.Com.Charge.EmChargeBizType;
using SettlePay = His.Com.Charge.SettlePay;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 住院退费结算
    /// </summary>
    public class FrmPayIptRefund : FrmBaseModal
    {
        public List<PayFee> PayList { get; } = new List<PayFee>();
        /// <summary>
        /// Payments already refunded, matched by reference, so that a retry after a later failure
        /// skips them instead of refunding them again.
        /// </summary>
        private readonly List<PayFee> RefundedPays = new List<PayFee>();
        private System.ComponentModel.IContainer components = null;

        #region C#窗体控件

        public ToolStrip toolStripTop;
        public ToolStripButton tsbtnExit;
        public ToolStripButton tsBtnSettle;
        private StatusStrip statusStrip1;
        private EvtaVia.Win.Controls.GridView dgv;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tslbFeeAmount;
        #endregion

        public FrmPayIptRefund(SettleIpt.ArgRefund arg)
        {
            InitializeComponent();
            SettleArgs = arg;
        }

        private SettleIpt.ArgRefund SettleArgs { get; }
        /// <summary>
        /// 应收金额
        /// </summary>
        private decimal FeeSumAmount => SettleArgs.FeeAmount;
        private List<DBModel.Chr_SettlePay> SettlePays { get; set; }

        public ApiResult SettleResult { get; private set; }
        public Func<SettleSaveArg,ApiResult> OnSettleSave { get; set; }
        private void FrmOrderFeeCollect_Load(object sender, EventArgs e)
        {
            // Loads the pay-channel configurations for inpatient settlement; the confirm step
            // looks these up by PayCode.
            SettlePays = QueryHelper.M.GetSettlePay((int)EmSettlePayState.住院);
            tslbFeeAmount.Text = $@"{FeeSumAmount:C2}";
            foreach (var p in SettleArgs.FeePayList)
            {
                PayList.Add(new PayFee
                {
                    RefundPayId = p.Id,
                    PayCode=p.PayCode,
                    PayName=p.PayName,
                    Amount=p.Amount,
                    RealAmount=p.RealAmount,
                    NoRemove=false
                });
            }

            dgv.DataSource = PayList;
            // A handler assigned by the caller before the form loads takes precedence; otherwise
            // the argument's SaveHandle is used.
            if (OnSettleSave == null)
            {
                OnSettleSave = SettleArgs.SaveHandle;
            }
        }
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 确认退费结算
        /// </summary>
        private void tsBtnSettle_Click(object sender, EventArgs e)
        {
            var fee = PayList.Sum(s=>s.Amount);
            // The totals may differ by at most the configured tolerance; with a tolerance of 0.01,
            // a sum of 100.00 against 100.02 is rejected.
            if (Math.Abs(fee- FeeSumAmount)> ConfigServer.Charge.CollectAmountDiffer)
            {
                ShowMessage($"支付总额({fee})与应收金额({FeeSumAmount})不等");
                return;
            }
            var sArg = new SettleSaveArg
            {
                IsVerify = true,
                PayList =PayList
            };
            // The first call, with IsVerify true, only validates; it runs before any payment is
            // refunded.
            var hisVerifyRet = OnSettleSave(sArg);
            if (!hisVerifyRet)
            {
                ShowMessageBox("HIS验证失败，"+hisVerifyRet.msg);
                return;
            }
            //先退各支付结算
            foreach (var pay in PayList)
            {
                if (RefundedPays.Any(r => ReferenceEquals(r, pay)))
                {
                    continue;
                }
                // Takes the first configuration with a matching PayCode; if none matches, the loop
                // stops, and payments refunded earlier stay in RefundedPays.
                var setPay = SettlePays.Find(s => s.PayCode == pay.PayCode);
                if (setPay == null)
                {
                    ShowMessageBox("支付方式错误，" + pay.PayCode);
                    return;
                }
                var payResult = SettlePayTool.Refund(setPay, 
                    new SettlePay.ArgRefund
                {
                    PatId = SettleArgs.SettleMain.PatInfoId,
                    ChargeNo = SettleArgs.SettleMain.SettleNo,
                    RegId = SettleArgs.SettleMain.IptMainId,
                    PayAmount = pay.Amount,
                    SettleArg = SettleArgs,
                    BizType = EmChargeBizType.住院
                });
                if (!payResult)
                {
                    ShowMessageBox(payResult.msg);
                    return;
                }
                // Stores the channel's refund id on the PayFee, so the final save, which receives
                // this same PayList, carries it.
                pay.ExtendPayId = payResult.data.ExtendPayId;
                RefundedPays.Add(pay);
            }
            //保存HIS结算
            sArg.IsVerify = false;
            SettleResult = OnSettleSave(sArg);
            if (!SettleResult)
            {
                ShowMessageBox(SettleResult.msg);
                return;
            }
            // Setting OK closes the modal form and skips the exit confirmation in FormClosing.
            DialogResult = DialogResult.OK;
        }

        private void FrmPayIptRefund_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The exit button is hidden, so this prompt mainly covers closing from the title bar
            // or a failed settlement.
            if (DialogResult != DialogResult.OK)
            {
                if (!ShowQuestion("确实要退出退费结算吗？", "退出结算确认"))
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the read-only full-row grid filling the client area, and the status
        /// bar that shows the amount due.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayIptRefund));
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.toolStripTop = new ToolStrip();
            this.tsbtnExit = new ToolStripButton();
            this.tsBtnSettle = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tslbFeeAmount = new ToolStripStatusLabel();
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
            this.tsbtnExit,
            this.tsBtnSettle});
            this.toolStripTop.Location = new Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new Size(574, 41);
            this.toolStripTop.TabIndex = 36;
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
            this.tsbtnExit.Visible = false;
            this.tsbtnExit.Click += new EventHandler(this.tsbtnExit_Click);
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
            this.tsBtnSettle.Size = new Size(99, 36);
            this.tsBtnSettle.Text = "确认结算";
            this.tsBtnSettle.Click += new EventHandler(this.tsBtnSettle_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbFeeAmount});
            this.statusStrip1.Location = new Point(0, 370);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(574, 25);
            this.statusStrip1.TabIndex = 42;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(69, 20);
            this.toolStripStatusLabel1.Text = "金额：";
            // 
            // tslbFeeAmount
            // 
            this.tslbFeeAmount.BackColor = Color.Transparent;
            this.tslbFeeAmount.ForeColor = Color.Red;
            this.tslbFeeAmount.Name = "tslbFeeAmount";
            this.tslbFeeAmount.Size = new Size(49, 20);
            this.tslbFeeAmount.Text = "0.00";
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
            this.dgv.DisplayRowNo = true;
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
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(574, 329);
            this.dgv.TabIndex = 43;
            this.dgv.UseControlStyle = true;
            // 
            // FrmPayIptRefund
            // 
            this.AutoInitGridView = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(574, 395);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new Padding(2);
            this.Name = "FrmPayIptRefund";
            this.Text = "住院结算撤销";
            this.FormClosing += new FormClosingEventHandler(this.FrmPayIptRefund_FormClosing);
            this.Load += new EventHandler(this.FrmOrderFeeCollect_Load);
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
