/*
 * Provides grid-based dialogs built on FrmMIDialog. Most take their data from properties the
 * caller sets before showing and bind it in Load, so setting them after the form has loaded
 * changes nothing on screen. FrmMISelect<T> maps the grid's current bound row to Selected and
 * refuses OK without one. FrmAnalyzeConfirm gathers a handling way and reason into InputResult and
 * runs the caller's ExecAction on OK. FrmSettleFee shows fee rows, a remark line and an optional
 * pre-settlement button.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Tools;
using EvtaVia.Win.Controls;
using His.Com.MI.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace His.MI.FormCom
{
    /// <summary>
    /// 表格查看（医保目录详情）
    /// </summary>
    public class FrmCatalogDetail : FrmMIDialog
    {
        readonly GridView dgv = NewGrid();

        public FrmCatalogDetail()
        {
            Text = "医保目录详情";
            ClientSize = new Size(900, 480);
            Body.Controls.Add(dgv);
            BtnCancel.Text = "关闭";
            // Binding waits for Load so GridData can be set between construction and ShowDialog.
            Load += (s, e) => dgv.DataSource = GridData;
        }

        public DataTable GridData { get; set; }
    }

    /// <summary>
    /// 选一条记录的表格对话框：双击或确定取选中行（Selected）
    /// </summary>
    public class FrmMISelect<T> : FrmMIDialog where T : class
    {
        protected readonly GridView dgv = NewGrid();

        public FrmMISelect()
        {
            ClientSize = new Size(820, 460);
            Body.Controls.Add(dgv);
            // RowIndex is -1 for the header row, so double-clicking a header does not confirm.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Confirm(); };
        }

        /// <summary>
        /// Null when the grid is empty or the bound item is not a T; for example, rows bound from a
        /// DataTable come through as DataRowView, so Selected stays null.
        /// </summary>
        protected T Selected => dgv.CurrentRow?.DataBoundItem as T;

        protected override bool OnConfirm()
        {
            if (Selected != null) return true;
            ShowMessage("请选择一条记录");
            return false;
        }
    }

    /// <summary>
    /// 慢特病备案选择（5301）
    /// </summary>
    public class FrmMIReaderOpsp : FrmMISelect<MI5301_opt_feedetail>
    {
        public FrmMIReaderOpsp(IEnumerable<MI5301_opt_feedetail> data)
        {
            Text = "慢特病备案";
            // Bound immediately as a list; null data leaves the grid empty, and OK is then
            // refused.
            dgv.DataSource = data?.ToList();
        }

        public MI5301_opt_feedetail CurrSelected => Selected;
    }

    /// <summary>
    /// 医保目录查询结果选择（1312）
    /// </summary>
    public class FrmQueryHilist : FrmMISelect<MI1312_opt>
    {
        public FrmQueryHilist()
        {
            Text = "医保目录查询";
            // Shows only the data of the page set in MISearchResult; when that is null the grid
            // stays empty.
            Load += (s, e) => dgv.DataSource = MISearchResult?.data;
        }

        /// <summary>
        /// A fixed instance the caller fills in; the property cannot be replaced.
        /// </summary>
        public MI1312_ipt_data MISearchArg { get; } = new MI1312_ipt_data();

        public BaseOutputPage<MI1312_opt> MISearchResult { get; set; }

        public MI1312_opt Ret_Selected => Selected;
    }

    /// <summary>
    /// 事前分析结果确认：处理方式与原因（InputResult），确定时执行 ExecAction（3103 反馈）
    /// </summary>
    public class FrmAnalyzeConfirm : FrmMIDialog
    {
        readonly TextBox txtMsg = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        readonly ComboBox coBoxWay = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox txtReason = new TextBox();

        public FrmAnalyzeConfirm()
        {
            Text = "事前分析确认";
            ClientSize = new Size(640, 460);
            // The order of these items matters: OnConfirm maps index 0 to "1" and any other index
            // to "2".
            coBoxWay.Items.AddRange(new object[] { "1-继续执行", "2-返回修改" });
            coBoxWay.SelectedIndex = 0;
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64, FlowDirection = FlowDirection.TopDown };
            bottom.Controls.Add(Row("处理方式：", coBoxWay, 160));
            bottom.Controls.Add(Row("处理原因：", txtReason, 420));
            // The Fill text box is added before the bottom-docked panel so the panel is laid out
            // first.
            Body.Controls.Add(txtMsg);
            Body.Controls.Add(bottom);
            Load += (s, e) => txtMsg.Text = MsgContent;
        }

        public string MsgContent { get; set; }

        public MI3103_ipt_warns InputResult { get; } = new MI3103_ipt_warns();

        public Func<ApiResult> ExecAction { get; set; }

        protected override bool OnConfirm()
        {
            InputResult.dspo_way = coBoxWay.SelectedIndex == 0 ? "1" : "2";
            InputResult.dspo_way_rea = txtReason.Text;
            // Without ExecAction, OK just closes with the choices left in InputResult.
            if (ExecAction == null) return true;
            var ret = ExecAction();
            // The message is shown unless it is empty or exactly "OK"; returning ret as a bool
            // keeps the dialog open when the action failed.
            if (ret.msg.IsNotEmpty() && ret.msg != "OK") ShowMessageBox(ret.msg);
            return ret;
        }
    }
}

namespace His.MI.FormView
{
    using His.MI.FormCom;
    using EvtaVia.Win.Controls;
    using System.Windows.Forms;

    /// <summary>
    /// 费用明细查看；OnSettlePre 不为空时可预结算并显示其结果
    /// </summary>
    public class FrmSettleFee : FrmMIDialog
    {
        readonly GridView dgv = NewGrid();
        readonly Button btnPre = new Button { Text = "预结算(&P)", Width = 90, Height = 30, Visible = false };
        readonly Label lblRemark = new Label { Dock = DockStyle.Top, Height = 40 };

        public FrmSettleFee()
        {
            Text = "费用明细";
            ClientSize = new Size(900, 520);
            Body.Controls.Add(dgv);
            Body.Controls.Add(lblRemark);
            // BtnOK.Parent is the right-to-left button bar, so the pre-settle button appears to
            // the left of OK.
            BtnOK.Parent.Controls.Add(btnPre);
            BtnCancel.Text = "关闭";
            btnPre.Click += (s, e) => SettlePre();
            Load += (s, e) =>
            {
                dgv.DataSource = FeeDetails;
                // Decided once at Load, so OnSettlePre must be set before the dialog is shown.
                btnPre.Visible = OnSettlePre != null;
                if (RemarkData != null && RemarkData.RowCount > 0)
                    lblRemark.Text = string.Join("  ", RemarkData.Columns.Select((c, i) => c + "：" + RemarkData.Rows[0][i]));
            };
        }

        /// <summary>
        /// 明细：列表或 DataTable
        /// </summary>
        public object FeeDetails { get; set; }

        /// <summary>
        /// 说明（首行各列）
        /// </summary>
        public MiniTable RemarkData { get; set; }

        /// <summary>
        /// 预结算：ExtendData.Tag 为结算结果（MI2303_opt）
        /// </summary>
        public Func<ApiResult> OnSettlePre { get; set; }

        void SettlePre()
        {
            // Reached only from the button, which is visible only when OnSettlePre is set.
            var ret = OnSettlePre();
            if (!ret)
            {
                ShowMessageBox(ret.msg);
                return;
            }
            // When Tag is missing or not an MI2303_opt, only the plain completion text is shown.
            var s = (ret.ExtendData?.Tag as MI2303_opt)?.setlinfo;
            ShowMessageBox(s == null ? "预结算完成" : $"预结算完成\r\n医疗费总额：{s.medfee_sumamt}\r\n基金支付：{s.fund_pay_sumamt}\r\n个人账户：{s.acct_pay}\r\n个人现金：{s.psn_cash_pay}");
        }
    }
}
