/*
 * Manages a two-level menu hierarchy: the left tree holds category nodes and menu-item nodes
 * loaded through MenuBLL, and the right grid lists the menu entries under whichever category is
 * selected. Selecting a category stores it in CurrMenuTree, and every grid reload, add and copy
 * relies on that field. Tree actions (add, edit, delete, promote to top level, move up or down,
 * drag onto a new parent) call the business layer first and only change the local nodes or model
 * objects when the result reports success. Grid rows can be reordered by drag or by typing into
 * the order-number column, and both paths go through the same business object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using His.Com;
using His.Com.Sys;
using EvtaVia.Helpers;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Forms;
using EvtaVia.Win.DaBLL;
using EvtaVia.Win.Extend;

namespace EvtaVia.Win.Forms
{
    using DBModel = His.DBModel;
    public partial class FrmMenu : FrmBase 
    {
        /// <summary>
        /// One business object per form; every tree and grid call in this form goes through it.
        /// </summary>
        MenuBLL BLLObj { get; } = new MenuBLL();

        public FrmMenu()
        {
            InitializeComponent();
        }
      
        #region 菜单树
        /// <summary>
        /// 当前选中的菜单
        /// </summary>
        DBModel.Sys_Menu CurrMenuTree { get; set; }
        private void FrmMenu_Load(object sender, EventArgs e)
        {
            RefreshTreeData();            
            // Dragging is switched on and the tree handlers are attached only after the first
            // build by RefreshTreeData.
            this.tvMenu.AllowDropNode = true;
            this.tvMenu.DropNodeBefore += TvMenu_DropNodeBefore;
            this.tvMenu.AfterSelect += TvMenu_AfterSelect;

            // The designer disables the Edit and Delete buttons; only managers get every disabled
            // top-toolbar item enabled and shown, so for everyone else editing stays off,
            // including by double-click.
            if (IsManager)
            {
                toolStripTop1.LoopItem(item => { if (!item.Enabled) item.Enabled = item.Visible = true; });
            }

            // Dragging one grid row onto another calls the Sys_Menu overload of SwapOrderNo with
            // the dragged and target rows.
            dgvMenu.SetDropMove<DBModel.Sys_Menu>(SwapOrderNo);
            // Binds the OrderNo column to the txtMenuOrderNo editor, and SetMenuOrderNo saves the
            // edited value.
            dgvMenu.SetInputEdit<DBModel.Sys_Menu>("OrderNo", txtMenuOrderNo, SetMenuOrderNo, null, true);

            SetCopyInsertSql<DBModel.Sys_Menu>(dgvMenu);
        }
        bool SetMenuOrderNo(DBModel.Sys_Menu model, EditText txt)
        {
            // The new number is read from txtMenuOrderNo rather than the txt argument; the
            // explicit decimal-to-int cast drops any fraction toward zero, so 7.9 is saved as 7.
            var res=BLLObj.SetOrderNo(new ArgSetSortNo() {  Id= model.Id, SortNo= (Int32)txtMenuOrderNo.Value });
            ShowMessage(res.msg);
            // The success flag goes back to the grid's input-edit hook, and the message is shown
            // either way.
            return res.success;
        }
        void SwapOrderNo(DBModel.Sys_Menu src, DBModel.Sys_Menu tar)
        {
            var r= this.BLLObj.SwapOrderNo(new ArgSwapSortNo() { SrcId = src.Id, TarId = tar.Id,SrcSortNo=src.OrderNo,TarSortNo=tar.OrderNo });
            ShowMessage(r.msg);
            if (r)
            {
                // Swaps the two numbers in place without a temporary, only after the server swap
                // succeeds; with tar=5 and src=3: tar becomes 8, src becomes 8-3=5, then tar
                // becomes 8-5=3.
                tar.OrderNo = tar.OrderNo + src.OrderNo;
                src.OrderNo = tar.OrderNo - src.OrderNo;
                tar.OrderNo = tar.OrderNo - src.OrderNo;
                // Refresh repaints the bound rows so the swapped numbers show without a reload.
                dgvMenu.Refresh();
            }
        }
        ///构建权限树
        void InitTreeData(TreeViewEx tv, ContextMenuStrip cmNodeOperate)
        {
            // Each node is filled the same way SetTreeNode does it: category nodes (IsMenu false)
            // get image 0 and the context menu, while menu items get image 1 and no context menu,
            // so the right-click operations only ever start from a category.
            var list = this.BLLObj.GetTreeData().data;
            tv.InitTreeViewData(list, (node, m) =>
            {
                node.Name = m.Id;
                node.Tag = m;
                // D2 pads the order number to two digits: OrderNo 3 with caption X shows as 03.X,
                // while 123 shows as 123.X.
                node.Text = string.Format("{0:D2}.{1}", m.OrderNo, m.MenuCaption);
                if (!m.IsMenu)
                {
                    node.ImageIndex = 0;
                    node.SelectedImageIndex = 0;
                    node.ContextMenuStrip = cmNodeOperate;
                }
                else
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                }
            });
        }

        /// <summary>
        /// 刷新树数据,重构
        /// </summary>
        void RefreshTreeData()
        {
            InitTreeData(this.tvMenu, cmNodeOperate);
            // The selection and grid are cleared so the grid never shows entries of a category
            // from the previous tree.
            this.CurrMenuTree = null;
            this.dgvMenu.DataSource = null;
        }

        private void TvMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var m = e.Node.Tag as DBModel.Sys_Menu;
            // Selecting a menu item leaves CurrMenuTree on the last category and keeps the grid as
            // it was.
            if (m.IsMenu) return;
            this.CurrMenuTree = m;
            RefreshMenuData(); //加载树对应的菜单
        }

        /// <summary>
        /// 菜单树拖动节点时触发
        /// </summary>
        /// <param name="moveNode"></param>
        /// <param name="targetNode"></param>
        private bool TvMenu_DropNodeBefore(TreeNode moveNode, TreeNode targetNode)
        {
            var menu = targetNode.Tag as DBModel.Sys_Menu;
            // Only categories can receive a dragged node.
            if (menu.IsMenu)
            {
                ShowMessage("不能拖动到菜单项");
                return false;
            }
            var srcMenu = moveNode.Tag as DBModel.Sys_Menu;
            // The moved node is placed last under its new parent: a target with 4 children gives
            // OrderNo 5. The local model is updated only on success, and the returned flag reports
            // that outcome.
            var re = this.BLLObj.SetParent(new ArgSetParent() { SrcId = srcMenu.Id, TarPId = targetNode.Name, OrderNo = targetNode.Nodes.Count + 1 });
            if (re.success)
            {
                srcMenu.OrderNo = targetNode.Nodes.Count + 1;
                srcMenu.PId = targetNode.Name;
            }
            ShowMessage(re.msg);
            return re.success;
        }

        /// <summary>
        /// 增加一级目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnAddTree_Click(object sender, EventArgs e)
        {
            // A new top-level category goes after the existing roots, so with 3 roots its OrderNo
            // is 4.
            var model = new DBModel.Sys_Menu() { OrderNo = tvMenu.Nodes.Count + 1 };
            var frm = new FrmMenuTreeEdit();
            frm.Text += " - 新增";
         
            var r = frm.ShowDialog(new EditFormArgs()
            {
                SetModel = model,
                SaveHandle = m => this.BLLObj.AddTree(m as DBModel.Sys_Menu)
            });
            if (r)
            {
                // On success the result data carries the new record's Id, which becomes the node
                // Name used by later parent and swap calls.
                model.Id = r.data;
                var node = new TreeNode();
                SetTreeNode(node, model);
                tvMenu.Nodes.Add(node);
                tvMenu.SelectedNode = node;
                ShowMessage(r.msg);
            }
        }
        void SetTreeNode(TreeNode node,DBModel.Sys_Menu m)
        {

            node.Name = m.Id;
            node.Tag = m;
            node.Text = string.Format("{0:D2}.{1}",m.OrderNo,m.MenuCaption);
            if (!m.IsMenu)
            {
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                node.ContextMenuStrip = cmNodeOperate;
            }
            else
            {
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
            }
        }

        /// <summary>
        /// 刷新树上的节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnTreeRefresh_Click(object sender, EventArgs e)
        {
            RefreshTreeData();
        }

        /// <summary>
        /// 增加一个子级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeAddSub_Click(object sender, EventArgs e)
        {
            var node = tvMenu.SelectedNode;
            // PCaption carries the parent's tree path into the edit form; the new child is
            // numbered after the parent's current children.
            var model = new DBModel.Sys_Menu() { PId = node.Name ,PCaption=node.FullPath ,OrderNo = node.Nodes.Count + 1 };
            var frm = new FrmMenuTreeEdit();
            frm.Text += " - 新增";
            var r = frm.ShowDialog(new EditFormArgs() {
                SetModel=model,
                SaveHandle= m=> this.BLLObj.AddTree(m as DBModel.Sys_Menu)
            });
            if (r)
            {
                model.Id = r.data;
                var nodeSub = new TreeNode();
                nodeSub.Name = model.Id;
                nodeSub.Text = model.MenuCaption;
                // SetTreeNode overwrites the Name, Text and Tag set just above, so the displayed
                // text gets the two-digit order prefix.
                SetTreeNode(nodeSub, model);
                nodeSub.Tag = model;
                node.Nodes.Add(nodeSub);
                tvMenu.SelectedNode = nodeSub;
                ShowMessage(r.msg);
            }
        }

        /// <summary>
        /// 编辑菜单分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeEdit_Click(object sender, EventArgs e)
        {
            var node = tvMenu.SelectedNode;
            if (node == null) return;
            var model = node.Tag as DBModel.Sys_Menu;
            if (model == null)
            {
                ShowMessage("错误的节点"); return;
            }
            // PCaption is null for a root category, since a root node has no Parent.
            model.PCaption = node.Parent?.FullPath;
            var frm = new FrmMenuTreeEdit();
            frm.Text += " - 修改";
            var r = frm.ShowDialog(new EditFormArgs()
            {
                SetModel=model,
                SaveHandle = m => this.BLLObj.EditTree(m as DBModel.Sys_Menu)
            });
            if (r)
            {
                // The node's Tag object was passed as SetModel, and SetTreeNode rebuilds the label
                // from that same object.
                SetTreeNode(node, model);
                tvMenu.SelectedNode = node;
                ShowMessage(r.msg);
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeDel_Click(object sender, EventArgs e)
        {
            if (ShowQuestion("确实要移除当前节点吗?", "移除确认"))
            {
                var node = tvMenu.SelectedNode;
                // The node is removed from the tree only if the delete succeeds; the message is
                // shown in both cases.
                var r = this.BLLObj.DelTree(node.Tag as DBModel.Sys_Menu);
                if (r)
                {
                    node.Remove();
                }
                ShowMessage(r.msg);
            }
        }

        /// <summary>
        /// 设置为一级目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeSetTop_Click(object sender, EventArgs e)
        {
            if (!ShowQuestion("确实要设置为顶级节点吗?", "设置确认")) return;
            var node = tvMenu.SelectedNode;
            // An empty target parent id makes the node a root, numbered after the current roots.
            var r = this.BLLObj.SetParent(new ArgSetParent() {
                SrcId = node.Name, TarPId = "" ,OrderNo= tvMenu.Nodes.Count+1
            });
            if (r)
            {
                var model = node.Tag as DBModel.Sys_Menu;
                model.PId = string.Empty;
                model.OrderNo = tvMenu.Nodes.Count + 1;
                // The node is cloned before being removed so that it and its children can be
                // re-added under the tree root, and SetTreeNode relabels it with the new order
                // number.
                var tn = (TreeNode)node.Clone();
                SetTreeNode(tn, model);
                tvMenu.Nodes.Add(tn);
                node.Remove();
                tvMenu.SelectedNode = tn;
            }
            ShowMessage(r.msg);
        }
        /// <summary>
        /// 树两个位置调换
        /// </summary>
        /// <param name="srcNode"></param>
        /// <param name="tarNode"></param>
        void SwapOrderNo (TreeNode srcNode,TreeNode tarNode)
        {
            var tarMenu = tarNode.Tag as DBModel.Sys_Menu;
            var srcMenu= srcNode.Tag as DBModel.Sys_Menu;
            var res = this.BLLObj.SwapOrderNo(new ArgSwapSortNo()
            {
                SrcId = srcMenu.Id,
                TarId = tarMenu.Id,
                SrcSortNo= srcMenu.OrderNo,
                TarSortNo= tarMenu.OrderNo
            });
            if (res)
            {
                var tmpNo = srcMenu.OrderNo;
                srcMenu.OrderNo = tarMenu.OrderNo;
                tarMenu.OrderNo = tmpNo;
                //上移或下移树上的目录.
                var srcNode2 = (srcNode.Clone() as TreeNode);
                var tarNode2 = (tarNode.Clone() as TreeNode);
                SetTreeNode(srcNode2, srcMenu);
                SetTreeNode(tarNode2, tarMenu);
                // A level-0 target sits in the tree's root collection and has no Parent, so its
                // siblings must be reached through tvMenu.Nodes.
                if (tarNode.Level == 0)
                {
                    // srcNode.Index is read after the first insert has shifted positions. Moving
                    // down with src at 1 and tar at 2: srcNode2 goes in at 2, src stays at 1,
                    // tarNode2 goes in at 1, and removing both originals leaves tarNode2 then
                    // srcNode2.
                    this.tvMenu.Nodes.Insert(tarNode.Index, srcNode2);
                    this.tvMenu.Nodes.Insert(srcNode.Index, tarNode2);
                }
                else
                {
                    tarNode.Parent.Nodes.Insert(tarNode.Index, srcNode2);
                    tarNode.Parent.Nodes.Insert(srcNode.Index, tarNode2);
                }
                srcNode.Remove();
                tarNode.Remove();
                tvMenu.SelectedNode = srcNode2;
            }
            ShowMessage(res.msg);
        }

        /// <summary>
        /// 左右菜单向上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuSetUp_Click(object sender, EventArgs e)
        {
            var node = tvMenu.SelectedNode;
            // PrevNode and NextNode only look at siblings, so a node never moves to another parent
            // this way.
            var tarNode = node.PrevNode;
            if (tarNode == null) {
                ShowMessage("已经是最上了");
                return;
            }
            SwapOrderNo(node, tarNode);

        }

        private void tsMenuSetDown_Click(object sender, EventArgs e)
        {
            var node = tvMenu.SelectedNode;
            var tarNode = node.NextNode;
            if (tarNode == null)
            {
                ShowMessage("已经是最下了");
                return;
            }
            SwapOrderNo(node, tarNode);
        }
        #endregion
        #region 菜单操作
        /// <summary>
        /// 跟新菜单表格数据
        /// </summary>
        void RefreshMenuData()
        {
            if (CurrMenuTree == null) return;
            // The search box text is passed as a filter together with the current category's Id;
            // with no category selected nothing is loaded.
            var list = this.BLLObj.GetMenus(new ArgSearchMenu() { PId = CurrMenuTree.Id, SearchVal = this.tsTxtSearch.Text });
            dgvMenu.DataSource = list.data;
        }
        void AddShow(bool isCopyAdd)
        {
            //新增菜单
            if (CurrMenuTree == null)
            {
                ShowMessage("请选择一个菜单分类"); return;
            }
            var node = tvMenu.SelectedNode;
            if (node == null)
            {
                ShowMessage("请选择菜单分类"); return;
            }
            var menu = new DBModel.Sys_Menu();
            if (isCopyAdd)
            {
                var m = this.dgvMenu.GetSelectedClassData<DBModel.Sys_Menu>();
                if (m == null) { ShowMessage("没有选中记录"); return; }
                // Copying takes every field of the selected row except Id, and then the parent,
                // order number and path are set below like a plain add.
                ReflectionHelper.CopyObject(menu, m, new[] { "Id" });
            }
            menu.PId = CurrMenuTree.Id;
            // The new entry is numbered after the rows the grid currently shows, so a filtered
            // search changes this number.
            menu.OrderNo = dgvMenu.RowCount + 1;
            menu.PCaption = node.FullPath;
            var frm = new FrmMenuEdit(0);
            var r = frm.ShowDialog(new EditFormArgs()
            {
                ClearId = true,
                SaveHandle = obj => this.BLLObj.AddMenu(obj as DBModel.Sys_Menu),
                SaveModel = menu,
                SetModel = menu,
            });
            if (r)
            {
                ShowMessage(r.msg);
                // The grid is reloaded from the business layer rather than having the row appended
                // locally.
                RefreshMenuData();
            }
        }
        #endregion
        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            RefreshMenuData();
        }

        private void tsTxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshMenuData();
            }
        }

        private void tsBtnAdd_Click(object sender, EventArgs e)
        {
            AddShow(false);
        }

        private void tsBtnCopyAdd_Click(object sender, EventArgs e)
        {
            AddShow(true);
        }

        private void tsBtnEdit_Click(object sender, EventArgs e)
        {
            // The grid row object itself is passed to the edit form as both SaveModel and
            // SetModel.
            DBModel.Sys_Menu menu = this.dgvMenu.GetSelectedClassData<DBModel.Sys_Menu>();
            if (menu == null) { ShowMessage("没有选中记录"); return; }
            var node = tvMenu.SelectedNode;
            // The path is taken from the tree's current selection, which may differ from
            // CurrMenuTree when a menu-item node is selected.
            menu.PCaption = node.FullPath;
            var frm = new FrmMenuEdit(0);
            frm.Text += " 修改";
            EditFormArgs args = new EditFormArgs()
            {
                SaveHandle = m => this.BLLObj.EditMenu(m as DBModel.Sys_Menu),
                SaveModel = menu,
                SetModel = menu,
            };
            var retRes = frm.ShowDialog(args);
            if (retRes)
            {
                ShowMessage(retRes.msg);
                RefreshMenuData();
            }
        }

        private void tsBtnDelete_Click(object sender, EventArgs e)
        {
            var m = this.dgvMenu.GetSelectedClassData<DBModel.Sys_Menu>();
            if (m == null) { ShowMessage("没有选中记录"); return; }
            if (!ShowQuestion("确实要删除当前选中记录吗？", "删除确认")) return;
            var reApi = this.BLLObj.DelMenu(m);
            if (reApi)
            {
                // On success the row is removed from the bound data locally, with no reload.
                this.dgvMenu.DelDataSource(m);
            }
            ShowMessage(reApi.msg);
        }

        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvMenu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking only edits when the Edit button is enabled, which depends on the
            // manager check in FrmMenu_Load.
            if (tsBtnEdit.Enabled) tsBtnEdit_Click(sender, e);
        }
    }
}
