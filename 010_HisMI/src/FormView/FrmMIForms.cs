/*
 * Holds assorted MI dialogs. FrmUploadFee_Detail and the two test-input forms are plain
 * FrmMIDialog children. FrmSettleCheckMonthSub is the base for monthly settlement-check windows:
 * its OK button runs the subclass's Exec and always returns false, so the window stays open for
 * repeated runs, and results go to the text box and grid through ShowResult. FrmUploadStockTrace
 * is a non-modal form whose query button calls the subclass's Query and shows the returned
 * dictionary as one joined row.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.MI.Model;
using His.MI.FormCom;
using His.MI.Lib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static His.Com.MI.SettleCheck;

namespace His.MI.FormView
{
    /// <summary>
    /// 自费病人费用明细（4207 结果）
    /// </summary>
    public class FrmUploadFee_Detail : FrmMIDialog
    {
        public FrmUploadFee_Detail(List<MI4207_opt_data> data)
        {
            Text = "自费病人费用明细";
            ClientSize = new Size(900, 480);
            BtnCancel.Text = "关闭";
            var dgv = NewGrid();
            // Bound in the constructor, so the list must be passed at creation.
            dgv.DataSource = data;
            Body.Controls.Add(dgv);
        }
    }

    /// <summary>
    /// 测试输入：多行文本（InputStr）
    /// </summary>
    public class FrmMITestInput : FrmMIDialog
    {
        /// <summary>
        /// AcceptsReturn keeps Enter as a new line inside the text.
        /// </summary>
        readonly TextBox txt = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, AcceptsReturn = true };

        public FrmMITestInput()
        {
            Text = "输入";
            Body.Controls.Add(txt);
        }

        public string InputStr
        {
            get => txt.Text;
            set => txt.Text = value;
        }
    }

    /// <summary>
    /// 测试输入：名称/值表格，确定时写回 InputValues
    /// </summary>
    public class FrmMITestInputGrid : FrmMIDialog
    {
        /// <summary>
        /// The extra row for adding entries has empty cells, which OnConfirm skips because their
        /// key is empty.
        /// </summary>
        readonly DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public FrmMITestInputGrid()
        {
            Text = "输入参数";
            dgv.Columns.Add("Key", "名称");
            dgv.Columns.Add("Value", "值");
            Body.Controls.Add(dgv);
            Load += (s, e) =>
            {
                // Filled once at Load from the pairs of InputValues; assigning a new InputValues
                // after that does not refresh the grid.
                foreach (var item in InputValues) dgv.Rows.Add(item.Key, item.Value);
            };
        }

        public DictExtend InputValues { get; set; } = new DictExtend();

        protected override bool OnConfirm()
        {
            // Commits the cell still being edited so the last typed value is not lost.
            dgv.EndEdit();
            // Rebuilt from the grid, so a deleted row drops its key. For duplicates the later row
            // wins: rows ("a","1") and ("a","2") leave a=2.
            InputValues.Clear();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var key = row.Cells[0].Value as string;
                // A value that is not a string is stored as null.
                if (key.IsNotEmpty()) InputValues[key] = row.Cells[1].Value as string;
            }
            return true;
        }
    }

    /// <summary>
    /// 月度对账的子窗口：查询按钮发一个交易，结果列表显示在表格里
    /// </summary>
    public abstract class FrmSettleCheckMonthSub : FrmMIDialog
    {
        /// <summary>
        /// Each window keeps its own HttpMI instance for all its runs.
        /// </summary>
        protected HttpMI MIObj { get; } = HttpMI.Create();
        protected readonly GridView dgv = NewGrid();
        protected readonly TextBox txtResult = new TextBox { Dock = DockStyle.Top, Height = 60, Multiline = true, ReadOnly = true };

        protected FrmSettleCheckMonthSub()
        {
            ClientSize = new Size(900, 500);
            BtnOK.Text = "执行(&E)";
            BtnCancel.Text = "关闭";
            Body.Controls.Add(dgv);
            Body.Controls.Add(txtResult);
        }

        /// <summary>
        /// A fixed instance the caller fills, such as SetlYM and SetlBatch, before showing.
        /// </summary>
        public Arg3262 SearchArgs { get; } = new Arg3262();

        /// <summary>
        /// Falls back to a new default Config when no settings are loaded, so reading a field never
        /// meets a null object.
        /// </summary>
        protected His.Com.MI.MICom.Config Conf => ConfigMI.Settings ?? new His.Com.MI.MICom.Config();

        protected override bool OnConfirm()
        {
            // Always false, so OK never closes the window; only the Cancel button, labelled 关闭,
            // closes it.
            Exec();
            return false;
        }

        protected abstract void Exec();

        protected void ShowResult(string text, IList rows)
        {
            txtResult.Text = text;
            // Passing null rows clears the grid.
            dgv.DataSource = rows;
        }
    }

    /// <summary>
    /// 【3262】医药机构月度结算申报：本地按险种、人员类别、医疗类别汇总的月结算数据上传
    /// </summary>
    public class FrmSettleCheckMonth_3262 : FrmSettleCheckMonthSub
    {
        SettleCheckBLL BLLObj { get; } = new SettleCheckBLL();
        /// <summary>
        /// The summary from the last successful LoadData; null until then, and not reset by a later
        /// failed load.
        /// </summary>
        MI3262_ipt Data;

        public FrmSettleCheckMonth_3262()
        {
            Text = "【3262】月度结算申报";
            var btnLoad = new Button { Text = "汇总(&L)", Width = 90, Height = 30 };
            BtnOK.Parent.Controls.Add(btnLoad);
            btnLoad.Click += (s, e) => LoadData();
            // Loads once automatically on first display; the extra button reloads on demand.
            Shown += (s, e) => LoadData();
        }

        public bool LoadData()
        {
            var ret = BLLObj.Get3262Data(SearchArgs);
            if (!ret)
            {
                ShowResult("汇总失败，" + ret.msg, null);
                return false;
            }
            Data = ret.data.data3262;
            // Example: three rows with medfee_sumamt 100 each show "汇总 3 条" and a total of 300; a
            // null list shows an empty count and total.
            ShowResult($"结算月份：{Data.setl_mon}，汇总 {Data.fixMonRecDetailFileInList?.Count} 条，医疗费总额：{Data.fixMonRecDetailFileInList?.Sum(s => s.medfee_sumamt)}", Data.fixMonRecDetailFileInList);
            return true;
        }

        protected override void Exec()
        {
            // Loads first when nothing is cached; if loading fails, its message is already shown
            // and nothing is posted.
            if (Data == null && !LoadData()) return;
            // The filler department, person and date are stamped just before each upload,
            // replacing any earlier values.
            Data.fix_fill_dept = LoginUser.DeptName;
            Data.fix_fill_psn = LoginUser.UserName;
            Data.fix_fill_date = DateTime.Now;
            var ret = MIObj.MIPost("3262", Data);
            // The grid keeps showing the uploaded rows whether the post succeeded or not.
            ShowResult(ret.OK ? "【3262】月度结算申报上传完成" : "【3262】上传失败，" + ret.err_msg, Data.fixMonRecDetailFileInList);
        }

        private class SettleCheckBLL : BLLBase
        {
            /// <summary>
            /// Sends GetResult to the MI/SettleCheck controller.
            /// </summary>
            protected override string ControllerName => "MI/SettleCheck";
            public ApiResult<Ret3262> Get3262Data(Arg3262 arg)
            {
                return GetResult<Ret3262>(arg);
            }
        }
    }

    /// <summary>
    /// 【3266】月度对账结果查询
    /// </summary>
    public class FrmSettleCheckMonth_3266 : FrmSettleCheckMonthSub
    {
        public FrmSettleCheckMonth_3266()
        {
            Text = "【3266】月度对账结果查询";
        }

        protected override void Exec()
        {
            // Built from the MI settings, the window's SearchArgs and the logged-in user;
            // fix_blng_admdvs takes mdtrtarea_admvs from the settings.
            var ret = MIObj.MIPost<MI3266_opt>("3266", new MI3266_ipt
            {
                fixmedins_code = Conf.fixmedins_code,
                fixmedins_name = Conf.fixmedins_name,
                fix_blng_admdvs = Conf.mdtrtarea_admvs,
                setl_mon = SearchArgs.SetlYM,
                fix_fill_dept = LoginUser.DeptName,
                fix_fill_psn = LoginUser.UserName,
                fix_fill_date = DateTime.Now,
                upld_btch = SearchArgs.SetlBatch
            });
            // A failure clears the grid along with showing the error.
            if (!ret.OK) { ShowResult("【3266】失败，" + ret.err_msg, null); return; }
            ShowResult($"对账状态：{ret.output.stmt_status}  {ret.output.memo}", ret.output.totlMonStmtRsltDetailList);
        }
    }

    /// <summary>
    /// 【3267】月度对账结果明细查询
    /// </summary>
    public class FrmSettleCheckMonth_3267 : FrmSettleCheckMonthSub
    {
        public FrmSettleCheckMonth_3267()
        {
            Text = "【3267】月度对账结果明细查询";
        }

        protected override void Exec()
        {
            var ret = MIObj.MIPost<MI3267_opt>("3267", new MI3267_ipt
            {
                fixmedins_code = Conf.fixmedins_code,
                fixmedins_name = Conf.fixmedins_name,
                setl_mon = SearchArgs.SetlYM,
                upld_btch = SearchArgs.SetlBatch
            });
            if (!ret.OK) { ShowResult("【3267】失败，" + ret.err_msg, null); return; }
            ShowResult($"对账状态：{ret.output.stmt_status}", ret.output.totlMonStmtRsltDetailList);
        }
    }

    /// <summary>
    /// 【3275】结算费用申报
    /// </summary>
    public class FrmSettleCheckMonth_3275 : FrmSettleCheckMonthSub
    {
        public FrmSettleCheckMonth_3275()
        {
            Text = "【3275】结算费用申报";
        }

        protected override void Exec()
        {
            var ret = MIObj.MIPost("3275", new MI3275_ipt { setlDclaList = new List<MI3275_ipt_setlDclaList>() });
            // The grid is cleared after every run, with only the status text left.
            ShowResult(ret.OK ? "【3275】申报完成" : "【3275】失败，" + ret.err_msg, null);
        }
    }

    /// <summary>
    /// 追溯信息查询（3512 入库 / 3513 销售）：ExtendData 的 med_list_codg 为默认目录编码
    /// </summary>
    public abstract class FrmUploadStockTrace : FrmBase
    {
        /// <summary>
        /// The posting object is shared by both subclasses' queries.
        /// </summary>
        protected HttpMI MIObj { get; } = HttpMI.Create();
        protected readonly TextBox txtCode = new TextBox { Width = 200 };
        protected readonly DateTimePicker dtpBegin = new DateTimePicker { Width = 120, Format = DateTimePickerFormat.Short };
        protected readonly DateTimePicker dtpEnd = new DateTimePicker { Width = 120, Format = DateTimePickerFormat.Short };
        protected readonly GridView dgv = new GridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };

        protected FrmUploadStockTrace()
        {
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            var btn = new Button { Text = "查询(&Q)", Width = 80, Height = 30 };
            top.Controls.AddRange(new Control[] { new Label { Text = "医保目录编码", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, txtCode, dtpBegin, dtpEnd, btn });
            Controls.Add(dgv);
            Controls.Add(top);
            // The range defaults to one month before today up to the current date.
            dtpBegin.Value = DateTime.Today.AddMonths(-1);
            btn.Click += (s, e) => Query();
            // Prefills the code from ExtendData each time the form loads.
            Load += (s, e) => txtCode.Text = ExtendData.GetValue("med_list_codg");
        }

        protected abstract void Query();

        protected void Show(BaseOutput_def ret)
        {
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }
            // The result dictionary becomes one row with a single 结果 column; for example {a:1,
            // b:2} shows "a=1，b=2". A missing output or result empties the grid.
            dgv.DataSource = ret.output?.result == null ? null
                : new List<DictExtend> { ret.output.result }.Select(s => new { 结果 = string.Join("，", s.Select(p => p.Key + "=" + p.Value)) }).ToList();
        }
    }

    /// <summary>
    /// Queries stock-in trace records for the code and date range.
    /// </summary>
    public class FrmUploadStock_3512 : FrmUploadStockTrace
    {
        public FrmUploadStock_3512()
        {
            Text = "【3512】入库追溯信息查询";
        }

        protected override void Query()
        {
            // Dates are sent as yyyy-MM-dd, and the fields are wrapped in ipt_data.
            Show(MIObj.MIPost("3512", new { ipt_data = new MI3512_ipt_data { fixmedins_code = ConfigMI.Settings?.fixmedins_code, med_list_codg = txtCode.Text, begndate = $"{dtpBegin.Value:yyyy-MM-dd}", enddate = $"{dtpEnd.Value:yyyy-MM-dd}" } }));
        }
    }

    /// <summary>
    /// Same as the stock-in query, but posts 3513 for sales trace records.
    /// </summary>
    public class FrmUploadStock_3513 : FrmUploadStockTrace
    {
        public FrmUploadStock_3513()
        {
            Text = "【3513】销售追溯信息查询";
        }

        protected override void Query()
        {
            Show(MIObj.MIPost("3513", new { ipt_data = new MI3513_ipt_data { fixmedins_code = ConfigMI.Settings?.fixmedins_code, med_list_codg = txtCode.Text, begndate = $"{dtpBegin.Value:yyyy-MM-dd}", enddate = $"{dtpEnd.Value:yyyy-MM-dd}" } }));
        }
    }
}
