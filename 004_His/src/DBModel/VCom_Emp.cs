using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 人员视图
    /// </summary>
    public class VCom_Emp : EntityViewBase
    {
        #region 属性
		/// <summary>
		/// 编号
		/// </summary>
        public String Id { get; set; }
		/// <summary>
		/// 是否可登录
		/// </summary>
        public Boolean IsLogin { get; set; }
		/// <summary>
		/// 登录名
		/// </summary>
        public String LoginName { get; set; }
		/// <summary>
		/// 代码
		/// </summary>
        public String EmpNo { get; set; }
		/// <summary>
		/// 姓名
		/// </summary>
        public String EmpName { get; set; }
		/// <summary>
		/// 助记码
		/// </summary>
        public String EasyCode { get; set; }
		/// <summary>
		/// 性别代码
		/// </summary>
        public String SexCode { get; set; }
		/// <summary>
		/// 性别
		/// </summary>
        public String SexName { get; set; }
		/// <summary>
		/// 公民身份号
		/// </summary>
        public String IDNo { get; set; }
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
		/// 教育程度编码
		/// </summary>
        public String EducationCode { get; set; }
		/// <summary>
		/// 教育程度名称
		/// </summary>
        public String EducationName { get; set; }
		/// <summary>
		/// 类型
		/// </summary>
        public Int32 EmpType { get; set; }
		/// <summary>
		/// 类型
		/// </summary>
        public String EmpTypeName { get; set; }
		/// <summary>
		/// 是否有效
		/// </summary>
        public Boolean IsValid { get; set; }
		/// <summary>
		/// 添加时间
		/// </summary>
        public DateTime AddTime { get; set; }
    	#endregion
    }
}
