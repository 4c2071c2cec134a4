/*
 * Adds create, copy-create, edit and delete commands on top of the paged query helper, driven by a
 * BLLCrud object that supplies the list query, update and delete calls. Init wires the list query
 * and whichever tool strip buttons are set, so BLLObj must be assigned before Init. Edit and
 * delete read the selected grid row and turn it into a TSaveModel where the list type differs. An
 * optional before-hook can veto the action through its ApiResult; otherwise the edit form or
 * BLLObj.Del runs and the grid is updated.
 */
using EvtaVia.Com;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System;

namespace EvtaVia.Win.Extend
{
    /// <summary>
    /// Shortcut for the common case: the default paging argument and one model type for both list
    /// and save.
    /// </summary>
    public class FormCrudEx<TSaveModel> : FormCrudEx<ArgPageData, TSaveModel, TSaveModel>
        where TSaveModel : class, new()
    {

    }
    /// <summary>
    /// Same shortcut, but with a custom paging argument type.
    /// </summary>
    public class FormCrudEx<TArgPageData, TSaveModel> : FormCrudEx<TArgPageData, TSaveModel, TSaveModel>
        where TArgPageData : ArgPageData, new()
        where TSaveModel : class, new()
    {

    }
    public partial class FormCrudEx<TArgPageData, TSaveModel, TListModel> : FormQuery<TArgPageData, TListModel>
        where TArgPageData: ArgPageData, new()
        where TSaveModel : class, new()
        where TListModel : class, new()
    {
        public BLLCrud<TArgPageData, TSaveModel, TListModel> BLLObj { get; set; }
        public System.Windows.Forms.ToolStripButton BtnAdd { get; set; }
        public System.Windows.Forms.ToolStripButton BtnAddCopy { get; set; }
        public System.Windows.Forms.ToolStripButton BtnEdit { get; set; }
        public System.Windows.Forms.ToolStripButton BtnDel { get; set; }
        public System.Windows.Forms.ToolStripButton BtnExit { get; set; }

        public Func<FrmBaseEdit> CreateAddForm { get; set; }
        public Func<FrmBaseEdit> CreateEditForm { get; set; }

        /// <summary>
        /// 是否对编辑的数据进行同步
        /// </summary>
        public bool IsSyncSetModel { set; get; }

        public override void Init()
        {
            // BLLObj is dereferenced here, so it must be set before Init runs.
            GetListHandle = BLLObj.GetList;

            base.Init();
            if (BtnAdd != null) BtnAdd.Click += BtnAdd_Click;
            if (BtnAddCopy != null) BtnAddCopy.Click += BtnCopyAdd_Click;
            if (BtnEdit != null) BtnEdit.Click += BtnEdit_Click;
            if (BtnDel != null) BtnDel.Click += BtnDelete_Click;
            if (Dgv != null) Dgv.CellDoubleClick += Dgv_DoubleClick;
            if (BtnExit != null)
            {
                BtnExit.Click += (s, e) => BtnExit.Owner.FindForm().Close();
            }

            // The two factories fall back to each other, so setting one serves both add and edit.
            // If both are null they stay null.
            if (CreateAddForm == null)
            {
                CreateAddForm = CreateEditForm;
            }
            if (CreateEditForm == null)
            {
                CreateEditForm = CreateAddForm;
            }
        }
        /// <summary>
        /// When true, a successful edit re-queries from page 1. When false, the edited values are
        /// copied back into the selected row object.
        /// </summary>
        public bool IsAfterRefresh { set; get; }
        public Func<TSaveModel, ApiResult> OnAddShowBefore { set; get; }
        public Func<TSaveModel, ApiResult> OnEditShowBefore { set; get; }
        public Func<TSaveModel, ApiResult> OnDelBefore { set; get; }
        public Action<ApiResult, EditFormArgs> OnEditFinish { set; get; }

        public void BtnAdd_Click(object sender, EventArgs e)
        {
            ShowAdd(false);

        }
        public void BtnCopyAdd_Click(object sender, EventArgs e)
        {
            ShowAdd(true);
        }
        public void BtnEdit_Click(object sender, EventArgs e)
        {
            TListModel info = Dgv.GetSelectedClassData<TListModel>();
            if (info == null) { Owner.ShowMessage("没有选中任何行"); return; }

            var frm = CreateEditForm();
            frm.Text += " 编辑";
            var editArg = new EditFormArgs
            {
                SaveHandle = m => BLLObj.Update(m as TSaveModel),
                SetModel = info,
                IsEditShow = true
            };
            // When the list and save types differ, the edit form gets a fresh TSaveModel filled
            // from the row by CopyObject. Otherwise SaveModel stays unset and the hook receives
            // SetModel.
            if (typeof(TSaveModel) != typeof(TListModel))
            {
                editArg.SaveModel = new TSaveModel();
                editArg.SaveModel.CopyObject(editArg.SetModel);
            }
            if (OnEditShowBefore != null)
            {
                // The hook sees the model as TSaveModel. A result that tests false shows its msg
                // and cancels the edit before the dialog opens.
                var res = OnEditShowBefore((editArg.SaveModel ?? editArg.SetModel) as TSaveModel);
                if (!res)
                {
                    Owner.ShowMessage(res.msg);
                    return;
                }
            }

            var f = frm.ShowDialog(editArg);
            if (f)
            {
                Owner.ShowMessage(f.msg);
                if (IsAfterRefresh)
                {
                    RefreshData();
                }
                else
                {
                    // Copying into the same object the grid shows, then calling Refresh, updates
                    // the row without a new query.
                    info.CopyObject(editArg.SetModel);
                    Dgv.Refresh();
                }
            }
            // Runs after every dialog, successful or not, with the form's EditArg.
            OnEditFinish?.Invoke(f, frm.EditArg);
        }
        public void BtnDelete_Click(object sender, EventArgs e)
        {
            TListModel info = Dgv.GetSelectedClassData<TListModel>();
            if (info == null) { Owner.ShowMessage("没有选中任何行"); return; }
            if (!Owner.ShowQuestion("确实要删除当前记录吗？", "删除确认")) return;

            // If the row object is not already a TSaveModel, its fields are copied into a new one
            // for the hook and for Del.
            var s = info as TSaveModel;
            if (s == null)
            {
                s = new TSaveModel();
                s.CopyObject(info);
            }
            if (OnDelBefore != null)
            {
                var res = OnDelBefore(s);
                if (!res)
                {
                    Owner.ShowMessage(res.msg);
                    return;
                }
            }

            var f = BLLObj.Del(s);
            if (f)
            {
                // Only a successful delete removes the row locally. The result message is shown
                // either way.
                Dgv.DelDataSource(info);
            }
            Owner.ShowMessage(f.msg);
        }

        protected virtual void Dgv_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when the edit button is visible and enabled, so disabling
            // the button also blocks this path.
            if (!BtnEdit.Visible || !BtnEdit.Enabled)
            {
                return;
            }
            BtnEdit_Click(sender, e);
        }
    }
}
