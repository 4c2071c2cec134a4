/*
 * Lets a user query stock movement records, filter them from the toolbar and act on the row
 * selected in the grid. Search gathers the toolbar filters into an ArgRecord, BLLObj returns the
 * data and dgv displays it. Every context-menu handler then reads the current row back from dgv,
 * either a single cell by name or the whole row as a Sto_Record. Status changes and trace-code
 * lookups go through BLLObj, uploads go through UploadAction chosen by the row's UploadType, and
 * the 3512/3513 items open query forms in tabs, passing the row's MICode.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Enums;
using His.Com.MI;
using static His.Com.MI.UploadStock;
using His.Com.Stock;
using His.Com.Win;
using His.DBModel;
using His.MI.DaBLL;
using His.MI.MIEvents;
using System;
using System.Windows.Forms;

namespace His.MI.FormView
{
    /// <summary>
    /// 上传查询
    /// </summary>
    public partial class FrmUploadStock : FrmBase
    {
        /// <summary>
        /// Serves the record query, the status writes and the trace-code lookup, while UploadAction
        /// below sends the records out.
        /// </summary>
        private UploadStockBLL BLLObj { get; } = new UploadStockBLL();
        // 上传接口调用
        private UploadStockAction UploadAction { get; } = new UploadStockAction();

        #region 初始化 ---------------------------------------------------------

        public FrmUploadStock()
        {
            InitializeComponent();
        }

        // 加载
        private void FrmUploadStock_Load(object sender, EventArgs e)
        {
            // Both dates default to today, so a first search with no changes covers only the
            // current day.
            this.tsDtpStartDate.Value = DateTime.Now;
            this.tsDtpEndDate.Value = DateTime.Now;
            // Index 0 is the "全部" entry in each designer list, which the search reads as no
            // filter.
            this.tsCoBoxStoDept.SelectedIndex = 0;
            this.tsCoBoxStatus.SelectedIndex = 0;
            this.coBoxStoRecordType.SelectedIndex = 0;
            this.dgv.SetDoubleBuffered(true);

            ComBoxEx.BindStoDept(tsCoBoxStoDept.ComboBox, (arg) => { arg.IsExec = true; }, "", true);
            ComBoxExtend.BindEnum<EmStoType>(tsCoBoxStoType, true);
            // Columns are generated from the search result only when the designer defined none, so
            // dgv can show whatever fields the query returns.
            if (this.dgv.Columns.Count < 1)
            {
                this.dgv.AutoGenerateColumns = true;
            }
        }
        #endregion

        #region 工具栏 -------------------------------------------------------

        /// <summary>
        /// 查询
        /// </summary>
        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            int StoRecordType;
            // 格式: (-3)供应商退货
            if (coBoxStoRecordType.SelectedIndex > 0)
            {
                // Splitting "(-3)供货商退货" on the parentheses leaves "-3" first, so -3 is passed. The
                // "全部" entry at index 0 skips this and sends 0.
                string keyVal = coBoxStoRecordType.Text.SplitByNotEmpty(new string[] { "(", ")" })[0];
                StoRecordType = keyVal.ToInt();
            }
            else
            {
                StoRecordType = 0;
            }


            // Only the first character is read, so "2：已上传" gives 2.
            int status = tsCoBoxStatus.Text.Substring(0, 1).ToInt();
            var dt = BLLObj.GetRecord(new ArgRecord
            {
                StartDate = tsDtpStartDate.Value.Date,
                EndDate = tsDtpEndDate.Value.Date.AddDays(1),
                Status = status,
                DeptId = tsCoBoxStoDept.GetSelectedValue(),
                StoType = (int)tsCoBoxStoType.ToEnum<EmStoType>(),
                TopCount = (int)tsTxtTopCount.Value,
                StoRecordType = StoRecordType,
                TraceCode = txtTraceCode.Text,
                Search = tsTxtSearch.Text,
            });
            // Replacing the data source refreshes the grid, and the menu handlers below read their
            // selection from this data.
            this.dgv.DataSource = dt;
        }
        #endregion

        #region 事件方法

        // 设置状态为0
        private void tsmi_SetStatus_0_Click(object sender, EventArgs e)
        {
            this.SetStatus(0);
        }
        // 设置状态为1
        private void tsmi_SetStatus_1_Click(object sender, EventArgs e)
        {
            this.SetStatus(1);
        }
        // 设置状态为3
        private void tsmi_SetStatus_2_Click(object sender, EventArgs e)
        {
            this.SetStatus(3);
        }
        private void SetStatus(int status)
        {
            // Uses the Id cell of the current row. An empty value means no row is selected, and
            // nothing is sent.
            string recordId = dgv.GetCellValueByPropertyName<string>("Id");
            if (recordId.IsEmpty())
            {
                this.ShowMessage("未选中记录");
                return;
            }
            if (!this.ShowQuestion($"确实要设置为状态：{status} 吗？", "状态确认"))
                return;
            ApiResult result = BLLObj.SetStatus(new ArgStatus
            {
                RecordId = recordId,
                Status = status
            });
            // Only the returned message is shown. The grid is not reloaded, so the new status
            // appears after the next search.
            this.ShowMessage(result.msg);
        }
        #endregion

        #region 上传 ------------------------------------------------------

        /// <summary>
        /// 上传
        /// </summary>
        private void tsmi_Upload_Click(object sender, EventArgs e)
        {
            // Only managers may upload. Everyone else stops here before any row is read.
            if (!this.IsManager)
            {
                this.ShowMessage("非管理员不允许操作");
                return;
            }
            var record = this.dgv.GetSelectedClassData<Sto_Record>();
            if (record == null)
            {
                this.ShowMessage("未选中要上传的记录");
                return;
            }
            // UploadType on the selected row decides which upload call the switch below makes.
            int uploadType = dgv.GetCellValue<int>("UploadType");
            if (!this.ShowQuestion($"确实要上传【{uploadType}】 {record.DrugName} {record.RecordTypeName} 吗？", "上传确认"))
                return;
            ApiResult apiResult;
            // The record's id and the date part of its AddTime go to the upload call, together
            // with a fixed TopCount.
            ArgUploadData arg = new ArgUploadData
            {
                RecordId = record.Id,
                MinDate = record.AddTime.Date,
                TopCount = 11
            };
            switch (uploadType)
            {
                case 3502: apiResult = UploadAction.Upload3502(arg); break;
                case 3503: apiResult = UploadAction.Upload3503(arg); break;
                case 3504: apiResult = UploadAction.Upload3504(arg); break;
                case 3505: apiResult = UploadAction.Upload3505(arg); break;
                case 3506: apiResult = UploadAction.Upload3506(arg); break;
                // Any other type, 3501 included, shows an error and returns without calling
                // UploadAction.
                default:
                    this.ShowMessageBox($"错误的上传类型：{uploadType}");
                    return;
            }
            this.ShowMessageBox(apiResult.msg);
        }

        private ApiResult Exec3507(Sto_Record record)
        {
            if (!this.IsSupperManager)
                return ApiResult.RetErr("非管理员不允许操作");
            if (record.MI_Upload != 8)
                return ApiResult.RetErr("只有状态为 8 ，才能做3507操作");

            int uploadType = dgv.GetCellValue<int>("UploadType");
            int inv_data_type=0;
            switch (uploadType) //上传类型
            {
                case 3501:
                    inv_data_type = 1;
                    break;
                case 3502:
                    inv_data_type = 2;
                    break;

                case 3503:
                case 3504:
                    inv_data_type = 3;
                    break;
                case 3505:
                case 3506:
                    inv_data_type = 4;
                    break;
            }


            //调用3507接口进行商品删除

            ApiResult apiResult = UploadAction.Upload3507(new Com.MI.Model.MI3507_ipt_data
            {
                inv_data_type = $"{inv_data_type}",
                fixmedins_bchno = record.BDetailId,  //商品批次号
            });


            ArgStatus status = new ArgStatus()
            {
                RecordId = record.Id
            };
            if (apiResult)
            {
                status.Status = 0;
                status.StatusRemark = "OK-3507";
                //写日志记录
                this.BLLObj.SetStatus(status);

                record.MI_Upload = status.Status;
                record.MI_UploadRemark = status.StatusRemark;

                return ApiResult.RetOK(apiResult.msg);


            }
            //写日志记录
            status.Status = 9;
            status.StatusRemark = apiResult.msg;
            this.BLLObj.SetStatus(status);
            record.MI_Upload = status.Status;
            record.MI_UploadRemark = status.StatusRemark;


            return ApiResult.RetErr(apiResult.msg);
        }

        #endregion

        #region 菜单增减项 ---------------------------------------------------------

        /// <summary>
        /// Requires IsSupperManager, a stricter check than the IsManager check on upload.
        /// </summary>
        private void tsmi_3507_Click(object sender, EventArgs e)
        {
            if (!this.IsSupperManager)
            {
                this.ShowMessage("非管理员不允许操作");
                return;
            }
            var record = this.dgv.GetSelectedClassData<Sto_Record>();
            if (record == null)
            {
                this.ShowMessage("未选中要上传的记录");
                return;
            }
            int uploadType = dgv.GetCellValue<int>("UploadType");
            if (!this.ShowQuestion($"确实要删除【{uploadType}】 {record.DrugName} {record.RecordTypeName} 吗？", "删除确认"))
                return;
            int inv_data_type = 0;
            // Maps the row's UploadType to a data type number. For example, 3504 gives 3 and 3506
            // gives 4, and a type not listed keeps 0.
            switch (uploadType)
            {
                case 3501: inv_data_type = 1; break;
                case 3502: inv_data_type = 2; break;
                case 3503:
                case 3504: inv_data_type = 3; break;
                case 3505:
                case 3506: inv_data_type = 4; break;
            }
            // After confirmation, the record's BDetailId and the mapped number are shown in a
            // message box.
            this.ShowMessageBox($"DetailId: {record.BDetailId}\r\ninv_data_type: {inv_data_type}");
        }

        //入库追溯信息查询
        private void tsmi_3512_Click(object sender, EventArgs e)
        {
            // The 3512 form needs a selected row and stops with a message when there is none.
            Sto_Record currModel = dgv.GetSelectedClassData<Sto_Record>();
            if (currModel == null)
            {
                this.ShowMessage("未选中要上传的记录");
                return;
            }
            // The factory passes the row's MICode to the new form under the key "med_list_codg".
            FormEx.ShowTabForm(this, () =>
            {
                FrmUploadStock_3512 frm = new FrmUploadStock_3512();
                frm.ExtendData.SetValue("med_list_codg", currModel.MICode);
                return frm;
            }, "FrmUploadStock_3512");
        }

        //销售追溯信息查询
        private void tsmi_3513_Click(object sender, EventArgs e)
        {
            // This item skips the null check, and the null-conditional below passes a null code
            // when no row is selected.
            Sto_Record currModel = dgv.GetSelectedClassData<Sto_Record>();
            FormEx.ShowTabForm(this, () =>
            {
                FrmUploadStock_3513 frm = new FrmUploadStock_3513();
                frm.ExtendData.SetValue("med_list_codg", currModel?.MICode);
                return frm;
            }, "FrmUploadStock_3513");
        }

        private void tsmi_3506_Click(object sender, EventArgs e)
        {

        }


        #endregion

        // 查看锁定的追溯码信息
        private void tsmi_ViewTraceCodes_Click(object sender, EventArgs e)
        {
            Sto_Record record = this.dgv.GetSelectedClassData<Sto_Record>();
            if (record == null)
            {
                this.ShowMessage("未选中记录");
                return;
            }
            // Looks up the trace codes held for this record by its Id. The ApiResult is tested as
            // a boolean, and the "TraceCodes" value is shown only on success.
            ApiResult result = BLLObj.GetTraceCodes(record.Id);
            if (!result)
            {
                this.ShowMessage(result.msg);
                return;
            }
            this.ShowMessageBox(result.GetExtendVal("TraceCodes"));
        }
        //追溯码
        private void tsmi_TraceCode_Click(object sender, EventArgs e)
        {
            // Reads the comma-separated TraceCode cell of the current row.
            string txt = dgv.GetCellValueByPropertyName<string>("TraceCode");

            if (txt.IsNotEmpty())
            {
                // Shows one code per line, so "A,B" appears as two lines.
                this.ShowMessageBox(txt.Replace(",", "\n"));
            }
            else
            {
                this.ShowMessage("无追溯码信息");
            }


        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
