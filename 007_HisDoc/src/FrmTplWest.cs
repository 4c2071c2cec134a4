/*
 * Lists western-prescription templates on the left and the drug items of the selected template on
 * the right, where items can be added, edited, grouped, reordered and removed. Template add, edit,
 * delete, search and paging are handed to a FormCrudEx built in InitCrud during Load. Selecting a
 * template reloads its items through BLLObj.GetItemData. Item fields are bound to model properties
 * through dcm1, and drug or frequency lookups fill them; edits to days, dosage or count recompute
 * the dispense quantity in ResetSellCount from FrequencyList. EditModel decides whether a save
 * inserts (null) or updates. With IsSelectTpl set, the form acts as a picker: the template toolbar
 * hides and tsBtnSelected returns the chosen template with DialogResult.OK.
 */
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Com;
using static His.Com.Doc.TplWest;
using His.Com.Win;
using His.Com.Enums;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using His.Com.Doc;

namespace His.Doc
{
    public partial class FrmTplWest : FrmBase
    {
        /// <summary>
        /// Assigned only in tsBtnSelected_Click, right before DialogResult is set to OK, so callers
        /// read it after the dialog returns.
        /// </summary>
        public Doc_Tpl_West SelectedTpl { get; private set; }

        FormCrudEx<ArgSearch, Doc_Tpl_West> TplCrudForm { get; set; }

        /// <summary>
        /// 初始化Crud表达
        /// </summary>
        private void InitCrud()
        {
            // Connects the left toolbar, grid, pager and search box to the generic CRUD helper.
            // Searches pass through SearchBefore and new records through ShowAddBefore; edits have
            // no pre-show hook.
            TplCrudForm = new FormCrudEx<ArgSearch, Doc_Tpl_West>
            {
                BLLObj = BLLObj,
                BtnAdd = tsBtnAddTpl,
                BtnDel = tsBtnDeleteTpl,
                BtnEdit = tsBtnEditTpl,
                BtnSearch = tsBtnSearchTpl,
                Dgv = dgvTpl,
                Owner = this,
                PageNav = ucPageNav,
                TxtSearch = tsTxtSearchTpl,
                CreateAddForm = CreateAddForm,
                OnSearchBefore = SearchBefore,
                OnAddShowBefore = ShowAddBefore,
                OnEditShowBefore = null,
                IsSyncSetModel = true,
                BtnExit = tsbtnExit
            };
            // Runs only after every property above is assigned; Load calls RefreshData right after
            // this.
            TplCrudForm.Init();
        }

        /// <summary>
        /// 创建增加界面
        /// </summary>
        /// <returns></returns>
        private FrmBaseEdit CreateAddForm()
        {
            return new FrmTplWestEdit();
        }

        /// <summary>
        /// 在界面搜索之前
        /// </summary>
        /// <param name="arg"></param>
        private void SearchBefore(ArgSearch arg)
        {
            // Reads the combo that Load binds to EmDocUseScene before InitCrud, so the first
            // RefreshData already sees a bound selection.
            arg.UseScene = (int)tsCoBoxUseScene.ToEnum<EmDocUseScene>();
            // Passes the picker-mode flag through; invalid templates are always included in the
            // query.
            arg.IsCurrUser = IsSelectTpl;
            arg.HasInvalid = true;
        }

        /// <summary>
        /// 在显示添加窗口之前
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private ApiResult ShowAddBefore(Doc_Tpl_West model)
        {
            // Places the new template after the existing ones: with 12 records in the pager,
            // SortNo becomes 13. Owner fields come from the logged-in user, and the method always
            // reports success.
            model.SortNo = ucPageNav.RecordCount + 1;
            model.DeptId = LoginUser.DeptId;
            model.DeptName = LoginUser.DeptName;
            model.DoctorId = LoginUser.UserId;
            model.DoctorName = LoginUser.UserName;
            model.UseSceneName = "科室";
            return ApiResult.RetOK("");
        }

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public FrmTplWest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means the next save inserts a new item. A double-click on an item row sets it so
        /// the save updates that item, and ClearInput resets it to null.
        /// </summary>
        private Doc_Tpl_WestItem EditModel { get; set; }

        /// <summary>
        /// Loaded once in Load. ResetSellCount finds the entry whose FrequencyCode matches the
        /// typed code.
        /// </summary>
        private List<Dict_Frequency> FrequencyList { get; set; }

