/*
 * Maps one stored value of a medical-record element to an ORM entity derived from EntityBase. Each
 * of its sixteen columns is a private field behind a property. Each setter first calls
 * OnPropertyChanged with the column-name constant, the old value and the new one, and leaves the
 * field untouched if that call returns false. Otherwise the setter writes the field and then calls
 * SetFieldChanged for that column, in that order. The CN constants at the end supply the
 * column-name strings that every setter passes.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Emr_RecordItem : EntityBase
	{
		//-----------------------------------------
		// Emr_RecordItem,(病历元素值：病历文本明细表)
		//-----------------------------------------

		private string _Id;//病历元素值主键(诊疗ID_病历ID_版块索引_元素索引_明细序号)
		/// <summary>
		/// The attribute maps this property to column Id at ordinal 0 and marks it as the primary
		/// key. The ordinals of the later properties run from 1 to 15 in declaration order, so the
		/// numbers follow the order in which the properties appear.
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				// Returning here when OnPropertyChanged gives false skips both the assignment and
				// SetFieldChanged. A refused change therefore neither alters the value nor marks
				// the column as changed.
				if(!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value;
				// The column is flagged only after the assignment, so the field already holds the
				// new value when SetFieldChanged runs.
				SetFieldChanged(CNId);
			}
		}
		private string _HosId;//医院编号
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
		private string _PatInfoId;//病人ID
		[EntityAttribute("PatInfoId", 2, false)]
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
		private string _TplId;//病历模板ID
		[EntityAttribute("TplId", 3, false)]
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
		private string _RegId;//挂号ID
		[EntityAttribute("RegId", 4, false)]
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
		private string _RecordId;//病历关键字(病历名称唯一串)
		[EntityAttribute("RecordId", 5, true)]
		public string RecordId
		{
			get { return _RecordId; }
			set
			{
				if(!OnPropertyChanged(CNRecordId, _RecordId, value)) return;
				_RecordId = value;
				SetFieldChanged(CNRecordId);
			}
		}
		private string _RecordName;//病历名称
		[EntityAttribute("RecordName", 6, false)]
		public string RecordName
		{
			get { return _RecordName; }
			set
			{
				if(!OnPropertyChanged(CNRecordName, _RecordName, value)) return;
				_RecordName = value;
				SetFieldChanged(CNRecordName);
			}
		}
		/// <summary>
		/// SectionIndex and ItemIndex are value-type ints, so a new instance holds 0 in both until
		/// they are set. Setting either one leaves the separate Id string unchanged.
		/// </summary>
		private int _SectionIndex;//版块序号
		[EntityAttribute("SectionIndex", 7, true)]
		public int SectionIndex
		{
			get { return _SectionIndex; }
			set
			{
				if(!OnPropertyChanged(CNSectionIndex, _SectionIndex, value)) return;
				_SectionIndex = value;
				SetFieldChanged(CNSectionIndex);
			}
		}
		private int _ItemIndex;//元素索引(3.0是元素唯一编码)
		[EntityAttribute("ItemIndex", 8, true)]
		public int ItemIndex
		{
			get { return _ItemIndex; }
			set
			{
				if(!OnPropertyChanged(CNItemIndex, _ItemIndex, value)) return;
				_ItemIndex = value;
				SetFieldChanged(CNItemIndex);
			}
		}
		private string _ElementCode;//元素编码
		[EntityAttribute("ElementCode", 9, true)]
		public string ElementCode
		{
			get { return _ElementCode; }
			set
			{
				if(!OnPropertyChanged(CNElementCode, _ElementCode, value)) return;
				_ElementCode = value;
				SetFieldChanged(CNElementCode);
			}
		}
		private string _ElementName;//元素名称
		[EntityAttribute("ElementName", 10, true)]
		public string ElementName
		{
			get { return _ElementName; }
			set
			{
				if(!OnPropertyChanged(CNElementName, _ElementName, value)) return;
				_ElementName = value;
				SetFieldChanged(CNElementName);
			}
		}
		private string _ItemCode;//元素编码(单位编码/西药编码/成药编码/套餐编码/化验编码/检查编码)
		[EntityAttribute("ItemCode", 11, false)]
		public string ItemCode
		{
			get { return _ItemCode; }
			set
			{
				if(!OnPropertyChanged(CNItemCode, _ItemCode, value)) return;
				_ItemCode = value;
				SetFieldChanged(CNItemCode);
			}
		}
		private string _ItemUnit;//元素单位
		[EntityAttribute("ItemUnit", 12, false)]
		public string ItemUnit
		{
			get { return _ItemUnit; }
			set
			{
				if(!OnPropertyChanged(CNItemUnit, _ItemUnit, value)) return;
				_ItemUnit = value;
				SetFieldChanged(CNItemUnit);
			}
		}
		private string _ItemValue;//元素内容(病历模板字符串/字库字符串)
		[EntityAttribute("ItemValue", 13, false)]
		public string ItemValue
		{
			get { return _ItemValue; }
			set
			{
				if(!OnPropertyChanged(CNItemValue, _ItemValue, value)) return;
				_ItemValue = value;
				SetFieldChanged(CNItemValue);
			}
		}
		private string _Remark;//备注（西药用药方式/西药医嘱备注，成药医嘱备注，套餐医嘱备注，化验医嘱备注,检查医嘱备注/手术开创时间）
		[EntityAttribute("Remark", 14, false)]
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
		/// AddTime is a non-nullable DateTime, so an instance that never sets it carries
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _AddTime;//创建时间（记录插入时间）
		[EntityAttribute("AddTime", 15, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}

        /// <summary>
        /// The empty constructor leaves every field at its default: strings are null, both indexes
        /// are 0 and AddTime is DateTime.MinValue.
        /// </summary>
        public Emr_RecordItem()
        {
        }

        /// <summary>
        /// Each constant equals its property name and its column name, and every setter passes
        /// these constants. Renaming a column therefore means changing the constant and the
        /// attribute together.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNPatInfoId = "PatInfoId";
        public const string CNTplId = "TplId";
        public const string CNRegId = "RegId";
        public const string CNRecordId = "RecordId";
        public const string CNRecordName = "RecordName";
        public const string CNSectionIndex = "SectionIndex";
        public const string CNItemIndex = "ItemIndex";
        public const string CNElementCode = "ElementCode";
        public const string CNElementName = "ElementName";
        public const string CNItemCode = "ItemCode";
        public const string CNItemUnit = "ItemUnit";
        public const string CNItemValue = "ItemValue";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
	}
}
