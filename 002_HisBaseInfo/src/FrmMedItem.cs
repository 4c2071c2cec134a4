/*
 * Runs the treatment item maintenance window. A classification tree on the left filters a paged
 * item grid, and a lower panel, hidden until toggled, lists the materials bound to the selected
 * item. Load builds the tree and wires a generic CRUD helper to the item grid, and only after that
 * subscribes to tree selection, because each selection reruns the search through that helper.
 * ClassifyList and CurrNodeClassify are shared by the tree, the edit dialogs and the batch
 * actions. Two context actions walk the grid rows, query the medical-insurance interface once per
 * item and write back a grade or a price.
 */
using EvtaVia;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.BaseInfo.DaBLL;
using His.Com.BaseInfo;
using static His.Com.BaseInfo.MedDrug;
using static His.Com.BaseInfo.MedItem;
using His.Com.Enums;
using His.Com.Win.MI;
using His.Com.MI.Model;
using His.Com.Win;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace His.BaseInfo
{
    /// <summary>
    /// 诊疗项目管理
    /// </summary>
    public partial class FrmMedItem : FrmBase
    {
        #region 业务对象
        /// <summary>
        /// 对象
        /// </summary>
        private MedItemBLL BLLObj { get; } = new MedItemBLL();
        #endregion


        public FrmMedItem()
        {
            // Only the designer controls exist after construction; the classification tree, both
            // search helpers and the tree selection handler are set up in FrmMedItem_Load.
            InitializeComponent();
        }

        #region 材料
        /// <summary>
        /// 检索对象
        /// </summary>
        private FormQuery<His.Com.BaseInfo.MedDrug.ArgSearch, Med_Drug> QueryMat { get; set; }
        /// <summary>
        /// 材料检索
        /// </summary>
        private void InitMatQuery()
        {
            // Wires the material grid, its pager, its search box and its buttons to
            // BLLObj.GetMatList, with SearchMatBefore shaping every query.
            QueryMat = new FormQuery<His.Com.BaseInfo.MedDrug.ArgSearch, Med_Drug>
            {
                GetListHandle = BLLObj.GetMatList,
                BtnSearch = tsBtnSearchMat,
                BtnADSearch = tsBtnAdSearchMat,
                Dgv = dgvMat,
                Owner = this,
                PageNav = ucPageMaterial,
                TxtSearch = tsTxtSearchMat,
                OnSearchBefore = SearchMatBefore
            };
            // Must run before the material panel is first shown, because tsBtnMaterialView_Click
            // and the grid selection handler call QueryMat.RefreshData.
            QueryMat.Init();
        }
        /// <summary>
        /// 材料检索前
        /// </summary>
        /// <param name="arg"></param>
        private void SearchMatBefore(His.Com.BaseInfo.MedDrug.ArgSearch arg)
        {
            // Sets each filter this form relies on before every search: materials only, invalid
            // ones included, and no relation until the branch below adds one.
            arg.StoType = (int)EmStoType.材料;
            arg.IsCancelQuery = false;
            arg.HasInvalid = true;
            arg.RelationId = null;
            // With the checkbox cleared, the query lists only the materials bound to the selected
            // item, and any typed search text is dropped; with it checked, the search is a free
            // search over all materials.
            if (!tsChBoxSearchMat.Checked)//获取关联
            {
                var vIt = dgv.GetSelectedClassData<Med_Item>();
                if (vIt == null)
                {
                    // With no item row selected there is nothing to relate to, so the query is
                    // cancelled rather than run without the relation filter.
                    arg.IsCancelQuery = true;
                    return;
                }
                arg.RelationId = vIt.Id;
                arg.SearchVal = null;
            }
        }
        #endregion




        #region 检索
        /// <summary>
        /// 检索对象
        /// </summary>
        private FormCrudEx<His.Com.BaseInfo.MedItem.ArgSearch, Med_Item> CrudForm { get; set; }
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitCrud()
        {
            // Binds the item grid, its pager and the edit, delete, copy, search and exit buttons
            // to the shared BLL. tsBtnAdd is not handed over; its designer Click handler builds
            // the new item itself.
            CrudForm = new FormCrudEx<His.Com.BaseInfo.MedItem.ArgSearch, Med_Item>
            {
                BLLObj = this.BLLObj,
                BtnAddCopy = tsBtnCopyAdd,
                BtnDel = tsBtnDelete,
                BtnEdit = tsBtnEdit,
                BtnSearch = tsBtnSearch,
                BtnADSearch = tsAdSearch,
                Dgv = dgv,
                Owner = this,
                PageNav = ucPageItem,
                TxtSearch = tsTxtSearch
                , CreateAddForm = CreateEditForm
                ,
                OnAddShowBefore = ShowAddBefore
                ,
                OnSearchBefore = SearchBefore,
                BtnExit = tsbtnExit
            };
            // Init runs after RefreshClassify in Load, so CreateEditForm already has a
            // ClassifyList to pass to the edit dialog.
            CrudForm.Init();
        }
        /// <summary>
        /// 显示编辑前
        /// </summary>
        /// <returns></returns>
        private ApiResult ShowAddBefore(Med_Item model)
        {
            // Fills a new model with the next item number from the BLL, marks it valid and gives
            // it the unassigned grade name, then returns success so the dialog opens.
            model.ItemNo = BLLObj.GetMaxItemNo();
            model.IsValid = true;
            model.ItemGradeName = "未指定";
            return ApiResult.RetOK("");
        }
        /// <summary>
        /// 检索前
        /// </summary>
        /// <param name="arg"></param>
        private void SearchBefore(His.Com.BaseInfo.MedItem.ArgSearch arg)
        {
            arg.HasInvalid = true;
            // The index follows the combo's item order, so 0 is all, 1 is valid and 2 is invalid;
            // Load starts it at 1.
            arg.ValidStatus = tsCoBoxValidStatus.SelectedIndex;
            // The node Name holds the classification Id, and its tree depth is used as the
            // classification level. With no node selected, the code and level are null and 0.
            arg.ClassifyCode = tv.SelectedNode?.Name;
            arg.ClassifyLevel = tv.SelectedNode?.Level ?? 0;
            // SelectedValue comes from the dictionary bound in Load; with nothing selected, the
            // item type filter is null.
            arg.ItemType = tsCoBoxItemType.ComboBox.SelectedValue?.ToString();
        }
        /// <summary>
        /// 创建方法
        /// </summary>
        /// <returns></returns>
        private FrmBaseEdit CreateEditForm()
        {
            // The dialog gets the cached classification list, so it shows the tree as it was at
            // the last refresh.
            FrmMedItemEdit frm = new FrmMedItemEdit(ClassifyList);
            return frm;
        }
        #endregion

        #region 节点操作
        /// <summary>
        /// 分类数据
        /// </summary>
        private List<Med_Item_Classify> ClassifyList { get; set; }
        /// <summary>
        /// 当前选中分类
        /// </summary>
        private Med_Item_Classify CurrNodeClassify { get; set; }



        /// <summary>
        /// 刷新节点
        /// </summary>
        private void RefreshClassify()
        {
            // Clears the remembered selection, since the rebuilt tree no longer holds the old node
            // objects.
            CurrNodeClassify = null;
            ClassifyList = this.BLLObj.GetClassifys();
            // A null result becomes an empty list, so the synthetic entry below can still be
            // appended and the tree always has a first node.
            if (ClassifyList == null) ClassifyList = new List<Med_Item_Classify>();
            // Appends a synthetic "全部" entry; the predicate passed next picks this entry out among
            // the classifications.
            ClassifyList.Add(new Med_Item_Classify()
            {
                Id = string.Empty,
                ClassifyName = "全部"
            });

            tv.InitTreeViewData<Med_Item_Classify>(ClassifyList, c => c.Id == string.Empty, (node, m) =>
            {
                // Only classification levels 1 to 3 get the batch context menu (search, batch
                // edit, import, export, delete), so the synthetic entry gets none.
                if (m.ClassifyLevel >= 1 && m.ClassifyLevel <= 3)
                {
                    node.ContextMenuStrip = cMenu;
                }
            });
            // Expands the first node and each of its direct children, so two levels of the tree
            // show at once.
            tv.Nodes[0].Expand();

            foreach (TreeNode node in tv.Nodes[0].Nodes)
            {
                node.Expand();
            }
        }
        #endregion

        #region 数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshItemData()
        {
            // Delegates to the CRUD helper, which then calls SearchBefore to collect the tree and
            // combo filters.
            CrudForm.RefreshData();
        }

        #endregion

        private void FrmMedItem_Load(object sender, EventArgs e)
        {
            // The item type combo is bound before the CRUD helper is built, so SearchBefore can
            // read SelectedValue as soon as the first search runs.
            tsCoBoxItemType.ComboBox.BindDict(EmDictType.MedItem_Type);
            tsCoBoxValidStatus.SelectedIndex = 1;
            RefreshClassify();
            InitCrud();
            // The selection is cleared while no AfterSelect handler is attached yet, so this reset
            // starts no search.
            if (tv.SelectedNode != null)
            {
                tv.SelectedNode = null;
            }
            // Subscribed only after InitCrud, because tv_AfterSelect reaches CrudForm.RefreshData
            // and CrudForm would still be null before that.
            tv.AfterSelect += tv_AfterSelect;
            InitMatQuery();
        }
        /// <summary>
        /// 选中操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Remembers the node's classification for the batch actions, shows its path in the
            // status bar and reruns the item search.
            CurrNodeClassify = e.Node.Tag as Med_Item_Classify;
            tsSelNode.Text = e.Node.FullPath;
            tsMenuSearch_Click(sender, e);
        }

        private void tsMenuSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced search condition first, so a plain refresh after a tree
            // selection is not narrowed by an earlier advanced search.
            this.BLLObj.ClearADSql();
            RefreshItemData();
        }

        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            FrmMedItemEdit frm = new FrmMedItemEdit(ClassifyList);

            // Creates the new item as valid for both inpatient and outpatient use, with the
            // unassigned grade and the next item number.
            Med_Item addItem = new Med_Item() { IsInpatient = true, IsOutpatient = true, ItemGradeName = "未指定", IsValid = true, ItemNo = BLLObj.GetMaxItemNo() };
            // Copies the classification chain from the selected node by walking up through Parent.
            // For example, a level 3 node fills Classify1 from its grandparent, Classify2 from its
            // parent and Classify3 from itself. The synthetic root at level 0 fills nothing.
            if (tv.SelectedNode?.Level == 1)
            {
                addItem.Classify1Id = tv.SelectedNode.Name;
                addItem.Classify1Name = tv.SelectedNode.Text;
            }
            else if (tv.SelectedNode?.Level == 2)
            {
                addItem.Classify1Id = tv.SelectedNode.Parent.Name;
                addItem.Classify1Name = tv.SelectedNode.Parent.Text;

                addItem.Classify2Id = tv.SelectedNode.Name;
                addItem.Classify2Name = tv.SelectedNode.Text;
            }
            else if (tv.SelectedNode?.Level == 3)
            {
                addItem.Classify1Id = tv.SelectedNode.Parent.Parent.Name;
                addItem.Classify1Name = tv.SelectedNode.Parent.Parent.Text;

                addItem.Classify2Id = tv.SelectedNode.Parent.Name;
                addItem.Classify2Name = tv.SelectedNode.Parent.Text;

                addItem.Classify3Id = tv.SelectedNode.Name;
                addItem.Classify3Name = tv.SelectedNode.Text;
            }


            // The same object is both the model shown and the model saved through SaveAddItem. The
            // result converts to a success flag, and only on success is the grid refreshed.
            var rResult = frm.ShowDialog(new EditFormArgs { SaveHandle = SaveAddItem, SaveModel = addItem, SetModel = addItem }, null);
            if (rResult)
            {
                RefreshItemData();
                ShowMessage(rResult.msg);
            }
        }
        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnAddClassify_Click(object sender, EventArgs e)
        {
            // The new classification goes under the selected node, so a node whose Tag holds a
            // classification is required.
            Med_Item_Classify pModel = tv.SelectedNode?.Tag as Med_Item_Classify;

            if (pModel == null)
            {
                ShowMessage("没有选中上级分类");
                return;
            }
            // Levels are capped at 3, matching the three Classify fields on an item.
            if (pModel.ClassifyLevel == 3)
            {
                ShowMessage("不支持添加4级分类");
                return;
            }
            FrmMedItemEditClassify frm = new FrmMedItemEditClassify();

            // The child Id is the parent Id plus a two-digit sequence of the parent's direct child
            // count plus one. For example, parent "01" with 2 children gives "0103".
            var model = new Med_Item_Classify()
            {
                PCaptionFull = tv.SelectedNode.FullPath,
                ClassifyLevel = pModel.ClassifyLevel + 1,
                PId = pModel.Id,
                Id = pModel.Id + (tv.SelectedNode.GetNodeCount(false) + 1).ToString("00")
            };
            var rResult = frm.ShowDialog(new EditFormArgs { SaveHandle = SaveAddClassify, SaveModel = model, SetModel = model, IsEditShow = false }, null);
            if (rResult)
            {
                // On success the new node is added under the selected node in place, with Name
                // holding the Id so that SearchBefore and the item dialogs can read it. The tree
                // is not rebuilt.
                TreeNode tn = new TreeNode();
                tn.Name = model.Id;
                tn.Text = model.ClassifyName;
                tn.Tag = model;
                tv.SelectedNode.Nodes.Add(tn);
                ShowMessage(rResult.msg);
            }
        }
        /// <summary>
        /// 编辑分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnEditClassify_Click(object sender, EventArgs e)
        {

            Med_Item_Classify pModel = tv.SelectedNode?.Tag as Med_Item_Classify;

            if (pModel == null)
            {
                ShowMessage("没有选中项目分类");
                return;
            }
            FrmMedItemEditClassify frm = new FrmMedItemEditClassify();
            frm.Text += " 编辑";
            // The selected classification is both the model shown and the model saved. After a
            // successful save the node text is read back from that same object.
            var rResult = frm.ShowDialog(new EditFormArgs { SaveHandle = SaveEditClassify, SetModel = pModel, SaveModel = pModel, IsEditShow = true }, null);
            if (rResult)
            {
                tv.SelectedNode.Text = pModel.ClassifyName;
                tv.SelectedNode.Tag = pModel;
                ShowMessage(rResult.msg);

            }

        }
        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnDelClassify_Click(object sender, EventArgs e)
        {
            Med_Item_Classify pModel = tv.SelectedNode?.Tag as Med_Item_Classify;

            if (pModel == null)
            {
                ShowMessage("没有选中项目分类");
                return;
            }
            if (!ShowQuestion($"确实要移除项目分类:{pModel.ClassifyName} 吗？", "移除确认")) return;
            // The tree node is removed only when the BLL reports success, but the result message
            // is shown either way.
            var rResult = this.BLLObj.DelClassifys(pModel.Id);
            if (rResult)
            {
                tv.SelectedNode.Parent.Nodes.Remove(tv.SelectedNode);
            }
            ShowMessage(rResult.msg);
        }

        private void tsBtnRefeshClassify_Click(object sender, EventArgs e)
        {
            RefreshClassify();
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuBatEdit_Click(object sender, EventArgs e)
        {
            // Batch edit needs both the remembered classification and a live tree node, since the
            // dialog gets the classification Id and level as well as the node path.
            var node = tv.SelectedNode;
            if (CurrNodeClassify == null)
            {
                ShowMessage("未选中分类");
                return;
            }
            if (node == null)
            {
                ShowMessage("未选中节点");
                return;
            }
            // The classification chain is built the same way as in tsBtnAdd_Click, but into locals
            // that go into an anonymous object for the dialog.
            string c1Id = null, c1Nm = null, c2Id = null, c2Nm = null, c3Id = null, c3Nm = null;
            if (node.Level == 1)
            {
                c1Id = node.Name;
                c1Nm = node.Text;
            }
            else if (node.Level == 2)
            {
                c1Id = node.Parent.Name;
                c1Nm = node.Parent.Text;

                c2Id = node.Name;
                c2Nm = node.Text;
            }
            else if (node.Level == 3)
            {
                c1Id = node.Parent.Parent.Name;
                c1Nm = node.Parent.Parent.Text;

                c2Id = node.Parent.Name;
                c2Nm = node.Parent.Text;

                c3Id = node.Name;
                c3Nm = node.Text;
            }
            FrmMedItemEditBat frm = new FrmMedItemEditBat(ClassifyList);
            // The anonymous object only seeds the dialog's display. The ArgBatchUpdate instance is
            // what SaveBatchUpdate sends to the BLL, and the grid is refreshed only on success.
            var rResult = frm.ShowDialog(
                new EditFormArgs()
                {
                    IsEditShow = true,
                    SaveHandle = SaveBatchUpdate,
                    SaveModel = new ArgBatchUpdate(),
                    SetModel = new { ClassifyId = CurrNodeClassify.Id, NodePathFull = node.FullPath, ClassifyLevel = CurrNodeClassify.ClassifyLevel, C1Id = c1Id, C1Nm = c1Nm, C2Id = c2Id, C2Nm = c2Nm, C3Id = c3Id, C3Nm = c3Nm },
                }, null);
            if (rResult)
            {
                RefreshItemData();
                ShowMessage(rResult.msg);
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenu_ImpExcel_Click(object sender, EventArgs e)
        {
            var node = tv.SelectedNode;
            if (node == null)
            {
                ShowMessage("未选中节点");
                return;
            }
            // Only the classification fields of this item are filled; the import dialog gets it
            // through ClassifyModel as the target classification.
            Med_Item vItem = new Med_Item();
            if (node.Level == 1)
            {
                vItem.Classify1Id = tv.SelectedNode.Name;
                vItem.Classify1Name = tv.SelectedNode.Text;
            }
            else if (node.Level == 2)
            {
                vItem.Classify1Id = tv.SelectedNode.Parent.Name;
                vItem.Classify1Name = tv.SelectedNode.Parent.Text;

                vItem.Classify2Id = tv.SelectedNode.Name;
                vItem.Classify2Name = tv.SelectedNode.Text;
            }
            else if (node.Level == 3)
            {
                vItem.Classify1Id = tv.SelectedNode.Parent.Parent.Name;
                vItem.Classify1Name = tv.SelectedNode.Parent.Parent.Text;

                vItem.Classify2Id = tv.SelectedNode.Parent.Name;
                vItem.Classify2Name = tv.SelectedNode.Parent.Text;

                vItem.Classify3Id = tv.SelectedNode.Name;
                vItem.Classify3Name = tv.SelectedNode.Text;
            }
            FrmMedItemImp frm = new FrmMedItemImp();
            frm.Text += " - " + node.FullPath;
            frm.ClassifyModel = vItem;
            // The grid is not refreshed after the import dialog closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// 导出到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenu_ImpOut_Click(object sender, EventArgs e)
        {
            var node = tv.SelectedNode;
            if (CurrNodeClassify == null)
            {
                ShowMessage("未选中分类");
                return;
            }
            if (node == null)
            {
                ShowMessage("未选中节点");
                return;
            }
            if (!ShowQuestion("确实要导出数据吗？", "导出确认")) return;

            // Export uses the remembered classification's level and Id to choose which items to
            // fetch.
            var rResult = BLLObj.GetOutData(new ArgOutData()
            {
                ClassifyLevel = CurrNodeClassify.ClassifyLevel,
                ClassifyId = CurrNodeClassify.Id
            });
            if (!rResult)
            {
                ShowMessage(rResult.msg);
                return;
            }
            var vDt = rResult.data.ToDataTable();
            // The workbook name carries a timestamp to the second, so repeated exports get
            // distinct names.
            ExcelNPOI.SaveAsXls(vDt, $"诊疗项目信息-{DateTime.Now:yyyyMMddHHmmss}", "sheet1");
            ShowMessage("导出完成");
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_BatDelItem_Click(object sender, EventArgs e)
        {

            var node = tv.SelectedNode;
            if (CurrNodeClassify == null)
            {
                ShowMessage("未选中分类");
                return;
            }
            if (node == null)
            {
                ShowMessage("未选中节点");
                return;
            }
            // The delete covers every item of the remembered classification, chosen by its level
            // and Id.
            if (!ShowQuestion($"确实要批量删除：【{  CurrNodeClassify.ClassifyName}】的所有项目吗？", "导出确认")) return;
            var rResult = BLLObj.BatDelData(new ArgOutData()
            {
                ClassifyLevel = CurrNodeClassify.ClassifyLevel,
                ClassifyId = CurrNodeClassify.Id
            });
            // The message is shown before any refresh, and the grid reloads only when the delete
            // succeeded.
            ShowMessage(rResult.msg);
            if (rResult)
            {
                RefreshItemData();
            }
        }

        /// <summary>
        /// 单项调价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSetPrice_Click(object sender, EventArgs e)
        {
            var mItem = dgv.GetSelectedClassData<Med_Item>();
            if (mItem == null)
            {
                ShowMessage("未选中要调价的项目");
                return;
            }
            // The price change dialog works on the selected row's item, and only an OK result
            // reloads the grid.
            FrmMedItemPriceChange frm = new FrmMedItemPriceChange(mItem);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshItemData();
            }
        }

        #region  材料按钮

        /// <summary>
        /// 显示材料管理器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnMaterialView_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the button before Click runs, so the panel's
            // visibility follows the new check state.
            grpMaterial.Visible = tsBtnMaterialView.CheckState == CheckState.Checked;
            tsBtnSearchMat.Checked = false;//搜索不引用时做为解绑
            if (grpMaterial.Visible)
            {
                // The material list is loaded only when the panel opens; while hidden, it is not
                // kept up to date.
                QueryMat.RefreshData();
            }
        }
        /// <summary>
        /// 设置材料
        /// </summary>
        private void Setmaterial(bool isBind)
        {
            // Binding and unbinding both need one selected item row and one selected material row,
            // and each asks for confirmation before calling the BLL.
            var itm = dgv.GetSelectedClassData<Med_Item>();
            if (itm == null)
            {
                ShowMessage("未选中医疗项目");
                return;
            }
            var mat = dgvMat.GetSelectedClassData<Med_Drug>();
            if (mat == null)
            {
                ShowMessage("未选中材料");
                return;
            }
            if (!ShowQuestion("确实要将医疗项目：【" + itm.ItemName + "】与 材料：【" + mat.DrugName + "】 " + (isBind ? "绑定" : "解绑") + "吗？", "绑定确认")) return;

            //执行
            var rResult = BLLObj.SetMaterial(new ArgSetMaterial() { IsBind = isBind, ItemId = itm.Id, MatId = mat.Id });
            // Only the result message is shown; neither grid is refreshed after binding or
            // unbinding.
            ShowMessage(rResult.msg);
        }
        /// <summary>
        /// 绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnBindMat_Click(object sender, EventArgs e)
        {
            Setmaterial(true);
        }
        /// <summary>
        /// 解绑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnUnBindMat_Click(object sender, EventArgs e)
        {
            Setmaterial(false);
        }

        /// <summary>
        /// 新增材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnAddMat_Click(object sender, EventArgs e)
        {

            // Only an item row is needed, because the BLL builds the material from the item itself
            // and binds it.
            var itm = dgv.GetSelectedClassData<Med_Item>();
            if (itm == null)
            {
                ShowMessage("未选中医疗项目");
                return;
            }
            if (!ShowQuestion($"确实要将 {itm.ItemName} 添加到材料字典中并绑定吗？", "添加材料确认")) return;

            //执行
            var rResult = BLLObj.AddMaterial(itm);
            ShowMessage(rResult.msg);
            if (rResult)
            {
                // On success the material grid is reloaded, so the new binding shows when the
                // panel lists related materials.
                QueryMat.RefreshData();
            }
        }
        /// <summary>
        /// 项目选中时材料查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only while the material panel is visible. It first lists the materials bound to
            // the newly selected item.
            if (grpMaterial.Visible)
            {
                tsChBoxSearchMat.Checked = false;
                QueryMat.RefreshData();
                // With no bound material, it switches to free search and pre-fills the item name,
                // so the next material search looks for that name. It does not start that search
                // itself.
                if (dgvMat.Rows.Count == 0)
                {
                    tsChBoxSearchMat.Checked = true;
                    var itm = dgv.GetSelectedClassData<Med_Item>();
                    tsTxtSearchMat.Text = itm?.ItemName;
                }
            }
        }

        #endregion

        #region 医保同步
        /// <summary>
        /// 同步医保等级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsSyncMI_ItemGrade_Click(object sender, EventArgs e)
        {
            // Uses every row the item grid currently holds, and rejects an empty grid before
            // asking.
            if (dgv.Rows.Count == 0)
            {
                ShowMessage("当前记录没有可同步的记录");
                return;
            }
            if (!ShowQuestion($"确实要同步医保项目等级吗？共同步：{dgv.Rows.Count} 条，该过程可能持续较长时间", "同步确认")) return;
            StringBuilder msg = new StringBuilder();
            var rList = dgv.GetDataSource<Med_Item>(s => true);
            // The per-item loop runs in LoadingHelper's first delegate and the summary in its
            // second; the row count is passed for the progress display, which LoadingProgressAdd
            // steps once per item.
            LoadingHelper.LoadingShow(this, () =>
            {
                foreach (var item in rList)
                {
                    LoadingHelper.LoadingProgressAdd(this);
                    var rResultMI = MIAction.Action(EmMIAction.医保_药品信息下载, data =>
                    {
                        data.SetValue("ReturnFirst", true);
                        data.SetValue("list_type", "201");//|支付类别|Y|C|1药品(201)/2诊疗(202)/3医用耗材(203) 
                        data.SetValue("hilist_code", item.MICode); //| 项目内部编码 | Y | C | 项目内部编码本期不校验 |
                    });
                    // A failed insurance query or update is recorded in the message for that item,
                    // and the loop moves on, so one bad code does not stop the rest.
                    if (!rResultMI)
                    {
                        msg.AppendLine($"{item.ItemName}({item.MICode}) 获取失败，" + rResultMI.msg);
                        continue;
                    }
                    //成功
                    var modelMI = rResultMI.GetTagObj<MI1312_opt>("Model");
                    // The insurance charge item level (chrgitm_lv) becomes the item's grade code.
                    var rResult = BLLObj.SetItemGrade(new ArgSetItemGrade() { Id = item.Id, ItemGradeCode = modelMI.chrgitm_lv });
                    if (!rResult)
                    {
                        msg.AppendLine($"{item.ItemName}({item.MICode}) 更新失败，" + rResult.msg);
                        continue;
                    }
                }
            }, () =>
            {
                // An empty message means no item failed, so a success text is shown. The grid is
                // then reloaded with RefreshData(true).
                if (msg.Length == 0)
                {
                    msg.Append("设置全部成功");
                }
                ShowMessageBox($"{msg}");
                CrudForm.RefreshData(true);
            }, rList.Count());

        }
        /// <summary>
        /// 医保限价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsSyncMI_Price_Click(object sender, EventArgs e)
        {

            // Only rows whose selling price is exactly zero are picked up, so items that already
            // have a price are never overwritten.
            var selList = dgv.GetDataSource<Med_Item>(s => s.SellPrice == 0m);
            if (selList.Count() == 0)
            {
                ShowMessage("没有记录或没有价格为0的记录!");
                return;
            }
            if (!ShowQuestion($"确实要将价格为0项目，同步医保限价平均值吗？共同步：{selList.Count()} 条，该过程可能持续较长时间", "同步确认")) return;
            StringBuilder msg = new StringBuilder();

            LoadingHelper.LoadingShow(this, () =>
            {
                foreach (var item in selList)
                {
                    LoadingHelper.LoadingProgressAdd(this);
                    var rResultMI = MIAction.Action(EmMIAction.医保_医疗服务项目信息下载, data =>
                    {
                        data.SetValue("hilist_code", item.MICode);
                        // The limit-price type comes from the hospital level in the insurance
                        // configuration.
                        data.SetValue("hilist_lmtpric_type", ConfigServer.MI.HosLevel);
                    });
                    if (!rResultMI)
                    {
                        msg.AppendLine($"{item.ItemName}({item.MICode}) 获取失败，" + rResultMI.msg);
                        continue;
                    }
                    var models = rResultMI.GetTagObj<List<MI1318_opt>>("List");
                    // Keeps only upper limits strictly between 0 and 99999. For example, limits
                    // 10, 0 and 20 leave 10 and 20, and the average becomes 15.
                    var validList = models.Where(s => s.hilist_pric_uplmt_amt > 0 && s.hilist_pric_uplmt_amt < 99999).ToList();
                    // If no usable limit remains, the item is reported and keeps its zero price.
                    if (validList.Count == 0)
                    {
                        msg.AppendLine($"{item.ItemName}({item.MICode}) 获取失败，没有有效的限价");
                        continue;
                    }
                    var priceAvg = validList.Average(s => s.hilist_pric_uplmt_amt);


                    // The average is written through the BLL price change with a fixed remark, so
                    // the change is marked as coming from the insurance sync.
                    var rResult = BLLObj.SetPrice(new ArgSetPrice { ItemId = item.Id, NewPrice = priceAvg, Remark = "医保同步" });
                    if (!rResult)
                    {
                        msg.AppendLine($"{item.ItemName}({item.MICode}) 更新失败，" + rResult.msg);
                        continue;
                    }

                }
            }, () =>
            {
                if (msg.Length == 0)
                {
                    msg.Append("设置全部成功");
                }
                ShowMessageBox($"{msg}");
                CrudForm.RefreshData(true);
            }, selList.Count());
        }

        #endregion


        /// <summary>
        /// Each save delegate casts the dialog model with as, so a model of any other type reaches
        /// the BLL as null.
        /// </summary>
        private ApiResult SaveAddItem(object m) => this.BLLObj.Add((m as Med_Item));
        private ApiResult SaveAddClassify(object m) => this.BLLObj.AddClassifys((m as Med_Item_Classify));
        private ApiResult SaveEditClassify(object m) => this.BLLObj.EditClassifys((m as Med_Item_Classify));
        private ApiResult SaveBatchUpdate(object m) => this.BLLObj.BatchUpdate((m as ArgBatchUpdate));
    }
}
