using System;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.BLL;
using static His.Com.Charge.DailySettle;

namespace His.Charge
{
    /// <summary>
    /// 日结: the cashier's takings from the end of the last daily settlement to the end time
    /// chosen, by fee type and pay method; 日结 saves them. FrmDailySettleIpt is the inpatient one.
    /// </summary>
    public class FrmDailySettle : FrmBase
    {
        protected virtual bool IsIpt => false;

        readonly ToolStripLabel tslbStart = new ToolStripLabel();
        readonly ToolStripDateTimePicker tsDtpEnd = new ToolStripDateTimePicker { CustomFormat = "yyyy-MM-dd HH:mm:ss", Format = DateTimePickerFormat.Custom };
        readonly GridView dgvFeeType = new GridView { Name = "dgvFeeType", Dock = DockStyle.Fill, ReadOnly = true };
        readonly GridView dgvPay = new GridView { Name = "dgvPay", Dock = DockStyle.Right, Width = 420, ReadOnly = true };
        readonly ToolStripStatusLabel tslbSum = new ToolStripStatusLabel();
        DailySettleBLL BLLObj;

        public FrmDailySettle()
        {
            Text = "日结";
            Width = 1000;
            Height = 600;
            var ts = new ToolStrip();
            ts.Items.Add(new ToolStripLabel("开始时间："));
            ts.Items.Add(tslbStart);
            ts.Items.Add(new ToolStripLabel("  截止时间："));
            ts.Items.Add(tsDtpEnd);
            ts.Items.Add(new ToolStripButton("生成日结单", null, (s, e) => ShowData(BLLObj.GetSettleData(new ArgGetData { EndTime = tsDtpEnd.Value }))));
            ts.Items.Add(new ToolStripButton("日结", null, tsBtnSave_Click));
            ts.Items.Add(new ToolStripButton("退出", null, (s, e) => Close()) { Alignment = ToolStripItemAlignment.Right });
            var ss = new StatusStrip();
            ss.Items.Add(tslbSum);
            Controls.Add(dgvFeeType);
            Controls.Add(dgvPay);
            Controls.Add(ts);
            // The outpatient and inpatient screens share their grid columns.
            ContainerName = typeof(FrmDailySettle).FullName;
            Controls.Add(ss);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            BLLObj = IsIpt ? new DailySettleIptBLL() : new DailySettleBLL();
            var vm = BLLObj.GetVM();
            if (!vm)
            {
                ShowMessage(vm.msg);
                return;
            }
            tslbStart.Text = vm.data.StartTime.ToString("yyyy-MM-dd HH:mm:ss");
            tsDtpEnd.Value = vm.data.NowTime;
        }

        private void ShowData(EvtaVia.ApiResult<RetGetData> ret)
        {
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            dgvFeeType.BindDataSource(ret.data.FeeTypes);
            dgvPay.BindDataSource(ret.data.Pays);
            var m = ret.data.Main;
            tslbSum.Text = $"收款合计：{m.ChargeSum:0.00}  费用合计：{m.FeeSum:0.00}  收费笔数：{m.FeeAddCount}  退费笔数：{m.FeeCutCount}  " + (IsIpt ? "押金" : "挂号") + $"：{m.DepSum:0.00}";
        }

        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要日结到 " + tsDtpEnd.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 吗？", "日结确认")) return;
            var ret = BLLObj.SaveSettle(new ArgGetData { EndTime = tsDtpEnd.Value });
            ShowData(ret);
            if (!ret) return;
            ShowMessage(ret.msg);
            tslbStart.Text = tsDtpEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
