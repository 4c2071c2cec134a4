using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// 查询角色的参数
    /// </summary>
    public class ArgRoleUserSearch : ArgPageData
    {
        /// <summary>
        /// 角色id
        /// </summary>
        public string RoleId { get; set; }

    }
    /// <summary>
    /// 添加角色参数
    /// </summary>
    public class ArgRoleUserAdd
    {
        /// <summary>
        /// The role that every user in UserIds is added to.
        /// </summary>
        public string RoleId { get; set; }

        public string[] UserIds { get; set; }
    }
}
