/*
 * Handles a visit card for one patient, in the mode set in OpType: creating a card, editing
 * patient details only, recharging, refunding, converting the balance to cash, returning the
 * deposit, or lifting a loss. The caller sets OpType, BLLObj and any known PatInfo/CardInfo before
 * the form loads. Load binds the dropdowns and fills the controls through RefreshControl. Reading
 * a card replaces CardInfo and PatInfo and refreshes the controls again. Save dispatches on
 * OpType. Money operations first go through SettlePayTool.Charge and are then recorded through
 * BLLObj. On success they set CurrPrintData and DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Charge.BLL;
using His.Com;
using His.Com.Charge;
using static His.Com.Charge.CardCore;
using static His.Com.Charge.SettlePay;
using His.Com.Enums;
using His.Com.Win;
using His.Com.Win.Settle;
using His.DBModel;

namespace His.Charge
{
    public partial class FrmCardEdit : FrmBaseModal
    {
        /// <summary>
        /// Must be assigned before the form loads. Load calls it for every mode except edit-only,
        /// and card reading and every save path also call it.
        /// </summary>
        public CardCoreBLL BLLObj { get; set; }

        /// <summary>
        /// Static, so every instance of this form shares it. It survives a failed payment or save,
        /// so a retry reuses the same number, and it is cleared only after a successful save.
        /// </summary>
        private static string ChargeNo { get; set; }

        /// <summary>
        /// 输出打印数据
        /// </summary>
        public EvtaVia.Com.RetPrintData CurrPrintData { get; private set; }

        /// <summary>
        /// 卡片记录类型
        /// </summary>
        public EmCardRecordType OpType { get; set; }

        /// <summary>
        /// 患者信息
        /// </summary>
        public Pat_Info PatInfo { get; set; }

        /// <summary>
        /// 默认卡片信息
        /// </summary>
        public Chr_CardInfo CardInfo { get; set; }

        /// <summary>
        /// 卡类型列表
        /// </summary>
        private List<Chr_CardType> CardTypeList { get; set; }

        /// <summary>
        /// 获取充值单号
        /// </summary>
        /// <returns></returns>
        private string GetChargeNo()
        {
            // A new number is requested from GetBNo only when none is cached. Repeated calls
            // return the same number until a save succeeds and resets it to null.
            if (ChargeNo.IsEmpty())
            {
                ChargeNo = this.GetBNo(EmBNoType.一卡通);
            }
            return ChargeNo;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCardEdit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 刷新控件信息
        /// </summary>
        private void RefreshControl()
        {
            // With no patient, both read-only summary fields show 0.
            txtCardBalance.Value = PatInfo?.CardBalance ?? 0;
            txtCardDeposit.Value = PatInfo?.CardDeposit ?? 0;

            // The card's own recorded deposit is written after its type is selected, so it
            // replaces the type's default deposit shown in txtDeposit.
            if (CardInfo != null)
            {
                coBoxCardType.SelectedValue = CardInfo.CardType;
                txtDeposit.Value = CardInfo.Deposit;
                // This only sets ReadOnly to true and never clears it. Load sets the final
                // editable state afterwards, but a later card read leaves it as it is.
                if (OpType == EmCardRecordType.押金退还)   //退押金，金额为卡押金
                {
                    txtAmount.Value = CardInfo.Deposit;
                    txtAmount.ReadOnly = true;
                }
            }

            if (PatInfo != null)
            {
                ucRegInfo1.SetControlByPatInfo(PatInfo);

                // Each mode prefills the amount differently. 销卡 takes the balance and keeps it
                // editable. 退款 takes balance plus deposit, e.g. 120 + 20 = 140, and locks it. 充值
                // only focuses the field.
                if (OpType == EmCardRecordType.销卡)     //余额转现金
                {
                    txtAmount.Value = PatInfo.CardBalance;
                    txtAmount.FocusSelectAll();
                }
                else if (OpType == EmCardRecordType.退款)    //退款
                {
                    txtAmount.Value = PatInfo.CardBalance + PatInfo.CardDeposit;    //退款默认把余额加押金作为退款金额
                    txtAmount.ReadOnly = true;
                }
                else if (OpType == EmCardRecordType.充值)    //充值余额
                {
                    txtAmount.FocusSelectAll();
                }
            }
            else
            {
                ucRegInfo1.SetEmpty();
            }
        }

        private void FrmCardEdit_Load(object sender, EventArgs e)
        {

            // Edit-only mode, with OpType 0, hides the card group and narrows the form by the
            // group's width. It moves the form right by half that width so it stays centred: with
            // a 350-wide group, the width drops by 350 and Left grows by 175.
            if (OpType == 0)    //只编辑卡片信息，不显示充值相关内容
            {
                grpCard.Visible = false;
                this.Width -= grpCard.Width;
                this.Left += grpCard.Width / 2;
            }
            else
            {
                //下拉支付方式
                ComBoxEx.BindSettlePay(coBoxPayMode, q =>
                {
                    // These flags on the query limit which payment modes are offered in this
                    // dialog.
                    q.OptMark = true;
                    q.IsDeposit = true;
                });

                //下拉卡类型
                CardTypeList = BLLObj.GetCardTypes();
                // Shows TypeName and uses Id as the value, so CardInfo.CardType must hold a type
                // Id for RefreshControl to select it.
                coBoxCardType.SetDataSource(CardTypeList, "TypeName", "Id");
                if (CardTypeList?.Count > 0)
                {
                    // The first type's deposit is shown as the default before the user picks a
                    // type.
                    txtDeposit.Value = CardTypeList[0].Deposit;
                }

                //下拉选择类型
                coBoxCardType.SelectedIndexChanged += CoBoxCardType_SelectedIndexChanged;
            }

            ucRegInfo1.Init();
            ucRegInfo1.SetAnalyIDNo();

            // Registration control setup comes first, because RefreshControl fills it from PatInfo
            // or empties it.
            RefreshControl();

            // Runs after RefreshControl and overrides any read-only state set there. The amount is
            // editable only for 销卡, 充值 and 建卡, so for 退款 and 押金退还 it stays locked to the prefilled
            // value.
            txtAmount.ReadOnly = OpType != EmCardRecordType.销卡
                && OpType != EmCardRecordType.充值
                && OpType != EmCardRecordType.建卡;
        }

        private void CoBoxCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mdl = coBoxCardType.GetSelectedItem<Chr_CardType>();
            // With no selected item, the deposit field keeps its previous value.
            if (mdl == null) return;
            txtDeposit.Value = mdl.Deposit;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsBtnReadCard_Click(object sender, EventArgs e)
        {
            //读取卡片
            var res = GlobalTool.ReadCardNo();
            // The result converts to false on failure. The message is shown and the card number
            // field stays unchanged.
            if (!res)
            {
                this.ShowMessageBox(res.msg);
                return;
            }

            string cardNo = res.data;
            txtCardNo.Text = cardNo;

            // Creating a card only needs the number in txtCardNo, and no existing card is looked
            // up.
            if (OpType == EmCardRecordType.建卡)
            {   //新建卡片读卡不往下执行
                return;
            }

            // The second argument (include invalid cards) is true only when lifting a loss.
            var ret = BLLObj.GetCardInfo(cardNo, OpType == EmCardRecordType.解除挂失);
            if (!ret)
            {
                this.ShowMessage(ret.msg);
                return;
            }

            // Both objects are replaced together from the lookup, so the patient shown always
            // belongs to the card just read.
            this.CardInfo = ret.data.CardInfo;
            this.PatInfo = ret.data.PatInfo;

            RefreshControl();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // OpType 0 means edit-only. Any mode not listed below, such as one with no save path
            // here, ends in the error message.
            switch (OpType)
            {
                //制卡
                case EmCardRecordType.建卡:
                    CreateCard();
                    break;

                //编辑卡片
                case 0:
                    EditSave();
                    break;

                //余额充值
                case EmCardRecordType.充值:
                    SaveRecharge();
                    break;

                //余额转现金、退款、退押金
                case EmCardRecordType.销卡:
                case EmCardRecordType.退款:
                case EmCardRecordType.押金退还:
                    SaveRefund();
                    break;

                //挂失
                case EmCardRecordType.解除挂失:
                    // Sends IsCancel = true, so this path only lifts a loss.
                    SaveLoss();
                    break;

                default:
                    this.ShowMessage("错误的业务类别");
                    break;
            }
        }

        /// <summary>
        /// 制卡保存
        /// </summary>
        private void CreateCard()
        {
            if (PatInfo == null)
            {
                PatInfo = new Pat_Info();
            }

            var arg = new ArgSave
            {
                PatInfo = PatInfo
            };
            ucRegInfo1.GetObjectByControl(arg.PatInfo);

            arg.CardType = coBoxCardType.GetSelectedValue();
            arg.CardNo = txtCardNo.Text;
            arg.Amount = txtAmount.Value;
            arg.PayCode = coBoxPayMode.GetSelectedValue();

            if (!this.ShowQuestion("确实要保存新建卡吗？", "新建确认"))
                return;

            // The number is taken only after confirmation, so cancelling the question uses none.
            arg.ChargeNo = GetChargeNo();

            var ret = BLLObj.SaveNew(arg);
            if (!ret)
            {
                this.ShowMessage(ret.msg);
                return;
            }

            ChargeNo = null;
            CurrPrintData = ret.data;
            // Keeps the first Pat_Info found in the returned Args, presumably the saved record. It
            // falls back to the current object when Args is null or holds none.
            PatInfo = ret.data?.Args?.ToList<Pat_Info>().Find(s => true) ?? PatInfo;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 编辑保存
        /// </summary>
        private void EditSave()
        {
            ucRegInfo1.GetObjectByControl(PatInfo);
            var ret = BLLObj.Update(PatInfo);
            if (!ret)
            {
                this.ShowMessage(ret.msg);
                // The failure's data is passed on so the registration control can focus the field
                // it refers to.
                ucRegInfo1.SetControlFocus(ret.data);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 充值保存
        /// </summary>
        private void SaveRecharge()
        {
            // The checks run in order: payment mode, positive amount, then patient. The first
            // failure shows its message and stops.
            var selPayMode = coBoxPayMode.GetSelectedItem<Chr_SettlePay>();
            if (selPayMode == null)
            {
                this.ShowMessage("支付方式不能为空");
                return;
            }

            if (txtAmount.Value <= 0)
            {
                this.ShowMessage("充值金额必须大于0");
                return;
            }

            if (PatInfo == null)
            {
                this.ShowMessage("患者信息错误");
                return;
            }

            // Recharging without reading a card is allowed after its own confirmation, and the
            // saved CardNo is then an empty string.
            if (txtCardNo.Text.IsEmpty())
            {
                if (!this.ShowQuestion("未进行读卡，确实要【无卡】充值吗？", "充值确认"))
                    return;
            }
            else
            {
                if (!this.ShowQuestion("确实要充值吗？", "充值确认"))
                    return;
            }

            // Payment runs before the record is saved, and the BLL save receives retPay's
            // ExtendPayId. If payment fails, nothing is saved and the cached ChargeNo stays for a
            // retry.
            var chargeNo = GetChargeNo();
            var retPay = SettlePayTool.Charge(selPayMode, new His.Com.Win.Settle.SettlePay.ArgCharge
            {
                BizType = EmChargeBizType.就诊卡充值,
                ChargeNo = chargeNo,
                PatId = PatInfo.Id,
                PayAmount = txtAmount.Value
            });

            if (!retPay)
            {
                this.ShowMessageBox(retPay.msg);
                return;
            }


            var ret = BLLObj.SaveCharge(new ArgCharge
            {
                PatInfoId = PatInfo.Id,
                Amount = txtAmount.Value,
                CardNo = txtCardNo.Text,
                PayCode = selPayMode.PayCode,
                ChargeNo = chargeNo,
                ExtendPayId = retPay.data.ExtendPayId
            });
            if (!ret)
            {
                this.ShowMessage(ret.msg);
                return;
            }

            ChargeNo = null;
            CurrPrintData = ret.data;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 退款、退押金、余额转现金保存逻辑
        /// </summary>
        private void SaveRefund()
        {
            if (PatInfo == null)
            {
                this.ShowMessage("未选中患者");
                return;
            }

            // 退款 and 押金退还 need a card that has been read. 销卡 may proceed without one, and CardId
            // is then sent as null.
            if (OpType == EmCardRecordType.退款 || OpType == EmCardRecordType.押金退还)
            {//退款、退押金
                if (CardInfo == null)
                {//退款必须有卡
                    this.ShowMessage("必须读卡后才可操作");
                    return;
                }
            }

            var selPayMode = coBoxPayMode.GetSelectedItem<Chr_SettlePay>();
            if (selPayMode == null)
            {
                this.ShowMessage("支付方式不能为空");
                return;
            }

            // Only 销卡 checks the amount, because the other two modes use locked prefilled amounts.
            if (OpType == EmCardRecordType.销卡 && txtAmount.Value <= 0)
            {
                this.ShowMessage("转现金金额必须大于0");
                return;
            }

            var chargeNo = GetChargeNo();
            // Uses the refund business type, with the same pay-then-record order and ChargeNo
            // handling as recharge.
            var retPay = SettlePayTool.Charge(selPayMode, new His.Com.Win.Settle.SettlePay.ArgCharge
            {
                BizType = EmChargeBizType.就诊卡退费,
                ChargeNo = chargeNo,
                PatId = PatInfo.Id,
                PayAmount = txtAmount.Value
            });

            if (!retPay)
            {
                this.ShowMessageBox(retPay.msg);
                return;
            }

            //保存
            var ret = BLLObj.SaveRefund(new ArgSaveRefund
            {
                PatInfoId = PatInfo.Id,
                CardId = CardInfo?.Id,
                Amount = txtAmount.Value,
                PayCode = coBoxPayMode.GetSelectedValue(),
                RecordType = (int)OpType,
                ChargeNo = chargeNo,
                ExtendPayId = retPay.data.ExtendPayId
            });

            if (!ret)
            {
                this.ShowMessage(ret.msg);
                return;
            }

            ChargeNo = null;
            CurrPrintData = ret.data;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 挂失保存
        /// </summary>
        private void SaveLoss()
        {
            if (PatInfo == null)
            {
                this.ShowMessage("未选中患者");
                return;
            }

            if (CardInfo == null)
            {
                this.ShowMessage("未正确读卡");
                return;
            }

            // PatInfoId is taken from the card read rather than from PatInfo.
            var ret = BLLObj.SaveLoss(new ArgSaveLoss
            {
                CardId = CardInfo.Id,
                PatInfoId = CardInfo.PatInfoId,
                IsCancel = true,
            });
            if (!ret)
            {
                this.ShowMessage(ret.msg);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
