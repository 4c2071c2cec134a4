using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 检查项目字典明细视图
    /// </summary>
    public class VMed_ItemCheck_Detail : EntityViewBase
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
		/// 项目字典编号
		/// </summary>
        public String MainId { get; set; }
		/// <summary>
		/// 明细类型
		/// </summary>
        public String ItemTypeCode { get; set; }
		/// <summary>
		/// 明细类型
		/// </summary>
        public String ItemTypeName { get; set; }
		/// <summary>
		/// 明细项目编号
		/// </summary>
        public String ItemId { get; set; }
		/// <summary>
		/// 项目编码
		/// </summary>
        public String ItemNo { get; set; }
		/// <summary>
		/// 项目名称
		/// </summary>
        public String ItemName { get; set; }
		/// <summary>
		/// 规格
		/// </summary>
        public String Specs { get; set; }
		/// <summary>
		/// 单位
		/// </summary>
        public String Unit { get; set; }
		/// <summary>
		/// 单价
		/// </summary>
        public Decimal SellPrice { get; set; }
		/// <summary>
		/// 项目数量
		/// </summary>
        public Int32 Count { get; set; }
		/// <summary>
		/// 开单金额
		/// </summary>
        public Decimal Amount { get; set; }
		/// <summary>
		/// 按费用计价科目
		/// </summary>
        public String FeeTypeCode { get; set; }
		/// <summary>
		/// 费用类型
		/// </summary>
        public String FeeTypeName { get; set; }
		/// <summary>
		/// 是否耗用材料
		/// </summary>
        public Boolean IsMaterial { get; set; }
		/// <summary>
		/// 耗用材料项目编号
		/// </summary>
        public String MaterialId { get; set; }
		/// <summary>
		/// 医保码
		/// </summary>
        public String MICode { get; set; }
		/// <summary>
		/// 是否绑定医保
		/// </summary>
        public Boolean IsBindMI { get; set; }
		/// <summary>
		/// 项目总类型
		/// </summary>
        public String ItemGradeCode { get; set; }
		/// <summary>
		/// 项目总类型
		/// </summary>
        public String ItemGradeName { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
        public String Remark { get; set; }
    	#endregion
    }
}
