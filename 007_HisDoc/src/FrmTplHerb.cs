/*
 * Maintains herbal prescription templates in a two-pane form. The left grid lists templates
 * through a FormCrudEx helper, which handles searching, paging, adding, editing and deleting. The
 * right side shows the selected template's drug items and its prescription-level fields. Selecting
 * a template reloads its items and copies the template's header values into those inputs, and the
 * toolbar save writes them back. Items are inserted or updated through the drug entry row, where a
 * null EditModel means insert. With IsSelectTpl set, the toolbar save button and the template
 * add/edit/delete toolbar are hidden, and the select button returns the chosen template and its
 * items through DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win.Extend;
using EvtaVia.Win;
using His.Doc.DaBLL;
using EvtaVia.Win.Controls;
using His.Com.Enums;
using His.Com.Win;
using EvtaVia.Tools;

namespace His.Doc
{
    /// <summary>
    /// 中药处方模板维护
    /// </summary>
    public partial class FrmTplHerb : FrmBase
    {

        /// <summary>
        /// Handed to the CRUD helper in InitCrud and also called directly to load, save, delete and
        /// re-sort items and to save templates.
        /// </summary>
        TplHerbBLL BLLObj { get; } = new TplHerbBLL();
        /// <summary>
        /// Must be set before Load, because FrmTplHerb_Load reads it to switch toolbar visibility
        /// and SearchBefore sends it as IsCurrUser on every search.
        /// </summary>
        public bool IsSelectTpl { get; set; } = false;

        public FrmTplHerb()
        {
            InitializeComponent();

        }

        #region 公开属性
        /// <summary>
        /// 被选中的模板
        /// </summary>
        public His.DBModel.Doc_Tpl_Herb SelectedTpl { get; private set; }

        /// <summary>
        /// 被选中的模板项
        /// </summary>
        public List<His.DBModel.Doc_Tpl_HerbItem> SelectedTplItems { get; private set; }
        #endregion

        /// <summary>
        /// Stays null until InitCrud runs, and FrmTplHerb_Load calls InitCrud before RefreshData.
        /// </summary>
        private FormCrudEx<Com.Doc.TplHerb.ArgSearch, DBModel.Doc_Tpl_Herb> TplCrudForm { get; set; }
        private void InitCrud()
        {
            // Binds the template toolbar, grid, search box and pager to the helper; the add and
            // search hooks below customise its flow, and no hook runs before showing the edit
            // form.
            TplCrudForm = new FormCrudEx<Com.Doc.TplHerb.ArgSearch, DBModel.Doc_Tpl_Herb>()
            {
                BLLObj = this.BLLObj,
                //窗体控件
                BtnAdd = this.tsBtnAddTpl,
                BtnDel = this.tsBtnDeleteTpl,
                BtnEdit = this.tsBtnEditTpl,
                BtnSearch = this.tsBtnSearchTpl,
                Dgv = this.dgvTpl,
                Owner = this,
                PageNav = ucPageNav,
                TxtSearch = this.tsTxtSearchTpl,
                //委托
                CreateAddForm = CreateAddForm,
                OnSearchBefore = SearchBefore,
                OnAddShowBefore = ShowAddBefore,
                OnEditShowBefore = null,
                IsSyncSetModel = true,
                BtnExit = this.tsbtnExit
            };
            TplCrudForm.Init();

        }

        /// <summary>
        /// Factory the helper calls to obtain the dialog it shows when adding a template.
        /// </summary>
        private EvtaVia.Win.FrmBaseEdit CreateAddForm()
        {
            return new FrmTplHerbEdit();
        }

        /// <summary>
        /// Runs before each template query; the scene combo's selection is converted to
        /// EmDocUseScene and passed as an int, and HasInvalid is always true.
        /// </summary>
        private void SearchBefore(Com.Doc.TplHerb.ArgSearch arg)
        {
            arg.UseScene = (int)ComBoxExtend.ToEnum<Com.Doc.EmDocUseScene>(tsCoBoxUseScene);
            arg.IsCurrUser = this.IsSelectTpl;
            arg.HasInvalid = true;
        }

        /// <summary>
        /// Prefills a new template. SortNo is one past the pager's record count, so with 12 records
        /// the new template gets 13. Department and doctor come from the logged-in user. Returns a
        /// success result, so the add continues.
        /// </summary>
        private ApiResult ShowAddBefore(DBModel.Doc_Tpl_Herb model)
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
        /// Item being edited in the entry row; while null, the next item save inserts a new item
        /// instead of updating.
        /// </summary>
        DBModel.Doc_Tpl_HerbItem EditModel { get; set; }

        /// <summary>
        /// Data source for the drug name combo grid; only drugs of store type 中药 that match the
        /// typed text are queried.
        /// </summary>
        List<DBModel.Med_Drug> SearchDrug(string searchVal)
        {
            var list = Com.Win.QueryHelper.M.GetMedDrug(arg =>
            {
                arg.StoType = (int)EmStoType.中药;
                arg.SearchVal = searchVal;
            });
            return list;
        }

        private void ClearInput()
        {
            // Dropping EditModel here makes the next save insert rather than overwrite the
            // previously edited item.
            EditModel = null;
            this.txtSpecs.SetDefault();
            this.txtOnceDosage.SetDefault();
            this.txtUsage.SetDefault();
            this.txtDrugName.SetDefault();
            txtDrugName.Focus();
            this.dgvTplItem.ClearSelectedRows();
        }
        /// <summary>
        /// 刷新项
        /// </summary>
        /// <param name="isSetTpl">是否根据选中模板更新主处方信息</param>
        private void RefreshItem(bool isSetTpl = false)
        {
            // With no template selected, the item grid is emptied and the header inputs are left
            // untouched.
            var selTpl = dgvTpl.GetSelectedClassData<His.DBModel.Doc_Tpl_Herb>();
            if (selTpl == null)
            {
                dgvTplItem.DataSource = null;
                return;
            }

            // Only template selection passes true; the refresh button and the post-save reloads
            // keep whatever the user typed in the header.
            if (isSetTpl)
            {
                txtOrderUsage.SetValue(selTpl.UsageCode, selTpl.UsageName);
                txtFrequency.SetValue(selTpl.FrequencyCode, selTpl.FrequencyName);
                txtMakeMode.SetValue(selTpl.MakeMode, selTpl.MakeModeName);
                txtDosageCount.Value = selTpl.DosageCount;
                txtRemark.Text = selTpl.Remark;
            }
            // Items are always re-fetched from the BLL, so the grid shows the stored state rather
            // than local edits.
            var list = BLLObj.GetItemData(selTpl.Id);
            dgvTplItem.DataSource = list;
        }

        /// <summary>
        /// Only a drug pick is handled: the drug object is kept in Tag, its specs and dosage unit
        /// are copied, the dose is reset to 0 and usage to its default, then focus moves to the
        /// dose box.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EvtaVia.Win.Controls.EditText txt, object selItem)
        {
            if (txt == txtDrugName)
            {
                var drug = selItem as DBModel.Med_Drug;
                txtDrugName.Tag = drug;
                txtSpecs.Text = drug.Specs;
                txtOnceDosage.Value = 0;
                txtDosageUnit.Text = drug.DosageUnit;
                //默认的用法也带出来
                txtUsage.SetDefault();
                //定位到单次用量
                txtOnceDosage.FocusSelectAll();
            }
        }

        /// <summary>
        /// Commit callback for in-grid SortNo editing; the value comes from txtSortNo, not from the
        /// txt argument. The BLL message is always shown and the result says whether the edit is
        /// accepted.
        /// </summary>
        private bool SetItemSortNo(DBModel.Doc_Tpl_HerbItem model, EditText txt)
        {
            var res = BLLObj.SetSortNo(new Com.ArgSetSortNo
            {
                Id = model.Id,
                SortNo = (int)txtSortNo.Value
            });
            ShowMessage(res.msg);
            return res ? true : false;
        }

        private void FrmTplHerb_Load(object sender, EventArgs e)
        {
            //药品
            ArgInitCoBoxGrid argCoBoxGrid = new ArgInitCoBoxGrid()
            {
                Txt = txtDrugName,
                GetDataSource = this.SearchDrug
            };

            // Dictionary-backed lookups for the header and usage boxes; the decoction lookup is
            // limited to MakeType 1.
            ComboxGridEx.SetDictCoGrid(this, txtFrequency, "处方频次", EmDictType.Herbs_OrderFrequency);
            ComboxGridEx.SetDictCoGrid(this, txtOrderUsage, "处方用法", EmDictType.Herbs_OrderUsage);
            ComboxGridEx.SetDictCoGrid(this, txtUsage, "用法", EmDictType.Herbs_Usage);
            ComboxGridHelper.SetMakeFeeCoGrid(this, txtMakeMode, arg =>
            {
                //收费类型
                arg.MakeType = 1;
            });
            //加载的事件
            base.InitCoBoxGrid(argCoBoxGrid);

            //作用域
            ComBoxExtend.BindEnum<Com.Doc.EmDocUseScene>(this.tsCoBoxUseScene, true);

            // Overrides the designer's single-select for the item grid.
            this.dgvTplItem.MultiSelect = true;
            tsBtnSave.Visible = tsTplEdit.Visible = !IsSelectTpl;
            tsBtnSelected.Visible = this.IsSelectTpl;
            // InitCrud has to come first, since RefreshData is called on the helper it creates.
            this.InitCrud();
            TplCrudForm.RefreshData();
            this.dgvTplItem.SetInputEdit<DBModel.Doc_Tpl_HerbItem>("SortNo", txtSortNo, SetItemSortNo);
            this.dgvTplItem.AddBraceGroup("DrugName", "GroupNo");
        }

        //选择模板时显示模板项目
        private void dgvTpl_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Discards a half-finished item edit so it cannot be saved under the newly selected
            // template.
            if (EditModel != null) ClearInput();
            RefreshItem(true);
        }
        //刷新项目
        private void tsBtnRefeshItem_Click(object sender, EventArgs e)
        {
            RefreshItem();
        }
        //清除输入的项
        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要清除当前输入信息吗？", "清除确认")) return;
            ClearInput();
        }
        //移除当前的项目
        private void tsBtnRemoveItem_Click(object sender, EventArgs e)
        {
            var curProp = dgvTplItem.GetSelectedClassData<His.DBModel.Doc_Tpl_HerbItem>();
            if (curProp == null)
            {
                ShowMessage("没有选中的项目");
                return;
            }
            if (!ShowQuestion("是否要移除当前项", "移除确认")) return;
            // Deletes by item Id, and the list is reloaded only when the BLL reports success.
            var res = this.BLLObj.DelItem(curProp.Id);
            ShowMessage(res.msg);
            if (res)
            {
                RefreshItem();
            }
        }



        private void txtOnceDosage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the dose box moves focus to the item save button for keyboard-only
                // entry.
                this.btnSaveItem.Focus();
            }
        }
        //选中项显示到录入
        private void dgvTplItem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loads the selected item into the entry row; from now until ClearInput, saving
            // updates this item.
            this.EditModel = this.dgvTplItem.GetSelectedClassData<DBModel.Doc_Tpl_HerbItem>();
            if (EditModel == null) return;
            txtSpecs.Text = EditModel.Specs;
            txtOnceDosage.Value = EditModel.OnceDosage;
            txtDosageUnit.Text = EditModel.Unit;
            txtUsage.SetValue(EditModel.UsageCode,EditModel.UsageName);
            txtDrugName.SetValue(EditModel.DrugId, EditModel.DrugName);
        }
        //选择事件
        private void tsBtnSelected_Click(object sender, EventArgs e)
        {
            var selTpl = dgvTpl.GetSelectedClassData<His.DBModel.Doc_Tpl_Herb>();
            if (selTpl == null)
            {
                ShowMessage("未选中模板");
                return;
            }
            // Rejects a template whose loaded item list is empty.
            if (dgvTplItem.Rows.Count == 0)
            {
                this.ShowMessage("该模板项目为空");
                return;
            }
            SelectedTpl = selTpl;
            // RefreshItem bound a List from GetItemData; the `as` cast yields null for any other
            // source.
            SelectedTplItems = dgvTplItem.DataSource as List<DBModel.Doc_Tpl_HerbItem>;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //保存明细项
        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            var selTpl = dgvTpl.GetSelectedClassData<His.DBModel.Doc_Tpl_Herb>();
            if (selTpl == null)
            {
                ShowMessage("没有选中模板");
                return;
            }
            // isNew is captured before EditModel is created, so SortNo is only assigned to
            // inserts; with 5 rows, a new item gets 6.
            bool isNew = EditModel == null;
            if (EditModel == null) EditModel = new DBModel.Doc_Tpl_HerbItem();
            EditModel.TplId = selTpl.Id;
            // Interpolation turns a null ValueItem into an empty string rather than null.
            EditModel.DrugId = $"{ txtDrugName.ValueItem}";
            EditModel.DrugName = this.txtDrugName.Text;
            EditModel.OnceDosage = txtOnceDosage.Value;
            EditModel.UsageCode = $"{ txtUsage.ValueItem}";
            EditModel.UsageName = txtUsage.Text ?? "";
            if (isNew)
            {
                EditModel.SortNo = dgvTplItem.Rows.Count + 1;
            }
            var res = BLLObj.SaveItem(EditModel);
            ShowMessage(res.msg);
            // On failure the list is reloaded but the inputs are kept, so the user can correct
            // them and retry.
            if (!res)
            {
                RefreshItem();
                return;
            }
            ClearInput();
            //刷新
            RefreshItem();
        }

        //保存处方模板
        private void tsBtnSave_Click(object sender, EventArgs e)
        {
            var selTpl = dgvTpl.GetSelectedClassData<His.DBModel.Doc_Tpl_Herb>();
            if (selTpl == null)
            {
                ShowMessage("未选中模板");
                return;
            }
            // The header values are written onto the selected row's object itself before SaveTpl,
            // and Refresh repaints the grid with them.
            selTpl.UsageCode = $"{txtOrderUsage.ValueItem}";
            selTpl.UsageName = txtOrderUsage.Text;
            selTpl.FrequencyCode = $"{txtFrequency.ValueItem}";
            selTpl.FrequencyName = txtFrequency.Text;
            selTpl.MakeMode = $"{txtMakeMode.ValueItem}";
            selTpl.MakeModeName = txtMakeMode.Text;
            // The decimal dose count is truncated to int, so 7.9 saves as 7.
            selTpl.DosageCount = (int)txtDosageCount.Value;
            selTpl.Remark = this.txtRemark.Text;
            var res = BLLObj.SaveTpl(selTpl);
            ShowMessage(res.msg);
            if (res)
            {
                this.dgvTpl.Refresh();
            }
        }
    }
}
