using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 检查项目字典视图
    /// </summary>
    public class VMed_ItemCheck : EntityViewBase
    {
        #region 属性
		/// <summary>
		/// 编号
		/// </summary>
        public String Id { get; set; }
		/// <summary>
		/// 院区号
		/// </summary>
        public String HosId { get; set; }
		/// <summary>
		/// 检查类型代码
		/// </summary>
        public String CheckTypeId { get; set; }
		/// <summary>
		/// 检查类型
		/// </summary>
        public String CheckTypeName { get; set; }
		/// <summary>
		/// 项目分类代码
		/// </summary>
        public String CategoryCode { get; set; }
		/// <summary>
		/// 项目分类
		/// </summary>
        public String CategoryName { get; set; }
		/// <summary>
		/// 检查组代码
		/// </summary>
        public String GroupNo { get; set; }
		/// <summary>
		/// 检查组别
		/// </summary>
        public String GroupName { get; set; }
		/// <summary>
		/// 助记码
		/// </summary>
        public String EasyCode { get; set; }
		/// <summary>
		/// 检查方法
		/// </summary>
        public String CheckMethod { get; set; }
		/// <summary>
		/// 检查位置
		/// </summary>
        public String CheckPosition { get; set; }
		/// <summary>
		/// 发生金额
		/// </summary>
        public Decimal Amount { get; set; }
		/// <summary>
		/// 执行科室
		/// </summary>
        public String ExecDeptId { get; set; }
		/// <summary>
		/// 执行科室
		/// </summary>
        public String ExecDeptName { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
        public String Remark { get; set; }
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime AddTime { get; set; }
		/// <summary>
		/// 添加人
		/// </summary>
		public String AddUserId { get; set; }
    	#endregion
    }
}
