/*
 * Extends the tree view with node dragging, check modes and custom node drawing. OnItemDrag starts
 * the drag, OnDragOver accepts only TreeNode data, and OnDragDrop performs the move after its
 * checks. OnAfterCheck sets the _Checking flag around the check changes it makes itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 树：AllowDropNode 时可拖动节点到另一节点下（DropNodeBefore 返回真才移动）；
    /// IsSingleChecked 时只能勾选一个节点；IsLevelSelected 时勾选节点同时勾选其下级
    /// </summary>
    public class TreeViewEx : TreeView
    {
        bool _AllowDropNode;
        /// <summary>
        /// True while OnAfterCheck changes other nodes. Each of those changes raises AfterCheck
        /// again, and without this flag the handler would recurse for every node it touches.
        /// </summary>
        bool _Checking;

        public event DropNodeEventHandle DropNodeBefore;

        public bool AllowDropNode
        {
            get { return _AllowDropNode; }
            set
            {
                _AllowDropNode = value;
                // Setting AllowDrop as well is what lets the control receive drag events at all.
                AllowDrop = value;
            }
        }

        public bool IsSingleChecked { get; set; }

        public bool IsLevelSelected { get; set; }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (AllowDropNode && e.Item is TreeNode) DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (!AllowDropNode) return;
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (!AllowDropNode) return;
            var moveNode = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            // Drop coordinates arrive in screen space, so they are converted to client space
            // before hit testing. A drop on empty space gives null and is ignored.
            var target = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
            if (moveNode == null || target == null || moveNode == target) return;
            // 不能拖到自己的下级
            for (var p = target.Parent; p != null; p = p.Parent)
            {
                if (p == moveNode) return;
            }
            // With no handler subscribed, the move goes ahead.
            if (DropNodeBefore != null && !DropNodeBefore(moveNode, target)) return;
            // A node can belong to only one collection, so it leaves its old parent before it is
            // added to the target.
            moveNode.Remove();
            target.Nodes.Add(moveNode);
            target.Expand();
            SelectedNode = moveNode;
        }

        /// <summary>
        /// Runs only when DrawMode is set to an owner-draw mode.
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // 选中节点失去焦点时仍高亮
            var selected = (e.State & TreeNodeStates.Selected) != 0;
            e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : new SolidBrush(BackColor), e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? Font, e.Bounds, selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            base.OnDrawNode(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (_Checking || e.Node == null) return;
            _Checking = true;
            try
            {
                // When IsLevelSelected is also set, an uncheck in single mode falls through to the
                // cascade branch, so unchecking a node also unchecks all its descendants.
                if (IsSingleChecked && e.Node.Checked)
                {
                    UncheckOthers(Nodes, e.Node);
                    SelectedNode = e.Node;
                }
                else if (IsLevelSelected)
                {
                    SetChildChecked(e.Node, e.Node.Checked);
                }
            }
            finally
            {
                _Checking = false;
            }
        }

        /// <summary>
        /// Walks the whole tree depth first and clears every checked node except keep, including
        /// nodes on other branches.
        /// </summary>
        static void UncheckOthers(TreeNodeCollection nodes, TreeNode keep)
        {
            foreach (TreeNode n in nodes)
            {
                if (n != keep && n.Checked) n.Checked = false;
                UncheckOthers(n.Nodes, keep);
            }
        }

        /// <summary>
        /// Applies the state to all descendants, not only direct children. The _Checking flag stops
        /// each of these changes from cascading again.
        /// </summary>
        static void SetChildChecked(TreeNode node, bool isChecked)
        {
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = isChecked;
                SetChildChecked(n, isChecked);
            }
        }
    }
}
