/*
 * Edit forms for menu categories, menu entries and roles. Each one declares its fields with
 * AddField, bound to model properties by name. Each overrides BeforeSave to block the save when a
 * required text is empty, showing a message and moving focus to that field.
 */
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using His.DBModel;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// 菜单分类编辑：上级分类（只读）、分类名称、序号
    /// </summary>
    public class FrmMenuTreeEdit : FrmBaseEdit
    {
        readonly EditText txtCaption;

        public FrmMenuTreeEdit()
        {
            Text = "菜单分类";
            // The parent caption is shown for context only: it is read-only and skipped by Tab.
            AddField("上级分类", nameof(Sys_Menu.PCaption), new EditText { ReadOnly = true, TabStop = false });
            // Kept in a field so BeforeSave can check it and focus it.
            txtCaption = AddField("分类名称", nameof(Sys_Menu.MenuCaption), new EditText());
            AddField("序号", nameof(Sys_Menu.OrderNo), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
        }

        protected override bool BeforeSave()
        {
            // Returning false keeps the form open without saving.
            if (txtCaption.Text.IsEmpty())
            {
                ShowMessage("分类名称不能为空");
                txtCaption.Focus();
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 菜单编辑：菜单名称为打开的窗体类名
    /// </summary>
    public class FrmMenuEdit : FrmBaseEdit
    {
        readonly EditText txtMenuName;
        readonly EditText txtCaption;

        /// <param name="menuType">菜单类型，0 为窗体菜单</param>
        public FrmMenuEdit(int menuType)
        {
            MenuType = menuType;
            Text = "菜单";
            AddField("所属分类", nameof(Sys_Menu.PCaption), new EditText { ReadOnly = true, TabStop = false });
            txtMenuName = AddField("菜单名称(类名)", nameof(Sys_Menu.MenuName), new EditText());
            txtCaption = AddField("菜单标题", nameof(Sys_Menu.MenuCaption), new EditText());
            AddField("序号", nameof(Sys_Menu.OrderNo), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
            AddField("", nameof(Sys_Menu.IsModalForm), new EditCheckBox { Text = "模态窗体" });
            AddField("", nameof(Sys_Menu.HasUrl), new EditCheckBox { Text = "网页菜单" });
            AddField("网址", nameof(Sys_Menu.WebUrl), new EditText());
            AddField("备注", nameof(Sys_Menu.Remark), new EditText());
        }

        public int MenuType { get; }

        protected override bool BeforeSave()
        {
            // The name is checked before the caption, so with both empty only the name message
            // shows and the name box gets focus.
            if (txtMenuName.Text.IsEmpty())
            {
                ShowMessage("菜单名称不能为空");
                txtMenuName.Focus();
                return false;
            }
            if (txtCaption.Text.IsEmpty())
            {
                ShowMessage("菜单标题不能为空");
                txtCaption.Focus();
                return false;
            }
            // Runs only after both checks pass and marks the saved record as a menu.
            // FrmMenuTreeEdit edits categories on the same Sys_Menu model and does not set this
            // flag.
            if (EditArg.SaveModel is Sys_Menu menu) menu.IsMenu = true;
            return true;
        }
    }

    /// <summary>
    /// 角色编辑
    /// </summary>
    public class FrmRoleEdit : FrmBaseEdit
    {
        readonly EditText txtRoleName;

        public FrmRoleEdit()
        {
            Text = "角色";
            txtRoleName = AddField("角色名称", nameof(Sys_Role.RoleName), new EditText());
            AddField("排序号", nameof(Sys_Role.SortNo), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
            AddField("备注", nameof(Sys_Role.Remark), new EditText());
        }

        protected override bool BeforeSave()
        {
            if (txtRoleName.Text.IsEmpty())
            {
                ShowMessage("角色名称不能为空");
                txtRoleName.Focus();
                return false;
            }
            return true;
        }
    }
}
