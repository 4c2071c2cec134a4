/*
 * Drives the medical-record front-page editor: the patient list is filled through a paged query
 * filtered by department, status and a date range, and double-clicking a patient loads the front
 * page into dcmBase. A loaded front page with an empty Id has only been synced from the inpatient
 * record and is not yet saved. HasBase blocks every fee, diagnosis, operation and print action
 * until the front page has an Id. Each action calls one BLLObj method, shows its message, and
 * updates the current objects or grids only when the call succeeds.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Extend;
using His.Charge.Ipt;
using His.Com.Ipt;
using His.Com.Win;
using His.DBModel;
using His.Doc.DaBLL;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 病案首页：左侧住院患者，双击载入（或由住院记录同步）首页，基本信息、费用、诊断、手术分页编辑保存，打印。
    /// </summary>
    public partial class FrmMRCore
    {
        /// <summary>
        /// All loading, syncing, saving and deleting go through this single instance.
        /// </summary>
        MRBaseBLL BLLObj { get; } = new MRBaseBLL();
        FormQuery<IptMain.ArgSearch, Ipt_Main> PatQuery { get; set; }
        /// <summary>
        /// This is the patient picked by double-click; LoadBase and the sync button read their Id
        /// from it.
        /// </summary>
        Ipt_Main CurrIptMain { get; set; }
        /// <summary>
        /// This is null before any patient loads, and has an empty Id while it exists only as an
        /// unsaved sync result.
        /// </summary>
        MR_Base CurrBase { get; set; }
        /// <summary>
        /// This stays null until a fee record is read or synced, and is never loaded for an unsaved
        /// front page.
        /// </summary>
        MR_Base_Fee CurrFee { get; set; }

        public FrmMRCore()
        {
            InitializeComponent();
        }

        private void FrmMRBase_Load(object sender, EventArgs e)
        {
            // Only inpatient departments are listed; the trailing true presumably adds an "all"
            // choice, matching the null handling of the status filter below.
            ComBoxEx.BindDept(tsCoBoxDept.ComboBox, arg => arg.IsIpt = true, null, true);
            tsCoBoxIptStatus.BindEnum<EmIptStatus>(true);
            // By default the search window covers the last 30 days up to now.
            tsDtpStartDate.Value = DateTime.Now.AddDays(-30);
            tsDtpEndDate.Value = DateTime.Now;
            PatQuery = new FormQuery<IptMain.ArgSearch, Ipt_Main>
            {
                Dgv = dgvPat, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, BtnADSearch = tsAdSearch, PageNav = ucPageNav, Owner = this,
                GetListHandle = BLLObj.GetIptMainList,
                OnSearchBefore = arg =>
                {
                    // OnSearchBefore runs before each query, so every search reads the toolbar
                    // filters at the moment it is made.
                    arg.DeptId = ComBoxExtend.GetSelectedValue(tsCoBoxDept);
                    var st = (int)tsCoBoxIptStatus.ToEnum<EmIptStatus>();
                    // A status of 0 is sent as null, so no status filter is applied.
                    arg.IptStatus = st == 0 ? (int?)null : st;
                    arg.StartDate = tsDtpStartDate.Value;
                    arg.EndDate = tsDtpEndDate.Value;
                },
            };
            // Init must run before RefreshData because it wires the handlers and controls assigned
            // above.
            PatQuery.Init();
            PatQuery.RefreshData();
        }

        private void dgvPat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click with no selected row does nothing, and the current patient stays as
            // it was.
            var m = dgvPat.GetSelectedClassData<Ipt_Main>();
            if (m == null) return;
            CurrIptMain = m;
            LoadBase();
        }

        /// <summary>
        /// This returns true only when a patient is chosen and the front page has a saved Id, and
        /// it shows the reason otherwise.
        /// </summary>
        bool HasBase()
        {
            if (CurrIptMain == null)
            {
                ShowMessage("未选中住院患者");
                return false;
            }
            // When CurrBase is null the expression gives null, and null != false is true, so a
            // missing front page and an empty Id are both rejected.
            if (CurrBase?.Id.IsEmpty() != false)
            {
                ShowMessage("请先保存病案首页");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 载入已保存的首页，没有时由住院记录同步出来（未保存）
        /// </summary>
        void LoadBase()
        {
            // A saved front page takes priority; syncing happens only when none exists.
            CurrBase = BLLObj.GetBase(CurrIptMain.Id);
            if (CurrBase == null)
            {
                // If the sync fails, the previous patient's data stays on screen with only a
                // message.
                var ret = BLLObj.SyncBase(CurrIptMain.Id);
                if (!ret)
                {
                    ShowMessage(ret.msg);
                    return;
                }
                CurrBase = ret.data;
            }
            // Clearing first keeps values from the previous patient in fields the new object
            // leaves empty.
            dcmBase.SetControlValueEmpty();
            dcmBase.SetObjectToControl(CurrBase);
            // The fee values go through the same dcmBase as the front page, so they are written
            // over the same control set after it.
            CurrFee = CurrBase.Id.IsEmpty() ? null : BLLObj.GetFee(CurrBase.Id);
            if (CurrFee != null) dcmBase.SetObjectToControl(CurrFee);
            RefreshDiag();
            RefreshOper();
            Text = $"病案首页-{CurrIptMain.PatName}";
        }

        private void tsBtnSyncBase_Click(object sender, EventArgs e)
        {
            if (CurrIptMain == null)
            {
                ShowMessage("未选中住院患者");
                return;
            }
            // Unlike LoadBase, this overwrites any saved front page in memory with fresh synced
            // values, and they are not persisted until saved.
            var ret = BLLObj.SyncBase(CurrIptMain.Id);
            ShowMessage(ret.msg);
            if (!ret) return;
            CurrBase = ret.data;
            dcmBase.SetObjectToControl(CurrBase);
        }

        private void tsBtnSaveBase_Click(object sender, EventArgs e)
        {
            if (CurrBase == null)
            {
                ShowMessage("未选中住院患者");
                return;
            }
            // The edited controls are copied back into CurrBase before saving, so unsaved screen
            // edits are included.
            dcmBase.GetObjectByControl(CurrBase);
            var ret = BLLObj.SaveBase(CurrBase);
            ShowMessage(ret.msg);
            if (!ret)
            {
                // On failure ret.data is handed to SetControlFocus to move focus to the control it
                // names.
                dcmBase.SetControlFocus(ret.data);
                return;
            }
            // On success ret.data is the record Id; once set, HasBase passes and the fee,
            // diagnosis, operation and print actions unlock.
            CurrBase.Id = ret.data;
        }

        private void tsBtnRefreshBase_Click(object sender, EventArgs e)
        {
            if (CurrIptMain != null) LoadBase();
        }

        private void tsBtnSyncFee_Click(object sender, EventArgs e)
        {
            // Syncing fees requires a saved front page because it is keyed by CurrBase.Id.
            if (!HasBase()) return;
            var ret = BLLObj.SyncFee(CurrBase.Id);
            ShowMessage(ret.msg);
            if (!ret) return;
            CurrFee = ret.data;
            dcmBase.SetObjectToControl(CurrFee);
        }

        private void tsBtnSaveFee_Click(object sender, EventArgs e)
        {
            if (!HasBase()) return;
            // The first fee save creates a new record linked to the front page.
            if (CurrFee == null) CurrFee = new MR_Base_Fee { MainId = CurrBase.Id };
            dcmBase.GetObjectByControl(CurrFee);
            // MainId is assigned again after the controls are read, so the fee always points at
            // the current front page.
            CurrFee.MainId = CurrBase.Id;
            var ret = BLLObj.SaveFee(CurrFee);
            ShowMessage(ret.msg);
            // Storing the returned Id makes later saves act on this same fee record.
            if (ret) CurrFee.Id = ret.data;
        }

        private void tsBtnRefreshFee_Click(object sender, EventArgs e)
        {
            if (!HasBase()) return;
            CurrFee = BLLObj.GetFee(CurrBase.Id);
            if (CurrFee != null) dcmBase.SetObjectToControl(CurrFee);
        }

        void RefreshDiag()
        {
            // The grid is cleared instead of queried when no saved front page exists, so diagnoses
            // never show under an unsaved page.
            dgvDiag.DataSource = CurrBase?.Id.IsEmpty() != false ? null : BLLObj.GetDiags(CurrBase.Id);
        }

        void RefreshOper()
        {
            dgvOperation.DataSource = CurrBase?.Id.IsEmpty() != false ? null : BLLObj.GetOpers(CurrBase.Id);
        }

        private void tsBtnImpDiag_Click(object sender, EventArgs e)
        {
            // A confirmation is required because this sync replaces all the front page's
            // diagnoses.
            if (!HasBase() || !ShowQuestion("由住院诊断同步会替换首页的诊断，确定吗？", "同步确认")) return;
            var ret = BLLObj.SyncDiag(CurrBase.Id);
            ShowMessage(ret.msg);
            if (ret) dgvDiag.DataSource = ret.data;
        }

        void EditDiag(MR_Base_Diag m)
        {
            if (!HasBase()) return;
            var isAdd = m == null;
            // A new diagnosis is numbered after the grid's rows; for example, with 2 rows SortNo
            // is 3 and IsMain is false, but with an empty grid SortNo is 1 and IsMain is true.
            if (isAdd) m = new MR_Base_Diag { MainId = CurrBase.Id, SortNo = dgvDiag.RowCount + 1, IsMain = dgvDiag.RowCount == 0 };
            var ret = new FrmIptDiagEdit().ShowDialog(new EditFormArgs { IsEditShow = !isAdd, SetModel = m, SaveHandle = s => BLLObj.SaveDiag(s as MR_Base_Diag) });
            if (ret) RefreshDiag();
        }

        private void tsBtnAddDiag_Click(object sender, EventArgs e)
        {
            EditDiag(null);
        }

        private void tsBtnEditDiag_Click(object sender, EventArgs e)
        {
            var m = dgvDiag.GetSelectedClassData<MR_Base_Diag>();
            if (m == null)
            {
                ShowMessage("未选中诊断");
                return;
            }
            EditDiag(m);
        }

        private void tsBtnDelDiag_Click(object sender, EventArgs e)
        {
            var m = dgvDiag.GetSelectedClassData<MR_Base_Diag>();
            // Cancelling the confirmation, or having no selection, leaves the grid unchanged.
            if (m == null || !ShowQuestion($"确实要移除诊断：{m.DiagName} 吗？", "移除确认")) return;
            var ret = BLLObj.DelDiag(m.Id);
            ShowMessage(ret.msg);
            if (ret) RefreshDiag();
        }

        private void tsBtnRefeshDiag_Click(object sender, EventArgs e)
        {
            RefreshDiag();
        }

        void EditOper(MR_Base_Operation m)
        {
            if (!HasBase()) return;
            var isAdd = m == null;
            // A new operation gets the next sort number and the current time as its default time.
            if (isAdd) m = new MR_Base_Operation { MainId = CurrBase.Id, SortNo = dgvOperation.RowCount + 1, OpTime = DateTime.Now };
            var ret = new FrmMRCoreOperEdit().ShowDialog(new EditFormArgs { IsEditShow = !isAdd, SetModel = m, SaveHandle = s => BLLObj.SaveOper(s as MR_Base_Operation) });
            if (ret) RefreshOper();
        }

        private void tsBtnAddOper_Click(object sender, EventArgs e)
        {
            EditOper(null);
        }

        private void tsBtnEditOper_Click(object sender, EventArgs e)
        {
            var m = dgvOperation.GetSelectedClassData<MR_Base_Operation>();
            if (m == null)
            {
                ShowMessage("未选中手术");
                return;
            }
            EditOper(m);
        }

        private void tsBtnDelOper_Click(object sender, EventArgs e)
        {
            var m = dgvOperation.GetSelectedClassData<MR_Base_Operation>();
            if (m == null || !ShowQuestion($"确实要移除手术：{m.ItemName} 吗？", "移除确认")) return;
            var ret = BLLObj.DelOper(m.Id);
            ShowMessage(ret.msg);
            if (ret) RefreshOper();
        }

        /// <summary>
        /// 手术记录没有别的来源，同步即重新读取首页的手术
        /// </summary>
        private void tsBtnSyncOper_Click(object sender, EventArgs e)
        {
            RefreshOper();
        }

        private void tsBtnRefreashOper_Click(object sender, EventArgs e)
        {
            RefreshOper();
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            if (!HasBase()) return;
            var ret = BLLObj.GetPrintData(CurrBase.Id);
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            // The front page is wrapped in a one-element array, while the fee, diagnosis and
            // operation data pass through as returned.
            Print(new[] { ret.data.BaseData }, ret.data.FeeData, ret.data.DiagData, ret.data.OperData);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to the diagnosis or operation tab always reloads that grid from the store.
            if (tabControl1.SelectedTab == tab_Diag) RefreshDiag();
            else if (tabControl1.SelectedTab == tab_Operation) RefreshOper();
        }

        private void tab_Base_Click(object sender, EventArgs e)
        {
        }

        private void tsBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, before
            // the base form releases its own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
