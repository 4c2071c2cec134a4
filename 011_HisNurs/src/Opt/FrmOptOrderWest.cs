/*
 * Drives an outpatient Western-drug order screen with three linked grids: registrations, orders
 * and split (execution) records. A paged registration query fills the left grid, filtered by date
 * range and department. Selecting a patient reloads the order grid through RefreshWest and the
 * split grid through RefreshSplit. Each refresh builds a query argument from its own toolbar
 * filters and calls OptOrderWestBLL. Split, undo, execute, cancel and print handlers share one
 * pattern: check the selection, ask for confirmation, call the BLL, and on success refresh the
 * split grid. Load seeds every filter before it attaches the SelectedIndexChanged handlers, so
 * that seeding triggers no refresh.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Extend;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using His.Nurs.DaBLL;
using EvtaVia.Com;
using His.DBModel;
using static His.Com.Nurs.NursOptOrder;
using His.Com.Win;

namespace His.Nurs.Opt
{
    public partial class FrmOptOrderWest : EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// Single business-layer instance created with the form; every query, split, execution and
        /// print call goes through it.
        /// </summary>
        OptOrderWestBLL BLLObj = new OptOrderWestBLL();

        public FrmOptOrderWest()
        {
            InitializeComponent();
        }

        #region 基础数据绑定
        /// <summary>
        /// 初始化病人查询器
        /// </summary>
        FormQuery<His.Com.Charge.RegCore.ArgRecord, Chr_Reg> RegQuery { get; set; }
        /// <summary>
        /// 初始病人查询器
        /// </summary>
        private void InitRegQuery()
        {
            // Wires the grid, search box, buttons and pager into one paged query. GetRegs fetches
            // each page, and OnRegSearchBefore fills the argument first. The after-search callback
            // does nothing, so the other grids reload only when a registration row is selected.
            RegQuery = new FormQuery<His.Com.Charge.RegCore.ArgRecord, Chr_Reg>()
            {
                Dgv = this.dgvReg,
                BtnSearch = this.tsBtnSearchReg,
                BtnADSearch = this.tsAdSearch,
                Owner = this,
                PageNav = this.ucPageReg,
                TxtSearch = this.tsTxtSearchReg,
                GetListHandle = Com.Win.QueryHelper.M.GetRegs,
                OnSearchBefore = OnRegSearchBefore,
                OnSearchAfter = (obj) => { }
            };
            RegQuery.Init();
        }

        /// <summary>
        /// Called before every registration search, so the current dates and department are read at
        /// search time rather than at form load.
        /// </summary>
        private void OnRegSearchBefore(His.Com.Charge.RegCore.ArgRecord arg)
        {
            arg.StartDate = this.tsDtpStartDate.Value;
            arg.EndDate = this.tsDtpEndDate.Value;
            // string.Format turns a null SelectedValue into an empty string, so an unselected
            // department is sent as "" rather than null.
            arg.DeptId = string.Format("{0}", this.tsCoBoxDept.ComboBox.SelectedValue);
            // These two flags are set to true on every search; the form offers no control that
            // changes them.
            arg.HasInvalid = true;
            arg.IsSee = true;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 刷新分解记录
        /// </summary>
        /// <param name="reg"></param>
        private void RefreshSplit(Chr_Reg reg)
        {
            // A null argument means "use the grid's current selection", which lets filter events
            // call this without knowing the patient.
            if (reg == null)
                reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();

            // With no patient selected the grid is emptied, so rows from a previously selected
            // patient are not left on screen.
            if (reg == null)
            {
                this.dgvSplit.DataSource = null;
                return;
            }

            // SplitExecStatus takes the combo index as it is: 0 全部, 1 已执行, 2 未执行 in the designer
            // item order, so reordering those items changes what is queried.
            ArgOrderSplitQuery arg = new ArgOrderSplitQuery()
            {
                RegId = reg.Id,
                UsageCode = tsCoBoxUsageSplit.GetSelectedValue(),
                SplitExecStatus = tsCoBox_SplitExec.SelectedIndex
            };
            // The date filter applies only while the picker's checkbox is ticked, and time is
            // dropped so the whole day matches. Load unticks it, so all dates are listed at first.
            if (tsDtpSplitDate.Checked)
                arg.OrderExecTime = this.tsDtpSplitDate.Value.Date;

            var list = BLLObj.GetOrderSplit(arg).data;
            this.dgvSplit.DataSource = list;
        }

        /// <summary>
        /// 刷新医嘱记录
        /// </summary>
        /// <param name="reg"></param>
        private void RefreshWest(Chr_Reg reg)
        {
            if (reg == null)
                reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();

            if (reg == null)
            {
                this.dgvOrderWest.DataSource = null;
                return;
            }

            // The start date is the registration's AddTime with the time part removed.
            ArgOrderWestQuery arg = new ArgOrderWestQuery()
            {
                RegId = reg.Id,
                UsageCode = tsCoBoxUsageSplit.GetSelectedValue(),
                StartDate = reg.AddTime.Date
            };
            //分解状态
            if (tsCoBoxIsSplit.SelectedIndex == 1)
                arg.IsSplit = false;
            else if (tsCoBoxIsSplit.SelectedIndex == 2)
                arg.IsSplit = true;
            //收费状态[0:已收费,1:未收费]
            if (tsCoBoxIsCharge.SelectedIndex == 0)
                arg.IsCharge = true;
            else if (tsCoBoxIsCharge.SelectedIndex == 1)
                arg.IsCharge = false;
            //发药状态[0:全部,1:已发药,2:未发药]
            if (tsCoBoxIsExec.SelectedIndex == 1)
                arg.IsExec = true;
            else if (tsCoBoxIsExec.SelectedIndex == 2)
                arg.IsExec = false;
            //医嘱类型
            arg.UsageCode = tsCoBoxUsage.GetSelectedValue();

            // For the split and dispense boxes, index 0 (全部) leaves IsSplit and IsExec unset, so
            // both states are listed. The charge box offers only 已收费 and 未收费, so once an index is
            // selected one charge state is always filtered.
            var list = BLLObj.GetOrderWest(arg).data;
            this.dgvOrderWest.DataSource = list;
        }
        #endregion

        #region 表单事件
        /// <summary>
        /// Sets control values first and attaches the refresh handlers last, so these assignments
        /// do not fire refreshes before the query and dictionaries are ready.
        /// </summary>
        private void FrmOptOrderWest_Load(object sender, EventArgs e)
        {
            //1、基础数据
            this.tsDtpStartDate.Value = DateTime.Now.AddDays(-7);
            // Default registration window is the last seven days up to now.
            this.tsDtpEndDate.Value = DateTime.Now;
            this.tsCoBoxIsSplit.SelectedIndex = 0;
            this.tsCoBoxIsCharge.SelectedIndex = 0;
            this.tsCoBoxIsExec.SelectedIndex = 0;

            //2、执行日期
            this.tsDtpSplitDate.Value = System.DateTime.Now;
            // Left unticked, so RefreshSplit ignores the date and ExecOrderSplit(1) refuses until
            // the user ticks it.
            this.tsDtpSplitDate.Checked = false;
            // Changing the split date reloads the split grid directly.
            this.tsDtpSplitDate.DatePickerControl.ValueChanged += DatePickerControl_ValueChanged;
            this.tsCoBox_SplitExec.SelectedIndex = 0;

            //3、合并医嘱列表
            this.dgvOrderWest.AddMergeColumn<Doc_Opt_OrderWest>("GroupRemark",
                (sData, eData) =>
                {
                    // Merge rule for the GroupRemark column. Two rows share a merged cell only if
                    // the first has a group number, they are different records and their group
                    // numbers match.
                    if (sData.GroupNo.IsEmpty() || sData.GroupNo.IsEmpty()) return false;
                    if (sData.Id == eData.Id) return false;

                    return sData.GroupNo.StringEquals(eData.GroupNo);
                });

            this.dgvSplit.AddMergeColumn<Doc_Opt_OrderWest_Split>("GroupRemark",
                (sData, eData) =>
                {
                    if (sData.GroupNo.IsEmpty() || sData.GroupNo.IsEmpty()) return false;
                    if (sData.Id == eData.Id) return false;

                    // Split rows also need the same OrderExecTime, so one group's records for
                    // different times stay in separate cells.
                    return sData.GroupNo.StringEquals(eData.GroupNo) && sData.OrderExecTime == eData.OrderExecTime;
                });

            //4、数据源绑定
            InitRegQuery();

            // Restricts the department list to outpatient departments (DeptType 1, IsOpt).
            ComBoxEx.BindDept(this.tsCoBoxDept.ComboBox,
               (arg) =>
               {
                   //非住院科室
                   arg.DeptType = 1;
                   //门诊科室
                   arg.IsOpt = true;
               }, isSearch: true);

            // The usage dictionary feeds both usage boxes and the print template lookup.
            var resUsage = BLLObj.GetSplitUsages();
            // On failure Load stops here, before the usage boxes are bound and before any filter
            // handler is attached, so filter changes will not refresh either grid.
            if (!resUsage)
            {
                ShowMessageBox(resUsage.msg);
                return;
            }

            var ucList = resUsage.data;
            // A separate list instance for the second box. Two WinForms controls bound to one list
            // on the same form would share a current position.
            var ucAll = new List<Dict_Common>(resUsage.data);
            ComBoxEx.BindDict(tsCoBoxUsageSplit.ComboBox, ucList);
            ComBoxEx.BindDict(this.tsCoBoxUsage.ComboBox, ucAll);
            // Order-list filters reload the order grid; the split usage and execution-status boxes
            // below reload the split grid.
            this.tsCoBoxUsage.SelectedIndexChanged += TsCoBoxUsage_SelectedIndexChanged;
            this.tsCoBoxIsSplit.SelectedIndexChanged += TsCoBoxUsage_SelectedIndexChanged;
            this.tsCoBoxIsCharge.SelectedIndexChanged += TsCoBoxUsage_SelectedIndexChanged;
            this.tsCoBoxIsExec.SelectedIndexChanged += TsCoBoxUsage_SelectedIndexChanged;
            this.tsCoBoxUsageSplit.SelectedIndexChanged += TsCoBoxUsageSplit_SelectedIndexChanged;
            this.tsCoBox_SplitExec.SelectedIndexChanged += TsCoBoxUsageSplit_SelectedIndexChanged;
        }

        private void TsCoBoxUsageSplit_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshSplit(null);
        }

        private void TsCoBoxUsage_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshWest(null);
        }

        private void DatePickerControl_EnabledChanged(object sender, EventArgs e)
        {
            RefreshSplit(null);
        }

        private void DatePickerControl_ValueChanged(object sender, EventArgs e)
        {
            RefreshSplit(null);
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsBtnRefreshSplit_Click(object sender, EventArgs e)
        {
            RefreshSplit(null);
            // Confirms completion only after the reload has run.
            base.ShowMessage("刷新完成");
        }

        private void tsBtnSplitALL_Click(object sender, EventArgs e)
        {
            //1、病人选择
            var reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
            {
                ShowMessage("未选中就诊患者");
                return;
            }

            //2、限定医嘱类型
            var usageCode = this.tsCoBoxUsageSplit.GetSelectedValue();
            // Splitting everything is limited to one usage at a time; an empty usage is rejected
            // before the confirmation prompt.
            if (usageCode.IsEmpty())
            {
                base.ShowMessage("用法不能为空");
                return;
            }

            //生成分解记录
            if (!base.ShowQuestion("确实要分解 " + reg.PatName + " 的全部未分解医嘱吗？", "分解确认")) return;
            // No OrderWestId is set, so the request covers the patient's unsplit orders for the
            // chosen usage; the single-order split below sets OrderWestId.
            var res = BLLObj.OrderSplit(new ArgOrderSplit()
            {
                RegId = reg.Id,
                UsageCode = usageCode
            });
            // The message is shown on success and failure alike; the split grid reloads only on
            // success.
            base.ShowMessage(res.msg);
            if (!res)
                return;

            RefreshSplit(reg);
        }

        private void tsBtnRefeshOrderWest_Click(object sender, EventArgs e)
        {
            RefreshWest(null);
        }

        private void tsBtnSplitOnce_Click(object sender, EventArgs e)
        {
            //验证
            var oInfo = this.dgvOrderWest.GetSelectedClassData<Doc_Opt_OrderWest>();
            if (oInfo == null)
            {
                ShowMessage("未选中医嘱");
                return;
            }

            // An order can be split only after it has been charged and dispensed; each unmet
            // condition stops with its own message.
            if (!oInfo.IsCharge)
            {
                ShowMessage("该医嘱未收费");
                return;
            }

            if (!oInfo.IsExec)
            {
                ShowMessage("该医嘱未发药");
                return;
            }

            if (!ShowQuestion("确实要单次分解医嘱吗？", "单次分解")) return;

            // The usage comes from the order itself, not from the split usage box.
            var res = BLLObj.OrderSplit(new ArgOrderSplit()
            {
                OrderWestId = oInfo.Id,
                RegId = oInfo.RegId,
                UsageCode = oInfo.UsageCode
            });
            ShowMessage(res.msg);
            if (!res)
                return;

            RefreshSplit(null);
            // The order row is updated in memory and repainted instead of reloading the order list
            // through RefreshWest.
            oInfo.IsSplit = true;
            dgvOrderWest.Refresh();
        }

        private void tsBtnSplitDel_Click(object sender, EventArgs e)
        {
            //验证
            var oInfo = this.dgvOrderWest.GetSelectedClassData<Doc_Opt_OrderWest>();
            if (oInfo == null)
            {
                ShowMessage("未选中医嘱");
                return;
            }
            if (!ShowQuestion("确实要撤销 " + oInfo.DrugName + " 医嘱分解记录吗？", "分解撤销")) return;
            // GroupNo is sent along with the order and patient ids.
            var res = BLLObj.OrderSplitDel(new ArgOrderSplitDel()
            {
                OrderWestId = oInfo.Id,
                RegId = oInfo.RegId,
                GroupNo = oInfo.GroupNo
            });
            // Unlike splitting, a message is shown here only when undoing fails.
            if (!res)
            {
                ShowMessage(res.msg);
                return;
            }

            this.RefreshSplit(null);
            // Mirrors the single split: the in-memory row is marked unsplit and the grid
            // repainted.
            oInfo.IsSplit = false;
            this.dgvOrderWest.Refresh();
        }

        /// <summary>
        /// execType 1 executes every split record on the ticked date for the chosen usage. Type 2
        /// executes the selected split record only. Type 3 executes all records sharing the
        /// selected record's time and usage. Any other value is rejected before the BLL is called.
        /// </summary>
        private void ExecOrderSplit(int execType)
        {
            var reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }

            // IsExec true records execution; the cancel handler sends the same argument type with
            // IsExec false.
            var arg = new ArgOrderSplitExec()
            {
                RegId = reg.Id,
                IsExec = true,
                UsageCode = tsCoBoxUsageSplit.GetSelectedValue()
            };

            ApiResult res = null;
            if (execType == 1)
            {
                //执行当天全部
                string usageCode = tsCoBoxUsageSplit.GetSelectedValue();
                if (usageCode.IsEmpty())
                {
                    ShowMessage("请选医嘱用法");
                    return;
                }
                if (!tsDtpSplitDate.Checked)
                {
                    ShowMessage("请选中要执行的日期");
                    return;
                }
                // Only the date is sent, so execution covers the whole chosen day.
                arg.OrderExecTime = tsDtpSplitDate.Value.Date;
                if (!ShowQuestion($"确实要执行 {arg.OrderExecTime} {tsCoBoxUsageSplit.Text} 的全部医嘱吗？", "执行撤销")) return;
            }
            else if (execType == 2 || execType == 3)
            {
                //执行选中的医嘱
                var oInfo = this.dgvSplit.GetSelectedClassData<Doc_Opt_OrderWest_Split>();
                if (oInfo == null)
                {
                    ShowMessage("未选中要执行的分解记录");
                    return;
                }
                // Types 2 and 3 take the date and usage from the selected split row, not from the
                // date picker and usage box; no usage is sent as "0".
                arg.OrderExecTime = oInfo.OrderExecTime;
                arg.UsageCode = oInfo.UsageCode.IsEmpty() ? "0" : oInfo.UsageCode;
                // Only type 2 sets SplitId. For example, type 3 on a row with an empty UsageCode
                // sends that row's OrderExecTime and UsageCode "0" with no SplitId.
                if (execType == 2)
                {
                    arg.SplitId = oInfo.Id;
                    if (!ShowQuestion($"确实要执行医嘱: {oInfo.OrderExecTime} {oInfo.DrugName} {oInfo.UsageName} 吗？", "执行撤销")) return;
                }
                else
                {
                    if (!ShowQuestion($"确实要执行: {oInfo.OrderExecTime} {oInfo.UsageName} 的全天医嘱吗？", "执行撤销")) return;
                }
            }
            else
            {
                ShowMessage("执行类型选择错误");
                return;
            }

            res = BLLObj.OrderSplitExec(arg);
            if (!res)
            {
                ShowMessage(res.msg);
                return;
            }

            // As with splitting, the result message is shown on success too, then the split grid
            // reloads.
            ShowMessage(res.msg);
            this.RefreshSplit(null);
        }

        private void tsBtnExec_Click(object sender, EventArgs e)
        {
            ExecOrderSplit(1);
        }

        private void tsmiExecSelectGroup_Click(object sender, EventArgs e)
        {
            ExecOrderSplit(2);
        }

        private void tsmiExecSelectDay_Click(object sender, EventArgs e)
        {
            ExecOrderSplit(3);
        }

        private void tsmiExecCancel_Click(object sender, EventArgs e)
        {
            //验证
            var oInfo = this.dgvSplit.GetSelectedClassData<Doc_Opt_OrderWest_Split>();
            if (oInfo == null)
            {
                ShowMessage("未选中分解记录");
                return;
            }

            // Execution can be undone only by the user whose id is stored as the record's
            // AddUserId.
            if (oInfo.AddUserId != CurrUserId)
            {
                ShowMessage("只能撤销自己执行的医嘱");
                return;
            }

            if (!ShowQuestion($"确实要撤销医嘱 {oInfo.OrderExecTime} {oInfo.DrugName} 的执行吗？",
                    "执行撤销"))
                return;

            // SplitId limits the cancellation to this one record, and IsExec false marks it not
            // executed.
            var res = BLLObj.OrderSplitExec(new ArgOrderSplitExec()
            {
                RegId = oInfo.RegId,
                IsExec = false,
                SplitId = oInfo.Id,
                OrderExecTime = oInfo.OrderExecTime,
                UsageCode = oInfo.UsageCode
            });
            if (!res)
            {
                ShowMessage(res.msg);
                return;
            }

            ShowMessage(res.msg);
            this.RefreshSplit(null);
        }

        private void tsmiPrint01_Click(object sender, EventArgs e)
        {
            var split = this.dgvSplit.GetSelectedClassData<Doc_Opt_OrderWest_Split>();
            if (split == null)
            {
                ShowMessage("未选中有效记录");
                return;
            }

            // PrintType 1 selects the record sheet for the patient, the record's day (time
            // dropped) and its usage.
            var res = BLLObj.GetPrintData(new ArgPrintData()
            {
                PrintType = 1,
                RegId = split.RegId,
                OrderExecDate = split.OrderExecTime.Date,
                UsageCode = split.UsageCode
            });

            if (!res)
            {
                ShowMessage(res.msg);
                return;
            }
            if (res.data == null)
            {
                ShowMessage("打印数据为空");
                return;
            }
            // Both print handlers find the usage entry by DictCode in the split usage box's data
            // source to choose a template.
            var ucList = this.tsCoBoxUsageSplit.ComboBox.DataSource as List<Dict_Common>;
            var uInfo = ucList.Find(s => s.DictCode == split.UsageCode);
            // The template number is 100 plus the usage's DictValueOrderNo; for example, order
            // number 3 gives 103.
            FormEx.PrintHis(this, 100 + uInfo.DictValueOrderNo, res.data);
        }

        /// <summary>
        /// Shared by both bottle-label menu items. The single-group item keeps SplitId; the by-date
        /// item clears it so the data covers the whole time slot. OrderExecDate keeps the time part
        /// here, whereas the record sheet passes only the date.
        /// </summary>
        private void tsmiPrint02_Click(object sender, EventArgs e)
        {
            var split = this.dgvSplit.GetSelectedClassData<Doc_Opt_OrderWest_Split>();
            if (split == null)
            {
                ShowMessage("未选中分解记录");
                return;
            }

            var ucList = this.tsCoBoxUsageSplit.ComboBox.DataSource as List<Dict_Common>;
            var uInfo = ucList.Find(s => s.DictCode == split.UsageCode);
            ArgPrintData arg = new ArgPrintData()
            {
                PrintType = 2,
                RegId = split.RegId,
                SplitId = split.Id,
                OrderExecDate = split.OrderExecTime,
                UsageCode = split.UsageCode
            };
            if (sender == tsmiPrint02_01)
                arg.SplitId = null;

            var res = BLLObj.GetPrintData(arg);
            if (!res)
            {
                ShowMessage(res.msg);
                return;
            }

            if (res.data == null)
            {
                ShowMessage("打印数据为空");
                return;
            }

            // Label templates are numbered 200 plus the usage's DictValueOrderNo; order number 3
            // gives 203.
            FormEx.PrintHis(this, 200 + uInfo.DictValueOrderNo, res.data);
        }

        /// <summary>
        /// Both grids are reloaded from the same registration object, so orders and split records
        /// always belong to one patient.
        /// </summary>
        private void dgvReg_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            var reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();
            // With no row selected, neither grid is reloaded.
            if (reg == null)
                return;

            this.RefreshWest(reg);
            this.RefreshSplit(reg);
        }

        private void tsBtnNursEmr_Click(object sender, EventArgs e)
        {
            var reg = this.dgvReg.GetSelectedClassData<Chr_Reg>();
            if (reg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }

            Com.Win.Emr.EmrHelper.ShowOpt(this, reg);
        }
        #endregion
    }
}
