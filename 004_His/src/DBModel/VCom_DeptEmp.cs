using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 科室人员视图(科室表与人员表关联)
    /// </summary>
    public class VCom_DeptEmp : EntityViewBase
    {
        #region 属性
		/// <summary>
		/// 科室人员关系编号
		/// </summary>
        public String Id { get; set; }
		/// <summary>
		/// 院区号
		/// </summary>
        public String HosId { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
        public String EmpId { get; set; }
		/// <summary>
		/// 科室编号
		/// </summary>
        public String DeptId { get; set; }
		/// <summary>
		/// 科室代码
		/// </summary>
        public String DeptNo { get; set; }
		/// <summary>
		/// 科室名称
		/// </summary>
        public String DeptName { get; set; }
		/// <summary>
		/// 科室类型
		/// </summary>
        public Int32 DeptType { get; set; }
		/// <summary>
		/// 科室类型
		/// </summary>
        public String DeptTypeName { get; set; }
		/// <summary>
		/// 人员代码
		/// </summary>
        public String EmpNo { get; set; }
		/// <summary>
		/// 人员姓名
		/// </summary>
        public String EmpName { get; set; }
		/// <summary>
		/// 助记码
		/// </summary>
        public String EasyCode { get; set; }
		/// <summary>
		/// 类型
		/// </summary>
        public Int32 EmpType { get; set; }
		/// <summary>
		/// 类型
		/// </summary>
        public String EmpTypeName { get; set; }
		/// <summary>
		/// 性别
		/// </summary>
        public String SexName { get; set; }
		/// <summary>
		/// 出生日期
		/// </summary>
        public DateTime? Birthday { get; set; }
		/// <summary>
		/// 岗位代码
		/// </summary>
        public String PostCode { get; set; }
		/// <summary>
		/// 岗位
		/// </summary>
        public String PostName { get; set; }
		/// <summary>
		/// 级别代码
		/// </summary>
        public String LevlCode { get; set; }
		/// <summary>
		/// 级别
		/// </summary>
        public String LevlName { get; set; }
		/// <summary>
		/// 优先使用方式
		/// </summary>
        public Int32 LastUse { get; set; }
		/// <summary>
		/// 添加时间
		/// </summary>
        public DateTime AddTime { get; set; }
    	#endregion
    }
}
