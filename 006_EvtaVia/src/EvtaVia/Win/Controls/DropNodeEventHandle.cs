/*
 * Delegate handed the moved tree node and its target node, and it returns a bool.
 */
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    public delegate bool DropNodeEventHandle(TreeNode moveNode, TreeNode targetNode);
}
