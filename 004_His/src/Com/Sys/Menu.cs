using EvtaVia;
using His.Com.Enums;

namespace His.Com.Sys
{
    /// <summary>
    /// 查询值
    /// </summary>
    public class ArgSearchMenu : ArgPageData
    {
        /// <summary>
        /// 父节点id
        /// </summary>
        public string PId { get; set; }
    }

    /// <summary>
    /// 设置父节点的值
    /// </summary>
    public class ArgSetParent
    {
        /// <summary>
        /// 源节点的菜单id
        /// </summary>
        public string SrcId { get; set; }
        /// <summary>
        /// 目标菜单id
        /// </summary>
        public string TarPId { get; set; }

        /// <summary>
        /// 源节点替换后的顺序号
        /// </summary>
        public int OrderNo { get; set; }
    }


    /// <summary>
    /// Role menu arguments.
    /// </summary>
    public class MenuRole
    {
        /// <summary>
        /// 获取角色菜单的参数
        /// </summary>
        public class ArgGetRoleMenus : ArgPageData
        {
            /// <summary>
            /// 角色id
            /// </summary>
            public string RoleId { get; set; }

            /// <summary>
            /// 父级菜单id
            /// </summary>
            public string PId { get; set; }

            /// <summary>
            /// 是否要查询工具栏的按钮
            /// </summary>
            public bool IsToorBar { get; set; }
        }


        /// <summary>
        /// 导入的时候的参数
        /// </summary>
        public class ArgImpRoleMenu
        {
            /// <summary>
            /// 角色菜单id
            /// </summary>
            public string RoleMenuId { get; set; }

            /// <summary>
            /// 选择的角色id
            /// </summary>
            public string SelectedRoleId { get; set; }

            /// <summary>
            /// 选择的菜单角色id
            /// </summary>
            public string[] SelectedRoleMenuIds { get; set; }
        }
    }
}
