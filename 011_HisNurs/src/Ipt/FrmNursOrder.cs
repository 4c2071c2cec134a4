/*
 * Lets a nurse pick a ward, list that ward's inpatients for a date range, and then view and act on
 * the orders of the selected patient. The patient grid is driven by QueryIptForm, which reads the
 * filter controls before each search and loads rows through BLLObj.GetIptMain. RefreshOrder
 * reloads the order grid for whichever patient row is selected. Each copy, split or edit action
 * either calls BLLObj directly or opens a dialog, and then reloads the order grid on success.
 * QueryIptForm must be built before the ward combo's change handler is attached, because that
 * handler calls it.
 */
using His.Com.Ipt;
using His.Com.Win;
using His.DBModel;
using His.Nurs.DaBLL;
using System;
using System.Windows.Forms;
using static His.Com.BaseInfo.Dept;
using EvtaVia;
using EvtaVia.Win;
using static His.Com.Doc.IptOrder;
using static His.Com.Nurs.NursOrder;

namespace His.Nurs.Ipt
{
    public partial class FrmNursOrder : FrmBase
    {
        #region 属性

        /// <summary>
        /// 业务类对象
        /// </summary>
        NursOrderBLL BLLObj { get; } = new NursOrderBLL();

        /// <summary>
        /// 读取数据的对象
        /// </summary>
        EvtaVia.Win.Extend.FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main> QueryIptForm { get; set; }

        #endregion

        #region 构造函数


        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmNursOrder()
        {
            // Also wires every control event, including Load; filters and queries are only set up
            // once Load runs.
            InitializeComponent();
        }

        #endregion

        #region 窗体加载/查询

        /// <summary>
        /// 初始化查询对象
        /// </summary>
        void InitPatQuery()
        {
            // One query object ties together the search button, search text, patient grid and
            // pager, so paging and searching share the same filter arguments.
            QueryIptForm = new EvtaVia.Win.Extend.FormQuery<His.Com.Ipt.IptMain.ArgSearch, Ipt_Main>()
            {
                BtnSearch = this.tsBtnSearch,
                TxtSearch = this.tsTxtSearch,
                Dgv = this.dgvPat,
                Owner = this,
                PageNav = this.ucPageNav,
                OnSearchBefore = (His.Com.Ipt.IptMain.ArgSearch arg) =>
                {
                    // Filters are read fresh on every search. The time of day is dropped, so a
                    // start of one month ago at 17:31 becomes that day at midnight.
                    arg.StartDate = this.dtpStartDate.Value.Date;
                    arg.EndDate = this.dtpEndDate.Value.Date;
                    // Converts the combo's text to the enum and then to int. Load fixes this combo
                    // to one status and disables it, so every search sends that same value.
                    arg.IptStatus = (int)this.tsCoBoxIptStatus.ToEnum<EmIptStatus>();
                    // Interpolation turns a null SelectedValue into an empty string instead of
                    // throwing.
                    arg.WardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
                },
                OnSearchAfter = (obj) =>
                {
                    // A new patient list may not contain the previously shown patient, so the
                    // order grid is cleared rather than left showing stale orders.
                    dgvOrder.DataSource = null;
                },
                GetListHandle = (query) => { return BLLObj.GetIptMain(query); }
            };
            QueryIptForm.Init();
        }

