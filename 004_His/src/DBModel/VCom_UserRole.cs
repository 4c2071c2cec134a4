using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 用户角色
    /// </summary>
    public class VCom_UserRole : EntityViewBase
    {
        #region 属性
		/// <summary>
		/// 编号
		/// </summary>
        public String Id { get; set; }
		/// <summary>
		/// 用户编号
		/// </summary>
        public String UserId { get; set; }
		/// <summary>
		/// 真实姓名
		/// </summary>
        public String UserName { get; set; }
		/// <summary>
		/// 登录名
		/// </summary>
        public String LoginName { get; set; }
		/// <summary>
		/// 角色编号
		/// </summary>
        public String RoleId { get; set; }
		/// <summary>
		/// 角色名称
		/// </summary>
        public String RoleName { get; set; }
		/// <summary>
		/// 添加时间
		/// </summary>
        public DateTime AddTime { get; set; }
    	#endregion
    }
}
