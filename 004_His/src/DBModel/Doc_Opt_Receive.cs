/*
 * Stores one record of the 24 columns below as an entity derived from EntityBase, with one private
 * backing field, one property and one column-name constant for each column. Every setter follows
 * the same steps. It passes the column-name constant, the current value and the proposed value to
 * OnPropertyChanged. If that call returns false, it stops without storing anything; otherwise it
 * stores the value and reports the column to SetFieldChanged. The EntityAttribute on each property
 * gives the column name, a position from 0 to 23 in declaration order and a true/false flag, and
 * only Id is marked as primary key.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Doc_Opt_Receive : EntityBase
	{
		/// <summary>
		/// Each backing field is read directly by its getter and written only by its own property's
		/// setter, so assigning a field directly would skip both OnPropertyChanged and
		/// SetFieldChanged.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _RegId;
		private string _PatInfoId;
		/// <summary>
		/// Height, Weight and Temperature are decimal?, while Pulse, Breaths, both blood pressure
		/// values and Gestation are int? and so cannot hold fractions; null in any of them stands
		/// for an unset value.
		/// </summary>
		private decimal? _Height;
		private decimal? _Weight;
		private string _ChiefComplaint;
		private string _MedicalHistory;
		private decimal? _Temperature;
		private int? _Pulse;
		private int? _Breaths;
		private int? _BloodHigh;
		private int? _BloodLow;
		private DateTime? _DiseaseTime;
		private string _SmokingHistory;
		/// <summary>
		/// _IsFirstVisit is a plain bool, so a new instance reads false until it is set; like
		/// _AddTime, the other non-nullable value field, its attribute flag is true.
		/// </summary>
		private bool _IsFirstVisit;
		private int? _Gestation;
		private string _Remark;
		/// <summary>
		/// _AddTime is a non-nullable DateTime and reads DateTime.MinValue until it is assigned,
		/// whereas _LastTime is nullable and stays null.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		///  主键
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// This is the only attribute in the class with IsPrimaryKey set, and its position 0
			// starts the sequence that ends at 23 on LastUserId.
			get { return _Id; }
			set
			{
				// OnPropertyChanged receives the column name, the old value still held in _Id and
				// the new value; it must run before the assignment because the old value is lost
				// afterwards, and a false result leaves both the field and the change record
				// untouched.
				if(!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value;
				// SetFieldChanged runs only after the new value is stored, and it reports the same
				// column name that was passed to OnPropertyChanged.
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		/// 医院ID
		/// </summary>
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		/// <summary>
		/// 挂号ID
		/// </summary>
		[EntityAttribute("RegId", 2, true)]
		public string RegId
		{
			get { return _RegId; }
			set
			{
				if(!OnPropertyChanged(CNRegId, _RegId, value)) return;
				_RegId = value;
				SetFieldChanged(CNRegId);
			}
		}
		/// <summary>
		/// 病人ID
		/// </summary>
		[EntityAttribute("PatInfoId", 3, true)]
		public string PatInfoId
		{
			get { return _PatInfoId; }
			set
			{
				if(!OnPropertyChanged(CNPatInfoId, _PatInfoId, value)) return;
				_PatInfoId = value;
				SetFieldChanged(CNPatInfoId);
			}
		}
		/// <summary>
		/// 身高（米）
		/// </summary>
		[EntityAttribute("Height", 4, false)]
		public decimal? Height
		{
			get { return _Height; }
			set
			{
				if(!OnPropertyChanged(CNHeight, _Height, value)) return;
				_Height = value;
				SetFieldChanged(CNHeight);
			}
		}
		/// <summary>
		/// 体重（千克）
		/// </summary>
		[EntityAttribute("Weight", 5, false)]
		public decimal? Weight
		{
			get { return _Weight; }
			set
			{
				if(!OnPropertyChanged(CNWeight, _Weight, value)) return;
				_Weight = value;
				SetFieldChanged(CNWeight);
			}
		}
		/// <summary>
		/// 主诉
		/// </summary>
		[EntityAttribute("ChiefComplaint", 6, false)]
		public string ChiefComplaint
		{
			get { return _ChiefComplaint; }
			set
			{
				if(!OnPropertyChanged(CNChiefComplaint, _ChiefComplaint, value)) return;
				_ChiefComplaint = value;
				SetFieldChanged(CNChiefComplaint);
			}
		}
		/// <summary>
		/// 病史
		/// </summary>
		[EntityAttribute("MedicalHistory", 7, false)]
		public string MedicalHistory
		{
			get { return _MedicalHistory; }
			set
			{
				if(!OnPropertyChanged(CNMedicalHistory, _MedicalHistory, value)) return;
				_MedicalHistory = value;
				SetFieldChanged(CNMedicalHistory);
			}
		}
		/// <summary>
		/// 体温（摄氏度）
		/// </summary>
		[EntityAttribute("Temperature", 8, false)]
		public decimal? Temperature
		{
			get { return _Temperature; }
			set
			{
				if(!OnPropertyChanged(CNTemperature, _Temperature, value)) return;
				_Temperature = value;
				SetFieldChanged(CNTemperature);
			}
		}
		/// <summary>
		/// 病人脉搏
		/// </summary>
		[EntityAttribute("Pulse", 9, false)]
		public int? Pulse
		{
			get { return _Pulse; }
			set
			{
				if(!OnPropertyChanged(CNPulse, _Pulse, value)) return;
				_Pulse = value;
				SetFieldChanged(CNPulse);
			}
		}
		/// <summary>
		/// 呼吸
		/// </summary>
		[EntityAttribute("Breaths", 10, false)]
		public int? Breaths
		{
			get { return _Breaths; }
			set
			{
				if(!OnPropertyChanged(CNBreaths, _Breaths, value)) return;
				_Breaths = value;
				SetFieldChanged(CNBreaths);
			}
		}
		/// <summary>
		/// 血压高
		/// </summary>
		[EntityAttribute("BloodHigh", 11, false)]
		public int? BloodHigh
		{
			get { return _BloodHigh; }
			set
			{
				// The setters do no range or ordering checks: any int, including a negative value
				// or a BloodLow larger than BloodHigh, is stored if OnPropertyChanged allows it.
				if(!OnPropertyChanged(CNBloodHigh, _BloodHigh, value)) return;
				_BloodHigh = value;
				SetFieldChanged(CNBloodHigh);
			}
		}
		/// <summary>
		/// 血压低
		/// </summary>
		[EntityAttribute("BloodLow", 12, false)]
		public int? BloodLow
		{
			get { return _BloodLow; }
			set
			{
				if(!OnPropertyChanged(CNBloodLow, _BloodLow, value)) return;
				_BloodLow = value;
				SetFieldChanged(CNBloodLow);
			}
		}
		/// <summary>
		/// 发病时间
		/// </summary>
		[EntityAttribute("DiseaseTime", 13, false)]
		public DateTime? DiseaseTime
		{
			get { return _DiseaseTime; }
			set
			{
				if(!OnPropertyChanged(CNDiseaseTime, _DiseaseTime, value)) return;
				_DiseaseTime = value;
				SetFieldChanged(CNDiseaseTime);
			}
		}
		/// <summary>
		/// 吸烟史
		/// </summary>
		[EntityAttribute("SmokingHistory", 14, false)]
		public string SmokingHistory
		{
			get { return _SmokingHistory; }
			set
			{
				if(!OnPropertyChanged(CNSmokingHistory, _SmokingHistory, value)) return;
				_SmokingHistory = value;
				SetFieldChanged(CNSmokingHistory);
			}
		}
		/// <summary>
		/// 初诊标识
		/// </summary>
		[EntityAttribute("IsFirstVisit", 15, true)]
		public bool IsFirstVisit
		{
			get { return _IsFirstVisit; }
			set
			{
				if(!OnPropertyChanged(CNIsFirstVisit, _IsFirstVisit, value)) return;
				_IsFirstVisit = value;
				SetFieldChanged(CNIsFirstVisit);
			}
		}
		/// <summary>
		/// 记录孕妇的孕周数
		/// </summary>
		[EntityAttribute("Gestation", 16, false)]
		public int? Gestation
		{
			get { return _Gestation; }
			set
			{
				if(!OnPropertyChanged(CNGestation, _Gestation, value)) return;
				_Gestation = value;
				SetFieldChanged(CNGestation);
			}
		}
		/// <summary>
		/// 备注信息：其它内容
		/// </summary>
		[EntityAttribute("Remark", 17, false)]
		public string Remark
		{
			get { return _Remark; }
			set
			{
				if(!OnPropertyChanged(CNRemark, _Remark, value)) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		[EntityAttribute("AddTime", 18, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				// Nothing in this class fills AddTime in automatically, so a caller that never
				// sets it leaves DateTime.MinValue in place.
				if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		/// 添加人编码
		/// </summary>
		[EntityAttribute("AddUserId", 19, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		/// <summary>
		/// 添加客户端名称（或ip）
		/// </summary>
		[EntityAttribute("AddHost", 20, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		/// <summary>
		/// 最后修改时间
		/// </summary>
		[EntityAttribute("LastTime", 21, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				// LastTime, LastHost and LastUserId are separate properties; setting one does not
				// touch the others, so each must be assigned on its own.
				if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		/// <summary>
		/// 最后修改客户端名称（或ip）
		/// </summary>
		[EntityAttribute("LastHost", 22, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if(!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		/// <summary>
		/// 最后修改人编码
		/// </summary>
		[EntityAttribute("LastUserId", 23, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if(!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
		#region 字段名raw
		/// <summary>
		/// Each constant's text matches its property name and the first EntityAttribute argument,
		/// and the setters pass these constants to both tracking calls; changing a value here alone
		/// would make the tracked name differ from the attribute's column name.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNRegId = "RegId";
		public const string CNPatInfoId = "PatInfoId";
		public const string CNHeight = "Height";
		public const string CNWeight = "Weight";
		public const string CNChiefComplaint = "ChiefComplaint";
		public const string CNMedicalHistory = "MedicalHistory";
		public const string CNTemperature = "Temperature";
		public const string CNPulse = "Pulse";
		public const string CNBreaths = "Breaths";
		public const string CNBloodHigh = "BloodHigh";
		public const string CNBloodLow = "BloodLow";
		public const string CNDiseaseTime = "DiseaseTime";
		public const string CNSmokingHistory = "SmokingHistory";
		public const string CNIsFirstVisit = "IsFirstVisit";
		public const string CNGestation = "Gestation";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";
		#endregion
	}
}
