/*
 * Adds a refund button that pays back the newest settlement of the selected registration's charged
 * fees after the operator confirms its total.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using His.Com.Charge;
using His.DBModel;

namespace His.Charge
{
    public partial class FrmOptSettle
    {
        /// <summary>
        /// 退费: the last settlement of the patient's fees (not the registration fee) not refunded
        /// yet is paid back (OptRefund).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.toolStripTop.Items.Add(new ToolStripButton("退费", null, (s, a) =>
            {
                if (CurrReg == null)
                {
                    ShowMessage("未选中挂号患者");
                    return;
                }
                // Registration-fee rows are dropped, so only settlements of other fees can be
                // picked; if the detail call returns no data, fees is null and the no-settlement
                // message follows.
                var fees = BLLObj.GetDetail(new OptSettle.ArgDetail { RegId = CurrReg.Id, IsRefund = false }).data?.FeeDetails
                    ?.Where(f => f.FeeSource != (int)EmFeeSource.挂号).ToList();
                var settleId = fees?.OrderBy(f => f.AddTime).LastOrDefault()?.MainId;
                if (settleId == null)
                {
                    ShowMessage("没有可退费的结算");
                    return;
                }
                // The prompt adds up every fee row of that settlement: rows of 30 and 20 under the
                // MainId with the latest AddTime show 50.00.
                if (!this.ShowQuestion($"确实要退费 {fees.Where(f => f.MainId == settleId).Sum(f => f.Amount):0.00} 元吗？", "退费确认")) return;
                OptRefund.ShowResult(this, OptRefund.Refund(CurrReg, settleId), "退费成功");
            }));
        }
    }
}
