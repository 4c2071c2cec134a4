/*
 * Builds and searches TreeView node trees. The general InitTreeViewData loads nodes from a flat
 * list through callbacks that decide roots, parent links and node creation, and the ITreeModel
 * overloads supply those callbacks from Id, PId and Caption. LoopTreeNode walks nodes depth first
 * and stops at the first match. FindNode and SetSelectedNode look nodes up by their Name key.
 */
using EvtaVia.Com;
using EvtaVia.Extend;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVia.Win.Extend
{
    public static class TreeViewExFunc
    {
        /// <summary>
        /// Pre-order walk: each node is tested before its children, and true from the handler ends
        /// the whole walk. A null handler visits all nodes and returns false.
        /// </summary>
        public static bool LoopTreeNode(this TreeView tv, Func<TreeNode, bool> FindHandle)
        {
            foreach (TreeNode node in tv.Nodes)
            {
                if (FindHandle?.Invoke(node) == true)
                {
                    return true;
                }
                if (LoopTreeNode(node, FindHandle))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The rootNode itself is not tested, only its descendants.
        /// </summary>
        public static bool LoopTreeNode(this TreeNode rootNode, Func<TreeNode, bool> FindHandle)
        {
            foreach (TreeNode node in rootNode.Nodes)
            {
                if (FindHandle?.Invoke(node) == true)
                {
                    return true;
                }
                if (LoopTreeNode(node, FindHandle))
                {
                    return true;
                }
            }
            return false;
        }

        public static void InitTreeViewData<T>(this TreeView tv,
            IEnumerable<T> treeData, Func<T, bool> IsRootNode, 
            Func<T, TreeNode, bool> IsSubNode, Func<T, TreeNode> CreateNode)
        {
            // The tree is cleared first, so null data leaves it empty.
            tv.Nodes.Clear();
            if (treeData == null)
                return;

            foreach (T k in treeData)
            {
                if (IsRootNode(k))
                {
                    var rootNode = CreateNode(k);
                    tv.Nodes.Add(rootNode);
                    LoadNodeData(rootNode);
                }
            }

            //递归加载节点数据
            void LoadNodeData(TreeNode pNode)
            {
                // Every created node scans the whole list for its children, so n items cost about
                // n squared IsSubNode calls. An item matching several parents gets a node under
                // each.
                foreach (T k in treeData)
                {
                    if (IsSubNode(k, pNode))
                    {
                        var node = CreateNode(k);
                        pNode.Nodes.Add(node);
                        LoadNodeData(node);
                    }
                }
            }
        }
        public static void InitTreeViewData<TData>(this TreeView tv, 
            IEnumerable<TData> treeData, Func<TData, bool> CheckRootNode, 
            Action<TreeNode,TData> OnNodeAdded=null)
            where TData:ITreeModel
        {
            if (CheckRootNode == null)
            {
                // By default, items with an empty PId are roots.
                CheckRootNode = m => m.PId.IsEmpty();
            }

            // Each node's Name is its item's Id, and an item is placed under the node whose Name
            // equals its PId. For example, an item with Id 5 and PId 2 goes under the node made
            // from item 2.
            InitTreeViewData(tv, treeData,
                          CheckRootNode,
                          (m, pNode) => m.PId == pNode.Name,
                          model =>
                         {
                             var node = new TreeNode();
                             node.Name = model.Id;
                             node.Text = model.Caption;
                             node.Tag = model;
                             // OnNodeAdded runs before CreateNode returns, so the node has no
                             // parent or tree yet when the callback sees it.
                             OnNodeAdded?.Invoke(node,model);
                             return node;
                         }
                          );
        }

        /// <summary>
        /// 指定树 初始化 数据
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="treeData"></param>
        public static void InitTreeViewData<TData>(this TreeView tv, IEnumerable<TData> treeData,
                    Action<TreeNode, TData> OnNodeAdded = null )
            where TData : ITreeModel
        {
            InitTreeViewData(tv, treeData, null, OnNodeAdded);
        }

        public static TreeNode FindNode(this TreeView tv, string name)
        {
            if (tv.Nodes.Count == 0)
            {
                return null;
            }

            // Find with searchAllChildren set to true matches node Name keys at every depth, and
            // the first match is returned.
            var res = tv.Nodes.Find(name, true);//查找    
            if (res != null && res.Length > 0)
            {
                return res.First();
            }
            return null;
        }
        public static TreeNode SetSelectedNode(this TreeView tv, string name, bool isExpand = true)
        {
            var res = FindNode(tv, name);//查找    
            // If no node has that name, the selection is left unchanged and null is returned.
            if (res != null)
            {
                tv.SelectedNode = res;
                if (isExpand)
                {
                    res.Expand();
                }
            }
            return res;
        }
    }
}
