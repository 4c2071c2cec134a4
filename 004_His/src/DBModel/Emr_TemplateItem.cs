/*
 * Represents one element row of a medical-record template as an EntityBase entity, with the parent
 * template named by TplId. Each setter passes the column-name constant, the old value and the new
 * value to OnPropertyChanged and stops if that call returns false. Otherwise the setter stores the
 * value and calls SetFieldChanged for that column. The ordinals run from 0 to 8, and Id is the
 * primary key.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Emr_TemplateItem : EntityBase
	{
		//-----------------------------------------
		// Emr_TemplateItem,(病历模板明细表)
		//-----------------------------------------

		private string _Id;//主键(模板ID_元素分类编码_版块索引_元素索引)
		/// <summary>
		/// The string key is stored exactly as given. This class does not build it from TplId,
		/// CategoryCode or the index fields.
		/// </summary>
		[EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get { return _Id; }
			set
			{
				if(!OnPropertyChanged(CNId, _Id, value)) return;
				_Id = value;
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
		private string _TplId;//病历模板关键字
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
		private string _CategoryCode;//元素类型
		[EntityAttribute("CategoryCode", 3, true)]
		public string CategoryCode
		{
			get { return _CategoryCode; }
			set
			{
				if(!OnPropertyChanged(CNCategoryCode, _CategoryCode, value)) return;
				_CategoryCode = value;
				SetFieldChanged(CNCategoryCode);
			}
		}
		/// <summary>
		/// ItemNo is an int, and it defaults to 0 on a new instance.
		/// </summary>
		private int _ItemNo;//元素编号
		[EntityAttribute("ItemNo", 4, true)]
		public int ItemNo
		{
			get { return _ItemNo; }
			set
			{
				if(!OnPropertyChanged(CNItemNo, _ItemNo, value)) return;
				_ItemNo = value;
				SetFieldChanged(CNItemNo);
			}
		}
		/// <summary>
		/// ItemIndex is a string here, unlike the int ItemIndex of Emr_RecordItem. Values moved
		/// between the two entities need converting.
		/// </summary>
		private string _ItemIndex;//元素扩展参数
		[EntityAttribute("ItemIndex", 5, true)]
		public string ItemIndex
		{
			get { return _ItemIndex; }
			set
			{
				if(!OnPropertyChanged(CNItemIndex, _ItemIndex, value)) return;
				_ItemIndex = value;
				SetFieldChanged(CNItemIndex);
			}
		}
		private string _ItemName;//元素名称
		[EntityAttribute("ItemName", 6, true)]
		public string ItemName
		{
			get { return _ItemName; }
			set
			{
				if(!OnPropertyChanged(CNItemName, _ItemName, value)) return;
				_ItemName = value;
				SetFieldChanged(CNItemName);
			}
		}
		private string _Remark;//备注
		[EntityAttribute("Remark", 7, false)]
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
		private DateTime _AddTime;//创建时间
		[EntityAttribute("AddTime", 8, true)]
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
        /// The empty constructor leaves ItemNo at 0, AddTime at DateTime.MinValue and every string
        /// null.
        /// </summary>
        public Emr_TemplateItem()
        {
        }

        /// <summary>
        /// Each constant matches its property name and column name, and every setter passes it as
        /// the key.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNTplId = "TplId";
        public const string CNCategoryCode = "CategoryCode";
        public const string CNItemNo = "ItemNo";
        public const string CNItemIndex = "ItemIndex";
        public const string CNItemName = "ItemName";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
	}
}