        private List<Med_Drug> SearchDrug(string searchVal)
        {
            
            // Limits the drug lookup to the 西药 store type and matches on the typed text.
            return QueryHelper.M.GetMedDrug(arg =>
            {
                arg.StoType = (int)EmStoType.西药;
                arg.SearchVal = searchVal;
            });
        }

        private void ResetSellCount()
        {
            // Leaves the current sell count untouched when days or pack count is not positive,
            // which also keeps the pack-unit division below from dividing by zero.
            if (txtUsageDay.Value <= 0 || txtPackCount.Value <= 0) return;
            //根据频次获取这个天数，需要领的药品数量
            var fre = FrequencyList.Find(s => s.FrequencyCode == txtFrequencyCode.Text);
            // An unknown or empty frequency code gives a sell count of 0.
            if (fre == null)
            {
                txtSellCount.Value = 0;
                return;
            }
            var preDayCount = fre.GetCountByDay(txtUsageDay.Value);
            // Example: if GetCountByDay returns 9 for 3 days and the once count is 2 with a pack
            // count of 12, split mode gives ceil(9*2)=18 minimum units. Pack mode gives
            // ceil(18/12)=2 packs.
            if (chBoxIsMinUnit.Checked)
                txtSellCount.Value = Math.Ceiling(preDayCount * txtOnceCount.Value);
            else
                txtSellCount.Value = Math.Ceiling(preDayCount * txtOnceCount.Value / txtPackCount.Value);
        }

        /// <summary>
        /// 只需要输入用量或剂量其中一个即可，通过单次最小剂量计算出另外一个
        /// 因为最后药房需要用到的是单次用量，所以可以切换是根据那个参数换算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtRest_KeyUp(object sender, KeyEventArgs e)
        {
            // Recalculates only for digit keys (top row or numpad), Backspace and Delete. Arrows,
            // Tab and the decimal point are ignored.
            if (e.KeyCode != Keys.Back
                && e.KeyCode != Keys.Delete
                && (e.KeyCode > Keys.D9 || e.KeyCode < Keys.D0) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
                return;
            // Days affect only the sell count, not the dosage pair.
            if (sender == txtUsageDay)
            {
                ResetSellCount();
                return;
            }

            if (sender == txtOnceCount)
            {
                // Count and dosage are linked through the drug's minimum dosage. Editing one
                // rewrites the other, and the sell count is then recomputed from the new once
                // count.
                txtOnceDosage.Value = DrugDosageHelper.GetOnceDosage(txtMinDosage.Value, txtOnceCount.Value);
                ResetSellCount();
            }
            else if (sender == txtOnceDosage)
            {
                txtOnceCount.Value = DrugDosageHelper.GetOnceCount(txtMinDosage.Value, txtOnceDosage.Value);
                ResetSellCount();
            }
        }

        /// <summary>
        /// Attached in Load to the three inputs. It repeats the key-up recalculation when focus
        /// leaves, so values that were pasted or typed with ignored keys still update the dependent
        /// fields.
        /// </summary>
        private void TxtOnce_Leave(object sender, EventArgs e)
        {
            if (sender == txtUsageDay)
            {
                ResetSellCount();
                return;
            }

            if (sender == txtOnceCount)
            {
                txtOnceDosage.Value = DrugDosageHelper.GetOnceDosage(txtMinDosage.Value, txtOnceCount.Value);
                ResetSellCount();
            }
            else if (sender == txtOnceDosage)
            {
                txtOnceCount.Value = DrugDosageHelper.GetOnceCount(txtMinDosage.Value, txtOnceDosage.Value);
                ResetSellCount();
            }

        }

        private void ClearInput()
        {
            // Empties every dcm1-bound control first, then restores the configured default day
            // count. Dropping EditModel and the row selection makes the next save an insert.
            dcm1.SetControlValueEmpty();
            EditModel = null;
            txtUsageDay.Value = ConfigServer.Doc.Opt_West_OrderDays;
            txtFrequencyCode.Tag = null;
            dgvTplItem.ClearSelectedRows();
            txtDrugName.Focus();
        }

        private void RefreshItem()
        {
            var record = dgvTpl.GetSelectedClassData<Doc_Tpl_West>();
            // With no template selected, the item grid is emptied instead of queried.
            if (record == null)
                dgvTplItem.DataSource = null;
            else
            {
                var list = BLLObj.GetItemData(record.Id);
                dgvTplItem.DataSource = list;
            }
        }

        /// <summary>
        /// Called when an entry is picked from a lookup grid. For a drug, the drug's OnceDosage
        /// goes into the count or dosage field according to OnceCountUnit, and only that field
        /// stays a tab stop.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt == txtDrugName)
            {
                var record = selItem as Med_Drug;
                dcm1.SetObjectToControl(record);
                if (record.OnceCountUnit)
                {
                    txtOnceCount.Value = record.OnceDosage;
                    txtOnceCount.FocusSelectAll();
                    txtOnceCount.TabStop = true;
                    txtOnceDosage.TabStop = false;
                }
                else
                {
                    txtOnceDosage.Value = record.OnceDosage;
                    txtOnceDosage.FocusSelectAll();
                    txtOnceDosage.TabStop = true;
                    txtOnceCount.TabStop = false;
                }
                chBoxIsMinUnit.Enabled = record.SplitByOpt;
                // Setting Checked raises chBoxIsMinUnit_CheckedChanged only when the value
                // actually changes; the explicit ResetSellCount below covers the unchanged case.
                chBoxIsMinUnit.Checked = record.SplitByOpt;
                txtRemark.Clear();
                ResetSellCount();
            }
            else if (txt == txtFrequencyCode)
            {
                var by = selItem as Dict_Frequency;
                txtFrequencyCode.Text = by.FrequencyCode;
                txtFrequencyName.Text = by.FrequencyName;
                // The chosen frequency is kept in Tag until ClearInput resets it.
                txt.Tag = by;
                ResetSellCount();
            }
        }

