/*
 * Modal dialog for one deposit movement: Load fills in the patient line and the deposit pay
 * methods, and for a refund it sets the amount to the full balance. Save validates the input,
 * takes one bill number, runs the charge or refund through SettlePayTool, and then records the
 * deposit with that number and the ExtendPayId the pay component returned. The caller must set
 * IptMain, DepositType and BLLObj before showing the dialog and reads RetSave after an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.DaBLL;
using His.Com.Charge;
using His.Com.Enums;
using His.Com.Ipt;
using His.Com.Win;
using His.Com.Win.Settle;
using His.DBModel;

namespace His.Charge.Ipt
{
    /// <summary>
    /// 押金缴款/退款: the amount and pay method of one deposit movement of an admission; the money
    /// is taken (or paid back) through the pay method's component first, then the deposit is
    /// saved. RetSave holds the saved deposit's print data.
    /// </summary>
    public class FrmDepositPay : FrmBaseModal
    {
        readonly EditNumber txtAmount = new EditNumber { Location = new Point(100, 44), Width = 160 };
        readonly EditComboBox coBoxPayMode = new EditComboBox { Location = new Point(100, 76), Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly Label lbPat = new Label { Location = new Point(12, 12), Size = new Size(330, 24) };

        public FrmDepositPay()
        {
            ClientSize = new Size(360, 160);
            Controls.Add(lbPat);
            Controls.Add(new Label { Text = "金额：", Location = new Point(12, 47), Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(txtAmount);
            Controls.Add(new Label { Text = "支付方式：", Location = new Point(12, 79), Size = new Size(84, 22), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(coBoxPayMode);
            var btnOk = new Button { Text = "确定", Location = new Point(180, 116), Size = new Size(76, 30) };
            var btnCancel = new Button { Text = "取消", Location = new Point(264, 116), Size = new Size(76, 30) };
            btnOk.Click += (s, e) => Save();
            btnCancel.Click += (s, e) => Close();
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Load += (s, e) =>
            {
                // Any type other than 押金缴款 is treated as a refund, both here and in Save.
                Text = DepositType == EmIptDepositType.押金缴款 ? "押金缴款" : "押金退款";
                lbPat.Text = $"{IptMain.PatName}  住院号：{IptMain.IptNo}  押金余额：{IptMain.Deposit:0.00}";
                // The pay-method query is limited to methods flagged for inpatient and deposit
                // use.
                coBoxPayMode.BindSettlePay(q =>
                {
                    q.IptMark = true;
                    q.IsDeposit = true;
                });
                // A refund starts at the whole current balance; the operator can lower it before
                // saving.
                if (DepositType != EmIptDepositType.押金缴款) txtAmount.Value = IptMain.Deposit;
            };
        }

        public Ipt_Main IptMain { get; set; }

        public EmIptDepositType DepositType { get; set; }

        public DepositBLL BLLObj { get; set; }

        /// <summary>
        /// Set only when the deposit record saves; it stays null after a cancel or any failure.
        /// </summary>
        public Deposit.RetSave RetSave { get; private set; }

        private void Save()
        {
            var pay = coBoxPayMode.GetSelectedItem<Chr_SettlePay>();
            if (pay == null)
            {
                ShowMessage("支付方式不能为空");
                return;
            }
            // Zero and negative amounts are rejected in both directions; the direction comes from
            // DepositType, not from the sign of the amount.
            if (txtAmount.Value <= 0)
            {
                ShowMessage("金额必须大于0");
                return;
            }
            var isCharge = DepositType == EmIptDepositType.押金缴款;
            // The same bill number goes to the pay component and to the deposit record, which
            // links the two.
            var chargeNo = this.GetBNo(EmBNoType.住院押金);
            string extendPayId;
            if (isCharge)
            {
                var ret = SettlePayTool.Charge(pay, new His.Com.Win.Settle.SettlePay.ArgCharge { BizType = EmChargeBizType.住院押金缴费, ChargeNo = chargeNo, PatId = IptMain.PatInfoId, PayAmount = txtAmount.Value });
                if (!ret)
                {
                    // A failed payment returns here, before anything is saved.
                    ShowMessageBox(ret.msg);
                    return;
                }
                // ExtendPayId is the pay component's own reference for this payment and is stored
                // on the deposit below.
                extendPayId = ret.data.ExtendPayId;
            }
            else
            {
                var ret = SettlePayTool.Refund(pay, new His.Com.Win.Settle.SettlePay.ArgRefund { BizType = EmChargeBizType.住院押金退费, ChargeNo = chargeNo, PatId = IptMain.PatInfoId, PayAmount = txtAmount.Value });
                if (!ret)
                {
                    ShowMessageBox(ret.msg);
                    return;
                }
                extendPayId = ret.data.ExtendPayId;
            }
            // Reached only after the money has moved through the pay component.
            var save = BLLObj.Save(new Deposit.ArgSave
            {
                ChargeNo = chargeNo,
                IptMainId = IptMain.Id,
                Amount = txtAmount.Value,
                DepositType = (int)DepositType,
                PayCode = pay.PayCode,
                ExtendPayId = extendPayId,
            });
            if (!save)
            {
                ShowMessage(save.msg);
                return;
            }
            RetSave = save.data;
            // Setting DialogResult on a modal form closes it with OK, which tells the caller that
            // RetSave is filled.
            DialogResult = DialogResult.OK;
        }
    }
}
