using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
    /// 实体类Med_Item_Price，与表(Med_Item_Price)对应.
    /// </summary>    
    public class Med_Item_Price : EntityBase
	{
		#region Model
		/// <summary>
		/// Backing fields for one price-change record. It keeps both the old and the new price of
		/// one item, plus the item name, unit and spec as copies at the time of the change.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _ItemId;
		private string _ItemName;
		private string _Unit;
		private string _Specs;
		/// <summary>
		/// SrcPrice and NewPrice are decimal, so amounts such as 12.50 to 13.80 keep exact cents.
		/// The difference, 1.30, can be taken from the two fields without rounding drift.
		/// </summary>
		private decimal _SrcPrice;
		private decimal _NewPrice;
		private string _Remark;
		/// <summary>
		/// Opreater is used as spelled, in the field, constant and column name alike. Renaming any
		/// one of them alone breaks the mapping.
		/// </summary>
		private string _Opreater;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		#endregion
	
		#region field name
		/// <summary>
		/// 字段(Id)：Id , Bit:0 , 字符串,
		/// </summary>
		public const string CNId = "Id";
		/// <summary>
		/// 字段(HosId)：医院ID , Bit:1 , 字符串,
		/// </summary>
		public const string CNHosId = "HosId";
		/// <summary>
		/// 字段(ItemId)： , Bit:2 , 字符串,
		/// </summary>
		public const string CNItemId = "ItemId";
		/// <summary>
		/// 字段(ItemName)：项目名称 , Bit:3 , 字符串,
		/// </summary>
		public const string CNItemName = "ItemName";
		/// <summary>
		/// 字段(Unit)：单位名称 , Bit:4 , 字符串,
		/// </summary>
		public const string CNUnit = "Unit";
		/// <summary>
		/// 字段(Specs)：规格 , Bit:5 , 字符串,
		/// </summary>
		public const string CNSpecs = "Specs";
		/// <summary>
		/// 字段(SrcPrice)：原价格 , Bit:6 , decimal,
		/// </summary>
		public const string CNSrcPrice = "SrcPrice";
		/// <summary>
		/// 字段(NewPrice)：新价格 , Bit:7 , decimal,
		/// </summary>
		public const string CNNewPrice = "NewPrice";
		/// <summary>
		/// 字段(Remark)：备注 , Bit:8 , 字符串,
		/// </summary>
		public const string CNRemark = "Remark";
		/// <summary>
		/// 字段(Opreater)：经办人 , Bit:9 , 字符串,
		/// </summary>
		public const string CNOpreater = "Opreater";
		/// <summary>
		/// 字段(AddTime)：添加时间 , Bit:10 , 日期时间,
		/// </summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
		/// 字段(AddUserId)：添加人ID , Bit:11 , 字符串,
		/// </summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
		/// 字段(AddHost)：添加主机 , Bit:12 , 字符串,
		/// </summary>
		public const string CNAddHost = "AddHost";
		#endregion  
			#region Public Properity
		
 		///<summary>Bit:0 ; Type:string; NOT NULL。 
		///<para> Id</para>
		///<para>序号</para></summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id
		{
			set
			{
				// The value and the changed mark are only written when OnPropertyChanged returns
				// true. A false result leaves both the field and the change set as they were.
				if(this.OnPropertyChanged(CNId,this._Id,value))
				{
					this._Id = value;
                    this.SetFieldChanged(CNId);
				}
			}
			get
			{
				return _Id;
			}
		}
 		///<summary>Bit:1 ; Type:string; NOT NULL。 
		///<para> HosId </para>
		///<para>医院ID,</para></summary>
		[EntityAttribute("HosId",1,true)]
		public string HosId
		{
			set
			{
				if(this.OnPropertyChanged(CNHosId,this._HosId,value))
				{
					this._HosId = value;
                    this.SetFieldChanged(CNHosId);
				}
			}
			get
			{
				return _HosId;
			}
		}
 		///<summary>Bit:2 ; Type:string; NOT NULL。 
		///<para> ItemId </para>
		///<para></para></summary>
		[EntityAttribute("ItemId",2,true)]
		public string ItemId
		{
			set
			{
				if(this.OnPropertyChanged(CNItemId,this._ItemId,value))
				{
					this._ItemId = value;
                    this.SetFieldChanged(CNItemId);
				}
			}
			get
			{
				return _ItemId;
			}
		}
 		///<summary>Bit:3 ; Type:string; NOT NULL。 
		///<para> ItemName </para>
		///<para>项目名称,</para></summary>
		[EntityAttribute("ItemName",3,true)]
		public string ItemName
		{
			set
			{
				// ItemName is a stored copy next to ItemId. Setting ItemId does not refresh it.
				if(this.OnPropertyChanged(CNItemName,this._ItemName,value))
				{
					this._ItemName = value;
                    this.SetFieldChanged(CNItemName);
				}
			}
			get
			{
				return _ItemName;
			}
		}
 		///<summary>Bit:4 ; Type:string; NOT NULL。 
		///<para> Unit </para>
		///<para>单位名称,</para></summary>
		[EntityAttribute("Unit",4,false)]
		public string Unit
		{
			set
			{
				if(this.OnPropertyChanged(CNUnit,this._Unit,value))
				{
					this._Unit = value;
                    this.SetFieldChanged(CNUnit);
				}
			}
			get
			{
				return _Unit;
			}
		}
 		///<summary>Bit:5 ; Type:string; NOT NULL。 
		///<para> Specs </para>
		///<para>规格,</para></summary>
		[EntityAttribute("Specs",5,false)]
		public string Specs
		{
			set
			{
				if(this.OnPropertyChanged(CNSpecs,this._Specs,value))
				{
					this._Specs = value;
                    this.SetFieldChanged(CNSpecs);
				}
			}
			get
			{
				return _Specs;
			}
		}
 		///<summary>Bit:6 ; Type:decimal; NOT NULL。 
		///<para> SrcPrice </para>
		///<para>原价格,</para></summary>
		[EntityAttribute("SrcPrice",6,true)]
		public decimal SrcPrice
		{
			set
			{
				// The setter does not compare SrcPrice with NewPrice. A record whose two prices
				// are equal, or whose prices are zero or negative, is accepted as given.
				if(this.OnPropertyChanged(CNSrcPrice,this._SrcPrice,value))
				{
					this._SrcPrice = value;
                    this.SetFieldChanged(CNSrcPrice);
				}
			}
			get
			{
				return _SrcPrice;
			}
		}
 		///<summary>Bit:7 ; Type:decimal; NOT NULL。 
		///<para> NewPrice </para>
		///<para>新价格,</para></summary>
		[EntityAttribute("NewPrice",7,true)]
		public decimal NewPrice
		{
			set
			{
				// NewPrice is set on its own. Nothing here updates SrcPrice or the item's current
				// price when it changes.
				if(this.OnPropertyChanged(CNNewPrice,this._NewPrice,value))
				{
					this._NewPrice = value;
                    this.SetFieldChanged(CNNewPrice);
				}
			}
			get
			{
				return _NewPrice;
			}
		}
 		///<summary>Bit:8 ; Type:string; NOT NULL。 
		///<para> Remark </para>
		///<para>备注,</para></summary>
		[EntityAttribute("Remark",8,false)]
		public string Remark
		{
			set
			{
				if(this.OnPropertyChanged(CNRemark,this._Remark,value))
				{
					this._Remark = value;
                    this.SetFieldChanged(CNRemark);
				}
			}
			get
			{
				return _Remark;
			}
		}
 		///<summary>Bit:9 ; Type:string; NOT NULL。 
		///<para> Opreater </para>
		///<para>经办人,</para></summary>
		[EntityAttribute("Opreater",9,true)]
		public string Opreater
		{
			set
			{
				if(this.OnPropertyChanged(CNOpreater,this._Opreater,value))
				{
					this._Opreater = value;
                    this.SetFieldChanged(CNOpreater);
				}
			}
			get
			{
				return _Opreater;
			}
		}
 		///<summary>Bit:10 ; Type:DateTime; NOT NULL。 
		///<para> AddTime </para>
		///<para>添加时间 </para></summary>
		[EntityAttribute("AddTime",10,true)]
		public DateTime AddTime
		{
			set
			{
				// AddTime is non-nullable, so it is default(DateTime) until set.
				if(this.OnPropertyChanged(CNAddTime,this._AddTime,value))
				{
					this._AddTime = value;
                    this.SetFieldChanged(CNAddTime);
				}
			}
			get
			{
				return _AddTime;
			}
		}
 		///<summary>Bit:11 ; Type:string; NOT NULL。 
		///<para> AddUserId </para>
		///<para>添加人ID </para></summary>
		[EntityAttribute("AddUserId",11,true)]
		public string AddUserId
		{
			set
			{
				if(this.OnPropertyChanged(CNAddUserId,this._AddUserId,value))
				{
					this._AddUserId = value;
                    this.SetFieldChanged(CNAddUserId);
				}
			}
			get
			{
				return _AddUserId;
			}
		}
 		///<summary>Bit:12 ; Type:string; NOT NULL。 
		///<para> AddHost </para>
		///<para>添加主机 </para></summary>
		[EntityAttribute("AddHost",12,false)]
		public string AddHost
		{
			set
			{
				if(this.OnPropertyChanged(CNAddHost,this._AddHost,value))
				{
					this._AddHost = value;
                    this.SetFieldChanged(CNAddHost);
				}
			}
			get
			{
				return _AddHost;
			}
		}
		#endregion
	}
}
