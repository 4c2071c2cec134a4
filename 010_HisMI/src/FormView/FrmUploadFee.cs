using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.MI.Model;
using static His.Com.MI.UploadFee;
using His.MI.DaBLL;
using His.MI.Lib;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace His.MI.FormView
{
    public partial class FrmUploadFee : FrmBase
    {
        /// <summary>
        /// One BLL instance per form, used by both the local search and SetStatus.
        /// </summary>
        private UploadFeeBLL BLLObj { get; } = new UploadFeeBLL();

        private HttpMI MIObj { get; } = HttpMI.Create();

        public FrmUploadFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both date pickers start relative to now, with the end date set to tomorrow; columns are
        /// generated from the data source only when the designer defined none.
        /// </summary>
        private void FrmUploadFee_Load(object sender, EventArgs e)
        {
            dtp_MI_StartDate.Value = DateTime.Now;
            dtp_MI_EndDate.Value = DateTime.Now.AddDays(1);

            if (dgvMI.Columns.Count < 1) { dgvMI.AutoGenerateColumns = true; }
            if (dgvHis.Columns.Count < 1) { dgvHis.AutoGenerateColumns = true; }

            ucPageMI.PageChangedEvent += UcPageMI_PageChangedEvent;
            // Index 0 is the "全部" item, so the local search starts unfiltered by medical type.
            coBoxMedType.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads page 1 directly so the total count is known, then hands that count to the
        /// navigator, which raises the page event for later page changes.
        /// </summary>
        private void RefreshMI()
        {
            UcPageMI_PageChangedEvent(1, ucPageMI.OnePageCount, out int tmp);
            ucPageMI.InitiControl(tmp);
        }

        /// <summary>
        /// Fills one page of the remote grid and reports the record count through total; the
        /// navigator uses that count to size its page list.
        /// </summary>
        private void UcPageMI_PageChangedEvent(int pageNo, int pageSize, out int total)
        {
            // endtime is the end picker plus one day, truncated to midnight, so the whole end day
            // is included, e.g. an end of 8 Dec 11:20 becomes 9 Dec 00:00.
            MI4208_ipt_input input = new MI4208_ipt_input
            {
                fixmedins_code = MIObj.Settings.fixmedins_code,
                begntime = dtp_MI_StartDate.Value.Date,
                endtime = dtp_MI_EndDate.Value.AddDays(1).Date,
                page_num = pageNo,
                page_size = pageSize,
                psn_name = txt_MI_PatName.Text,
                med_type = txt_MI_med_type.Text,
                elec_billno_code = txt_MI_BNo.Text
            };

            var apt = MIObj.MIPost<BaseOutputPage<MI4208_opt_data>>("4208", input);
            // On failure total is 0 and the grid keeps whatever rows it showed before.
            if (!apt.OK)
            {
                MessageBox.Show("调用医保接口失败，" + apt.err_msg);
                total = 0;
                return;
            }
            ShowMessage("查询完成，" + apt.err_msg);
            dgvMI.DataSource = apt.output.data;
            total = apt.output.recordCounts;
        }

        private void tsBtn_MI_Search_Click(object sender, EventArgs e)
        {
            RefreshMI();
        }

        /// <summary>
        /// flag "1" sets the completion mark and "0" withdraws it, matching the two menu items; an
        /// empty id stops before the confirmation prompt.
        /// </summary>
        private void Call4203(string mdtrtId, string flag)
        {
            if (StringExtend.IsEmpty(mdtrtId))
            {
                ShowMessage("未选中记录");
                return;
            }
            if (!ShowQuestion("确实要操作吗？", "操作确认")) return;

            MI4203_ipt_input input = new MI4203_ipt_input
            {
                fixmedins_code = MIObj.Settings.fixmedins_code,
                fixmedins_mdtrt_id = mdtrtId,
                cplt_flag = flag
            };
            // Uses the non-generic post because only the OK flag and err_msg are read back.
            var apt = MIObj.MIPost("4203", input);
            if (!apt.OK)
            {
                ShowMessageBox(apt.err_msg);
                return;
            }
            ShowMessage("操作成功");
        }

        private void Call4204(string mdtrtId)
        {
            if (StringExtend.IsEmpty(mdtrtId))
            {
                ShowMessage("未选中记录");
                return;
            }
            if (!ShowQuestion("确实要操作吗？", "操作确认")) return;

            var input = new MI4204_ipt_feedetail
            {
                fixmedins_code = MIObj.Settings.fixmedins_code,
                fixmedins_mdtrt_id = mdtrtId
            };
            // The anonymous wrapper puts the request under a property named feedetail; renaming it
            // changes the serialized request shape.
            var apt = MIObj.MIPost("4204", new { feedetail = input });
            if (!apt.OK)
            {
                ShowMessageBox(apt.err_msg);
                return;
            }
            ShowMessage("操作成功");
        }

        private void Call4206(string mdtrtId)
        {
            if (StringExtend.IsEmpty(mdtrtId))
            {
                ShowMessage("未选中记录");
                return;
            }
            if (!ShowQuestion("确实要删除吗？", "删除确认")) return;

            MI4206_ipt_data input = new MI4206_ipt_data
            {
                fixmedins_code = MIObj.Settings.fixmedins_code,
                fixmedins_mdtrt_id = mdtrtId
            };
            // Here the wrapper property is named data, unlike the 4204 call.
            var apt = MIObj.MIPost("4206", new { data = input });
            if (!apt.OK)
            {
                ShowMessageBox(apt.err_msg);
                return;
            }
            ShowMessage("删除完成");
        }

        /// <summary>
        /// Read-only query, so no confirmation; it fetches only page 1 with the remote grid's page
        /// size, so detail rows beyond that many are not shown in the modal detail form.
        /// </summary>
        private void Call4207(string mdtrtId)
        {
            if (StringExtend.IsEmpty(mdtrtId))
            {
                ShowMessage("未选中记录");
                return;
            }
            MI4207_ipt_input input = new MI4207_ipt_input
            {
                fixmedins_code = MIObj.Settings.fixmedins_code,
                fixmedins_mdtrt_id = mdtrtId,
                page_num = 1,
                page_size = ucPageMI.OnePageCount
            };

            var apt = MIObj.MIPost<BaseOutputPage<MI4207_opt_data>>("4207", input);
            if (!apt.OK)
            {
                MessageBox.Show("调用医保接口失败\r\n" + apt.err_msg);
                return;
            }
            FrmUploadFee_Detail f = new FrmUploadFee_Detail(apt.output.data);
            f.ShowDialog();
        }

        private void btn_MI_4208_Click(object sender, EventArgs e)
        {
            RefreshMI();
        }

        /// <summary>
        /// The selected remote row is read as MI4208_opt_data; with no selection the
        /// null-conditional passes null, which Call4203 reports as "未选中记录".
        /// </summary>
        private void tsmi_MI_4203_Click(object sender, EventArgs e)
        {
            MI4208_opt_data record = dgvMI.GetSelectedClassData<MI4208_opt_data>();
            Call4203(record?.fixmedinsMdtrtId, "1");
        }

        private void tsmi_MI_4203_Cancel_Click(object sender, EventArgs e)
        {
            MI4208_opt_data record = dgvMI.GetSelectedClassData<MI4208_opt_data>();
            Call4203(record?.fixmedinsMdtrtId, "0");
        }

        private void tsmi_MI_4204_Click(object sender, EventArgs e)
        {
            MI4208_opt_data record = dgvMI.GetSelectedClassData<MI4208_opt_data>();
            Call4204(record?.fixmedinsMdtrtId);
        }

        private void tsmi_MI_4206_Click(object sender, EventArgs e)
        {
            MI4208_opt_data record = dgvMI.GetSelectedClassData<MI4208_opt_data>();
            Call4206(record?.fixmedinsMdtrtId);
        }

        private void tsmi_MI_4207_Click(object sender, EventArgs e)
        {
            MI4208_opt_data record = dgvMI.GetSelectedClassData<MI4208_opt_data>();
            Call4207(record?.fixmedinsMdtrtId);
        }

        /// <summary>
        /// Local search using the same end-of-day rule as the remote query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var bll = this.BLLObj;
            // MedType and Status pass the raw combo index, where 0 is "全部"; for Status, index 1 is
            // the item labelled status 0, so the index is one above the code in the item text.
            // TopCount truncates the decimal to int.
            var p = new ArgRecord
            {
                StartDate = dtpStartDate.Value.Date,
                EndDate = dtpEndDate.Value.AddDays(1).Date,
                MedType = coBoxMedType.SelectedIndex,
                TopCount = (int)txtTopCount.Value,
                Search = txtSearch.Text,
                Status = coBoxStatus.SelectedIndex,
            };

            DataTable tab = bll.GetRecord(p);
            dgvHis.DataSource = tab;
        }

        private void tsmi_HIS_4203_Click(object sender, EventArgs e)
        {
            // Local handlers read the "就诊ID" column of the current row, so this name must match
            // the column in the BLL's DataTable.
            var mdtrtId = dgvHis.GetCellValue<string>("就诊ID");
            if (StringExtend.IsEmpty(mdtrtId))
            {
                ShowMessage("未选中记录");
                return;
            }
            Call4203(mdtrtId, "1");
        }

        private void tsmi_HIS_4203_Cancel_Click(object sender, EventArgs e)
        {
            var mdtrtId = dgvHis.GetCellValue<string>("就诊ID");
            Call4203(mdtrtId, "0");
        }

        private void tsmi_HIS_4204_Click(object sender, EventArgs e)
        {
            var mdtrtId = dgvHis.GetCellValue<string>("就诊ID");
            Call4204(mdtrtId);
        }

        private void tsmi_HIS_4206_Click(object sender, EventArgs e)
        {
            var mdtrtId = dgvHis.GetCellValue<string>("就诊ID");
            Call4206(mdtrtId);
        }

        private void tsmi_HIS_4207_Click(object sender, EventArgs e)
        {
            var mdtrtId = dgvHis.GetCellValue<string>("就诊ID");
            Call4207(mdtrtId);
        }

        /// <summary>
        /// Writes a status for the selected local record; the menu items pass 0, 1 or 2 as labelled
        /// in their texts.
        /// </summary>
        private void SetStatus(int status)
        {
            var id = dgvHis.GetCellValue<string>("记录ID");
            if (StringExtend.IsEmpty(id))
            {
                ShowMessage("未选中记录");
                return;
            }
            // The "记录类别" text picks UploadType: "门诊" gives 1, and any other value, including null,
            // gives 2.
            var type = dgvHis.GetCellValue<string>("记录类别");

            var p = new ArgSetStatus
            {
                MainId = id,
                Status = status,
                UploadType = type == "门诊" ? 1 : 2,
                StatusRemark = string.Empty
            };

            var bll = this.BLLObj;
            // The result message is shown whether or not the update succeeded, and the grid is not
            // reloaded, so the displayed status stays stale until the next search.
            ApiResult apt = bll.SetStatus(p);
            ShowMessage(apt.msg);
        }

        private void tsmi_SetStatus_0_Click(object sender, EventArgs e)
        {
            SetStatus(0);
        }

        private void tsmi_SetStatus_1_Click(object sender, EventArgs e)
        {
            SetStatus(1);
        }

        private void tsmi_SetStatus_2_Click(object sender, EventArgs e)
        {
            SetStatus(2);
        }
    }
}
