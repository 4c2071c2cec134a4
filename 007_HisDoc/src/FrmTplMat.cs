/*
 * Shows material templates on the left and the items of the selected template on the right.
 * Searching, paging and adding, editing or deleting templates are handed to a FormCrudEx object,
 * which the Load handler wires up after it binds the drug search box and the use-scene list. Each
 * time a template is selected, its items are reloaded from TplMatBLL. An item is saved through the
 * input row: a new item needs a drug picked in the search box, while double-clicking a row sets
 * EditModel so that saving updates that row. With IsSelectTpl set, the edit toolbar is hidden and
 * the select button returns the template and its items with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com;
using His.Com.Doc;
using static His.Com.Doc.TplMat;
using His.Com.Win;
using His.DBModel;
using His.Doc.DaBLL;

namespace His.Doc
{
    public partial class FrmTplMat : FrmBase
    {
        /// <summary>
        /// Used both by the CRUD helper for templates and directly for item loading, saving,
        /// removal and sort order.
        /// </summary>
        private TplMatBLL BLLObj { get; } = new TplMatBLL();
        /// <summary>
        /// Read by the Load handler to choose which toolbar shows, so it must be set before the
        /// form loads; it is also sent as IsCurrUser on every template search.
        /// </summary>
        public bool IsSelectTpl { get; set; } = false;
        private FormCrudEx<ArgSearch, Doc_Tpl_Mat> TplCrudForm { get; set; }

        public FrmTplMat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by tsBtnSelected_Click, together with SelectedTplItems, just before the dialog
        /// closes with OK.
        /// </summary>
        public Doc_Tpl_Mat SelectedTpl { get; private set; }

        public List<Doc_Tpl_MatItem> SelectedTplItems { get; private set; }

        #region 初始化
        /// <summary>
        /// All controls and callbacks are assigned before Init is called, so Init receives a fully
        /// configured helper.
        /// </summary>
        private void InitCrud()
        {
            TplCrudForm = new FormCrudEx<ArgSearch, Doc_Tpl_Mat>();
            TplCrudForm.BLLObj = BLLObj;
            TplCrudForm.BtnAdd = tsBtnAddTpl;
            TplCrudForm.BtnDel = tsBtnDeleteTpl;
            TplCrudForm.BtnEdit = tsBtnEditTpl;
            TplCrudForm.BtnSearch = tsBtnSearchTpl;
            TplCrudForm.Dgv = dgvTpl;
            TplCrudForm.Owner = this;
            TplCrudForm.PageNav = ucPageNav;
            TplCrudForm.TxtSearch = tsTxtSearchTpl;

            TplCrudForm.CreateAddForm = CreateAddForm;
            TplCrudForm.OnSearchBefore = SearchBefore;
            TplCrudForm.OnAddShowBefore = ShowAddBefore;
            TplCrudForm.OnEditShowBefore = null;
            TplCrudForm.IsSyncSetModel = true;

            TplCrudForm.BtnExit = tsbtnExit;

            TplCrudForm.Init();
        }

        private FrmBaseEdit CreateAddForm()
        {
            return new FrmTplMatEdit();
        }

        /// <summary>
        /// Runs before each template search, filling the filter from the scene drop-down and
        /// including invalid templates.
        /// </summary>
        private void SearchBefore(ArgSearch arg)
        {
            arg.UseScene = (int)tsCoBoxUseScene.ToEnum<EmDocUseScene>() ;
            arg.IsCurrUser = IsSelectTpl;
            arg.HasInvalid = true;
        }

        /// <summary>
        /// Fills defaults for a new template from the pager and the logged-in user; for example,
        /// with 12 templates listed, the new SortNo is 13.
        /// </summary>
        private ApiResult ShowAddBefore(Doc_Tpl_Mat model)
        {
            model.SortNo = ucPageNav.RecordCount + 1;
            model.DeptId = LoginUser.DeptId;
            model.DeptName = LoginUser.DeptName;
            model.DoctorId = LoginUser.UserId;
            model.DoctorName = LoginUser.UserName;
            model.UseSceneName = "科室";
            return ApiResult.RetOK("");
        }

        /// <summary>
        /// Null means the input row is creating a new item; otherwise it holds the grid item being
        /// edited.
        /// </summary>
        private Doc_Tpl_MatItem EditModel { get; set; }

        /// <summary>
        /// Supplies rows to the drug search box, limited to the material storage type.
        /// </summary>
        private List<Med_Drug> SearchDrug(string searchVal)
        {
            List<Med_Drug> list = QueryHelper.M.GetMedDrug(arg =>
            {
                arg.StoType = (int)His.Com.Enums.EmStoType.材料;
                arg.SearchVal = searchVal;
            });
            return list;
        }

        /// <summary>
        /// Returns to new-item mode and unlocks the name box that a double-click made read-only.
        /// </summary>
        private void ClearInput()
        {
            EditModel = null;
            txtDrugName.Enabled = true;
            txtDrugName.ReadOnly = false;
            txtUnit.SetDefault();
            txtSpecs.SetDefault();
            txtSellPrice.SetDefault();
            txtCount.SetDefault();
            txtDrugName.SetDefault();
            txtDrugName.Focus();
            dgvTplItem.ClearSelectedRows();
        }
        #endregion

        /// <summary>
        /// When no template is selected, the item grid is emptied instead of queried.
        /// </summary>
        private void RefreshItem()
        {
            Doc_Tpl_Mat model = dgvTpl.GetSelectedClassData<Doc_Tpl_Mat>();
            if (model == null)
            {
                this.dgvTplItem.DataSource = null;
                return;
            }
            List<Doc_Tpl_MatItem> list = BLLObj.GetItemData(model.Id);
            dgvTplItem.DataSource = list;
        }

        /// <summary>
        /// The chosen drug is kept in txtDrugName.Tag, which btnSaveItem_Click reads for a new
        /// item; the count starts at 1.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt== txtDrugName)
            {
                Med_Drug model = selItem as Med_Drug;
                txtDrugName.Tag = model;
                txtSpecs.Text = model.Specs;
                txtSellPrice.Value = model.SellPrice;
                txtUnit.Text = model.MinUnit;
                txtCount.Value = 1;
                txtCount.FocusSelectAll();
            }
        }

        private bool SetItemSortNo(Doc_Tpl_MatItem model, EditText txt)
        {
            // The new sort number comes from the txtSortNo editor, not from the model.
            var result = BLLObj.SetSortNo(new ArgSetSortNo { Id = model.Id, SortNo = (int)this.txtSortNo.Value });
            ShowMessage(result.msg);
            if (result)
            {
                return true;
            }
            return false;
        }

        #region 事件

        /// <summary>
        /// The search box and scene list are bound before InitCrud, and the first RefreshData runs
        /// after it, so the first search already sees the selected scene.
        /// </summary>
        private void FrmTplMat_Load(object sender, EventArgs e)
        {
            var arg = new ArgInitCoBoxGrid
            {
                Txt = txtDrugName,
                GetDataSource = SearchDrug,
            };
            InitCoBoxGrid(arg);

            tsCoBoxUseScene.BindEnum<EmDocUseScene>(true);

            dgvTplItem.MultiSelect = true;

            tsTplEdit.Visible = !IsSelectTpl;
            tsBtnSelected.Visible = IsSelectTpl;

            InitCrud();
            TplCrudForm.RefreshData();

            // Lets the SortNo column of the item grid be edited in place through txtSortNo,
            // committed by SetItemSortNo.
            this.dgvTplItem.SetInputEdit<Doc_Tpl_MatItem>(nameof(Doc_Tpl_MatItem.SortNo), this.txtSortNo, SetItemSortNo, null, true);
        }
        #endregion

        private void dgvTpl_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Drops a pending item edit so it cannot be saved against the newly selected template.
            if (EditModel != null) ClearInput();
            RefreshItem();
        }

        private void tsBtnRefeshItem_Click(object sender, EventArgs e)
        {
            RefreshItem();
        }

        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要清除当前输入信息吗？", "清除确认")) return;
            ClearInput();
        }

        private void tsBtnRemoveItem_Click(object sender, EventArgs e)
        {
            Doc_Tpl_MatItem model = this.dgvTplItem.GetSelectedClassData<Doc_Tpl_MatItem>();
            if (model == null)
            {
                ShowMessage("没有选中的项目");
                return;
            }
            if (!ShowQuestion("是否要移除当前项", "移除确认")) return;
            ApiResult result = BLLObj.DelItem(model.Id);
            ShowMessage(result.msg);
            if (result)
            {
                RefreshItem();
            }
        }

        /// <summary>
        /// Shared by the price and count boxes: Enter moves focus to the save button.
        /// </summary>
        private void txtOnceDosage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSaveItem.Focus();
            }
        }

        /// <summary>
        /// Loads the clicked item for editing; the name is locked, so only the count can change the
        /// saved item.
        /// </summary>
        private void dgvTplItem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditModel = dgvTplItem.GetSelectedClassData<Doc_Tpl_MatItem>();
            if (EditModel == null) return;
            txtDrugName.ReadOnly = true;
            txtDrugName.Text = EditModel.ItemName;
            txtSpecs.Text = EditModel.Specs;
            txtSellPrice.Value = EditModel.SellPrice;
            txtUnit.Text = EditModel.Unit;
            txtCount.Value = EditModel.Count;
            txtCount.FocusSelectAll();
        }

        private void tsBtnSelected_Click(object sender, EventArgs e)
        {
            Doc_Tpl_Mat tpl = dgvTpl.GetSelectedClassData<Doc_Tpl_Mat>();
            if (tpl == null)
            {
                ShowMessage("未选中模板");
                return;
            }
            // An empty item list blocks selection.
            if (this.dgvTplItem.Rows.Count == 0)
            {
                ShowMessage("该模板项目为空");
                return;
            }
            SelectedTpl = tpl;
            // The caller receives the grid's own list, not a copy.
            this.SelectedTplItems = this.dgvTplItem.DataSource as List<Doc_Tpl_MatItem>;
            this.DialogResult = DialogResult.OK;
        }

        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            Doc_Tpl_Mat tpl = dgvTpl.GetSelectedClassData<Doc_Tpl_Mat>();
            if (tpl == null)
            {
                ShowMessage("没有选中模板");
                return;
            }
            // A new item needs a drug from the search box; an edited item keeps its ItemId.
            bool isNew = EditModel == null;
            if (isNew)
            {
                Med_Drug drug = this.txtDrugName.Tag as Med_Drug;
                if (drug == null)
                {
                    ShowMessage("没有选中材料");
                    return;
                }
                EditModel = new Doc_Tpl_MatItem();
                EditModel.ItemId = drug.Id;
                // A new item goes last, for example after 4 rows its SortNo is 5.
                EditModel.SortNo = this.dgvTplItem.Rows.Count + 1;
            }
            EditModel.TplId = tpl.Id;
            // The decimal count is cast to int, which drops any fraction (2.7 becomes 2).
            EditModel.Count =(int)this.txtCount.Value;
            var result = BLLObj.SaveItem(EditModel);
            ShowMessage(result.msg);
            if (!result)
            {
                // On failure a new item returns to new-item mode, so the next save builds a fresh
                // model; an edit reloads the grid instead.
                if (isNew) EditModel = null; else RefreshItem();
                return;
            }
            ClearInput();
            RefreshItem();
        }
      
    }
}
