/*
 * Stores one item row of 22 columns as an EntityBase-derived entity, each column backed by a
 * private field, exposed by a property and named by a constant. EntityAttribute positions run from
 * 0 to 21, and Id is the only primary key. Every setter passes the column constant plus the old
 * and new values to OnPropertyChanged, exits if that call returns false, and otherwise stores the
 * value and calls SetFieldChanged. The drug details (id, code, name, type, quality, specs, unit)
 * are held as plain values, so nothing in this class refreshes them from anywhere else.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Doc_Tpl_HerbItem : EntityBase
	{
		/// <summary>
		/// The decimal fields _OnceDosage and _SellPrice start at 0 and _SortNo at 0, so an unset
		/// instance reports a zero dose and zero price.
		/// </summary>
		private string _Id;
		private string _HosId;
		/// <summary>
		/// _TplId is just a stored string; this class does no lookup or check against another
		/// entity, so an item can hold a TplId that matches nothing.
		/// </summary>
		private string _TplId;
		private int _SortNo;
		/// <summary>
		/// The fields from _DrugId through _Unit are independent of one another; setting DrugId
		/// does not update DrugCode, DrugName or the rest.
		/// </summary>
		private string _DrugId;
		private string _DrugCode;
		private string _DrugName;
		private string _DrugTypeCode;
		private string _DrugQualityCode;
		private string _Specs;
		private string _Unit;
		private string _UsageCode;
		private string _UsageName;
		private decimal _OnceDosage;
		private decimal _SellPrice;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// 主键
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			// Id alone carries IsPrimaryKey, and its position 0 starts the sequence that ends at
			// 21 on LastUserId.
			get { return _Id; }
			set
			{
				// OnPropertyChanged sees the old _Id before the assignment replaces it; a false
				// result skips both the store and SetFieldChanged.
				if(!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value;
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
		/// 模板ID
		/// </summary>
		[EntityAttribute("TplId", 2, true)]
		public string TplId
		{
			get { return _TplId; }
			set
			{
				if(!OnPropertyChanged(CNTplId, _TplId, value)) return;
				_TplId = value;
				SetFieldChanged(CNTplId);
			}
		}
		/// <summary>
		/// 排序
		/// </summary>
		[EntityAttribute("SortNo", 3, true)]
		public int SortNo
		{
			get { return _SortNo; }
			set
			{
				// SortNo defaults to 0 and is not checked for duplicates among items here, so two
				// items can share the same value.
				if(!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}
		/// <summary>
		/// 药品ID
		/// </summary>
		[EntityAttribute("DrugId", 4, true)]
		public string DrugId
		{
			get { return _DrugId; }
			set
			{
				if(!OnPropertyChanged(CNDrugId, _DrugId, value)) return;
				_DrugId = value;
				SetFieldChanged(CNDrugId);
			}
		}
		/// <summary>
		/// 药品编码
		/// </summary>
		[EntityAttribute("DrugCode", 5, true)]
		public string DrugCode
		{
			get { return _DrugCode; }
			set
			{
				if(!OnPropertyChanged(CNDrugCode, _DrugCode, value)) return;
				_DrugCode = value;
				SetFieldChanged(CNDrugCode);
			}
		}
		/// <summary>
		/// 药品名称
		/// </summary>
		[EntityAttribute("DrugName", 6, true)]
		public string DrugName
		{
			get { return _DrugName; }
			set
			{
				if(!OnPropertyChanged(CNDrugName, _DrugName, value)) return;
				_DrugName = value;
				SetFieldChanged(CNDrugName);
			}
		}
		/// <summary>
		/// 药品类型编码
		/// </summary>
		[EntityAttribute("DrugTypeCode", 7, false)]
		public string DrugTypeCode
		{
			get { return _DrugTypeCode; }
			set
			{
				if(!OnPropertyChanged(CNDrugTypeCode, _DrugTypeCode, value)) return;
				_DrugTypeCode = value;
				SetFieldChanged(CNDrugTypeCode);
			}
		}
		/// <summary>
		/// 药品性质编码
		/// </summary>
		[EntityAttribute("DrugQualityCode", 8, false)]
		public string DrugQualityCode
		{
			get { return _DrugQualityCode; }
			set
			{
				if(!OnPropertyChanged(CNDrugQualityCode, _DrugQualityCode, value)) return;
				_DrugQualityCode = value;
				SetFieldChanged(CNDrugQualityCode);
			}
		}
		/// <summary>
		/// 规格
		/// </summary>
		[EntityAttribute("Specs", 9, false)]
		public string Specs
		{
			get { return _Specs; }
			set
			{
				if(!OnPropertyChanged(CNSpecs, _Specs, value)) return;
				_Specs = value;
				SetFieldChanged(CNSpecs);
			}
		}
		/// <summary>
		/// 单位
		/// </summary>
		[EntityAttribute("Unit", 10, false)]
		public string Unit
		{
			get { return _Unit; }
			set
			{
				if(!OnPropertyChanged(CNUnit, _Unit, value)) return;
				_Unit = value;
				SetFieldChanged(CNUnit);
			}
		}
		/// <summary>
		/// 用法编码
		/// </summary>
		[EntityAttribute("UsageCode", 11, false)]
		public string UsageCode
		{
			get { return _UsageCode; }
			set
			{
				// This item's UsageCode and UsageName are separate from each other and from any
				// usage held elsewhere; setting one leaves the other unchanged.
				if(!OnPropertyChanged(CNUsageCode, _UsageCode, value)) return;
				_UsageCode = value;
				SetFieldChanged(CNUsageCode);
			}
		}
		/// <summary>
		/// 用法名称
		/// </summary>
		[EntityAttribute("UsageName", 12, false)]
		public string UsageName
		{
			get { return _UsageName; }
			set
			{
				if(!OnPropertyChanged(CNUsageName, _UsageName, value)) return;
				_UsageName = value;
				SetFieldChanged(CNUsageName);
			}
		}
		/// <summary>
		/// 药品常用剂量
		/// </summary>
		[EntityAttribute("OnceDosage", 13, true)]
		public decimal OnceDosage
		{
			get { return _OnceDosage; }
			set
			{
				// OnceDosage and SellPrice are non-nullable decimals with a true attribute flag;
				// this class computes no totals from them and stores zero or negative values as
				// given.
				if(!OnPropertyChanged(CNOnceDosage, _OnceDosage, value)) return;
				_OnceDosage = value;
				SetFieldChanged(CNOnceDosage);
			}
		}
		/// <summary>
		/// 售价（元）
		/// </summary>
		[EntityAttribute("SellPrice", 14, true)]
		public decimal SellPrice
		{
			get { return _SellPrice; }
			set
			{
				if(!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
				_SellPrice = value;
				SetFieldChanged(CNSellPrice);
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[EntityAttribute("Remark", 15, false)]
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
		[EntityAttribute("AddTime", 16, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				// AddTime is not set automatically here; a caller that skips it leaves
				// DateTime.MinValue in the field.
				if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		/// 添加人编码
		/// </summary>
		[EntityAttribute("AddUserId", 17, false)]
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
		[EntityAttribute("AddHost", 18, false)]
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
		[EntityAttribute("LastTime", 19, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		/// <summary>
		/// 最后修改客户端名称（或ip）
		/// </summary>
		[EntityAttribute("LastHost", 20, false)]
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
		[EntityAttribute("LastUserId", 21, false)]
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
		/// Each constant equals its property name and the attribute's column name, and the setters
		/// use it for both change calls, so all three must be kept identical.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNTplId = "TplId";
		public const string CNSortNo = "SortNo";
		public const string CNDrugId = "DrugId";
		public const string CNDrugCode = "DrugCode";
		public const string CNDrugName = "DrugName";
		public const string CNDrugTypeCode = "DrugTypeCode";
		public const string CNDrugQualityCode = "DrugQualityCode";
		public const string CNSpecs = "Specs";
		public const string CNUnit = "Unit";
		public const string CNUsageCode = "UsageCode";
		public const string CNUsageName = "UsageName";
		public const string CNOnceDosage = "OnceDosage";
		public const string CNSellPrice = "SellPrice";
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
