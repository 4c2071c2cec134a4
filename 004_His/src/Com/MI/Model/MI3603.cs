using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
	/// <summary>
	/// 个人取消申请入组
	/// </summary>
	public class MI3603_ipt_data : EntityViewBase
	{
		/// <summary>
		/// 申请复审/清单ID节点
		/// </summary>
		public string appy_chk_setl_list_id { get; set; }
		/// <summary>
		/// 有效标志
		/// </summary>
		public string vali_flag { get; set; }
	}
	/// <summary>
	/// 个人取消申请入组
	/// </summary>
	public class MI3603_opt_data : EntityViewBase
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
		/// Same result field as in MI3602_opt_data. Keep the two result classes' shape aligned.
		/// </summary>
		public string type { get; set; }
	}
}
