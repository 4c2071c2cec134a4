using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Extend;
using His.Com.Charge;
using His.Com.Win.MI;
using His.DBModel;

namespace His.Charge
{
    public partial class FrmRegCore
    {
        /// <summary>
        /// 退号: a visit not charged is refunded at once; a charged one has its registration fee
        /// paid back first (OptRefund).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.toolStrip1.Items.Add(new ToolStripButton("退号", null, (s, a) =>
            {
                var reg = dgvReg.GetSelectedClassData<Chr_Reg>();
                if (reg == null)
                {
                    this.ShowMessage("未选中退号记录");
                    return;
                }
                if (reg.IsRefund)
                {
                    this.ShowMessage("该记录已退号");
                    return;
                }
                if (!this.ShowQuestion($"确实要给 {reg.PatName} 退号吗？", "退号确认")) return;
                ApiResult ret;
                if (reg.IsCharge && reg.ChargeMainId.IsNotEmpty()) ret = OptRefund.Refund(reg, reg.ChargeMainId, EmSettleBizType.挂号退费);
                else
                {
                    // An insured visit not charged is cancelled at the MI centre first (挂号撤销).
                    ret = reg.MIPsnNo.IsEmpty() ? ApiResult.RetOK("") : MIAction.OptAction(EmMIOptAction.挂号撤销, d => d.SetValue("RegId", reg.Id));
                    if (ret) ret = BLLObj.SaveRefund(reg.Id);
                }
                if (OptRefund.ShowResult(this, ret, "退号成功")) this.RegQuery.RefreshData();
            }));
        }
    }
}
