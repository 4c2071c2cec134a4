/*
 * Selection dialogs built on FrmSelectBase, which puts the content in Body and routes the OK
 * button to a virtual OnOk. Subclasses override OnOk to check or collect the choice and set
 * DialogResult only on success, so a failed check leaves the dialog open. Cancel and Esc close the
 * dialog without calling OnOk. The tree, icon and role-menu dialogs fill their content in OnLoad
 * and pass the choice back through callbacks or a public list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using EvtaVia.Win.DaBLL;
using EvtaVia.Win.Extend;
using His.DBModel;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// 选择对话框：确定、取消按钮在底部，内容在 Body 中
    /// </summary>
    public class FrmSelectBase : FrmBaseModal
    {
        protected readonly Panel Body = new Panel { Dock = DockStyle.Fill };

        public FrmSelectBase()
        {
            var bar = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var btnOk = new Button { Text = "确定(&O)", Dock = DockStyle.Right, Width = 80 };
            // Cancel closes through its own DialogResult; OK has none and goes through OnOk.
            var btnCancel = new Button { Text = "取消(&C)", Dock = DockStyle.Right, Width = 80, DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => OnOk();
            bar.Controls.Add(btnOk);
            // Added after OK, so it docks first and sits at the far right, with OK to its left.
            bar.Controls.Add(btnCancel);
            Controls.Add(Body);
            // The bar is added last so it claims the bottom edge before Body fills the rest.
            Controls.Add(bar);
            CancelButton = btnCancel;
            ClientSize = new Size(420, 480);
        }

        protected virtual void OnOk()
        {
            // Setting DialogResult closes the modal dialog; overrides return early to keep it
            // open.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 树选择：InitTreeHandle 填树，确定时 OnSelected 成功才关闭
    /// </summary>
    public class FrmSelectTree : FrmSelectBase
    {
        readonly TreeViewEx tv = new TreeViewEx { Dock = DockStyle.Fill, HideSelection = false };

        public FrmSelectTree()
        {
            Text = "请选择";
            Body.Controls.Add(tv);
            // Double-clicking a node confirms, just like the OK button.
            tv.NodeMouseDoubleClick += (s, e) => OnOk();
        }

        public Action<TreeViewEx> InitTreeHandle { get; set; }

        public Func<TreeViewEx, ApiResult> OnSelected { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs when the form loads, so the handler must be set before the dialog is shown.
            InitTreeHandle?.Invoke(tv);
        }

        protected override void OnOk()
        {
            // 单选时以勾选的节点为选中节点
            if (tv.CheckBoxes)
            {
                TreeNode chk = null;
                // Each visited node overwrites chk, with the node when it is checked and null
                // otherwise; the lambda returns whether that node was checked.
                tv.LoopTreeNode(n => (chk = n.Checked ? n : null) != null);
                if (chk != null) tv.SelectedNode = chk;
            }
            // Without an OnSelected handler, any choice is accepted.
            var ret = OnSelected?.Invoke(tv) ?? ApiResult.RetOK();
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 图标选择：程序目录下 Config.Settings.IconFolder 中的图片，选中后以文件名调用 OnSelected
    /// </summary>
    public class FrmSelectIcon : FrmSelectBase
    {
        readonly ListView lv = new ListView { Dock = DockStyle.Fill, MultiSelect = false, LargeImageList = new ImageList { ImageSize = new Size(32, 32), ColorDepth = ColorDepth.Depth32Bit } };

        public FrmSelectIcon()
        {
            Text = "选择图标";
            Body.Controls.Add(lv);
            lv.DoubleClick += (s, e) => OnOk();
        }

        public Action<string> OnSelected { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // IconFolder is relative to the program directory; a null value falls back to the
            // program directory itself.
            var dir = Path.Combine(Application.StartupPath, Config.Settings.IconFolder ?? "");
            if (!Directory.Exists(dir)) return;
            // Extensions are lower-cased before the match, so "ICON.PNG" matches too.
            foreach (var file in Directory.GetFiles(dir).Where(f => new[] { ".png", ".ico", ".bmp", ".jpg", ".gif" }.Contains(Path.GetExtension(f).ToLowerInvariant())))
            {
                try
                {
                    var name = Path.GetFileName(file);
                    // The file name serves as the image key, the item key and the item text, and
                    // OnOk passes it to OnSelected.
                    lv.LargeImageList.Images.Add(name, Image.FromFile(file));
                    lv.Items.Add(name, name, name);
                }
                catch (Exception ex)
                {
                    // An unreadable file is logged and skipped, and the remaining files still
                    // load.
                    LogHelper.LogObj.Error("图标读取失败：" + file, ex);
                }
            }
        }

        protected override void OnOk()
        {
            if (lv.SelectedItems.Count == 0)
            {
                ShowMessage("请选择图标");
                return;
            }
            OnSelected?.Invoke(lv.SelectedItems[0].Text);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 选择其它角色的菜单：左边角色，右边该角色的菜单（勾选），确定后 RoleMenuList 为勾选的菜单
    /// </summary>
    internal class FrmRoleMenuSelect : FrmSelectBase
    {
        readonly ListBox lbRole = new ListBox { Dock = DockStyle.Left, Width = 150, DisplayMember = nameof(Sys_Role.RoleName) };
        readonly TreeViewEx tv = new TreeViewEx { Dock = DockStyle.Fill, CheckBoxes = true, IsLevelSelected = true };

        public FrmRoleMenuSelect()
        {
            Text = "导入角色菜单";
            Body.Controls.Add(tv);
            Body.Controls.Add(lbRole);
            ClientSize = new Size(560, 480);
            lbRole.SelectedIndexChanged += LbRole_SelectedIndexChanged;
        }

        public MenuRoleBLL BLLObj { get; set; }

        public List<Sys_RoleMenu> RoleMenuList { get; } = new List<Sys_RoleMenu>();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // BLLObj must be set before the dialog loads. A failed role load shows the message and
            // leaves the list empty.
            var ret = BLLObj.RoleGetData();
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            lbRole.DataSource = ret.data;
        }

        private void LbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(lbRole.SelectedItem is Sys_Role role)) return;
            var ret = BLLObj.TreeGetData(role.Id);
            if (!ret)
            {
                ShowMessage(ret.msg);
                return;
            }
            // Replaces the tree with the selected role's menus.
            tv.InitTreeViewData(ret.data);
            tv.ExpandAll();
        }

        protected override void OnOk()
        {
            // Cleared first, so a repeated OK does not add the same menus twice.
            RoleMenuList.Clear();
            tv.LoopTreeNode(n =>
            {
                // Only checked nodes carrying a Sys_RoleMenu are taken, and the lambda returns
                // false for every node.
                if (n.Checked && n.Tag is Sys_RoleMenu m) RoleMenuList.Add(m);
                return false;
            });
            // An empty selection keeps the dialog open.
            if (RoleMenuList.Count == 0)
            {
                ShowMessage("没有选中任何菜单");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
