/*
 * Discharge settlement screen. The left grid lists admissions that can be settled; selecting one
 * loads its fee groups, fee lines and deposits into CurrFee, and the bottom grid lists settlements
 * of the last 30 days. Settling and cancelling both build an argument carrying a SaveHandle
 * callback that writes through IptSettleBLL, pass it to SettleIpt, and reload everything through
 * LoadPats afterwards. CurrFee is the shared state: LoadFee replaces it on every selection change,
 * and the settle button reads the fee total and the deposit pay codes from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.DaBLL;
using His.Com.Charge;
using His.Com.Enums;
using His.Com.Ipt;
using His.Com.Win;
using His.Com.Win.Settle;
using His.DBModel;
using static His.Com.Ipt.IptSettle;

namespace His.Charge.Ipt
{
    /// <summary>
    /// 出院结算: pick an inpatient, see its unsettled fees and deposits, settle them through
    /// SettleIpt (the settle type's ActionBefore, e.g. MI, takes over), or cancel a settlement
    /// of the last 30 days through SettleIpt.Refund.
    /// </summary>
    public class FrmIptSettle : FrmBase
    {
        IptSettleBLL BLLObj { get; } = new IptSettleBLL();
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox { Width = 150 };
        readonly GridView dgvPat = new GridView { Name = "dgvPat", Dock = DockStyle.Left, Width = 420, ReadOnly = true };
        readonly GridView dgvFeeGroup = new GridView { Name = "dgvFeeGroup", Dock = DockStyle.Top, Height = 110, ReadOnly = true };
        readonly GridView dgvFee = new GridView { Name = "dgvFee", Dock = DockStyle.Fill, ReadOnly = true };
        readonly GridView dgvSettle = new GridView { Name = "dgvSettle", Dock = DockStyle.Bottom, Height = 130, ReadOnly = true };
        readonly ToolStripStatusLabel tslbSum = new ToolStripStatusLabel();
        RetFeeData CurrFee;

        public FrmIptSettle()
        {
            Text = "出院结算";
            Width = 1100;
            Height = 650;
            var ts = new ToolStrip();
            ts.Items.Add(new ToolStripLabel("住院号/姓名："));
            ts.Items.Add(tsTxtSearch);
            ts.Items.Add(new ToolStripButton("查询", null, (s, e) => LoadPats()));
            ts.Items.Add(new ToolStripButton("结算", null, tsBtnSettle_Click));
            ts.Items.Add(new ToolStripButton("取消结算", null, tsBtnCancel_Click));
            ts.Items.Add(new ToolStripButton("退出", null, (s, e) => Close()) { Alignment = ToolStripItemAlignment.Right });
            tsTxtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) LoadPats(); };
            dgvPat.SelectionChanged += (s, e) => LoadFee();
            var ss = new StatusStrip();
            ss.Items.Add(tslbSum);
            // Docking runs in reverse of the order controls are added: the status strip takes the
            // bottom, the toolbar the top, dgvPat the left, dgvSettle the bottom of what remains,
            // dgvFeeGroup its top, and dgvFee fills the rest.
            Controls.Add(dgvFee);
            Controls.Add(dgvFeeGroup);
            Controls.Add(dgvSettle);
            Controls.Add(dgvPat);
            Controls.Add(ts);
            Controls.Add(ss);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            LoadPats();
        }

        Ipt_Main CurrPat => dgvPat.CurrentRow?.DataBoundItem as Ipt_Main;

        private void LoadPats()
        {
            // Only the admissions that can be settled: new, in bed, or out of the ward.
            var pats = new System.Collections.Generic.List<Ipt_Main>();
            // One query per status, each capped at 100 rows, so at most 300 admissions are listed;
            // the first failure stops the load and leaves the grids as they were.
            foreach (var status in new[] { EmIptStatus.新入院, EmIptStatus.在床, EmIptStatus.出区未结算 })
            {
                var ret = BLLObj.GetIptMain(new His.Com.Ipt.IptMain.ArgSearch { SearchVal = tsTxtSearch.Text.Trim(), PageSize = 100, IptStatus = (int)status });
                if (!ret)
                {
                    ShowMessage(ret.msg);
                    return;
                }
                pats.AddRange(ret.data);
            }
            dgvPat.BindDataSource(pats);
            // Settlements are filtered by the same search text; a failure here is silent and keeps
            // the previous list.
            var rs = BLLObj.GetSettleData(new ArgSettleData { StartDate = DateTime.Today.AddDays(-30), EndDate = DateTime.Today, SearchVal = tsTxtSearch.Text.Trim(), PageSize = 100 });
            if (rs) dgvSettle.BindDataSource(rs.data);
            LoadFee();
        }

        private void LoadFee()
        {
            // Cleared first, so a missing selection or an empty lookup never leaves the previous
            // patient's fees in place.
            CurrFee = null;
            var pat = CurrPat;
            if (pat == null)
            {
                dgvFeeGroup.BindDataSource(null);
                dgvFee.BindDataSource(null);
                tslbSum.Text = "";
                return;
            }
            CurrFee = BLLObj.GetFeeData(new ArgFeeData { IptMainId = pat.Id });
            dgvFeeGroup.BindDataSource(CurrFee?.FeeGroupData?.ToDataTable());
            dgvFee.BindDataSource(CurrFee?.FeeData?.ToDataTable());
            tslbSum.Text = $"{pat.PatName}  {pat.SettleTypeName}  费用合计：{FeeAmount:0.00}  押金：{pat.Deposit:0.00}";
        }

        /// <summary>
        /// Recomputed on every read by converting FeeGroupData to a table and adding up its Amount
        /// column: rows of 120.50 and 79.50 give 200.00, and no data gives 0.
        /// </summary>
        decimal FeeAmount => CurrFee?.FeeGroupData?.ToDataTable().Rows.Cast<System.Data.DataRow>().Sum(r => Convert.ToDecimal(r["Amount"])) ?? 0;

        private void tsBtnSettle_Click(object sender, EventArgs e)
        {
            var pat = CurrPat;
            if (pat == null)
            {
                ShowMessage("未选中住院患者");
                return;
            }
            // The settlement starts from the admission's settle type (入院登记's 结算类别); the
            // server names only a settle type it has.
            if (string.IsNullOrEmpty(pat.SettleTypeName))
            {
                ShowMessage("未设置结算类别");
                return;
            }
            // Fetched once, so the charge argument and the save callback carry the same settlement
            // number.
            string settleNo = this.GetBNo(EmBNoType.住院结算);
            // SaveHandle builds the save request from the IsVerify flag and PayList of the
            // argument it is called with, plus the patient captured here. For RefundPayCode the
            // deposit rows are grouped by PayCode and their amounts summed: if one code sums to
            // 300 and another to 400, the 400 code is sent; on a tie the first group found wins,
            // and with no deposit rows it is null.
            SettleIpt.ArgCharge arg = new SettleIpt.ArgCharge()
            {
                SettleTypeId = pat.SettleType,
                SettleNo = settleNo,
                SettleBizType = EmSettleBizType.住院结算,
                IptMain = pat,
                DepositSum = pat.Deposit,
                FeeAmount = FeeAmount,
                CB_IgnorePrompt = false,
                SaveHandle = (saveArg) => BLLObj.Settle(new ArgSettle()
                {
                    IsVerify = saveArg.IsVerify,
                    IptMainId = pat.Id,
                    SettleType = pat.SettleType,
                    SettleNo = settleNo,
                    PayList = saveArg.PayList,
                    // The deposit left over is paid back the way it was paid in: the pay method
                    // holding most of it (its payments less its refunds).
                    RefundPayCode = CurrFee?.DePositData?.ToDataTable().Rows.Cast<System.Data.DataRow>().Where(r => Math.Abs(Convert.ToInt32(r["DepositType"])) == (int)EmIptDepositType.押金缴款)
                        .GroupBy(r => r["PayCode"] as string).OrderByDescending(g => g.Sum(r => Convert.ToDecimal(r["Amount"]))).Select(g => g.Key).FirstOrDefault(),
                })
            };
            // The error box is skipped when arg.CB_IgnorePrompt is true after the call; the lists
            // are reloaded whether or not the settlement went through.
            var ret = SettleIpt.Charge(arg);
            if (ret) ShowMessage("结算成功");
            else if (!arg.CB_IgnorePrompt) this.ShowMessageBox(ret.msg);
            LoadPats();
        }

        private void tsBtnCancel_Click(object sender, EventArgs e)
        {
            var settle = dgvSettle.CurrentRow?.DataBoundItem as Ipt_Settle;
            // Both an empty selection and a row already marked cancelled are refused.
            if (settle == null || settle.CancelMark)
            {
                ShowMessage("未选中可取消的结算记录");
                return;
            }
            if (!ShowQuestion("确实要取消 " + settle.PatName + " 的结算吗？")) return;
            // The reversal uses the settlement's own settle type and its recorded pays, with
            // AmountPay as the amount to reverse.
            var arg = new SettleIpt.ArgRefund()
            {
                SettleTypeId = settle.SettleType,
                SettleBizType = EmSettleBizType.住院结算撤销,
                SettleMain = settle,
                FeePayList = BLLObj.GetSettlePays(settle.Id),
                FeeAmount = settle.AmountPay,
                CB_IgnorePrompt = false,
                SaveHandle = (saveArg) => BLLObj.SettleCancel(new ArgSettleCancel() { IsVerify = saveArg.IsVerify, SettleId = settle.Id, PayList = saveArg.PayList })
            };
            // The prompt rule is the same as for settling, and the lists reload either way.
            var ret = SettleIpt.Refund(arg);
            if (ret) ShowMessage("取消结算成功");
            else if (!arg.CB_IgnorePrompt) this.ShowMessageBox(ret.msg);
            LoadPats();
        }
    }
}
