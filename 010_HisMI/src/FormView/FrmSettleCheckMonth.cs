/*
 * Serves as the month-end settlement and reconciliation screen, where each button sends one
 * numbered medical-insurance transaction built from the header fields. Load pre-fills those fields
 * from the insurance config and defaults the month. The 3260, 3261, 3263 and 3280 handlers post
 * directly through the shared MIObj and show the reply or bind it to the grid. The 3262, 3266,
 * 3267 and 3275 handlers open child dialogs seeded with the month and, except 3275, the batch.
 * Delete (3264) and upload confirmation (3265) send the solidify_id of every row in the grid, so a
 * 3263 query must run first in the same session.
 */
using EvtaVia.Tools;
using His.Com.MI;
using His.Com.MI.Model;
using static His.Com.MI.SettleCheck;
using His.MI.Lib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace His.MI.FormView
{
    public partial class FrmSettleCheckMonth : EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// Created once per form and reused by every handler that posts a transaction code with an
        /// input object and reads back OK, err_msg and output.
        /// </summary>
        private HttpMI MIObj { get; } = HttpMI.Create();
        private SettleCheckBLL BLLObj { get; } = new SettleCheckBLL();

        public FrmSettleCheckMonth()
        {
            InitializeComponent();
        }

        private void FrmSettleCheckMonth_Load(object sender, EventArgs e)
        {
            // Defaults to the previous month in yyyyMM form; AddMonths also rolls the year back,
            // so running in January yields December of the prior year.
            txt_stmt_mon.Text = string.Format("{0:yyyyMM}", DateTime.Now.AddMonths(-1));
            // Index 0 is "0-首次"; handlers send the index itself as upld_btch, so 0 becomes "0" and
            // 1 becomes "1", matching each item's leading digit.
            coBox_upld_btch.SelectedIndex = 0;
            // Lets the grid build columns from the bound 3263 result type when no columns were
            // defined at design time.
            if (dgv.Columns.Count < 1) { dgv.AutoGenerateColumns = true; }
            // Institution code, name and area code come from the same config object, read once per
            // field.
            txt_fixmedins_code.Text = ConfigMI.GetMIConfig(this).fixmedins_code;
            txt_fixmedins_name.Text = ConfigMI.GetMIConfig(this).fixmedins_name;
            txt_fix_blng_admdvs.Text = ConfigMI.GetMIConfig(this).mdtrtarea_admvs;
            // Deletion is only clickable for super managers; the click handler checks the flag
            // again before doing anything.
            btn_3264.Enabled = IsSupperManager;
        }
        private void btn_3260_Click(object sender, EventArgs e)
        {
            var ret = MIObj.MIPost<MI3260_opt>("3260", new MI3260_ipt
            {
                fixmedins_code = txt_fixmedins_code.Text,
                fixmedins_name = txt_fixmedins_name.Text,
                fix_blng_admdvs = txt_fix_blng_admdvs.Text
            });
            // Every direct post follows this pattern: on failure the error text is shown and
            // nothing else happens.
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }

            ShowMessageBox("权限启用标志：" + (ret.output.enab_flag == "1" ? "是" : "否"));
        }

        private void btn_3261_Click(object sender, EventArgs e)
        {
            var ret = MIObj.MIPost<List<MI3261_opt>>("3261", new MI3261_ipt_data
            {
                fixmedins_code = txt_fixmedins_code.Text,
                fixmedins_name = txt_fixmedins_name.Text,
                fix_blng_admdvs = txt_fix_blng_admdvs.Text,
                stmt_mon = txt_stmt_mon.Text
            });
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }

            // Maps the reply's type and status codes to display text; the indexer throws
            // KeyNotFoundException for any code not listed here.
            var stmtTypeDict = new Dictionary<string, string> {
                {"0","(0)月对账" },
                {"1","(1)日对账" },
                {"2","(2)最终对账" }
            };
            var stmtStatusDict = new Dictionary<string, string>
            {
                {"0","(0)未对账" },
                {"1","(1)对账成功" },
                {"2","(2)对账失败" }
            };

            StringBuilder builder = new StringBuilder();
            foreach (var item in ret.output)
            {
                // Writes one line per returned record, for example a type "0" with status "1"
                // gives "(0)月对账：(1)对账成功 ,批次号(upld_btch)：" followed by the batch.
                builder.Append(stmtTypeDict[item.stmt_type] + "：" + stmtStatusDict[item.stmt_status] + " ,批次号(upld_btch)：" + item.upld_btch);
                builder.AppendLine();
            }
            ShowMessageBox($"{builder}");
        }

        private void btn_3262_Click(object sender, EventArgs e)
        {
            var frm = new FrmSettleCheckMonth_3262();
            // Child dialogs take their query arguments from this form's current month and batch
            // selection at the moment of the click.
            frm.SearchArgs.SetlBatch = $"{coBox_upld_btch.SelectedIndex}";
            frm.SearchArgs.SetlYM = txt_stmt_mon.Text;
            frm.ShowDialog();
        }
        private void btn_3263_Click(object sender, EventArgs e)
        {
            var ret = MIObj.MIPost<List<MI3263_opt>>("3263", new MI3263_ipt
            {
                fixmedins_code = txt_fixmedins_code.Text,
                fixmedins_name = txt_fixmedins_name.Text,
                setl_mon = txt_stmt_mon.Text,
                stmt_loc = txt_stmt_loc.Text,
                upld_btch = $"{coBox_upld_btch.SelectedIndex}"
            });
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }
            ShowMessage("查询完成。");
            // The reply is materialised with ToList so DataSource holds a List<MI3263_opt>, which
            // the delete and confirm handlers cast back to read the rows.
            dgv.DataSource = ret.output.OrderBy(s => s.insu_admdvs).OrderBy(s => s.fund_code).ToList();
        }

        private void btn_3264_Click(object sender, EventArgs e)
        {
            if (!IsSupperManager)
            {
                ShowMessage("非超级管理员不能操作月度删除");
                return;
            }
            // The as cast gives null when nothing of that list type is bound, which is treated the
            // same as an empty result.
            var list = dgv.DataSource as List<MI3263_opt>;
            if (list == null || list.Count == 0)
            {
                ShowMessage("待删除数据为空，需要：【3263】月度结算信息查询");
                return;
            }

            if (!ShowQuestion("确实要做：【3264】月度结算信息删除 吗？", "删除确认"))
                return;

            var ipt = new MI3264_ipt
            {
                fixmedins_code = txt_fixmedins_code.Text,
                fixmedins_name = txt_fixmedins_name.Text,

                setl_mon = txt_stmt_mon.Text,
                stmt_loc = txt_stmt_loc.Text,
                upld_btch = $"{coBox_upld_btch.SelectedIndex}"
            };
            // The request names the rows to delete by the solidify_id of every row currently in
            // the grid, not only selected ones.
            ipt.solidifyIdList = new List<string>();
            foreach (var item in list)
            {
                ipt.solidifyIdList.Add(item.solidify_id);
            }
            // A second confirmation follows the first; declining either one leaves the server
            // untouched.
            if (!ShowQuestion("确实删除？", "确认2"))
                return;
            var ret = MIObj.MIPost("3264", ipt);
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }
            ShowMessage("执行删除完成");
        }

        private void btn_3265_Click(object sender, EventArgs e)
        {
            var list = dgv.DataSource as List<MI3263_opt>;
            if (list == null || list.Count == 0)
            {
                ShowMessage("上传确认数据为空，需要：【3263】月度结算信息查询");
                return;
            }

            if (!ShowQuestion("确实要对月度结算信息上传确认吗？", "上传确认"))
                return;

            // The filler department, employee number, name and timestamp come from the logged-in
            // user and the local clock when the request is built.
            var ipt = new MI3265_ipt
            {
                fixmedins_code = txt_fixmedins_code.Text,
                fixmedins_name = txt_fixmedins_name.Text,

                setl_mon = txt_stmt_mon.Text,
                fix_fill_dept = EvtaVia.Win.LoginUser.DeptName,
                fix_fill_psn_id = EvtaVia.Win.LoginUser.UserInfoEx.EmpNo,
                fix_fill_psn = EvtaVia.Win.LoginUser.UserName,
                fix_fill_date = DateTime.Now,
                stmt_loc = txt_stmt_loc.Text,
                upld_btch = $"{coBox_upld_btch.SelectedIndex}"
            };
            ipt.solidifyIdList = new List<string>();
            foreach (var item in list)
            {
                ipt.solidifyIdList.Add(item.solidify_id);
            }
            var ret = MIObj.MIPost("3265", ipt);
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }
            ShowMessage("月度结算信息上传确认 完成");
        }

        private void btn_3266_Click(object sender, EventArgs e)
        {
            var frm = new FrmSettleCheckMonth_3266();
            frm.SearchArgs.SetlBatch = $"{coBox_upld_btch.SelectedIndex}";
            frm.SearchArgs.SetlYM = txt_stmt_mon.Text;
            frm.ShowDialog();
        }

        private void btn_3267_Click(object sender, EventArgs e)
        {
            var frm = new FrmSettleCheckMonth_3267();
            frm.SearchArgs.SetlBatch = $"{coBox_upld_btch.SelectedIndex}";
            frm.SearchArgs.SetlYM = txt_stmt_mon.Text;
            frm.ShowDialog();
        }

        private void btn_3275_Click(object sender, EventArgs e)
        {
            var frm = new FrmSettleCheckMonth_3275();
            frm.SearchArgs.SetlYM = txt_stmt_mon.Text;
            frm.ShowDialog();
        }

        private void btn_3280_Click(object sender, EventArgs e)
        {
            // Only err_msg from the 3280 output is shown, with null shown as an empty message.
            var ret = MIObj.MIPost<MI3280_opt>("3280", new MI3280_ipt
            {
                fixmedins_code = txt_fixmedins_code.Text,
                fix_blng_admdvs = txt_fix_blng_admdvs.Text,
                setl_mon = txt_stmt_mon.Text,
            });
            if (!ret.OK)
            {
                ShowMessageBox(ret.err_msg);
                return;
            }
            var stmtTypeDict = new Dictionary<string, string> {
                {"-1","-1未对账" },
                {"1","1对账成功" },
                {"2","2对账失败" }
            };
            var stmtStatusDict = new Dictionary<string, string>
            {
                {"-1","失败" },
                {"1","成功" }
            };
            ShowMessageBox(ret.output.err_msg ?? "");
        }

        /// <summary>
        /// Calls the "MI/SettleCheck" controller through the base class; Get3262Data returns the
        /// typed result for a 3262 argument.
        /// </summary>
        private class SettleCheckBLL : EvtaVia.Win.BLLBase
        {
            protected override string ControllerName => "MI/SettleCheck";
            public EvtaVia.ApiResult<Ret3262> Get3262Data(Arg3262 arg)
            {
                return GetResult<Ret3262>(arg);
            }
        }
    }
}
