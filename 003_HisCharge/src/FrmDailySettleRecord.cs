/*
 * Lists the daily settlements between two dates, shows the fee-type and payment breakdown of the
 * selected one, and can confirm, unconfirm or cancel it. OnLoad picks the BLL from IsIpt, so a
 * subclass that overrides IsIpt gets the inpatient BLL with the same layout. Every query,
 * selection change and successful action goes back through RefreshData and ShowDetail, so the two
 * detail grids follow the main grid's current row.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.BLL;
using His.DBModel;
using static His.Com.Charge.DailySettle;

namespace His.Charge
{
    /// <summary>
    /// 日结记录: the daily settlements in a date range with the detail of the one chosen; a
    /// settlement is confirmed (对账) or cancelled here. FrmDailySettleRecordIpt is the inpatient one.
    /// </summary>
    public class FrmDailySettleRecord : FrmBase
    {
        /// <summary>
        /// Read only in OnLoad to choose the BLL; the layout and grids do not depend on it.
        /// </summary>
        protected virtual bool IsIpt => false;

        readonly ToolStripDateTimePicker tsDtpStart = new ToolStripDateTimePicker { CustomFormat = "yyyy-MM-dd", Format = DateTimePickerFormat.Custom };
        readonly ToolStripDateTimePicker tsDtpEnd = new ToolStripDateTimePicker { CustomFormat = "yyyy-MM-dd", Format = DateTimePickerFormat.Custom };
        /// <summary>
        /// Sent as OnlyCurrUser with each query; toggling it does not requery until 查询 is pressed.
        /// </summary>
        readonly ToolStripButton tsChOnlyMe = new ToolStripButton("只看本人") { CheckOnClick = true, Checked = true };
        readonly GridView dgvMain = new GridView { Name = "dgvMain", Dock = DockStyle.Top, Height = 260, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly GridView dgvFeeType = new GridView { Name = "dgvFeeType", Dock = DockStyle.Fill, ReadOnly = true };
        readonly GridView dgvPay = new GridView { Name = "dgvPay", Dock = DockStyle.Right, Width = 420, ReadOnly = true };
        /// <summary>
        /// Null until OnLoad runs; the toolbar lambdas dereference it, so they only work once the
        /// form has loaded.
        /// </summary>
        DailySettleBLL BLLObj;

        public FrmDailySettleRecord()
        {
            Text = "日结记录";
            Width = 1100;
            Height = 650;
            var ts = new ToolStrip();
            ts.Items.Add(tsDtpStart);
            ts.Items.Add(new ToolStripLabel("-"));
            ts.Items.Add(tsDtpEnd);
            ts.Items.Add(tsChOnlyMe);
            ts.Items.Add(new ToolStripButton("查询", null, (s, e) => RefreshData()));
            ts.Items.Add(new ToolStripSeparator());
            ts.Items.Add(new ToolStripButton("对账", null, (s, e) => RunOnSelected("对账", id => BLLObj.SettleConfirm(id))));
            ts.Items.Add(new ToolStripButton("取消对账", null, (s, e) => RunOnSelected("取消对账", id => BLLObj.SettleConfirmCancel(id))));
            ts.Items.Add(new ToolStripButton("取消日结", null, (s, e) => RunOnSelected("取消日结", id => BLLObj.SaveSettleCancel(id))));
            ts.Items.Add(new ToolStripButton("退出", null, (s, e) => Close()) { Alignment = ToolStripItemAlignment.Right });
            dgvMain.SelectionChanged += (s, e) => ShowDetail();
            // WinForms lays out docked controls in reverse of the order they are added, so the
            // toolbar takes the top first, dgvMain sits below it, the splitter under that, dgvPay
            // on the right, and dgvFeeType fills the rest.
            Controls.Add(dgvFeeType);
            Controls.Add(dgvPay);
            Controls.Add(new Splitter { Dock = DockStyle.Top });
            Controls.Add(dgvMain);
            Controls.Add(ts);
            // The outpatient and inpatient screens share their grid columns.
            ContainerName = typeof(FrmDailySettleRecord).FullName;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            BLLObj = IsIpt ? new DailySettleIptBLL() : new DailySettleBLL();
            // The default range is the last seven days up to now.
            tsDtpStart.Value = DateTime.Now.AddDays(-7);
            tsDtpEnd.Value = DateTime.Now;
            RefreshData();
        }

        private void RefreshData()
        {
            // Only the first page of 500 records is fetched, so records beyond that in the range
            // are not listed.
            var ret = BLLObj.GetRecord(new ArgGetRecord { PageNo = 1, PageSize = 500, StartTime = tsDtpStart.Value, EndTime = tsDtpEnd.Value, OnlyCurrUser = tsChOnlyMe.Checked });
            // On failure the message is shown, but the grid is still bound to whatever data came
            // back and the detail grids are refreshed to match.
            if (!ret) ShowMessage(ret.msg);
            dgvMain.BindDataSource(ret.data);
            ShowDetail();
        }

        private Chr_DailySettle Selected => dgvMain.CurrentRow?.DataBoundItem as Chr_DailySettle;

        private void ShowDetail()
        {
            var m = Selected;
            // With no current row both detail grids are bound to null, which clears them.
            var ret = m == null ? null : BLLObj.GetRecordDetail(m.Id);
            dgvFeeType.BindDataSource(ret?.data?.FeeTypes);
            dgvPay.BindDataSource(ret?.data?.Pays);
        }

        private void RunOnSelected(string caption, Func<string, EvtaVia.ApiResult> action)
        {
            var m = Selected;
            if (m == null)
            {
                ShowMessage("未选中日结记录");
                return;
            }
            if (!ShowQuestion($"确实要{caption}吗？", caption + "确认")) return;
            var ret = action(m.Id);
            ShowMessage(ret.msg);
            // The result message is shown either way, but the list is reloaded only on success, so
            // a failed action leaves the grid as it was.
            if (ret) RefreshData();
        }
    }
}
