using System;
using System.Data.Common;

namespace EvtaVia.Com
{
    /// <summary>
    /// 当前登录人
    /// </summary>
    public class LoginUser
    {
        /// <summary>
        /// 操作人ID
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleId { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// 所在部门ID
        /// </summary>
        public string DeptId { get; set; }
        /// <summary>
        /// 所在部门名称
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// 是否管理员
        /// </summary>
        public bool IsManager { get; set; }
        /// <summary>
        /// 医护客户端ID
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// 登录机构ID
        /// </summary>
        public string OrgId { get; set; }
        /// <summary>
        /// 登录机构名称
        /// </summary>
        public string OrgName { get; set; }
        /// <summary>
        /// 到期时间
        /// </summary>
        public DateTime ExpiresTime { get; set; }  
    }
}
