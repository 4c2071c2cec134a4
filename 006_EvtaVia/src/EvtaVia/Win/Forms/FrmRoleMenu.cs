/*
 * Maintains each role's menus across three panes: a role grid, a tree of the selected role's menu
 * categories, and a grid listing the menu items under the selected category. Selecting a role
 * rebuilds the tree from MenuRoleBLL and clears the item grid. Selecting a category node, or the
 * synthetic toolbar node added as the last root node, reloads the item grid. _CurrRole and
 * _CurrMenuTree hold those two selections and are read by nearly every handler. Every add, edit,
 * delete, reparent and reorder calls the BLL first and changes the local nodes, rows or models
 * only when the returned ApiResult is true.
 */
using EvtaVia.Win.Extend;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// Role菜单维护
    /// </summary>
    public partial class FrmRoleMenu : FrmBase
    {
        /// <summary>
        /// One BLL instance serves all tree, grid and ordering calls; it is also handed to
        /// FrmRoleMenuSelect.
        /// </summary>
        EvtaVia.Win.DaBLL.MenuRoleBLL BLLObj { get; } = new EvtaVia.Win.DaBLL.MenuRoleBLL();
        /// <summary>
        /// Name key of the root node that stands for toolbar menus; it has no Tag, so handlers test
        /// this name before reading a node's Tag.
        /// </summary>
        readonly string _ToolBarNodeName = "ToolBarNodeName";
        /// <summary>
        /// Role selected in dgvRole; null until a row is selected, and then the tree is cleared
        /// instead of loaded.
        /// </summary>
        private His.DBModel.Sys_Role _CurrRole;
        /// <summary>
        /// Category whose items fill dgvRoleMenu; null when the toolbar node or nothing is
        /// selected, and reset after each role search.
        /// </summary>
        private His.DBModel.Sys_RoleMenu _CurrMenuTree;
        public FrmRoleMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRoleMenu_Load(object sender, EventArgs e)
        {
            // The role grid is set up and loaded first; InitTree then wires the tree events that
            // later role selections depend on.
            InitRoleCrud();
            InitTree();
            InitRights();

            // Binds each numeric editor box to its grid column; the callback decides whether an
            // edited value is sent to the server.
            dgvRole.SetInputEdit<His.DBModel.Sys_Role>(nameof(His.DBModel.Sys_Role.SortNo), txtRoleSortNo, SetRoleSortNo);
            dgvRoleMenu.SetInputEdit<His.DBModel.Sys_RoleMenu>(nameof(His.DBModel.Sys_RoleMenu.OrderNo), txtRoleMenuOrder, SetCellEdit);
            dgvRoleMenu.SetInputEdit<His.DBModel.Sys_RoleMenu>(nameof(His.DBModel.Sys_RoleMenu.ToolBarOrderNo), txtRoleToolMenuOrder, SetCellEdit);
           
            dgvRoleMenu.InputEditSkipMode = 0;
            // Dragging one grid row onto another swaps their OrderNo values through DropRoleMenu.
            dgvRoleMenu.SetDropMove<His.DBModel.Sys_RoleMenu>(DropRoleMenu);
            this.SetCopyInsertSql<His.DBModel.Sys_RoleMenu>(dgvRoleMenu);
        }

        /// <summary>
        /// The designer creates the add, edit and delete buttons disabled; for managers this
        /// enables and shows every disabled item on the three toolbars, and enabled items are left
        /// as they are.
        /// </summary>
        private void InitRights()
        {
            if (IsManager)
            {
                ToolStripEx.LoopItem((tsItem) => {
                    if (tsItem.Enabled == false)
                    {
                        tsItem.Enabled = tsItem.Visible = true;
                    }
                }, tsRole, tsTree, tsRoleMenu);
            }
        }


        /// <summary>
        /// Returns false without calling the server when the entered number equals the role's
        /// current SortNo; otherwise sends the value cast to int, shows the server message and
        /// returns true.
        /// </summary>
        private bool SetRoleSortNo(His.DBModel.Sys_Role m, EvtaVia.Win.Controls.EditText txt)
        {
            if (txt == txtRoleSortNo)
            {
                if (m.SortNo == txtRoleSortNo.Value)
                {
                    return false;
                }
                var ret = BLLObj.SetRoleSortNo(m.Id, (int)txtRoleSortNo.Value);

                ShowMessage(ret.msg);
            }

            return true;
        }

        /// <summary>
        /// Handles both order columns: txtRoleMenuOrder writes OrderNo and txtRoleToolMenuOrder
        /// writes ToolBarOrderNo. An unchanged value returns false with no server call, and any
        /// other editor falls through to true.
        /// </summary>
        private bool SetCellEdit(His.DBModel.Sys_RoleMenu m, EvtaVia.Win.Controls.EditText txt)
        {
            if (txt == this.txtRoleMenuOrder)
            {
                if (m.OrderNo == txtRoleMenuOrder.Value)
                {
                    return false;
                }
                var ret = BLLObj.SetRoleMenuOrder(m.Id, (int)txtRoleMenuOrder.Value);

                ShowMessage(ret.msg);
            }
            else if (txt == this.txtRoleToolMenuOrder)
            {
                if (m.ToolBarOrderNo == txtRoleToolMenuOrder.Value)
                {
                    return false;
                }
                var ret = BLLObj.SetRoleToolMenuOrder(m.Id, (int)txtRoleToolMenuOrder.Value);

                ShowMessage(ret.msg);
            }
            return true;
        }

        /// <summary>
        /// 交换排序号
        /// </summary>
        /// <param name="srcModel"></param>
        /// <param name="tarModel"></param>
        /// <returns></returns>
        private ApiResult SwapOrderNo(His.DBModel.Sys_RoleMenu srcModel, His.DBModel.Sys_RoleMenu tarModel)
        {
            // Sends both ids with their current order numbers so the server can swap them.
            var ret = BLLObj.SwapOrderNo(new His.Com.ArgSwapSortNo()
            {
                SrcId = srcModel.Id,
                SrcSortNo = srcModel.OrderNo,
                TarId = tarModel.Id,
                TarSortNo = tarModel.OrderNo
            });
            // The local models are swapped only after the server agrees. For example, src 2 and
            // tar 5 become src 5 and tar 2, so grids and trees bound to these objects show the new
            // order.
            if (ret)
            {
                int sortNo = tarModel.OrderNo;
                tarModel.OrderNo = srcModel.OrderNo;
                srcModel.OrderNo = sortNo;
            }
            return ret;
        }

        #region 角色

        FormCrudEx<His.DBModel.Sys_Role> RoleCrud { get; set; }

        /// <summary>
        /// 角色增删改INIT
        /// </summary>
        private void InitRoleCrud()
        {
            // Wires the generic CRUD helper to the role toolbar and grid; searches read the role
            // search box, and each finished search rebuilds the menu tree.
            RoleCrud = new FormCrudEx<His.DBModel.Sys_Role>()
            {
                BLLObj = new BLLCrud<His.DBModel.Sys_Role>("SysManage/Role"),
                BtnAdd = tsBtnRoleAdd,
                BtnDel = tsBtnRoleDel,
                BtnEdit = tsBtnRoleEdit,
                BtnSearch = tsBtnRoleRefrash,
                Dgv = dgvRole,
                Owner = this,
                CreateAddForm = CreateRoleEditForm,
                OnSearchBefore = (ArgPageData arg) => { arg.SearchVal = tsTxtRoleSearch.Text; },
                OnSearchAfter = SearchAfter,
                OnAddShowBefore = AddRoleBefore,
                IsSyncSetModel = true,
            };
            RoleCrud.Init();
            // Loads the role list at once, before the selection handler below is attached.
            RoleCrud.RefreshData();

            this.dgvRole.SelectionChangedAndCellClick += DgvRole_SelectionChangedAndCellClick;
        }
        private FrmBaseEdit CreateRoleEditForm()
        {
            FrmRoleEdit frm = new FrmRoleEdit();
            return frm;
        }

        /// <summary>
        /// new操作前执行
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private ApiResult AddRoleBefore(His.DBModel.Sys_Role model)
        {
            // A new role is numbered one past the current row count, so with 4 roles listed it
            // gets SortNo 5.
            model.SortNo = dgvRole.Rows.Count + 1;

            return ApiResult.RetOK("");
        }

        private void SearchAfter(object state)
        {
            // Drops the old category before rebuilding the tree, so no stale category stays
            // selected after a search.
            _CurrMenuTree = null;
            RefrashTreeData();
        }

        private void DgvRole_SelectionChangedAndCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Null when no row is selected, which makes RefrashTreeData clear the tree.
            _CurrRole = dgvRole.GetSelectedClassData<His.DBModel.Sys_Role>();

            RefrashTreeData();
        }
        #endregion


        #region 菜单类别
        /// <summary>
        ///  Set 节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="m"></param>
        private void SetTreeNode(TreeNode node, His.DBModel.Sys_RoleMenu m)
        {
            // Name holds the record Id so child records can take it as PId and SetSelectedNode can
            // find the node; Tag keeps the model for later handlers.
            node.Name = m.Id;
            node.Tag = m;
            // OrderNo is zero-padded to two digits, so OrderNo 3 with caption "Users" shows as
            // "03.Users".
            node.Text = string.Format("{0:D2}.{1}", m.OrderNo, m.MenuCaption);
            // Only category nodes get the folder image and the right-click menu; menu item nodes
            // use image 1, which the drop check tests.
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
        /// InitRoleData
        /// </summary>
        private void InitTree()
        {
            // Node drag is turned on here rather than in the designer, and each drop must pass
            // TvRoleMenu_DropNodeBefore.
            tvRoleMenu.AllowDropNode = true;
            tvRoleMenu.DropNodeBefore += TvRoleMenu_DropNodeBefore;
            tvRoleMenu.AfterSelect += TvRoleMenu_AfterSelect;
        }

        /// <summary>
        /// RefrashRoleData
        /// </summary>
        private void RefrashTreeData()
        {
            RefrashTreeData(tvRoleMenu);
        }
        private void RefrashTreeData(EvtaVia.Win.Controls.TreeViewEx tv)
        {
            if (_CurrRole != null)
            {
                // Reads the tree rows for the selected role; SetTreeNode formats each node.
                var data = BLLObj.TreeGetData(_CurrRole.Id).data;

                tv.InitTreeViewData<His.DBModel.Sys_RoleMenu>(data, SetTreeNode);

                // The toolbar node is added after the role's data, so it is always the last root
                // node and has no Tag.
                var node = tv.Nodes.Add(_ToolBarNodeName, "工具栏菜单");
                node.SelectedImageIndex = 2;
                node.ImageIndex = 2;
            }
            else
            {
                tv.Nodes.Clear();
            }

            // The item grid is cleared on every rebuild because the category it showed no longer
            // matches a selected node.
            dgvRoleMenu.DataSource = null;
        }

        /// <summary>
        /// 刷新菜单树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnTreeRefrash_Click(object sender, EventArgs e)
        {
            RefrashTreeData();
        }

        private void TvRoleMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The toolbar node lists toolbar menus by passing true with no category; menu item
            // nodes return early and leave the grid as it was.
            if (e.Node.Name == _ToolBarNodeName)
            {
                _CurrMenuTree = null;
                RefrashRoleMenuData(true);
            }
            else
            {
                var model = e.Node.Tag as His.DBModel.Sys_RoleMenu;
                if (model.IsMenu) return;
                _CurrMenuTree = model;
                RefrashRoleMenuData();
            }
        }
        /// <summary>
        /// 增加顶级节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnTreeAddTop_Click(object sender, EventArgs e)
        {
            if (_CurrRole == null)
            {
                ShowMessage("请选中角色");
                return;
            }
            // Nodes.Count includes the toolbar node, so with three categories at root the new node
            // gets OrderNo 4.
            var menu = new His.DBModel.Sys_RoleMenu() { OrderNo = tvRoleMenu.Nodes.Count, RoleId = _CurrRole.Id, RoleName = _CurrRole.RoleName };

            var frm = new FrmMenuTreeEdit() { };
            frm.Text += " - 新增";
            // The dialog saves through TreeAdd; on success ret.data carries the new Id, which
            // becomes the node's Name.
            var ret = frm.ShowDialog(new EditFormArgs { SetModel = menu, SaveHandle = m => BLLObj.TreeAdd(m as His.DBModel.Sys_RoleMenu) });
            if (ret)
            {
                menu.Id = ret.data;
                var node = new TreeNode();
                SetTreeNode(node, menu);
                tvRoleMenu.Nodes.Add(node);
                tvRoleMenu.SelectedNode = node;
                ShowMessage(ret.msg);
            }
        }

        /// <summary>
        /// 增加子节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeAddSub_Click(object sender, EventArgs e)
        {
            var node = tvRoleMenu.SelectedNode;
            var tagObj = node.Tag as His.DBModel.Sys_RoleMenu;
            // PId is the parent node's Name, which is its Id; the new child is numbered one past
            // the parent's current child count.
            var menu = new His.DBModel.Sys_RoleMenu() { PId = node.Name, PCaption = node.FullPath, OrderNo = node.Nodes.Count + 1, RoleId = tagObj.RoleId, RoleName = tagObj.RoleName };

            var frm = new FrmMenuTreeEdit() { };
            frm.Text += " - 新增";
            var ret = frm.ShowDialog(new EditFormArgs { SetModel = menu, SaveHandle = m => BLLObj.TreeAdd(m as His.DBModel.Sys_RoleMenu) });
            if (ret)
            {
                menu.Id = ret.data;
                var nodeNew = new TreeNode();
                SetTreeNode(nodeNew, menu);
                node.Nodes.Add(nodeNew);

                tvRoleMenu.SelectedNode = nodeNew;
                ShowMessage(ret.msg);
            }
        }

        /// <summary>
        /// 编辑树视图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeEdit_Click(object sender, EventArgs e)
        {
            var node = tvRoleMenu.SelectedNode;
            if (node == null) { return; }

            var menuObj = node.Tag as His.DBModel.Sys_RoleMenu;
            if (menuObj == null)
            {
                ShowMessage("错误的节点");
                return;
            }
            // Top-level nodes have no Parent, so PCaption becomes null for them.
            menuObj.PCaption = node.Parent?.FullPath;

            var frm = new FrmMenuTreeEdit() { };
            frm.Text += " - 修改";
            var ret = frm.ShowDialog(new EditFormArgs { SetModel = menuObj, SaveHandle = m => BLLObj.TreeEdit(m as His.DBModel.Sys_RoleMenu) });
            if (ret)
            {
                // The same node is reformatted in place from the edited model, so its text and
                // image follow the saved OrderNo and caption.
                SetTreeNode(node, menuObj);
                tvRoleMenu.SelectedNode = node;
                ShowMessage(ret.msg);
            }
        }

        /// <summary>
        /// 删除当前节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeDel_Click(object sender, EventArgs e)
        {
            var bret = ShowQuestion("确实要移除当前节点吗?", "移除确认");
            if (!bret) return;

            var node = tvRoleMenu.SelectedNode;

            // The node is removed from the tree only when the server reports success; the message
            // is shown either way.
            var dret = BLLObj.TreeDel(node.Tag as His.DBModel.Sys_RoleMenu);
            if (dret)
            {
                node.Remove();
            }

            ShowMessage(dret.msg);
        }

        /// <summary>
        /// 节点设置为顶级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuTreeSetTop_Click(object sender, EventArgs e)
        {
            var bret = ShowQuestion("确实要设置为顶级节点吗?", "设置确认");
            if (!bret) return;

            var node = tvRoleMenu.SelectedNode;
            // An empty parent id moves the record to root, placed after every current root node,
            // the toolbar node included.
            var dret = BLLObj.SetParent(node.Name, string.Empty, tvRoleMenu.Nodes.Count + 1);
            if (dret)
            {
                var menuObj = node.Tag as His.DBModel.Sys_RoleMenu;
                menuObj.PId = string.Empty;
                menuObj.OrderNo = tvRoleMenu.Nodes.Count + 1;
                // A copy of the node, with its children, is added at root level and the old one
                // removed. A TreeNode cannot be added elsewhere while it still belongs to another
                // collection.
                var orgNode = (TreeNode)node.Clone();
                SetTreeNode(orgNode, menuObj);
                tvRoleMenu.Nodes.Add(orgNode);
                node.Remove();
                tvRoleMenu.SelectedNode = orgNode;
            }

            ShowMessage(dret.msg);
        }

        private bool TvRoleMenu_DropNodeBefore(TreeNode moveNode, TreeNode targetNode)
        {
            // Image 1 marks menu item nodes; the toolbar node is rejected by name before its
            // missing Tag is read.
            if (targetNode.ImageIndex == 1)
            {
                ShowMessage("不能拖动到菜单项");
                return false;
            }
            if (targetNode.Name == _ToolBarNodeName)
            {
                ShowMessage("不能拖到工具栏");
                return false;
            }
            var targObj = targetNode.Tag as His.DBModel.Sys_RoleMenu;
            if (targObj.IsMenu)
            {
                ShowMessage("不能拖动到菜单项");
                return false;
            }

            var moveObj = moveNode.Tag as His.DBModel.Sys_RoleMenu;
            // The new parent is the target node's Id, with an order number one past its current
            // child count.
            var ret = BLLObj.SetParent(moveObj.Id, targetNode.Name, targetNode.Nodes.Count + 1);
            // The model is updated only after the server accepts the move, so a rejected move
            // leaves the old parent in place.
            if (ret.success)
            {
                moveObj.OrderNo = targetNode.Nodes.Count + 1;
                moveObj.PId = targetNode.Name;
            }
            ShowMessage(ret.msg);

            // The result goes back to the tree control, which receives the same success flag the
            // server returned.
            return ret.success;
        }


        /// <summary>
        /// 交换
        /// </summary>
        /// <param name="srcNode"></param>
        /// <param name="tarNode"></param>
        private void SwapOrderNo(TreeNode srcNode, TreeNode tarNode)
        {
            // The toolbar node has no model to swap, so it is refused; this also stops the last
            // category from moving below it.
            if (srcNode.Name == _ToolBarNodeName || tarNode.Name == _ToolBarNodeName)
            {
                ShowMessage("工具栏节点不能操作");
                return;
            }

            His.DBModel.Sys_RoleMenu tarObj = tarNode.Tag as His.DBModel.Sys_RoleMenu;
            His.DBModel.Sys_RoleMenu srcObj = srcNode.Tag as His.DBModel.Sys_RoleMenu;

            var ret = SwapOrderNo(srcObj, tarObj);
            if (ret)
            {
                // Clones are formatted from the swapped models, then inserted beside the originals
                // and the originals removed. With siblings [A, B] and A moving down, the first
                // insert gives [A, newA, B], the second [newB, A, newA, B], and the removal leaves
                // [newB, newA].
                TreeNode newSrcNode = srcNode.Clone() as TreeNode;
                TreeNode newTarNode = tarNode.Clone() as TreeNode;
                SetTreeNode(newSrcNode, srcObj);
                SetTreeNode(newTarNode, tarObj);

                if (tarNode.Level == 0)
                {
                    // srcNode.Index is read after the first insert, so it already counts the
                    // inserted clone.
                    tvRoleMenu.Nodes.Insert(tarNode.Index, newSrcNode);
                    tvRoleMenu.Nodes.Insert(srcNode.Index, newTarNode);
                }
                else
                {
                    tarNode.Parent.Nodes.Insert(tarNode.Index, newSrcNode);
                    tarNode.Parent.Nodes.Insert(srcNode.Index, newTarNode);
                }

                srcNode.Remove();
                tarNode.Remove();

                tvRoleMenu.SelectedNode = newSrcNode;
            }

            ShowMessage(ret.msg);
        }

        /// <summary>
        /// 在TreeView中向上移动当前节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuSetUp_Click(object sender, EventArgs e)
        {
            var nodeSrc = tvRoleMenu.SelectedNode;
            // PrevNode is null for the first sibling, so there is nothing to swap with.
            TreeNode nodeTar = nodeSrc.PrevNode;
            if (nodeTar == null)
            {
                ShowMessage("已经是最上了");
                return;
            }
            SwapOrderNo(nodeSrc, nodeTar);
        }
        /// <summary>
        /// 在TreeView中向下移动当前节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuSetDown_Click(object sender, EventArgs e)
        {
            var nodeSrc = tvRoleMenu.SelectedNode;
            // NextNode is null for the last sibling; at root the toolbar node follows the last
            // category and is refused by SwapOrderNo.
            TreeNode nodeTar = nodeSrc.NextNode;
            if (nodeTar == null)
            {
                ShowMessage("已经是最下了");
                return;
            }
            SwapOrderNo(nodeSrc, nodeTar);
        }
        #endregion 角色菜单


        #region 角色菜单权限维护
        /// <summary>
        /// 拖动排序角色菜单
        /// </summary>
        /// <param name="srcModel"></param>
        /// <param name="tarModel"></param>
        private void DropRoleMenu(His.DBModel.Sys_RoleMenu srcModel, His.DBModel.Sys_RoleMenu tarModel)
        {
            var ret = SwapOrderNo(srcModel, tarModel);
            if (ret)
            {
                // The rows are bound to the models SwapOrderNo just changed, so a repaint is
                // enough to show the new numbers.
                dgvRoleMenu.Refresh();
            }

            ShowMessage(ret.msg);
        }

        private void dgvRoleMenu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click works as the edit button only while that button is enabled.
            if (!tsBtnRoleMenuEdit.Enabled) return;

            tsBtnRoleMenuEdit_Click(sender, e);
        }

        private void tsmi_ImpRoleMenu_Click(object sender, EventArgs e)
        {
            if (_CurrRole == null)
            {
                ShowMessage("未选中角色");
                return;
            }
            var node = tvRoleMenu.SelectedNode;
            var menu = node?.Tag as His.DBModel.Sys_RoleMenu;
            if (menu == null)
            {
                ShowMessage("未选中节点");
                return;
            }
            // Imports go only into a category node; the dialog's chosen items from another role
            // are copied under it.
            if (menu.IsMenu)
            {
                ShowMessage("只能对结构树进行批量导入");
                return;
            }

            var frm = new FrmRoleMenuSelect()
            {
                BLLObj = BLLObj
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var list = frm.RoleMenuList;

                var ret = BLLObj.ImpRoleMenu(new His.Com.Sys.MenuRole.ArgImpRoleMenu()
                {
                    RoleMenuId = menu.Id,
                    SelectedRoleId = list.First().RoleId,
                    SelectedRoleMenuIds = list.Select(s => s.Id).ToArray()
                });
                ShowMessage(ret.msg);

                if (ret)
                {
                    // The tree is rebuilt because imported items may add new category nodes.
                    RefrashTreeData();
                }
            }
        }
        #endregion 角色菜单权限维护


        #region 菜单维护
        /// <summary>
        /// 刷新菜单列表
        /// </summary>
        private void RefrashRoleMenuData(bool isToolMenuData = false)
        {
            // With no category and no toolbar flag there is nothing to list. A search while the
            // toolbar node is selected comes here with both unset, so it clears the grid.
            if (_CurrMenuTree == null && isToolMenuData == false)
            {
                dgvRoleMenu.DataSource = null;
            }
            else
            {
                // PId is null for the toolbar list; the search box text filters either list.
                dgvRoleMenu.DataSource = BLLObj.GetRoleMenus(new His.Com.Sys.MenuRole.ArgGetRoleMenus()
                {
                    RoleId = _CurrRole.Id,
                    IsToorBar = isToolMenuData,
                    PId = _CurrMenuTree?.Id,
                    SearchVal = tsTxtMenuSearch.Text
                }).data;
            }
        }
        #endregion 菜单维护

        #region 右键菜单操作
        /// <summary>
        /// 新增菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRoleMneuAdd_Click(object sender, EventArgs e)
        {
            var node = tvRoleMenu.SelectedNode;
            if (node == null)
            {
                ShowMessage("请选择一个菜单分类");
                return;
            }


            // New items take the selected node's Id as PId and are numbered one past the grid's
            // row count; IsMenu marks them as items, not categories.
            var menu = new His.DBModel.Sys_RoleMenu()
            {
                PId = node.Name,
                PCaption = node.FullPath,
                RoleId = _CurrRole.Id,
                RoleName = _CurrRole.RoleName,
                OrderNo = dgvRoleMenu.RowCount + 1,
                IsMenu = true,
            };
            var frm = new FrmRoleMenuEdit()
            {
                InitMenuTreeHandle = InitMenuTreeData
            };
            // ClearId drops any Id before saving; on success the server's Id is set on the model,
            // and the row is appended without reloading the grid.
            var ret = frm.ShowDialog(new EditFormArgs()
            {
                ClearId = true,
                SaveHandle = (menu) => BLLObj.AddRoleMenu(menu as His.DBModel.Sys_RoleMenu),
                SaveModel = menu,
                SetModel = menu,
                IsCloneModel = false
            });
            if (ret)
            {
                ShowMessage(ret.msg);
                menu.Id = ret.data;
                dgvRoleMenu.AddDataSource(menu, false, false);
            }
        }
        /// <summary>
        /// 菜单编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRoleMenuEdit_Click(object sender, EventArgs e)
        {
            var model = dgvRoleMenu.GetSelectedClassData<His.DBModel.Sys_RoleMenu>();
            if (model == null)
            {
                ShowMessage("没有选中记录");
                return;
            }

            var node = tvRoleMenu.SelectedNode;
            // Parent caption and role fields are refreshed from the current selections before the
            // dialog opens.
            model.PCaption = node.FullPath;
            model.RoleName = _CurrRole.RoleName;
            model.RoleId = _CurrRole.Id;

            var frm = new FrmRoleMenuEdit()
            {
                InitMenuTreeHandle = InitMenuTreeData
            };
            frm.Text += " 修改";

            // IsCloneModel false passes the grid's own object, so after a successful save a
            // repaint shows the edits.
            var ret = frm.ShowDialog(new EditFormArgs()
            {
                SaveHandle = (menu) => BLLObj.EditRoleMenu(menu as His.DBModel.Sys_RoleMenu),
                SaveModel = model,
                SetModel = model,
                IsEditShow = true,
                IsCloneModel = false
            });
            if (ret)
            {
                ShowMessage(ret.msg);
                dgvRoleMenu.Refresh();
            }
        }

      

        /// <summary>
        /// 菜单删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnRoleMenuDel_Click(object sender, EventArgs e)
        {
            var model = dgvRoleMenu.GetSelectedClassData<His.DBModel.Sys_RoleMenu>();
            if (model == null)
            {
                ShowMessage("没有选中记录");
                return;
            }

            if (!ShowQuestion("确实要删除当前选中记录吗？", "删除确认"))
            {
                return;
            }
            var ret = BLLObj.DelRoleMenu(model);
            if (ret)
            {
                // After the row is removed, the tree node whose name equals the item's PId is
                // selected again.
                dgvRoleMenu.DelDataSource(model);

                tvRoleMenu.SetSelectedNode(model.PId);
            }
            ShowMessage(ret.msg);

        }

        /// <summary>
        /// 菜单查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTxtMenuSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                tsBtnSearch_Click(sender, e);
            }
        }
        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            RefrashRoleMenuData();
        }
        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// InitMenuData
        /// </summary>
        /// <param name="tv"></param>
        private void InitMenuTreeData(EvtaVia.Win.Controls.TreeViewEx tv)
        {
            // Loads the full menu tree for the edit dialog and shares this form's image list with
            // it.
            var data = BLLObj.GetMenuTree().data;

            tv.InitTreeViewData<His.DBModel.Sys_Menu>(data, initNode);
            tv.ImageList = imageList1;


            // Only menu entries are switched to image 1; other nodes keep the tree's default
            // image.
            static void initNode(TreeNode node, His.DBModel.Sys_Menu menu)
            {
                if (menu.IsMenu)
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                }
            }
        }
    }
}
