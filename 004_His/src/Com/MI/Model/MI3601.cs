using System;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
	/// <summary>
	/// 个人申请入组
	/// </summary>
	public class MI3601_ipt_data : EntityViewBase
	{
		/// <summary>
		/// 出组类型
		/// </summary>
		public string appy_exit_type { get; set; }
		/// <summary>
		/// 结算ID
		/// </summary>
		public string setl_id { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
		public string psn_no { get; set; }
		/// <summary>
		/// 有效标志
		/// </summary>
		public string vali_flag { get; set; }
		/// <summary>
		/// 定点医药机构编码
		/// </summary>
		public string fixmedins_code { get; set; }
	}
	/// <summary>
	/// 个人申请入组
	/// </summary>
	public class MI3601_opt_data : EntityViewBase
	{
		/// <summary>
		/// 申请复审/清单ID
		/// </summary>
		public string appy_chk_setl_list_id { get; set; }
		/// <summary>
		/// 服务事项实例ID
		/// </summary>
		public string serv_matt_inst_id { get; set; }
		/// <summary>
		/// 服务环节实例ID
		/// </summary>
		public string serv_matt_node_inst_id { get; set; }
		/// <summary>
		/// 结算ID
		/// </summary>
		public string setl_id { get; set; }
		/// <summary>
		/// 人员编号
		/// </summary>
		public string psn_no { get; set; }
		/// <summary>
		/// 人员姓名
		/// </summary>
		public string psn_name { get; set; }
		/// <summary>
		/// 人员证件类型
		/// </summary>
		public string psn_cert_type { get; set; }
		/// <summary>
		/// 证件号码
		/// </summary>
		public string certno { get; set; }
		/// <summary>
		/// 险种类型
		/// </summary>
		public string insutype { get; set; }
		/// <summary>
		/// 定点医药机构编号
		/// </summary>
		public string fixmedins_code { get; set; }
		/// <summary>
		/// 定点医药机构名称
		/// </summary>
		public string fixmedins_name { get; set; }
		/// <summary>
		/// 入院时间
		/// </summary>
		public DateTime? adm_time { get; set; }
		/// <summary>
		/// 出院时间
		/// </summary>
		public DateTime? dscg_time { get; set; }
		/// <summary>
		/// 结算时间
		/// </summary>
		public DateTime? setl_time { get; set; }
		/// <summary>
		/// 出组类型
		/// </summary>
		public string appy_exit_type { get; set; }
		/// <summary>
		/// 病案号
		/// </summary>
		public string medcasno { get; set; }
		/// <summary>
		/// 计划开单号
		/// </summary>
		public string rx_drord_no { get; set; }
		/// <summary>
		/// DRG/DIP分组编码
		/// </summary>
		public string drg_codg { get; set; }
		/// <summary>
		/// DRG/DIP分组名称
		/// </summary>
		public string drg_name { get; set; }
		/// <summary>
		/// 支付标准金额
		/// </summary>
		public decimal? pay_std_amt { get; set; }
		/// <summary>
		/// 清单顺序号
		/// </summary>
		public string setl_listsn { get; set; }
		/// <summary>
		/// 就医登记号
		/// </summary>
		public string mdtrt_id { get; set; }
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
		/// 统筹基金起付标准
		/// </summary>
		public decimal fund_cap { get; set; }
		/// <summary>
		/// DRG支付结算医保区划
		/// </summary>
		public string drg_admdvs { get; set; }
		/// <summary>
		/// 有效标志
		/// </summary>
		public string vali_flag { get; set; }
		/// <summary>
		/// 复核标志
		/// </summary>
		public string rchk_flag { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string memo { get; set; }
		/// <summary>
		/// 数据权限归属
		/// </summary>
		public string rid { get; set; }
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime? updt_time { get; set; }
		/// <summary>
		/// 创建人ID
		/// </summary>
		public string crter_id { get; set; }
		/// <summary>
		/// 创建人姓名
		/// </summary>
		public string crter_name { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? crte_time { get; set; }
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
		/// 事件实例ID
		/// </summary>
		public string evt_inst_id { get; set; }
	}
}
