using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
    /// 实体类Med_ItemTest_Detail，与表(Med_ItemTest_Detail)对应.
    /// </summary>    
    public class Med_ItemTest_Detail : EntityBase
	{
		#region Model
		/// <summary>
		/// Backing fields for one row of a lab-test package. The order and bit numbers are the same
		/// as the check and treatment detail records.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _MainId;
		private string _MainName;
		private string _ItemId;
		/// <summary>
		/// Count is an unchecked int. The setter accepts zero and negative values as they are.
		/// </summary>
		private int _Count;
		private string _Remark;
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
		/// 字段(MainId)：模板ID , Bit:2 , 字符串,
		/// </summary>
		public const string CNMainId = "MainId";
		/// <summary>
		/// 字段(MainName)：模板名称 , Bit:3 , 字符串,
		/// </summary>
		public const string CNMainName = "MainName";
		/// <summary>
		/// 字段(ItemId)：项目ID , Bit:4 , 字符串,
		/// </summary>
		public const string CNItemId = "ItemId";
		/// <summary>
		/// 字段(Count)：数量 , Bit:5 , 数值,
		/// </summary>
		public const string CNCount = "Count";
		/// <summary>
		/// 字段(Remark)：备注 , Bit:6 , 字符串,
		/// </summary>
		public const string CNRemark = "Remark";
		/// <summary>
		/// 字段(AddTime)：添加时间 , Bit:7 , 日期时间,
		/// </summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
		/// 字段(AddUserId)：添加人ID , Bit:8 , 字符串,
		/// </summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
		/// 字段(AddHost)：添加主机 , Bit:9 , 字符串,
		/// </summary>
		public const string CNAddHost = "AddHost";
		#endregion  
			#region Public Properity
		
 		///<summary>Bit:0 ; Type:string; NOT NULL。 
		///<para> Id</para>
		///<para>主键</para></summary>
		[EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		public string Id
		{
			set
			{
				// The field changes and the column is marked only if OnPropertyChanged returns
				// true. Both steps must stay inside the condition so the stored value and the
				// change set agree.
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
		///<para>医院ID </para></summary>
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
		///<para> MainId </para>
		///<para>模板ID </para></summary>
		[EntityAttribute("MainId",2,true)]
		public string MainId
		{
			set
			{
				// Changing MainId moves the row to another package, but MainName is not updated
				// with it.
				if(this.OnPropertyChanged(CNMainId,this._MainId,value))
				{
					this._MainId = value;
                    this.SetFieldChanged(CNMainId);
				}
			}
			get
			{
				return _MainId;
			}
		}
 		///<summary>Bit:3 ; Type:string; NOT NULL。 
		///<para> MainName </para>
		///<para>模板名称 </para></summary>
		[EntityAttribute("MainName",3,false)]
		public string MainName
		{
			set
			{
				if(this.OnPropertyChanged(CNMainName,this._MainName,value))
				{
					this._MainName = value;
                    this.SetFieldChanged(CNMainName);
				}
			}
			get
			{
				return _MainName;
			}
		}
 		///<summary>Bit:4 ; Type:string; NOT NULL。 
		///<para> ItemId </para>
		///<para>项目ID </para></summary>
		[EntityAttribute("ItemId",4,true)]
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
 		///<summary>Bit:5 ; Type:int; NOT NULL。 
		///<para> Count </para>
		///<para>数量 </para></summary>
		[EntityAttribute("Count",5,true)]
		public int Count
		{
			set
			{
				// A quantity rejected by OnPropertyChanged leaves the old Count and no changed
				// flag.
				if(this.OnPropertyChanged(CNCount,this._Count,value))
				{
					this._Count = value;
                    this.SetFieldChanged(CNCount);
				}
			}
			get
			{
				return _Count;
			}
		}
 		///<summary>Bit:6 ; Type:string; NOT NULL。 
		///<para> Remark </para>
		///<para>备注</para></summary>
		[EntityAttribute("Remark",6,false)]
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
 		///<summary>Bit:7 ; Type:DateTime; NOT NULL。 
		///<para> AddTime </para>
		///<para>添加时间 </para></summary>
		[EntityAttribute("AddTime",7,true)]
		public DateTime AddTime
		{
			set
			{
				// Unassigned AddTime is default(DateTime), not null.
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
 		///<summary>Bit:8 ; Type:string; NOT NULL。 
		///<para> AddUserId </para>
		///<para>添加人ID </para></summary>
		[EntityAttribute("AddUserId",8,false)]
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
 		///<summary>Bit:9 ; Type:string; NOT NULL。 
		///<para> AddHost </para>
		///<para>添加主机 </para></summary>
		[EntityAttribute("AddHost",9,false)]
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
