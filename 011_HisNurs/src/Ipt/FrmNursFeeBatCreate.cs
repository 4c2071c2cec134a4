/*
 * Lists pending nursing fee lines up to a cutoff time and posts the chosen ones in one batch,
 * either for a ward or, when IptMainId is set, for one inpatient. A full refresh loads the lines
 * from NursFeeBLL.GetNursFee, selects them all, and fills the patient checklist with one clone per
 * patient. A local refresh makes no server call: it only re-filters the grid from the ticked
 * patients. The ItemCheck handler is detached around programmatic check changes, and RefreshData
 * reattaches it after rebuilding the lists. Saving sends either an all flag or the selected line
 * ids to FeeCreate, then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Tools;
using EvtaVia.Extend;
using static His.Com.Nurs.NursFee;
using His.Nurs.DaBLL;
using His.DBModel;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;
using His.Com.Win;
using His.Com.BaseInfo;
using static His.Com.BaseInfo.Dept;
using His.Com;

namespace His.Nurs.Ipt
{
    /// <summary>
    /// 账单批量记账
    /// </summary>
    public partial class FrmNursFeeBatCreate : EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// 业务逻辑对象
        /// </summary>
        NursFeeBLL BLLObj = new NursFeeBLL();

        /// <summary>
        /// 默认病区
        /// </summary>
        public string DefWardId { get; set; }
        /// <summary>
        /// 住院病人ID
        /// </summary>
        public string IptMainId { get; set; }
        /// <summary>
        /// 账单列表
        /// </summary>
        List<Ipt_NursFee> NursFeePatList = new List<Ipt_NursFee>();
        /// <summary>
        /// 账单列表
        /// </summary>
        List<Ipt_NursFee> NursFeeList { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmNursFeeBatCreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取分解时间
        /// </summary>
        /// <returns></returns>
        DateTime GetSplitTime()
        {
            // Keeps only the calendar date of the picker and adds the time span, so 2023-09-08
            // 14:30 with a span of 06:00 gives 2023-09-08 06:00. With the load-time defaults, the
            // cutoff is midnight at the start of tomorrow.
            var date = tsDtpEndDate.Value;
            date = date.Date;
            return date.Add(tsTsTime.Value);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="isLocal"></param>
        void RefreshData(bool isLocal = false)
        {
            // Detached first so that check changes made while the patient list is rebuilt or
            // re-filtered do not re-enter this method; the branches that fill the lists attach it
            // again.
            chLBoxPat.ItemCheck -= new ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
            if (isLocal)
            {
                if (NursFeePatList == null || NursFeeList == null)
                {
                    dgv.DataSource = null;
                }
                else
                {
                    // IsSelected on the patient clones mirrors the checklist ticks; the ItemCheck
                    // and menu handlers set it before they call here.
                    var iptIds = NursFeePatList.FindAll(s => s.IsSelected).Select(s => s.IptMainId);
                    // Fee lines of unticked patients are also deselected, so a later save cannot
                    // post them even though they are hidden from the grid.
                    // Lines already shown in the grid keep their own selection; lines of newly
                    // ticked patients start selected.
                    var shown = dgv.DataSource as List<Ipt_NursFee>;
                    NursFeeList.ForEach(s => s.IsSelected = iptIds.Contains(s.IptMainId) && (s.IsSelected || shown == null || !shown.Contains(s)));
                    // The grid gets a new filtered list, which the next local refresh compares
                    // against to tell shown lines from new ones. Example: patient A is shown with
                    // line a2 unticked, then B is ticked; a2 stays unticked, all of B's lines
                    // become selected, and the grid shows A's and B's lines.
                    var list = NursFeeList.FindAll(s => iptIds.Contains(s.IptMainId));
                    dgv.DataSource = list;
                    chLBoxPat.ItemCheck += new ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
                }
            }
            else
            {
                chLBoxPat.Items.Clear();

                // Passes the ward, cutoff, optional patient and status 1; formatting SelectedValue
                // turns a missing selection into an empty string instead of null.
                var rArg = BLLObj.GetNursFee(new ArgNursFee()
                {
                    WardId = string.Format("{0}", tsCoBoxWard.ComboBox.SelectedValue),
                    EndTime = GetSplitTime(),
                    IptMainId = IptMainId,
                    Status = 1,
                });
                NursFeeList = rArg.data;

                if (NursFeeList == null)
                {
                    this.NursFeeList = null;
                    dgv.DataSource = null;
                }
                else
                {
                    // A fresh load starts with every line selected and every patient ticked, so
                    // saving at once posts the whole list with IsAll.
                    NursFeeList.ForEach(s => s.IsSelected = true);
                    dgv.DataSource = NursFeeList;
                    // Keeps one entry per IptMainId and clones the first line of each patient, so
                    // ticking a patient changes IsSelected on the clone, not on a fee line in the
                    // grid. The same clone objects go into the checklist and NursFeePatList, which
                    // is how the local refresh reads the ticks.
                    var ls = NursFeeList.DistinctBy(s => s.IptMainId).ToList();
                    NursFeePatList.Clear();
                    foreach (var item in ls)
                    {
                        var it = item.Clone() as Ipt_NursFee;
                        chLBoxPat.Items.Add(it, true);
                        NursFeePatList.Add(it);
                    }
                    chLBoxPat.ItemCheck += new ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
                }
            }
        }

        #region 事件处理

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNursFeeBatCreate_Load(object sender, EventArgs e)
        {
            // Fills the ward list with inpatient nurse stations, with the current-user flag set,
            // before the default ward is chosen.
            ComBoxEx.BindDept(tsCoBoxWard.ComboBox, arg =>
            {
                arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站;
                arg.IsCurrUser = true;
            });
            if (DefWardId.IsNotEmpty())
            {
                tsCoBoxWard.ComboBox.SelectedValue = DefWardId;
            }
            // Subscribed only after the default ward is set, so the preselection does not start a
            // load; the single RefreshData call at the end of this method does that.
            tsCoBoxWard.SelectedIndexChanged += TsCoBoxWard_SelectedIndexChanged;

            // With a patient id the form works on that one patient: the ward cannot change and the
            // patient checklist is hidden.
            if (IptMainId.IsNotEmpty())
            {
                tsCoBoxWard.Enabled = false;                
                this.grpLeft.Visible = false;
            }

            tsDtpEndDate.Value = DateTime.Now.Date.AddDays(1);
            dgv.CheckBoxCellClick = true;
            // Registers display texts for FeeType values 1 and 2 in the grid.
            dgv.AddViewColumn("FeeType", "1", "长");
            dgv.AddViewColumn("FeeType", "2", "临");
            this.RefreshData();
        }

        private void TsCoBoxWard_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }


        private void tsmiOrder_All_Click(object sender, System.EventArgs e)
        {
            // Acts only on rows bound to the grid, which after a local refresh are the ticked
            // patients' lines; EndEdit and Refresh repaint the checkboxes with the new values.
            var ds = dgv.GetDataSource<Ipt_NursFee>(s => true);
            foreach (var item in ds)
            {
                item.IsSelected = true;
            }
            dgv.EndEdit();
            dgv.Refresh();
        }

        private void tsmiOrder_AllNot_Click(object sender, System.EventArgs e)
        {
            var ds = dgv.GetDataSource<Ipt_NursFee>(s => true);
            foreach (var item in ds)
            {
                item.IsSelected = false;
            }
            dgv.EndEdit();
            dgv.Refresh();
        }

        private void tsmiOrder_Reverse_Click(object sender, System.EventArgs e)
        {
            var ds = dgv.GetDataSource<Ipt_NursFee>(s => true);
            foreach (var item in ds)
            {
                item.IsSelected = !item.IsSelected;
            }
            dgv.EndEdit();
            dgv.Refresh();
        }

        private void tsmiOrder_Refresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshData();
        }

        private void tsbtnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 记账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress, so its value is counted below.
            dgv.EndEdit();
            var ds = dgv.GetDataSource<Ipt_NursFee>(s => s.IsSelected);
            if (ds == null || ds.Count() == 0)
            {
                this.ShowMessage("未选中任何医嘱");
                return;
            }
            var argFeeCreate = new ArgFeeCreate()
            {
                WardId = string.Format("{0}", tsCoBoxWard.ComboBox.SelectedValue),
                EndTime = GetSplitTime(),
                IptMainId = IptMainId,
            };
            // Counts selections across the whole loaded list, including hidden lines, which a
            // local refresh keeps deselected. For example, 10 lines all selected sends IsAll,
            // while 9 of 10 sends those 9 ids.
            var isAll = this.NursFeeList.FindAll(s => s.IsSelected).Count() == this.NursFeeList.Count;
            if (isAll)
            {
                argFeeCreate.IsAll = true;
            }
            else
            {
                argFeeCreate.NursFeeIds = ds.Select(s => s.Id).ToArray();
            }
            if (!this.ShowQuestion($"共选中：{ds.Count()}, 确定要记账吗？", "记账确认"))
            {
                return;
            }
            var rArg = BLLObj.FeeCreate(argFeeCreate);
            this.ShowMessage(rArg.msg);
            // rArg is used as a condition; on success a full refresh reloads from the server and
            // selects everything again.
            if (rArg)
            {
                RefreshData();
            }
        }

        #endregion

        private void chLBoxPat_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the box changes, so the new state comes from e.NewValue
            // rather than from the checked items.
            var m = chLBoxPat.Items[e.Index] as Ipt_NursFee;
            m.IsSelected = (e.NewValue == CheckState.Checked);
            RefreshData(true);
        }

        private void tsmiPat_All_Click(object sender, EventArgs e)
        {
            // Detached so that each SetItemChecked does not run its own local refresh: with 20
            // patients one refresh runs instead of 20, and that refresh reattaches the handler.
            chLBoxPat.ItemCheck -= new ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var m = chLBoxPat.Items[i] as Ipt_NursFee;
                m.IsSelected = true;
                chLBoxPat.SetItemChecked(i, m.IsSelected);
            }
            RefreshData(true);
        }

        private void tsmiPat_AllNot_Click(object sender, EventArgs e)
        {
            // Same pattern as select-all: ticks are changed with the handler detached, then one
            // local refresh hides every line and deselects it.
            chLBoxPat.ItemCheck -= new ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var m = chLBoxPat.Items[i] as Ipt_NursFee;
                m.IsSelected = false;
                chLBoxPat.SetItemChecked(i, m.IsSelected);
            }
            RefreshData(true);
        }

        private void tsmiPat_Reverse_Click(object sender, EventArgs e)
        {
            // Flips each clone's flag first and sets the box from it, keeping the checklist and
            // NursFeePatList in step before the single refresh.
            chLBoxPat.ItemCheck -= new ItemCheckEventHandler(this.chLBoxPat_ItemCheck);
            for (int i = 0; i < chLBoxPat.Items.Count; i++)
            {
                var m = chLBoxPat.Items[i] as Ipt_NursFee;
                m.IsSelected = !m.IsSelected;
                chLBoxPat.SetItemChecked(i, m.IsSelected);
            }
            RefreshData(true);
        }
    }
}