        /// <summary>
        /// 刷新医嘱列表
        /// </summary>
        void RefreshOrder()
        {
            // Reads the grid's current selection rather than any clicked cell, so the header,
            // button and menu callers all behave the same way.
            var iptMain = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (iptMain == null)
            {
                dgvOrder.DataSource = null;
                return;
            }
            // ValidStatus is the combo's index. The items are listed in the same order as their
            // numeric prefixes, so choosing the third item sends 2.
            var data = BLLObj.GetOrders(new ArgGetOrder
            {
                IptMainId = iptMain.Id,
                WardId= iptMain.WardId,
                ValidStatus= this.tsCoBoxValidStatus.SelectedIndex,
            });
            dgvOrder.DataSource = data;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNursOrder_Load(object sender, EventArgs e)
        {
            // Index 0 is the first item, so orders start unfiltered by validity.
            this.tsCoBoxValidStatus.SelectedIndex = 0;
            // Gives the OrderType column display text for the stored values "1" and "2".
            this.dgvOrder.AddViewColumn("OrderType", "1", "长");
            this.dgvOrder.AddViewColumn("OrderType", "2", "临");

            // Binding the enum and then setting Text selects the 在床 entry. Disabling the combo
            // keeps it there.
            this.tsCoBoxIptStatus.BindEnum<EmIptStatus>(false);
            this.tsCoBoxIptStatus.Text = $"{EmIptStatus.在床}";
            this.tsCoBoxIptStatus.Enabled = false;
            // The ward list is limited by the current-user flag and the nursing-station department
            // type.
            this.tsCoBoxWard.ComboBox.BindDept((arg) =>
            {
                arg.IsCurrUser = true;
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
            });

            // This must come before the handler below is attached, because that handler calls
            // QueryIptForm.RefreshData and would hit null without it. Attaching the handler after
            // binding also means the initial ward binding does not start a search.
            InitPatQuery();

            this.tsCoBoxWard.SelectedIndexChanged += TsCoBoxWard_SelectedIndexChanged;

            dgvOrder.SetDoubleBuffered(true);
            GridViewEx.SetIptOrderGridViewGroup(dgvOrder);

            // Only the control values are set here. They are read later, inside OnSearchBefore,
            // when a search runs.
            dtpStartDate.Value = DateTime.Now.AddMonths(-1);
            dtpEndDate.Value = DateTime.Now;
        
        }

        private void TsCoBoxWard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns the patient search with the new ward and the current filters.
            this.QueryIptForm.RefreshData();
        }

        /// <summary>
        /// 单击某一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are ignored, and RefreshOrder works from the selected row.
            RefreshOrder();
        }

        #endregion

        #region 医嘱列表


        /// <summary>
        /// 刷新医嘱列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnOrderRefesh_Click(object sender, EventArgs e)
        {
            RefreshOrder();
        }
        #endregion

        #region 转抄、分解



