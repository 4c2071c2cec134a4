/*
 * Shows the insurance invoice for one settlement, taken either from the OptSettleData record or
 * from the IptSettleData record, in three read-only grids: the invoice header, fund fee details
 * and cumulative item details. On load the form picks the record type and queries the
 * MI/MISettleInvo controller through DaBLL. The sync button posts transaction 9221 through HttpMI
 * and saves its output through DaBLL. The save returns the same data shape as the query, so the
 * grids are refilled from it without a second query.
 */
using EvtaVia;
using EvtaVia.Win;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using His.MI.Lib;
using His.Com.MI.Model;
using His.DBModel;

namespace His.MI.FormView
{
    /// <summary>
    /// 结算发票
    /// </summary>
    public partial class FrmSettleInvoice : FrmBaseModal
    {
        private DaBLL BLLObj = new DaBLL();
        private HttpMI Http = HttpMI.Create();

        private int RegType { get; set; }
        public MI_Settle OptSettleData { get; set; }
        public MI_Ipt_Settle IptSettleData { get; set; }

        public FrmSettleInvoice()
        {
            InitializeComponent();
        }

        private void FrmSettleInvoice_Load(object sender, EventArgs e)
        {
            // RegType is 1 when OptSettleData is set and 2 otherwise, and every later branch reads
            // ids from the matching record, so callers must set one of the two properties before
            // the form loads.
            RegType = OptSettleData == null ? 2 : 1;
            // The designer defines no columns, so the grids build their columns from the
            // properties of the bound objects.
            dgvMain.AutoGenerateColumns = dgv_fundfee.AutoGenerateColumns = dgv_cumlate_fund.AutoGenerateColumns = true;
            RefreshData();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsBtnQuerySync_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实医保同步发票信息吗？", "同步确认")) return;
            MI9221_ipt_data m;
            if (RegType == 1)
            {
                m = new MI9221_ipt_data()
                {
                    mdtrt_id =OptSettleData.mdtrt_id,
                    psn_no = OptSettleData.psn_no,
                    setl_id = OptSettleData.setl_id,
                };
            }
            else
            {
                m = new MI9221_ipt_data()
                {
                    mdtrt_id = IptSettleData.mdtrt_id,
                    psn_no = IptSettleData.psn_no,
                    setl_id = IptSettleData.setl_id,
                };
            }

            // Sends mdtrt_id, psn_no and setl_id from the chosen record; on failure err_msg is
            // shown and nothing is saved.
            var result = Http.MIPost<MI9221_opt>("9221", new BaseInput<MI9221_ipt_data>(m));
            if (!result.OK)
            {
                ShowMessageBox(result.err_msg);
                return;
            }
            var OutputData = result.output;

            #region 保存
            // The raw output goes to the server with IsQueryData set, keyed by ids from the
            // matching record; for RegType 2, RegId comes from IptMainId.
            var ArgSaveObj = new His.Com.MI.MISettleInvo.ArgSave()
            {
                RegType = RegType,
                IsQueryData = true,
                OutputData = OutputData
            };
            if (RegType == 1)
            {
                ArgSaveObj.RegId = OptSettleData.RegId;
                ArgSaveObj.HisSettleId = OptSettleData.FeeMainId;
                ArgSaveObj.SettleId = OptSettleData.Id;
            }
            else
            {
                ArgSaveObj.RegId = IptSettleData.IptMainId;
                ArgSaveObj.HisSettleId = IptSettleData.HisSettleId;
                ArgSaveObj.SettleId = IptSettleData.Id;
            }

            var Result_baseinfo = BLLObj.Save(ArgSaveObj);
            // The ApiResult is tested directly as a condition; a false value shows its msg and
            // leaves the grids unchanged.
            if (!Result_baseinfo)
            {
                ShowMessage(Result_baseinfo.msg);
                return;
            }

            #endregion
            RefreshData(Result_baseinfo.data);
        }

        /// <summary>
        /// With no data passed in, it queries by SettleId for the current RegType; a failed query
        /// clears all three grids.
        /// </summary>
        private void RefreshData(His.Com.MI.MISettleInvo.RetQuery rData = null)
        {
            if (rData == null)
            {
                var ArgObj = new His.Com.MI.MISettleInvo.ArgQuery()
                {
                    RegType = RegType
                };
                if (RegType == 1)
                {
                    ArgObj.SettleId = OptSettleData.Id;
                }
                else
                {
                    ArgObj.SettleId = IptSettleData.Id;
                }
                var Result = BLLObj.Query(ArgObj);
                if (!Result)
                {
                    dgvMain.DataSource = null;
                    dgv_cumlate_fund.DataSource = null;
                    dgv_fundfee.DataSource = null;
                    return;
                }

                rData = Result.data;
            }


            // The single invoice header is wrapped in a list so it binds as one grid row.
            dgvMain.DataSource = new List<MI_Invo>() { rData.InvoMain };
            dgv_cumlate_fund.DataSource = rData.CumDetails;
            dgv_fundfee.DataSource = rData.Setldetails;
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData();
            ShowMessage("刷新完成");
        }

        /// <summary>
        /// Save and Query both pass their argument to GetResult under the same controller name and
        /// differ only in the argument type.
        /// </summary>
        private class DaBLL : BLLBase
        {
            protected override string ControllerName
            {
                get { return "MI/MISettleInvo"; }
            }

            public ApiResult<His.Com.MI.MISettleInvo.RetQuery> Save(His.Com.MI.MISettleInvo.ArgSave arg)
            {
                return GetResult<His.Com.MI.MISettleInvo.RetQuery>(arg);
            }

            public ApiResult<His.Com.MI.MISettleInvo.RetQuery> Query(His.Com.MI.MISettleInvo.ArgQuery arg)
            {
                return GetResult<His.Com.MI.MISettleInvo.RetQuery>(arg);
            }
        }
    }
}