        /// <summary>
        /// Save callback for inline editing of the SortNo column. It sends txtSortNo's value for
        /// the item, shows the server message and returns whether the call succeeded.
        /// </summary>
        private bool SetItemSortNo(Doc_Tpl_WestItem model, EditText txt)
        {
            var ret = BLLObj.SetSortNo(new Com.ArgSetSortNo { Id = model.Id, SortNo = (int)txtSortNo.Value });
            ShowMessage(ret.msg);
            return ret ? true : false;
        }

        private void FrmTplWest_Load(object sender, EventArgs e)
        {
            // Loaded first because ResetSellCount, reachable from the lookups set up below,
            // searches this list.
            FrequencyList = QueryHelper.M.GetFrequency("");
            ArgInitCoBoxGrid arg = new ArgInitCoBoxGrid()
            {
                Txt = txtDrugName,
                GetDataSource = SearchDrug,
            };
            ComboxGridHelper.SetFrequencyCoGrid(this, txtFrequencyCode);
            ComboxGridEx.SetDictCoGrid(this, txtUsage, "用法", EmDictType.Drug_Usage);

            InitCoBoxGrid(arg);
            txtOnceCount.Leave += TxtOnce_Leave;
            txtUsageDay.Leave += TxtOnce_Leave;
            txtOnceDosage.Leave += TxtOnce_Leave;
            tsCoBoxUseScene.BindEnum<EmDocUseScene>(true);
            // Multiple selection is needed so tsBtnGroup can group two or more items.
            dgvTplItem.MultiSelect = true;
            // Picker mode hides template editing and shows the select button; normal mode does the
            // opposite.
            tsTplEdit.Visible = !IsSelectTpl;
            tsBtnSelected.Visible = IsSelectTpl;
            // Runs after the use-scene combo is bound, because RefreshData triggers SearchBefore,
            // which reads that combo.
            InitCrud();
            TplCrudForm.RefreshData();
            // The SortNo cell is edited through txtSortNo, and each edit is saved through
            // SetItemSortNo.
            dgvTplItem.SetInputEdit<Doc_Tpl_WestItem>(nameof(Doc_Tpl_WestItem.SortNo), txtSortNo, SetItemSortNo);
            dgvTplItem.AddBraceGroup(nameof(Doc_Tpl_WestItem.DrugName), nameof(Doc_Tpl_WestItem.GroupNo));
        }
        
        private void dgvTpl_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A half-typed new item (EditModel null) survives a template switch. An item loaded
            // for editing is discarded so it cannot be saved under another template.
            if (EditModel != null) ClearInput();
            RefreshItem();
        }

        private void tsBtnRefeshItem_Click(object sender, EventArgs e)
        {
            RefreshItem();
        }

