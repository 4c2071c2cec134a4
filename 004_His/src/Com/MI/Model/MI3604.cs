using System;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
	/// <summary>
	/// 个人结算复审（最新审核意见+预结算提示信息）
	/// </summary>
	public class MI3604_ipt_data : EntityViewBase
	{
		/// <summary>
		/// 申请复审/清单ID节点
		/// </summary>
		public string appy_chk_setl_list_id { get; set; }
		/// <summary>
		/// 结算ID
		/// </summary>
		public string setl_id { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
		public string psn_no { get; set; }
	}
	/// <summary>
	/// 最新审核意见列表节点
	/// </summary>
	public class MI3604_opt_appy_chk_opnn_evt_list : EntityViewBase
	{
		/// <summary>
		/// 申请复审/清单意见ID
		/// </summary>
		public string appy_chk_setl_list_opnn_id { get; set; }
		/// <summary>
		/// 申请复审/清单ID
		/// </summary>
		public string appy_chk_setl_list_id { get; set; }
		/// <summary>
		/// 结算ID
		/// </summary>
		public string setl_id { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
		public string psn_no { get; set; }
		/// <summary>
		/// 清单顺序号
		/// </summary>
		public string setl_list_sn { get; set; }
		/// <summary>
		/// 分组入组/出组意见
		/// </summary>
		public string drg_dip_exit_opnn_type { get; set; }
		/// <summary>
		/// 意见
		/// </summary>
		public string opnn { get; set; }
		/// <summary>
		/// 意见时间
		/// </summary>
		public DateTime? opnn_time { get; set; }
		/// <summary>
		/// 意见出组类型
		/// </summary>
		public int? opnn_exit_type { get; set; }
		/// <summary>
		/// 意见复核人姓名
		/// </summary>
		public string opnn_resper_name { get; set; }
		/// <summary>
		/// 意见复核人ID
		/// </summary>
		public string opnn_resper_id { get; set; }
		/// <summary>
		/// 意见复核人经办机构
		/// </summary>
		public string opnn_resper_optins_no { get; set; }
		/// <summary>
		/// DRG支付结算医保区划
		/// </summary>
		public string drg_admdvs { get; set; }
		/// <summary>
		/// 有效标志
		/// </summary>
		public string vali_flag { get; set; }
		/// <summary>
		/// 数据权限归属
		/// </summary>
		public string rid { get; set; }
		/// <summary>
		/// 创建人ID
		/// </summary>
		public string crter_id { get; set; }
		/// <summary>
		/// 创建人姓名
		/// </summary>
		public string crter_name { get; set; }
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime? updt_time { get; set; }
		/// <summary>
		/// 创建机构
		/// </summary>
		public string crte_optins_no { get; set; }
		/// <summary>
		/// 经办人ID
		/// </summary>
		public string opter_id { get; set; }
		/// <summary>
		/// 经办人姓名
		/// </summary>
		public string opter_name { get; set; }
		/// <summary>
		/// 经办时间
		/// </summary>
		public DateTime? opt_time { get; set; }
		/// <summary>
		/// 经办机构
		/// </summary>
		public string optins_no { get; set; }
		/// <summary>
		/// 就诊地医保区划
		/// </summary>
		public string poolarea_no { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? crte_time { get; set; }
	}
	/// <summary>
	/// 预结算提示信息列表
	/// </summary>
	public class MI3604_opt_preSetl_invy_evt_list : EntityViewBase
	{
		/// <summary>
		/// DRG预结算提示信息ID
		/// </summary>
		public string drg_pre_setl_invy_id { get; set; }
		/// <summary>
		/// 结算ID
		/// </summary>
		public string setl_id { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
		public string psn_no { get; set; }
		/// <summary>
		/// 清单顺序号
		/// </summary>
		public string setl_list_sn { get; set; }
		/// <summary>
		/// 就医登记号
		/// </summary>
		public string mdtrt_id { get; set; }
		/// <summary>
		/// 基金支付类型
		/// </summary>
		public string fund_pay_type { get; set; }
		/// <summary>
		/// 自定义基金支付方式名称
		/// </summary>
		public string poolarea_fund_pay_name { get; set; }
		/// <summary>
		/// 基金支付金额
		/// </summary>
		public decimal? fund_payamt { get; set; }
		/// <summary>
		/// 出组支付统筹基金金额
		/// </summary>
		public decimal? exit_fund_payamt { get; set; }
		/// <summary>
		/// DRG/DIP支付统筹基金金额
		/// </summary>
		public decimal? drg_fund_payamt { get; set; }
		/// <summary>
		/// 出组类型
		/// </summary>
		public string exit_type { get; set; }
		/// <summary>
		/// 出组原因
		/// </summary>
		public string exit_rea { get; set; }
		/// <summary>
		/// 申请复审/清单ID
		/// </summary>
		public string appy_chk_setl_list_id { get; set; }
		/// <summary>
		/// 统筹基金起付标准
		/// </summary>
		public decimal? fund_cap { get; set; }
		/// <summary>
		/// 统筹基金超限价
		/// </summary>
		public decimal? over_fund_cap { get; set; }
		/// <summary>
		/// 有效标志
		/// </summary>
		public string vali_flag { get; set; }
		/// <summary>
		/// 数据权限归属
		/// </summary>
		public string rid { get; set; }
		/// <summary>
		/// 创建人ID
		/// </summary>
		public string crter_id { get; set; }
		/// <summary>
		/// 创建人姓名
		/// </summary>
		public string crter_name { get; set; }
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime? updt_time { get; set; }
		/// <summary>
		/// 创建机构
		/// </summary>
		public string crte_optins_no { get; set; }
		/// <summary>
		/// 经办人ID
		/// </summary>
		public string opter_id { get; set; }
		/// <summary>
		/// 经办人姓名
		/// </summary>
		public string opter_name { get; set; }
		/// <summary>
		/// 经办时间
		/// </summary>
		public DateTime? opt_time { get; set; }
		/// <summary>
		/// 经办机构
		/// </summary>
		public string optins_no { get; set; }
		/// <summary>
		/// 就诊地医保区划
		/// </summary>
		public string poolarea_no { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? crte_time { get; set; }
	}
}
