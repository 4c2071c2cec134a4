using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// 上传处方时间

	///对象表：MI_UploadTime
	///创建时间：2018-03-06 09:11:20
    public class MI_UploadTime : EntityBase
    {
		/// <summary>
		/// Keyed by hospital and upload type together, so each hospital keeps one last upload time
		/// per type.
		/// </summary>
		private string _HosId;
		private int _UpType;
		private string _UpCaption;
		private DateTime _UpLastTime;
		private string _Remark;

		/// 医院Id
		public const string CNHosId = "HosId";
		/// 类型
		public const string CNUpType = "UpType";
		/// 上传名称
		public const string CNUpCaption = "UpCaption";
		/// 上次上传时间
		public const string CNUpLastTime = "UpLastTime";
		/// 备注
		public const string CNRemark = "Remark";

		///医院Id
		///CodingItemId: 0 ColumnName: HosId CIdentity: False
		///CodingItemId: 0 ColumnName: HosId CPrimaryKey: False
		[EntityAttribute("HosId", 0, true, IsPrimaryKey = true)]
		public string HosId { 
			get { return _HosId;}
			set 
			{ 
				if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value; 
				SetFieldChanged(CNHosId);
			} 
		}

		///类型
		///CodingItemId: 0 ColumnName: UpType CIdentity: False
		///CodingItemId: 0 ColumnName: UpType CPrimaryKey: False
		[EntityAttribute("UpType", 1, true, IsPrimaryKey = true)]
		public int UpType { 
			get { return _UpType;}
			set 
			{ 
				if (!OnPropertyChanged(CNUpType, _UpType, value)) return;
				_UpType = value; 
				SetFieldChanged(CNUpType);
			} 
		}

		///上传名称
		///CodingItemId: 0 ColumnName: UpCaption CIdentity: False
		///CodingItemId: 0 ColumnName: UpCaption CPrimaryKey: False
		[EntityAttribute("UpCaption", 2)]
		public string UpCaption { 
			get { return _UpCaption;}
			set 
			{ 
				if (!OnPropertyChanged(CNUpCaption, _UpCaption, value)) return;
				_UpCaption = value; 
				SetFieldChanged(CNUpCaption);
			} 
		}

		///上次上传时间
		///CodingItemId: 0 ColumnName: UpLastTime CIdentity: False
		///CodingItemId: 0 ColumnName: UpLastTime CPrimaryKey: False
		[EntityAttribute("UpLastTime", 3, true)]
		public DateTime UpLastTime { 
			// UpLastTime is a non-nullable DateTime and defaults to DateTime.MinValue until it is
			// set.
			get { return _UpLastTime;}
			set 
			{ 
				if (!OnPropertyChanged(CNUpLastTime, _UpLastTime, value)) return;
				_UpLastTime = value; 
				SetFieldChanged(CNUpLastTime);
			} 
		}

		///备注
		///CodingItemId: 0 ColumnName: Remark CIdentity: False
		///CodingItemId: 0 ColumnName: Remark CPrimaryKey: False
		[EntityAttribute("Remark", 4)]
		public string Remark { 
			get { return _Remark;}
			set 
			{ 
				if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
				_Remark = value; 
				SetFieldChanged(CNRemark);
			} 
		}
		#region 扩展属性
		#endregion
	}
}
