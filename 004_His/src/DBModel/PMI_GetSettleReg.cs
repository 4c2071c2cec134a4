using EvtaVia.ORM.Entitys;
using System.Data;

namespace His.DBModel
{
	/// <summary>
	/// Inputs describe one settlement; OutCode and OutMsg come back from the procedure.
	/// </summary>
	public class PMI_GetSettleReg:ProcEntityBase
	{
		/// <summary>
		/// 操作人编码
		/// </summary>
		public string CurrUserId
		{
			get;
			set;
		}

		/// <summary>
		/// 操作科室
		/// </summary>
		public string CurrDeptId
		{
			get;
			set;
		}

		/// <summary>
		/// 登记Id
		/// </summary>
		public string RegId
		{
			get;
			set;
		}

		/// <summary>
		/// 医保结算Id
		/// </summary>
		public string ChargerNo
		{
			get;
			set;
		}

		/// <summary>
		/// 医疗类别
		/// </summary>
		public string med_type
		{
			get;
			set;
		}

		/// <summary>
		/// 医疗业务编码
		/// </summary>
		public string mdtrt_id
		{
			get;
			set;
		}

		/// <summary>
		/// 医疗费总金额
		/// </summary>
		public decimal medfee_sumamt
		{
			get;
			set;
		}

		/// <summary>
		/// 结算方式
		/// </summary>
		public string psn_setlway
		{
			get;
			set;
		}

		#region "输出参数"

		/// <summary>
		/// Output parameters are filled by the procedure call and are not sent as inputs.
		/// </summary>
		[ProcParam(ParamDirection = ParameterDirection.Output)]
		public int OutCode
		{
			get;
			set;
		}

		[ProcParam(ParamDirection = ParameterDirection.Output)]
		public string OutMsg
		{
			get;
			set;
		}

		#endregion
	}
}
