using System;
using EvtaVia.Extend;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// 校验通知书接收表

	///对象表：MI_StmtDayFile
	///创建时间：2018-03-06 09:11:20
    public class MI_StmtDayFile : EntityBase
    {
		private int _Id;
		private string _HosId;
		private DateTime _AddTime;
		private string _TaskKey;
		private int _FileType;
		private string _psn_no;
		private string _medinsSetlId;
		private string _amt;
		private string _amt2;
		private decimal _medfee_sumamt_yb;
		private decimal _fund_pay_sumamt_yb;
		private decimal _acct_pay_yb;
		private decimal _medfee_sumamt_his;
		private decimal _fund_pay_sumamt_his;
		private decimal _acct_pay_his;

		/// Id
		public const string CNId = "Id";
		/// 医院Id
		public const string CNHosId = "HosId";
		/// 录入时间
		public const string CNAddTime = "AddTime";
		/// 标识
		public const string CNTaskKey = "TaskKey";
		/// 类型1：正式（YB.MZ_2207_006310_00000516.UPD_NBDB01_A01）、2：通知书（YB.MZ_2207_005407_00000488.UPD_NBDB04_A01/YB.MZ_8171_000109_00003123.UPD_NBDB04_A01）、3：HIS（当医保中为零时，计算金额时HIS用）
		public const string CNFileType = "FileType";
		/// 个人编号
		public const string CNpsn_no = "psn_no";
		/// 医药机构结算	医保结算ID
		public const string CNmedinsSetlId = "medinsSetlId";
		/// 总费用(联合,医保三大费金额分割|,医保自费金额分割|,医保其它费金额|,医院三大费金额分割|,医保自费金额分割|,医保其它费金额|)
		public const string CNamt = "amt";
		/// 总费用
		public const string CNamt2 = "amt2";
		/// 医疗总费用【扣减】
		public const string CNmedfee_sumamt_yb = "medfee_sumamt_yb";
		/// 基金支付总额【扣减】
		public const string CNfund_pay_sumamt_yb = "fund_pay_sumamt_yb";
		/// 个人账户支付金额【扣减】
		public const string CNacct_pay_yb = "acct_pay_yb";
		/// 总费用
		public const string CNmedfee_sumamt_his = "medfee_sumamt_his";
		/// 基金支付总额
		public const string CNfund_pay_sumamt_his = "fund_pay_sumamt_his";
		/// 个人账户支付金额
		public const string CNacct_pay_his = "acct_pay_his";

		///Id
		///CodingItemId: 0 ColumnName: Id CIdentity: True
		///CodingItemId: 0 ColumnName: Id CPrimaryKey: True
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true, IsIdentity = true)]
		public int Id { 
			get { return _Id;}
			set 
			{ 
				// Every setter follows the same order: OnPropertyChanged may veto the change and
				// return false, so the field is written and marked changed only after it agrees;
				// SetFieldChanged is what puts the column into the ORM's update list.
				if (!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value; 
				SetFieldChanged(CNId);
			} 
		}

		///医院Id
		///CodingItemId: 0 ColumnName: HosId CIdentity: False
		///CodingItemId: 0 ColumnName: HosId CPrimaryKey: False
		[EntityAttribute("HosId", 1, true)]
		public string HosId { 
			get { return _HosId;}
			set 
			{ 
				if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value; 
				SetFieldChanged(CNHosId);
			} 
		}

		///录入时间
		///CodingItemId: 0 ColumnName: AddTime CIdentity: False
		///CodingItemId: 0 ColumnName: AddTime CPrimaryKey: False
		[EntityAttribute("AddTime", 2, true)]
		public DateTime AddTime { 
			get { return _AddTime;}
			set 
			{ 
				if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value; 
				SetFieldChanged(CNAddTime);
			} 
		}

		///标识
		///CodingItemId: 0 ColumnName: TaskKey CIdentity: False
		///CodingItemId: 0 ColumnName: TaskKey CPrimaryKey: False
		[EntityAttribute("TaskKey", 3, true)]
		public string TaskKey { 
			get { return _TaskKey;}
			set 
			{ 
				if (!OnPropertyChanged(CNTaskKey, _TaskKey, value)) return;
				_TaskKey = value; 
				SetFieldChanged(CNTaskKey);
			} 
		}

		///类型1：正式（YB.MZ_2207_006310_00000516.UPD_NBDB01_A01）、2：通知书（YB.MZ_2207_005407_00000488.UPD_NBDB04_A01/YB.MZ_8171_000109_00003123.UPD_NBDB04_A01）、3：HIS（当医保中为零时，计算金额时HIS用）
		///CodingItemId: 0 ColumnName: FileType CIdentity: False
		///CodingItemId: 0 ColumnName: FileType CPrimaryKey: False
		[EntityAttribute("FileType", 4, true)]
		public int FileType { 
			get { return _FileType;}
			set 
			{ 
				if (!OnPropertyChanged(CNFileType, _FileType, value)) return;
				_FileType = value; 
				SetFieldChanged(CNFileType);
			} 
		}

		///个人编号
		///CodingItemId: 0 ColumnName: psn_no CIdentity: False
		///CodingItemId: 0 ColumnName: psn_no CPrimaryKey: False
		[EntityAttribute("psn_no", 5, true)]
		public string psn_no { 
			get { return _psn_no;}
			set 
			{ 
				if (!OnPropertyChanged(CNpsn_no, _psn_no, value)) return;
				_psn_no = value; 
				SetFieldChanged(CNpsn_no);
			} 
		}

		///医药机构结算	医保结算ID
		///CodingItemId: 0 ColumnName: medinsSetlId CIdentity: False
		///CodingItemId: 0 ColumnName: medinsSetlId CPrimaryKey: False
		[EntityAttribute("medinsSetlId", 6, true)]
		public string medinsSetlId { 
			get { return _medinsSetlId;}
			set 
			{ 
				if (!OnPropertyChanged(CNmedinsSetlId, _medinsSetlId, value)) return;
				_medinsSetlId = value; 
				SetFieldChanged(CNmedinsSetlId);
			} 
		}

		///总费用(联合,医保三大费金额分割|,医保自费金额分割|,医保其它费金额|,医院三大费金额分割|,医保自费金额分割|,医保其它费金额|)
		///CodingItemId: 0 ColumnName: amt CIdentity: False
		///CodingItemId: 0 ColumnName: amt CPrimaryKey: False
		[EntityAttribute("amt", 7)]
		public string amt { 
			get { return _amt;}
			set 
			{ 
				if (!OnPropertyChanged(CNamt, _amt, value)) return;
				_amt = value; 
				SetFieldChanged(CNamt);
			} 
		}

		///总费用
		///CodingItemId: 0 ColumnName: amt2 CIdentity: False
		///CodingItemId: 0 ColumnName: amt2 CPrimaryKey: False
		[EntityAttribute("amt2", 8)]
		public string amt2 { 
			get { return _amt2;}
			set 
			{ 
				if (!OnPropertyChanged(CNamt2, _amt2, value)) return;
				_amt2 = value; 
				SetFieldChanged(CNamt2);
			} 
		}

		///医疗总费用【扣减】
		///CodingItemId: 0 ColumnName: medfee_sumamt_yb CIdentity: False
		///CodingItemId: 0 ColumnName: medfee_sumamt_yb CPrimaryKey: False
		[EntityAttribute("medfee_sumamt_yb", 9, true)]
		public decimal medfee_sumamt_yb { 
			get { return _medfee_sumamt_yb;}
			set 
			{ 
				if (!OnPropertyChanged(CNmedfee_sumamt_yb, _medfee_sumamt_yb, value)) return;
				_medfee_sumamt_yb = value; 
				SetFieldChanged(CNmedfee_sumamt_yb);
			} 
		}

		///基金支付总额【扣减】
		///CodingItemId: 0 ColumnName: fund_pay_sumamt_yb CIdentity: False
		///CodingItemId: 0 ColumnName: fund_pay_sumamt_yb CPrimaryKey: False
		[EntityAttribute("fund_pay_sumamt_yb", 10, true)]
		public decimal fund_pay_sumamt_yb { 
			get { return _fund_pay_sumamt_yb;}
			set 
			{ 
				if (!OnPropertyChanged(CNfund_pay_sumamt_yb, _fund_pay_sumamt_yb, value)) return;
				_fund_pay_sumamt_yb = value; 
				SetFieldChanged(CNfund_pay_sumamt_yb);
			} 
		}

		///个人账户支付金额【扣减】
		///CodingItemId: 0 ColumnName: acct_pay_yb CIdentity: False
		///CodingItemId: 0 ColumnName: acct_pay_yb CPrimaryKey: False
		[EntityAttribute("acct_pay_yb", 11, true)]
		public decimal acct_pay_yb { 
			get { return _acct_pay_yb;}
			set 
			{ 
				if (!OnPropertyChanged(CNacct_pay_yb, _acct_pay_yb, value)) return;
				_acct_pay_yb = value; 
				SetFieldChanged(CNacct_pay_yb);
			} 
		}

		///总费用
		///CodingItemId: 0 ColumnName: medfee_sumamt_his CIdentity: False
		///CodingItemId: 0 ColumnName: medfee_sumamt_his CPrimaryKey: False
		[EntityAttribute("medfee_sumamt_his", 12, true)]
		public decimal medfee_sumamt_his { 
			get { return _medfee_sumamt_his;}
			set 
			{ 
				if (!OnPropertyChanged(CNmedfee_sumamt_his, _medfee_sumamt_his, value)) return;
				_medfee_sumamt_his = value; 
				SetFieldChanged(CNmedfee_sumamt_his);
			} 
		}

		///基金支付总额
		///CodingItemId: 0 ColumnName: fund_pay_sumamt_his CIdentity: False
		///CodingItemId: 0 ColumnName: fund_pay_sumamt_his CPrimaryKey: False
		[EntityAttribute("fund_pay_sumamt_his", 13, true)]
		public decimal fund_pay_sumamt_his { 
			get { return _fund_pay_sumamt_his;}
			set 
			{ 
				if (!OnPropertyChanged(CNfund_pay_sumamt_his, _fund_pay_sumamt_his, value)) return;
				_fund_pay_sumamt_his = value; 
				SetFieldChanged(CNfund_pay_sumamt_his);
			} 
		}

		///个人账户支付金额
		///CodingItemId: 0 ColumnName: acct_pay_his CIdentity: False
		///CodingItemId: 0 ColumnName: acct_pay_his CPrimaryKey: False
		[EntityAttribute("acct_pay_his", 14, true)]
		public decimal acct_pay_his { 
			get { return _acct_pay_his;}
			set 
			{ 
				if (!OnPropertyChanged(CNacct_pay_his, _acct_pay_his, value)) return;
				_acct_pay_his = value; 
				SetFieldChanged(CNacct_pay_his);
			} 
		}
		#region 扩展属性
		/// <summary>
		/// 设置费用
		/// </summary>
		public void SetFee()
		{
			int ft = FileType;
			// amt must be set for every FileType, since it is split before the type is checked; a
			// null amt throws here even when ft matches no branch.
			string[] amts = amt.Split('|');

			// FileType 1 carries both sides: amt holds the insurance figures and amt2 holds the
			// hospital figures, each as at least three '|' separated parts.
			if (ft == 1) //YB.MZ_2212_000052_00393067.UPD_NBDB01_A01
			{
				// amt2 is read only for FileType 1, so it may be null for the other types without
				// harm.
				string[] amts2 = amt2.Split('|');

				// Parts are read by position: 0 is the total medical fee, 1 the fund payment and 2
				// the personal account payment; fewer than three parts throws
				// IndexOutOfRangeException. For example "100.50|80.00|20.50" gives 100.50, 80.00
				// and 20.50.
				medfee_sumamt_yb = amts[0].ToDecimal();
				fund_pay_sumamt_yb = amts[1].ToDecimal();
				acct_pay_yb = amts[2].ToDecimal();

				medfee_sumamt_his = amts2[0].ToDecimal();
				fund_pay_sumamt_his = amts2[1].ToDecimal();
				acct_pay_his = amts2[2].ToDecimal();
			}
			else if (ft == 2) //YB.MZ_2212_000048_00393045.UPD_NBDB04_A01
			{
				// FileType 2 fills only the insurance side and leaves the hospital fields as they
				// were.
				medfee_sumamt_yb = amts[0].ToDecimal();
				fund_pay_sumamt_yb = amts[1].ToDecimal();
				acct_pay_yb = amts[2].ToDecimal();
			}
			else if (ft == 3) //YB.MZ_2212_000040_00393050.UPD_NBDB05_A01
			{
				// FileType 3 reads amt into the hospital side instead; any other FileType leaves
				// all six amounts unchanged.
				medfee_sumamt_his = amts[0].ToDecimal();
				fund_pay_sumamt_his = amts[1].ToDecimal();
				acct_pay_his = amts[2].ToDecimal();
			}
		}
		#endregion
	}
}
