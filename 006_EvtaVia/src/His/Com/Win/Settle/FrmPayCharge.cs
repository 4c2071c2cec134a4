/*
 * Abstract settlement dialog; subclasses give the pay scene and build the charge argument for each
 * pay. Load shows the fee and lists the scene's pay methods, and pays already in PayList appear in
 * the grid. The user then adds at most one pay per method until nothing is outstanding. Settle
 * first checks the pay total against the fee and calls OnSettleSave with IsVerify true. It then
 * charges, through SettlePayTool.Charge, each pay that has no ExtendPayId yet. Finally it calls
 * OnSettleSave again with IsVerify false and keeps that result in SettleResult. Closing without a
 * successful settlement asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Charge;
using His.DBModel;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 收费结算：选择支付方式与金额逐笔加入（或调用方预先放入 PayList），合计与应收相符时
    /// 先以 IsVerify 调 OnSettleSave 做 HIS 验证，再逐笔支付（SettlePayTool.Charge），最后保存 HIS 结算。
    /// </summary>
    public abstract class FrmPayCharge : FrmBaseModal
    {
        readonly EditComboBox coBoxPayType = new EditComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
        readonly EditNumber txtSumAmount = new EditNumber { ReadOnly = true, Width = 110 };
        readonly EditNumber txtNotAmount = new EditNumber { ReadOnly = true, Width = 110 };
        readonly EditNumber txtCollectAmount = new EditNumber { Width = 110 };
        readonly EditNumber txtBackAmount = new EditNumber { ReadOnly = true, Width = 110 };
        readonly Button btnAddPay = new Button { Text = "加入(&A)", Width = 80 };
        readonly GridView dgv = new GridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
        readonly ToolStripStatusLabel tsAddAmount = new ToolStripStatusLabel();
        /// <summary>
        /// Filled in Load. It holds all of the scene's methods, including read-only ones that the
        /// combo hides, so Settle can still find methods for pays a caller put in.
        /// </summary>
        List<Chr_SettlePay> SettlePays;

        /// <summary>
        /// Must be set before the form loads, because the button's visibility is decided once in
        /// Load.
        /// </summary>
        public Action MI_ShowFeeDetails { get; set; }

        protected FrmPayCharge(SettleArgChargeBase arg)
        {
            ChargeArg = arg;
            Text = "收费结算";
            ClientSize = new Size(640, 420);
            var bar = new ToolStrip();
            var btnOk = new ToolStripButton("确认结算(&F)");
            var btnExit = new ToolStripButton("退出");
            btnOk.Click += (s, e) => Settle();
            btnExit.Click += (s, e) => Close();
            // The MI fee details, where the settlement gives a way to show them.
            var btnFeeDetail = new ToolStripButton("医保费用明细");
            btnFeeDetail.Click += (s, e) => MI_ShowFeeDetails?.Invoke();
            Load += (s, e) => btnFeeDetail.Visible = MI_ShowFeeDetails != null;
            bar.Items.AddRange(new ToolStripItem[] { btnOk, btnFeeDetail, btnExit });
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 70, Padding = new Padding(4) };
            top.Controls.AddRange(new Control[]
            {
                Caption("应收"), txtSumAmount, Caption("未收"), txtNotAmount, Caption("支付方式"), coBoxPayType,
                Caption("实收"), txtCollectAmount, Caption("找零"), txtBackAmount, btnAddPay,
            });
            var status = new StatusStrip();
            status.Items.AddRange(new ToolStripItem[] { new ToolStripStatusLabel("找零损益："), tsAddAmount });
            Controls.Add(dgv);
            Controls.Add(top);
            Controls.Add(bar);
            Controls.Add(status);
            btnAddPay.Click += BtnAddPay_Click;
            // Change is collected minus outstanding, floored at zero. Collecting 100 against 87.5
            // outstanding shows 12.5; collecting 50 shows 0.
            txtCollectAmount.TextChanged += (s, e) => txtBackAmount.Value = Math.Max(0, txtCollectAmount.Value - txtNotAmount.Value);
            Load += FrmPayCharge_Load;
            FormClosing += (s, e) =>
            {
                // Exit, the window's close box and any other close without DialogResult.OK ask
                // first; answering no cancels the close. A successful Settle sets OK, so it closes
                // without asking.
                if (DialogResult != DialogResult.OK && !ShowQuestion("确实要退出收费结算吗？", "退出结算确认")) e.Cancel = true;
            };
        }

        static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true, Padding = new Padding(6, 6, 0, 0) };
        }

        protected SettleArgChargeBase ChargeArg { get; }

        /// <summary>1 门诊，2 住院：列出的支付方式</summary>
        protected abstract int PayScene { get; }

        protected abstract SettlePay.ArgCharge CreatePayArg(PayFee pay);

        /// <summary>已加入的支付（调用方可在显示前放入，如医保支付）</summary>
        public List<PayFee> PayList { get; } = new List<PayFee>();

        public ApiResult SettleResult { get; private set; }

        public Func<SettleSaveArg, ApiResult> OnSettleSave { get; set; }

        decimal FeeSumAmount => ChargeArg.FeeAmount;

        private void FrmPayCharge_Load(object sender, EventArgs e)
        {
            txtSumAmount.Value = FeeSumAmount;
            // A null answer is treated as an empty method list.
            SettlePays = QueryHelper.M.GetSettlePay(PayScene) ?? new List<Chr_SettlePay>();
            ComBoxEx.BindSettlePay(coBoxPayType, SettlePays, s => !s.IsReadOnly);
            // Each row gets a remove button that calls RemovePay with that row's PayFee.
            dgv.AddButtonColumn<PayFee>("移除", RemovePay);
            // A handler set by the caller wins. Settle calls OnSettleSave directly, so one of the
            // two must be present.
            if (OnSettleSave == null) OnSettleSave = ChargeArg.SaveHandle;
            RefreshGrid();
        }

        void RefreshGrid()
        {
            dgv.BindDataSource(PayList.ToList());
            // Outstanding is the fee minus the sum of Amount. With a fee of 100 and pays of 60, it
            // is 40.
            txtNotAmount.Value = FeeSumAmount - PayList.Sum(s => s.Amount);
            // Collected is prefilled with the outstanding amount, so adding a pay without typing
            // covers exactly the rest.
            txtCollectAmount.Value = txtNotAmount.Value;
            // Change gain or loss is the sum of RealAmount minus the fee, as currency with four
            // decimals; with pays that exactly match the fee, it is zero.
            tsAddAmount.Text = (PayList.Sum(s => s.RealAmount) - FeeSumAmount).ToString("C4");
        }

        void RemovePay(PayFee pay)
        {
            // Pays marked NoRemove, such as the inpatient deposit, stay in the list.
            if (pay.NoRemove)
            {
                ShowMessage("该支付不允许移除");
                return;
            }
            PayList.Remove(pay);
            RefreshGrid();
        }

        private void BtnAddPay_Click(object sender, EventArgs e)
        {
            var sp = coBoxPayType.SelectedItem as Chr_SettlePay;
            if (sp == null)
            {
                ShowMessage("请选择支付方式");
                return;
            }
            if (txtNotAmount.Value <= 0)
            {
                ShowMessage("未收费金额为 0");
                return;
            }
            // Only one pay per method; to change an amount, remove the pay and add it again.
            if (PayList.Exists(s => s.PayCode == sp.PayCode))
            {
                ShowMessage("支付方式已经添加");
                return;
            }
            // Amount is capped at the outstanding sum. With 87.5 outstanding and 100 collected:
            // Amount 87.5, BackAmount 12.5, RealAmount 87.5. Collecting 50 instead gives Amount 50
            // and leaves 37.5 outstanding.
            var pay = new PayFee
            {
                PayCode = sp.PayCode,
                PayName = sp.PayName,
                CollectAmount = txtCollectAmount.Value,
                BackAmount = txtBackAmount.Value,
                Amount = Math.Min(txtCollectAmount.Value, txtNotAmount.Value),
            };
            pay.RealAmount = pay.CollectAmount - pay.BackAmount;
            PayList.Add(pay);
            RefreshGrid();
        }

        void Settle()
        {
            var payTotal = PayList.Sum(s => s.Amount);
            // Passes when the difference is within ConfigServer.Charge.CollectAmountDiffer in
            // either direction, so rounding gaps up to that limit are accepted.
            if (Math.Abs(payTotal - FeeSumAmount) > ConfigServer.Charge.CollectAmountDiffer)
            {
                ShowMessage($"支付总额({payTotal})与应收金额({FeeSumAmount})不等");
                return;
            }
            var arg = new SettleSaveArg { PayList = PayList, IsVerify = true };
            // This first call only verifies; nothing has been charged yet, so a failure here stops
            // with no payment made.
            var ret = OnSettleSave(arg);
            if (!ret)
            {
                ShowMessageBox("HIS验证失败，" + ret.msg);
                return;
            }
            // 已由调用方完成的支付（如医保）带有 ExtendPayId，不再支付
            foreach (var item in PayList.Where(s => string.IsNullOrEmpty(s.ExtendPayId)))
            {
                // Looked up in the full list, so pays on read-only methods can be charged too.
                var sp = SettlePays.Find(s => s.PayCode == item.PayCode);
                if (sp == null)
                {
                    // A NoRemove pay whose method is not listed is skipped silently; any other
                    // unknown method stops the settlement.
                    if (item.NoRemove) continue;
                    ShowMessageBox("支付方式错误，" + item.PayCode);
                    return;
                }
                // A failure stops the loop. Pays charged earlier in the loop already carry their
                // ExtendPayId, so a second Settle skips them.
                var rt = SettlePayTool.Charge(sp, CreatePayArg(item));
                if (!rt)
                {
                    ShowMessageBox(rt.msg);
                    return;
                }
                item.ExtendPayId = rt.data?.ExtendPayId;
            }
            // The same arg is reused, so the final save sees PayList with the ExtendPayIds just
            // filled in.
            arg.IsVerify = false;
            SettleResult = OnSettleSave(arg);
            if (!SettleResult)
            {
                ShowMessageBox(SettleResult.msg);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 门诊收费结算
    /// </summary>
    public class FrmPayOptCharge : FrmPayCharge
    {
        /// <summary>
        /// Outpatient variant: the pay methods of the 门诊 scene, charged as 门诊缴费.
        /// </summary>
        public FrmPayOptCharge(SettleOpt.ArgCharge arg) : base(arg)
        {
            SettleArgs = arg;
            Text = "门诊收费结算";
        }

        public SettleOpt.ArgCharge SettleArgs { get; }

        protected override int PayScene => (int)EmSettlePayState.门诊;

        protected override SettlePay.ArgCharge CreatePayArg(PayFee pay)
        {
            // The patient id comes from the registration; without one, it comes from PatInfo.
            return new SettlePay.ArgCharge
            {
                PatId = SettleArgs.RegMain?.PatInfoId ?? SettleArgs.PatInfo?.Id,
                RegId = SettleArgs.RegMain?.Id,
                ChargeNo = SettleArgs.SettleNo,
                BizType = EmChargeBizType.门诊缴费,
                PayAmount = pay.Amount,
                SettleArg = SettleArgs,
            };
        }
    }

    /// <summary>
    /// 住院结算收费
    /// </summary>
    public class FrmPayIptCharge : FrmPayCharge
    {
        /// <summary>
        /// Inpatient variant: the pay methods of the 住院 scene, charged as 出院结算补缴, with the deposit
        /// put in as a fixed pay.
        /// </summary>
        public FrmPayIptCharge(SettleIpt.ArgCharge arg) : base(arg)
        {
            SettleArgs = arg;
            Text = "住院收费结算";
        }

        public SettleIpt.ArgCharge SettleArgs { get; }

        protected override int PayScene => (int)EmSettlePayState.住院;

        protected override void OnLoad(EventArgs e)
        {
            // 住院押金 pays what the pays put in before (e.g. MI) leave of the fees, up to the
            // deposit; the rest is paid here, what is left of the deposit is paid back.
            var deposit = Math.Min(SettleArgs.DepositSum, SettleArgs.FeeAmount - PayList.Sum(s => s.Amount));
            // Skipped when the deposit covers nothing or a deposit pay is already in PayList, so
            // the deposit line never appears twice.
            if (deposit > 0 && !PayList.Exists(s => s.PayCode == PayFee.住院押金))
                PayList.Add(new PayFee { PayCode = PayFee.住院押金, PayName = PayFee.GetPayName(PayFee.住院押金), Amount = deposit, RealAmount = deposit, NoRemove = true });
            // base.OnLoad raises Load, whose handler runs RefreshGrid, so the deposit must be in
            // PayList before this call for the amounts to include it.
            base.OnLoad(e);
        }

        /// <summary>
        /// The patient and record ids come from IptMain; without an IptMain, both are null.
        /// </summary>
        protected override SettlePay.ArgCharge CreatePayArg(PayFee pay)
        {
            return new SettlePay.ArgCharge
            {
                PatId = SettleArgs.IptMain?.PatInfoId,
                RegId = SettleArgs.IptMain?.Id,
                ChargeNo = SettleArgs.SettleNo,
                BizType = EmChargeBizType.出院结算补缴,
                PayAmount = pay.Amount,
                SettleArg = SettleArgs,
            };
        }
    }
}