        private void tsBtnGroup_Click(object sender, EventArgs e)
        {
            var list = dgvTplItem.GetSelectedAllRow<Doc_Tpl_WestItem>();
            // Grouping needs at least two selected items. All of them go to SetGroupNo under the
            // first item's TplId.
            if (list == null || list.Length < 2)
            {
                ShowMessage("需要选择两个药品以上");
                return;
            }
            if (!ShowQuestion("确实要队选中记录进行分组吗？", "分组确认")) return;
            var mode = list.First();
            var ret = BLLObj.SetGroupNo(new ArgSetGroupNo
            {
                TplId= mode.TplId,
                ItemIds = list.Select(s => s.Id).ToArray(),
            });
            ShowMessage(ret.msg);
            if (ret) RefreshItem();
        }

        private void tsBtnGroupCancel_Click(object sender, EventArgs e)
        {
            var mode = dgvTplItem.GetSelectedClassData<Doc_Tpl_WestItem>();
            if (mode == null)
            {
                ShowMessage("没有选中的记录");
                return;
            }
            // Cancelling removes the whole group on the server, not just the selected item.
            if(mode.GroupNo.IsEmpty())
            {
                ShowMessage("当前药品没有分组");
                return;
            }
            if (!ShowQuestion("确实要取消分组吗? 该分组将全部取消", "取消分组确认")) return;
            var ret = BLLObj.CancelGroupNo(new ArgCancelGroupNo
            {
                TplId = mode.TplId,
                GroupNo = mode.GroupNo
            });
            // Reloads the items before the message is shown, so the grid already reflects the
            // result.
            if (ret) tsBtnRefeshItem_Click(sender, e);
            ShowMessage(ret.msg);
        }

        private void tsBtnClear_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要清除当前输入信息吗？", "清除确认")) return;
            ClearInput();
        }

        private void tsBtnRemoveItem_Click(object sender, EventArgs e)
        {
            var mode = dgvTplItem.GetSelectedClassData<Doc_Tpl_WestItem>();
            if (mode == null)
            {
                ShowMessage("没有选中的项目");
                return;
            }
            if (!ShowQuestion("是否要移除当前项", "移除确认")) return;
            var ret = BLLObj.DelItem(mode.Id);
            ShowMessage(ret.msg);
            if (ret) RefreshItem();
        }

        private void dgvTplItem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Loading the row into the editor makes the next btnSaveItem_Click update this item
            // instead of inserting.
            EditModel = dgvTplItem.GetSelectedClassData<Doc_Tpl_WestItem>();
            if (EditModel == null) return;
            dcm1.SetObjectToControl(EditModel);
        }

        private void chBoxIsMinUnit_CheckedChanged(object sender, EventArgs e)
        {
            ResetSellCount();
            // txtMinUnit and txtPackUnit share the same position, so only the unit that matches
            // the split mode is visible.
            txtMinUnit.Visible = chBoxIsMinUnit.Checked;
            txtPackUnit.Visible = !chBoxIsMinUnit.Checked;
        }

        private void btnSaveItem_Click(object sender, EventArgs e)
        {
            var tpl = dgvTpl.GetSelectedClassData<Doc_Tpl_West>();
            if (tpl == null)
            {
                ShowMessage("没有选中模板");
                return;
            }
            // Captured before EditModel is created, because after the next line EditModel is no
            // longer null. A new item is appended: with 5 rows, its SortNo is 6.
            bool isInsert = EditModel == null;
            if (EditModel == null) EditModel = new Doc_Tpl_WestItem();
            dcm1.GetObjectByControl(EditModel);
            EditModel.TplId = tpl.Id;
            if (isInsert) EditModel.SortNo = dgvTplItem.Rows.Count + 1;
            var ret = BLLObj.SaveItem(EditModel);
            ShowMessage(ret.msg);
            // On failure the model is kept, the grid is reloaded from the server and focus moves
            // to the control bound to the failing property.
            if (!ret)
            {
                RefreshItem();
                // The result's FailProperty names the model property that failed, and dcm1 focuses
                // the control bound to it.
                dcm1.SetControlFocus(ret.data.FailProperty);
            }
            else
            {
                // Clears EditModel first so the next save is an insert, then reloads the items.
                ClearInput();
                RefreshItem();
            }
        }

        private void tsBtnSelected_Click(object sender, EventArgs e)
        {
            var mode = dgvTpl.GetSelectedClassData<Doc_Tpl_West>();
            if (mode == null)
            {
                ShowMessage("未选中模板");
                return;
            }
            // Refuses a template whose displayed item list is empty.
            if(dgvTplItem.Rows.Count==0)
            {
                ShowMessage("该模板项目为空");
                return;
            }
            SelectedTpl = mode;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