        /// <summary>
        /// 医嘱批量转抄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnCopyBat_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current ward. The order grid is reloaded only if the
            // dialog returns OK.
            var fm = new FrmNursCopy();
            fm.DefWardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
            if (fm.ShowDialog() != DialogResult.OK) return;
            this.RefreshOrder();
        }

        /// <summary>
        /// 医嘱批量转抄给单人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnCopyPat_Click(object sender, EventArgs e)
        {
            // The single-patient variant needs a selected patient. It passes that patient's Id so
            // the dialog handles only that patient.
            var iptMain= this.dgvPat.GetSelectedClassData<Ipt_Main>();
            if (iptMain == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            var fm = new FrmNursCopy();
            fm.DefWardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
            fm.IptMainId = iptMain.Id;
            if (fm.ShowDialog() != DialogResult.OK) return;
            this.RefreshOrder();
        }

        /// <summary>
        /// 医嘱转抄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // Works on the single selected order (the grid is single-select) and blocks copying an
            // order whose CopyMark is already set.
            var data = dgvOrder.GetSelectedClassData<Ipt_Order>();
            if (data == null)
            {
                ShowMessage("未选中要转抄的医嘱医嘱");
                return;
            }
            if (data.CopyMark)
            {
                ShowMessage($"该医嘱已经转抄");
                return;
            }
            // Both the confirmation and the option dialog can cancel, and nothing is sent to
            // BLLObj unless both are accepted. The option dialog supplies CopyTime.
            var rt = ShowQuestion($"确实要对医嘱：{data.OrderCaption}  进行转抄吗？", "转抄确认");
            if (!rt) return;

            var fm = new FrmNursCopyOption();
            if (fm.ShowDialog() != DialogResult.OK) return;

            // The order's own WardId is sent, not the combo's ward. The message is always shown,
            // and the `if (result)` test relies on ApiResult's conversion to bool.
            ApiResult result = BLLObj.Copy(new ArgCopy()
            {
                WardId = data.WardId,
                OrderIds = new string[] { data.Id },
                CopyTime = fm.CopyTime,
            });
            this.ShowMessage(result.msg);
            if (result)
            {
                this.RefreshOrder();
            }
        }

        /// <summary>
        /// 撤销转抄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCopyCancel_Click(object sender, EventArgs e)
        {
            var data = dgvOrder.GetSelectedClassData<Ipt_Order>();
            if (data == null)
            {
                ShowMessage("未选中要转抄的医嘱医嘱");
                return;
            }
            // Mirrors the copy check: only an order with CopyMark set can be undone.
            if (!data.CopyMark)
            {
                ShowMessage($"该医嘱未转抄");
                return;
            }
            var rt = ShowQuestion($"确实要对医嘱：{data.OrderCaption}  转抄撤销吗？", "转抄撤销确认");
            if (!rt) return;

            // Cancel works on one OrderId rather than the array that Copy takes.
            ApiResult result = BLLObj.CopyCancel(new ArgCopyCancel()
            {
                WardId = data.WardId,
                OrderId = data.Id,
            });
            this.ShowMessage(result.msg);
            if (result)
            {
                this.RefreshOrder();
            }
        }

        /// <summary>
        /// 医嘱批量分解
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSplitBat_Click(object sender, EventArgs e)
        {
            var fm = new FrmNursSplit();
            fm.DefWardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
            if (fm.ShowDialog() != DialogResult.OK) return;
            this.RefreshOrder();
        }

        /// <summary>
        /// 医嘱批量分解给单人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSplitPat_Click(object sender, EventArgs e)
        {
            var iptMain = this.dgvPat.GetSelectedClassData<Ipt_Main>();
            if (iptMain == null)
            {
                ShowMessage("未选中患者");
                return;
            }
            var fm = new FrmNursSplit();
            fm.DefWardId = $"{tsCoBoxWard.ComboBox.SelectedValue}";
            fm.IptMainId = iptMain.Id;
            if (fm.ShowDialog() != DialogResult.OK) return;
            this.RefreshOrder();
        }

        /// <summary>
        /// 医嘱分解
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSplit_Click(object sender, EventArgs e)
        {
            var data = dgvOrder.GetSelectedClassData<Ipt_Order>();
            if (data == null)
            {
                ShowMessage("未选中要转抄的医嘱医嘱");
                return;
            }
            // The split time is chosen in the option dialog first, so that it can appear in the
            // confirmation text.
            var fm = new FrmNursSplitOption();
            if (fm.ShowDialog() != DialogResult.OK) return;
            var dayTime = fm.SplitTime;
            var rt = ShowQuestion($"确实要对医嘱【 {data.OrderCaption} 】分解至【 {dayTime} 】吗？", "转抄确认");
            if (!rt) return;

            // Sends a one-element OrderIds array with the chosen time as SplitTime, and reloads
            // orders only on success.
            var result = BLLObj.Split(new ArgSplit() { 
                WardId= data.WardId,
                OrderIds=new string[] { data.Id},
                SplitTime = dayTime,
            });
            this.ShowMessage(result.msg);
            if (result)
            {
                this.RefreshOrder();
            }
        }

        /// <summary>
        /// 查看医嘱分解
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSplitRecord_Click(object sender, EventArgs e)
        {
            var data = dgvOrder.GetSelectedClassData<Ipt_Order>();
            if (data == null)
            {
                ShowMessage("未选中医嘱记录");
                return;
            }
            // Opens a view of the order's split records. The dialog result is not checked, so the
            // grid is not reloaded.
            var fm = new FrmNursSplitRecord();
            fm.OrderObj = data;
            fm.ShowDialog();
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void tsmi_EditCopyTime_Click(object sender, EventArgs e)
        {
            var order = dgvOrder.GetSelectedClassData<Ipt_Order>();
            if (order == null)
            {
                ShowMessage("未选中医嘱记录");
                return;
            }
            // The dialog receives the whole order object. The grid is reloaded only when the
            // dialog returns OK.
            var fm = new FrmEditCopyTime(order);
            if (fm.ShowDialog() != DialogResult.OK) return;
            this.RefreshOrder();
        }

        #endregion

        private void tsBtnSearch_Click(object sender, EventArgs e)
        {

        }
    }
}
