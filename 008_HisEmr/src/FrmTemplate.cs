/*
 * Runs a template-design window. A left tree lists template folders and templates from
 * TemplateBLL, the center dock panel hosts one FrmEditor per opened template, and the right grid
 * lists data elements filtered by category and search text. Opening a template either brings its
 * existing editor forward or creates a design-mode editor and loads the stored bytes into it;
 * double-clicking a grid row inserts that element into the active editor. The list from GetTplList
 * is cached in tvTpl.Tag, add handlers append to it, and a refresh replaces it. A trailing "*" in
 * an editor title marks unsaved changes until a successful save removes it.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using EvtaVia.Win.Forms;
using His.DBModel;
using His.Emr.BLL;
using His.Emr.Common;
using His.Emr.Items;
using HC.View;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace His.Emr
{
    public partial class FrmTemplate : FrmBase
    {
        #region 定义变量

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Splitter splitter1;
        private Splitter splitter2;
        public ToolStrip toolStrip4;
        public ToolStripTextBox tsTxtSearch;
        public ToolStripButton tsBtnSearch;
        private ToolStripComboBox coBoxCategory;
        private GridView dgv;
        public ToolStrip toolStrip2;
        public ToolStripButton tsBtnRefesh;
        private ContextMenuStrip cMenuTpl;
        private ToolStripMenuItem tsmTplAddTop;
        private ToolStripMenuItem tsmTplAddSub;
        private ToolStripMenuItem tsmTplEdit;
        private ToolStripMenuItem tsmTplDel;
        private ToolStripMenuItem tsmTplMoveNode;
        private ToolStripMenuItem tsmTplMoveTop;
        private ImageList imageList1;
        private TreeViewEx tvTpl;
        private StatusStrip statusStrip1;
        private DockPanel dockPanel1;
        private ToolStripMenuItem tsmTplOpen;
        private ToolStripMenuItem tsmTplImport;
        private ToolStripStatusLabel tslbStatus;

        /// <summary>
        /// One TemplateBLL instance, created with the form, serves every template, move, save and
        /// element query made here.
        /// </summary>
        TemplateBLL BLLObj { get; } = new TemplateBLL();

        #endregion 定义变量

        #region 构造函数

        public FrmTemplate()
        {
            InitializeComponent();
            // DockPanelSuite shows no document without a theme: the main window's one is used.
            dockPanel1.Theme = Application.OpenForms.OfType<FrmMDIMain>().FirstOrDefault()?.DockPanelControl.Theme ?? dockPanel1.Theme;
        }

        #endregion 构造函数

        #region 基础函数

        /// <summary>
        /// 获取当前激活的编辑器
        /// </summary>
        /// <returns></returns>
        private FrmEditor GetActiveEditor()
        {
            // Null when no document is active or the active one is not an FrmEditor; callers test
            // for null and show a message instead of acting.
            return dockPanel1.ActiveDocument as FrmEditor;
        }

        /// <summary>
        /// 显示编辑界面
        /// </summary>
        /// <param name="tpl"></param>
        private void ShowEditForm(Emr_Template tpl)
        {
            // Open editors are matched by CurrFileId, so this method never opens a second editor
            // for the same template id; a repeat open just activates the existing one.
            var editors = dockPanel1.Documents.OfType<FrmEditor>();
            var editor = editors.FirstOrDefault(s => s.CurrFileId == tpl.Id);
            if (editor != null)
            {
                if (editor != dockPanel1.ActiveDocument)
                {
                    editor.Activate();
                }
                return;
            }

            // The editor is wired before it is shown: saves go to Editor_OnSaveData and change
            // notices go to DocChangedSwitch.
            editor = new FrmEditor();
            editor.Text = tpl.TplName;
            editor.CurrFileId = tpl.Id;
            editor.OnSaveData += Editor_OnSaveData;
            editor.FormBorderStyle = FormBorderStyle.None;
            editor.EditorMode = Common.EmEditorMode.DesignMode;
            editor.OnChangedSwitch += DocChangedSwitch;
            editor.Show(dockPanel1);

            // When no stored data comes back for the id, nothing is loaded and the title gets a
            // "*", so the new empty document reads as unsaved.
            var bts = BLLObj.GetTplData(tpl.Id);
            if (bts != null)
            {
                editor.LoadDataStream(bts);
            }
            else
            {
                editor.Text += "*";
            }
        }

        #endregion 基础函数

        #region 窗体事件

        private void FrmTemplate_Load(object sender, EventArgs e)
        {
            //加载所有的模板
            RefreshTplTree();
            //加载数据元素的分类
            ElementCategory.BindComBox(coBoxCategory.ComboBox, true);
            // The handler is attached only after the combo is bound, so filling the list does not
            // itself trigger a search.
            coBoxCategory.SelectedIndexChanged += coBoxCategory_SelectedIndexChanged;
        }

        /// <summary>
        /// Adds the unsaved mark at most once. The suffix check keeps repeated change events from
        /// stacking stars, e.g. "Discharge" becomes "Discharge*" and then stays that way.
        /// </summary>
        private void DocChangedSwitch(object sender, EventArgs e)
        {
            FrmEditor editor = sender as FrmEditor;
            if (editor.Text.EndsWith("*")) return;
            if (editor.EmrView.IsChanged)
            {
                editor.Text += "*";
            }
        }

        /// <summary>
        /// 保存当前编辑器数据
        /// </summary>
        /// <param name="emrEditor"></param>
        private void Editor_OnSaveData(FrmEditor emrEditor)
        {
            // Builds one Emr_TemplateItem per distinct element Index, in traversal order. Only
            // IDeItem items that are elements and not marked no-save are counted. When an Index is
            // already in the list, that later item is skipped, so the first occurrence supplies
            // the name and category.
            List<Emr_TemplateItem> itemList = new List<Emr_TemplateItem>();
            bool missingCategory = false;
            emrEditor.TraverseItem(arg =>
            {
                if (!(arg.aData.Items[arg.aItemNo] is Items.IDeItem did)) return;
                if (!did.IsElement()) return;
                if (did.IsNoSave()) return;
                Emr_TemplateItem newItem = new Emr_TemplateItem();
                newItem.ItemIndex = did.GetDeItemProperty("Index");
                //判断是否重复
                if (itemList.Any(s => s.ItemIndex == newItem.ItemIndex)) return;
                newItem.ItemName = did.GetDeItemProperty("Name");
                newItem.CategoryCode = did.GetDeItemProperty("K01");
                if (newItem.CategoryCode.IsEmpty())
                {
                    // Setting aStop ends the traversal at the first element without a category,
                    // and the save below is skipped.
                    missingCategory = true;
                    arg.aStop = true;
                    this.ShowMessageBox(newItem.ItemName + " 未设置 CategoryCode");
                    return;
                }
                // ItemNo is one-based relative to the traversal position, e.g. aItemNo 4 is stored
                // as 5.
                newItem.ItemNo = arg.aItemNo + 1;
                itemList.Add(newItem);
            }, 0, -1);
            if (missingCategory) return;
            // The document stream is taken only after the traversal passes, and it is sent to
            // SaveTplData together with the item list.
            var bts = emrEditor.GetDataStream();
            var subResult = BLLObj.SaveTplData(emrEditor.CurrFileId, bts, itemList);
            // On failure the title and IsChanged stay as they are, so the editor still shows as
            // unsaved.
            if (!subResult)
            {
                this.ShowMessageBox("提交到服务器失败，" + subResult.msg + " ");
            }
            else
            {
                if (emrEditor.Text.EndsWith("*"))
                {
                    // Strips exactly one trailing "*", e.g. "Discharge*" becomes "Discharge".
                    emrEditor.Text = emrEditor.Text.Substring(0, emrEditor.Text.Length - 1);
                }
                // Resetting IsChanged lets DocChangedSwitch add the mark again on the next edit.
                emrEditor.EmrView.IsChanged = false;
                this.ShowMessage("保存成功");
            }
        }
        #region 模板维护

        /// <summary>
        /// 加载模板列表
        /// </summary>
        private void RefreshTplTree()
        {
            // Clearing first also removes the sample nodes set up in the designer, because Load
            // calls this method. Folder rows (IsTree) get image 1 and templates get image 0, for
            // both the normal and the selected state.
            tvTpl.Nodes.Clear();
            var tpls = BLLObj.GetTplList(null);
            tvTpl.InitTreeViewData(tpls, delegate (TreeNode node, Emr_Template model)
            {
                node.SelectedImageIndex = node.ImageIndex = model.IsTree ? 1 : 0;
            });
            // The full list is kept as the cache that the add handlers extend and the move dialog
            // reads.
            tvTpl.Tag = tpls;
        }

        /// <summary>
        /// 刷新模板列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRefesh_Click(object sender, EventArgs e)
        {
            this.RefreshTplTree();
        }

        /// <summary>
        /// 模板右键菜单加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenuTpl_Opening(object sender, CancelEventArgs e)
        {
            TreeNode tn = tvTpl.SelectedNode;
            // The visibility assignments overwrite each other in order. First, every item except
            // AddTop depends on a node being selected.
            tsmTplMoveTop.Visible = tsmTplImport.Visible = tsmTplMoveNode.Visible = tsmTplDel.Visible = tsmTplEdit.Visible = tsmTplAddSub.Visible = tsmTplOpen.Visible = tn != null;
            var tpl = tn?.Tag as Emr_Template;
            // `tpl?.IsTree == false` is false when no node is selected or the Tag is not an
            // Emr_Template, so Open and Import show only for real templates. Example: a folder
            // with TplType 0 shows AddTop, AddSub, Edit, Del and both moves, but hides Open and
            // Import.
            tsmTplImport.Visible = tsmTplOpen.Visible = tpl?.IsTree == false;
            tsmTplAddSub.Visible = tpl?.IsTree ?? false;
            if (tpl?.TplType == 1)
            {
                // TplType 1 forces AddSub visible even on a non-folder node; the handler itself
                // still refuses non-folders.
                tsmTplAddSub.Visible = true;
            }
        }

        private void tsmTplOpen_Click(object sender, EventArgs e)
        {
            // Folders are ignored. The same path runs when a tree node is double-clicked.
            Emr_Template tpl = tvTpl.SelectedNode.Tag as Emr_Template;
            if (tpl == null) return;
            if (tpl.IsTree) return;
            ShowEditForm(tpl);
        }

        private void tsmTplImport_Click(object sender, EventArgs e)
        {
            FrmEditor emrEditor = this.GetActiveEditor();
            if (emrEditor == null)
            {
                this.ShowMessage("当前没有打开任何编辑器");
                return;
            }
            // The selected node's Name is used as the template id; the add handlers set Name to
            // the id.
            var tplId = tvTpl.SelectedNode.Name;
            var bts = BLLObj.GetTplData(tplId);
            if (bts == null)
            {
                this.ShowMessage("当前模板没有可用数据");
                return;
            }
            // The import window is shown non-modally, with the template bytes and the active
            // editor's view.
            var imp = new FrmEditorImp(bts, emrEditor.EmrView, true);
            imp.Text = "模板文件：" + tvTpl.SelectedNode.Text + " 导入";
            imp.Show();
        }

        /// <summary>
        /// 增加顶级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTplAddTop_Click(object sender, EventArgs e)
        {
            // The dialog saves through AddTpl. On success the result's data is taken as the new
            // id, and the node's Name and Tag are set to the id and the model so FindNode and
            // later handlers can locate it.
            var model = new Emr_Template();
            FrmTemplateEdit edit = new FrmTemplateEdit();
            var eargs = new EditFormArgs
            {
                SaveHandle = BLLObj.AddTpl,
                SetModel = model,
            };
            var subResult = edit.ShowDialog(eargs);
            if (subResult)
            {
                this.ShowMessage(subResult.msg);
                model.Id = subResult.data;
                //添加节点
                TreeNode tn = tvTpl.Nodes.Add(model.TplName);
                tn.Name = model.Id;
                tn.Tag = model;
                tvTpl.SelectedNode = tn;
                //添加缓存
                var tpls = tvTpl.Tag as List<Emr_Template>;
                if (tpls != null)
                {
                    // Appending to the cache lets the move dialog list a new folder without a
                    // refresh.
                    tpls.Add(model);
                }
            }
        }

        /// <summary>
        /// 增加节点下级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTplAddSub_Click(object sender, EventArgs e)
        {
            var tplm = tvTpl.SelectedNode.Tag as Emr_Template;
            if (tplm == null)
            {
                this.ShowMessage("未选中有效节点");
                return;
            }
            // Only folders can take children.
            if (!tplm.IsTree)
            {
                this.ShowMessage("模板下级不能添加");
                return;
            }
            // The child takes the parent's path and id. SortNo is computed from the number of
            // top-level nodes, e.g. 3 roots give (3 + 1) * 10 = 40.
            Emr_Template model = new Emr_Template
            {
                PName = tvTpl.SelectedNode.FullPath,
                PId = tplm.Id,
                IsValid = true,
                SortNo = (tvTpl.Nodes.Count + 1) * 10,
            };
            EditFormArgs eargs = new EditFormArgs
            {
                SaveHandle = BLLObj.AddTpl,
                SetModel = model,
            };
            var edit = new FrmTemplateEdit();
            var subResult = edit.ShowDialog(eargs);
            if (subResult)
            {
                this.ShowMessage(subResult.msg);
                model.Id = subResult.data;
                //添加节点
                TreeNode tn = tvTpl.SelectedNode.Nodes.Add(model.TplName);
                tn.Name = model.Id;
                tn.Tag = model;
                tvTpl.SelectedNode = tn;
                //添加缓存
                var tpls = tvTpl.Tag as List<Emr_Template>;
                if (tpls != null)
                {
                    tpls.Add(model);
                }
            }
        }

        /// <summary>
        /// 编辑节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTplEdit_Click(object sender, EventArgs e)
        {
            var model = tvTpl.SelectedNode.Tag as Emr_Template;
            if (model == null)
            {
                this.ShowMessage("未选中有效节点");
                return;
            }
            // PName is refreshed from the node's current path before the dialog opens.
            model.PName = tvTpl.SelectedNode.FullPath;
            EditFormArgs eargs = new EditFormArgs
            {
                SaveHandle = BLLObj.EditTpl,
                SetModel = model,
            };
            // The dialog works on the node's own Tag object, and its TplName is read back
            // afterwards for the node text.
            var edit = new FrmTemplateEdit();
            var subResult = edit.ShowDialog(eargs);
            if (subResult)
            {
                this.ShowMessage(subResult.msg);
                //修改节点
                TreeNode tn = tvTpl.FindNode(model.Id);
                tn.Text = model.TplName;
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTplDel_Click(object sender, EventArgs e)
        {
            var model = tvTpl.SelectedNode?.Tag as Emr_Template;
            if (model == null)
            {
                this.ShowMessage("未选中有效节点");
                return;
            }
            // Only templates or empty folders can be removed; a folder with children is refused
            // before any confirmation.
            if (tvTpl.SelectedNode.Nodes.Count > 0)
            {
                this.ShowMessage("请先移除下级节点内容");
                return;
            }
            if (!this.ShowQuestion($"确实要移除 {tvTpl.SelectedNode.Text} 吗？", "移除确认"))
            {
                return;
            }
            // The tree node is removed only when DelTpl succeeds; the result message is shown
            // either way.
            var subResult = BLLObj.DelTpl(model.Id);
            if (subResult)
            {
                //移除树节点
                TreeNode tn = tvTpl.FindNode(model.Id);
                tn.Remove();
            }
            this.ShowMessage(subResult.msg);
        }

        /// <summary>
        /// 移动节点到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTplMoveNode_Click(object sender, EventArgs e)
        {
            var tpl = tvTpl.SelectedNode.Tag as Emr_Template;
            if (tpl == null)
            {
                this.ShowMessage("未选中有效节点");
                return;
            }
            FrmSelectTree fSel = new FrmSelectTree();
            // The target tree is filled from the cached list with folders only, leaving out the
            // node being moved.
            fSel.InitTreeHandle = tv =>
            {
                var tpls = tvTpl.Tag as List<Emr_Template>;
                var sourTpls = tpls.Where(s => s.IsTree && s.Id != tpl.Id);
                tv.InitTreeViewData(sourTpls);
            };
            // Runs when the user picks a target. On success the whole tree is reloaded and the
            // moved node is selected again; the result is handed back to the dialog.
            fSel.OnSelected = tv =>
            {
                Emr_Template targetTpl = tv.SelectedNode.Tag as Emr_Template;
                var subResult = BLLObj.MoveParent(tpl.Id, targetTpl.Id);
                if (subResult)
                {
                    RefreshTplTree();
                    tvTpl.SelectedNode = tvTpl.FindNode(tpl.Id);
                }
                return subResult;
            };
            fSel.ShowDialog();
        }

        private void tsmTplMoveTop_Click(object sender, EventArgs e)
        {
            var model = tvTpl.SelectedNode.Tag as Emr_Template;
            if (model == null)
            {
                this.ShowMessage("未选中有效节点");
                return;
            }
            //提示一下
            if (!this.ShowQuestion("确实要移动到顶级吗?", "移动到顶级确认"))
            {
                return;
            }
            // An empty parent id is what this form passes to MoveParent for the top level. On
            // success the tree is rebuilt, because the node's position changes.
            var subResult = BLLObj.MoveParent(model.Id, string.Empty);
            if (subResult)
            {
                RefreshTplTree();
                tvTpl.SelectedNode = tvTpl.FindNode(model.Id);
            }
            this.ShowMessage(subResult.msg);
        }

        private void tsmTplRefresh_Click(object sender, EventArgs e)
        {
            RefreshTplTree();
        }

        private void tvTpl_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Reuses the Open handler, so double-clicking a folder does nothing.
            this.tsmTplOpen_Click(sender, e);
        }

        #endregion 模板维护

        private void tsTxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.tsBtnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// 查询条件发"生改变"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            // The category is null when the combo has no selected value; it is passed to
            // GetElements with the search text, and the grid is rebound to the result.
            var category = coBoxCategory.ComboBox.SelectedValue?.ToString();
            var data = BLLObj.GetElements(category, tsTxtSearch.Text);
            dgv.DataSource = data;
        }

        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Null when no row is selected, and then nothing is inserted.
            var model = dgv.GetSelectedClassData<Emr_Element>();
            if (model == null) return;
            ElementHandle(model);
        }

        /// <summary>
        /// 数据元插入到文档
        /// </summary>
        /// <param name="model">数据元</param>
        private void ElementHandle(Emr_Element model)
        {
            // Dispatches on CategoryCode. Codes 00–05 become a plain element whose text falls back
            // to the element name. 50 becomes a group on the active section's active data. 07, 08
            // and 06 become a radio group, a checkbox and a combobox on the section's top-level
            // data. For any other code nothing is inserted, but focus still moves to the view.
            FrmEditor emrEditor = this.GetActiveEditor();
            if (emrEditor == null)
            {
                this.ShowMessage("没有打开的编辑文档");
                return;
            }
            HCEmrView emrView = emrEditor.EmrView;
            switch (model.CategoryCode)
            {
                case "00"://文本类型
                case "03"://金额
                case "04"://时间
                case "05"://日期
                case "02"://数字
                case "01"://字符
                    // The fallback is written into the grid's element object itself, so it
                    // persists for later inserts of the same row.
                    if (model.ViewText.IsEmpty()) model.ViewText = model.Name;
                    var deItem = emrView.NewDeItem(model.ViewText);
                    model.SetDeItem(deItem);
                    emrView.InsertDeItem(deItem);
                    break;

                case "50"://复合数据元Group
                    var deGroup = new Items.DeGroup(emrView.ActiveSection.ActiveData);
                    model.SetDeItem(deGroup);
                    emrView.InsertDeGroup(deGroup);
                    break;

                case "07"://单选组 
                    var deRadioGroup = new Items.DeRadioGroup(emrView.ActiveSectionTopLevelData());
                    model.SetDeRadioGroup(deRadioGroup);
                    emrView.InsertItem(deRadioGroup);
                    break;

                case "08"://多选框 
                    var deCheck = new Items.DeCheckBox(emrView.ActiveSectionTopLevelData(), model.Name, false);
                    // A width that is not positive is replaced by 100 on the element before the
                    // checkbox is sized.
                    if (model.ShowWidth <= 0) model.ShowWidth = 100;
                    deCheck.Width = model.ShowWidth;
                    model.SetDeItem(deCheck);
                    emrView.InsertItem(deCheck);
                    break;

                case "06"://下拉框
                    var deCombobox = new Items.DeCombobox(emrView.ActiveSectionTopLevelData(), model.Name);
                    model.SetDeCombobox(deCombobox);
                    emrView.InsertItem(deCombobox);
                    break;
            }
            emrView.Focus();
        }

        private void coBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tsBtnSearch_Click(sender, e);
        }

        #endregion 窗体事件

        private void FrmTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks once for each changed editor and keeps asking for the rest even after a
            // refusal. Any single "no" cancels the close.
            foreach (IDockContent doc_1 in dockPanel1.Documents)
            {
                var editor = (FrmEditor)doc_1;
                if (editor.EmrView.IsChanged)
                {
                    if (!this.ShowQuestion(editor.Text + " 修改后未保存,确认要关闭吗?", "修改未保存确认")) { e.Cancel = true; }
                }
            }
        }

        private void tvTpl_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var node = e.Node;
            // Nodes without an Emr_Template leave the status text unchanged.
            var tpl = node.Tag as Emr_Template;
            if (tpl == null) return;
            if (tpl.IsTree)
            {
                tslbStatus.Text = string.Empty;
            }
            else
            {
                // For templates, the status shows scene, department, user, type name and import
                // data source; for folders it is cleared.
                tslbStatus.Text = tpl.TplSceneName + "使用(" + tpl.TplSceneDeptName + ")(" + tpl.TplSceneUserName + ")，" + tpl.TplTypeName + "，数据源：" + tpl.ImpDataSource;
            }
        }
    }
}
