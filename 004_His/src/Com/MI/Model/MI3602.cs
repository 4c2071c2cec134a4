using System;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
	/// <summary>
	/// 个人申请入组
	/// </summary>
	public class MI3602_ipt_data : EntityViewBase
	{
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
	}
	/// <summary>
	/// 个人申请入组
	/// </summary>
	public class MI3602_opt_data : EntityViewBase
	{
		/// <summary>
		/// 处理结果代码
		/// </summary>
		public string code { get; set; }
		/// <summary>
		/// 处理结果说明
		/// </summary>
		public string message { get; set; }
		/// <summary>
		/// Processing result field that comes with code and message. It has no doc comment, so its
		/// meaning is not stated here. Like code and message it is a string, so whatever value the
		/// platform returns is kept as text without conversion. The same three-field result shape
		/// appears in MI3603_opt_data, so a change to one should usually be mirrored in the other.
		/// </summary>
		public string type { get; set; }
	}
}
