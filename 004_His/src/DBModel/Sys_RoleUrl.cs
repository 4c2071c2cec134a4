/*
 * Maps one row of the Sys_RoleUrl table onto an EntityBase subclass, one field, one name constant
 * and one EntityAttribute-tagged property per column. A row ties a role by RoleId to a match rule
 * made of MatchMode and MatchValue, with optional IP settings and a refuse flag. Every setter
 * hands the column name, old value and new value to OnPropertyChanged, stops if it returns false,
 * and otherwise assigns the field and then calls SetFieldChanged.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Sys_RoleUrl实体类
    /// 数据库表Sys_RoleUrl的Model类
    /// </summary>
    public class Sys_RoleUrl : EntityBase
    {
        #region Model
		private string _Id;
		/// <summary>
		/// RoleId and RoleName are separate fields; setting RoleId does not refresh RoleName, so
		/// both must be assigned together to stay consistent.
		/// </summary>
		private string _RoleId;
		private string _RoleName;
		/// <summary>
		/// MatchMode is an int paired with the MatchModeName string; the two are set independently
		/// and reads of an unset MatchMode give 0.
		/// </summary>
		private int _MatchMode;
		private string _MatchModeName;
		private string _MatchValue;
		/// <summary>
		/// IsLimitIP and IPStrs are independent fields; the setters neither require nor clear
		/// IPStrs when the flag changes.
		/// </summary>
		private bool _IsLimitIP;
		private string _IPStrs;
		/// <summary>
		/// IsRefuse defaults to false until assigned.
		/// </summary>
		private bool _IsRefuse;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// Constants used both by EntityAttribute and by each setter's tracking calls.
		/// </summary>
		public const string CNId = "Id";
		public const string CNRoleId = "RoleId";
		public const string CNRoleName = "RoleName";
		public const string CNMatchMode = "MatchMode";
		public const string CNMatchModeName = "MatchModeName";
		public const string CNMatchValue = "MatchValue";
		public const string CNIsLimitIP = "IsLimitIP";
		public const string CNIPStrs = "IPStrs";
		public const string CNIsRefuse = "IsRefuse";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		///  数据库字段：Id
		/// </summary>
		[EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
		public string Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// Id is the primary key at ordinal 0; ordinals run from 0 to 15 in declaration
				// order, and only Id, RoleId, MatchMode, MatchValue, IsLimitIP, IsRefuse and
				// AddTime pass true as the third attribute argument.
				if (!OnPropertyChanged(CNId , _Id , value)) return; 
				_Id = value;
				// Called after assignment, so the change is recorded only once _Id already holds
				// the new value.
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		///  数据库字段：RoleId
		/// </summary>
		[EntityAttribute(CNRoleId, 1, true)]
		public string RoleId
		{
			get
			{
				return _RoleId;
			}
			set
			{
				if (!OnPropertyChanged(CNRoleId , _RoleId , value)) return; 
				_RoleId = value;
				SetFieldChanged(CNRoleId);
			}
		}
		/// <summary>
		///  数据库字段：RoleName
		/// </summary>
		[EntityAttribute(CNRoleName, 2, false)]
		public string RoleName
		{
			get
			{
				return _RoleName;
			}
			set
			{
				if (!OnPropertyChanged(CNRoleName , _RoleName , value)) return; 
				_RoleName = value;
				SetFieldChanged(CNRoleName);
			}
		}
		/// <summary>
		///  数据库字段：MatchMode
		/// </summary>
		[EntityAttribute(CNMatchMode, 3, true)]
		public int MatchMode
		{
			get
			{
				return _MatchMode;
			}
			set
			{
				if (!OnPropertyChanged(CNMatchMode , _MatchMode , value)) return; 
				_MatchMode = value;
				SetFieldChanged(CNMatchMode);
			}
		}
		/// <summary>
		///  数据库字段：MatchModeName
		/// </summary>
		[EntityAttribute(CNMatchModeName, 4, false)]
		public string MatchModeName
		{
			get
			{
				return _MatchModeName;
			}
			set
			{
				if (!OnPropertyChanged(CNMatchModeName , _MatchModeName , value)) return; 
				_MatchModeName = value;
				SetFieldChanged(CNMatchModeName);
			}
		}
		/// <summary>
		///  数据库字段：MatchValue
		/// </summary>
		[EntityAttribute(CNMatchValue, 5, true)]
		public string MatchValue
		{
			get
			{
				return _MatchValue;
			}
			set
			{
				// MatchValue is stored exactly as given; the setter does not check it against
				// MatchMode.
				if (!OnPropertyChanged(CNMatchValue , _MatchValue , value)) return; 
				_MatchValue = value;
				SetFieldChanged(CNMatchValue);
			}
		}
		/// <summary>
		///  数据库字段：IsLimitIP
		/// </summary>
		[EntityAttribute(CNIsLimitIP, 6, true)]
		public bool IsLimitIP
		{
			get
			{
				return _IsLimitIP;
			}
			set
			{
				if (!OnPropertyChanged(CNIsLimitIP , _IsLimitIP , value)) return; 
				_IsLimitIP = value;
				SetFieldChanged(CNIsLimitIP);
			}
		}
		/// <summary>
		///  数据库字段：IPStrs
		/// </summary>
		[EntityAttribute(CNIPStrs, 7, false)]
		public string IPStrs
		{
			get
			{
				return _IPStrs;
			}
			set
			{
				// IPStrs is a plain string with no parsing or validation in the setter.
				if (!OnPropertyChanged(CNIPStrs , _IPStrs , value)) return; 
				_IPStrs = value;
				SetFieldChanged(CNIPStrs);
			}
		}
		/// <summary>
		///  数据库字段：IsRefuse
		/// </summary>
		[EntityAttribute(CNIsRefuse, 8, true)]
		public bool IsRefuse
		{
			get
			{
				return _IsRefuse;
			}
			set
			{
				if (!OnPropertyChanged(CNIsRefuse , _IsRefuse , value)) return; 
				_IsRefuse = value;
				SetFieldChanged(CNIsRefuse);
			}
		}
		/// <summary>
		///  数据库字段：Remark
		/// </summary>
		[EntityAttribute(CNRemark, 9, false)]
		public string Remark
		{
			get
			{
				return _Remark;
			}
			set
			{
				if (!OnPropertyChanged(CNRemark , _Remark , value)) return; 
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}
		/// <summary>
		///  数据库字段：AddTime
		/// </summary>
		[EntityAttribute(CNAddTime, 10, true)]
		public DateTime AddTime
		{
			get
			{
				return _AddTime;
			}
			set
			{
				// AddTime is non-nullable and stays DateTime.MinValue if never set; LastTime, by
				// contrast, starts as null.
				if (!OnPropertyChanged(CNAddTime , _AddTime , value)) return; 
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		///  数据库字段：AddUserId
		/// </summary>
		[EntityAttribute(CNAddUserId, 11, false)]
		public string AddUserId
		{
			get
			{
				return _AddUserId;
			}
			set
			{
				if (!OnPropertyChanged(CNAddUserId , _AddUserId , value)) return; 
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		/// <summary>
		///  数据库字段：AddHost
		/// </summary>
		[EntityAttribute(CNAddHost, 12, false)]
		public string AddHost
		{
			get
			{
				return _AddHost;
			}
			set
			{
				if (!OnPropertyChanged(CNAddHost , _AddHost , value)) return; 
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		/// <summary>
		///  数据库字段：LastTime
		/// </summary>
		[EntityAttribute(CNLastTime, 13, false)]
		public DateTime? LastTime
		{
			get
			{
				return _LastTime;
			}
			set
			{
				if (!OnPropertyChanged(CNLastTime , _LastTime , value)) return; 
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		/// <summary>
		///  数据库字段：LastHost
		/// </summary>
		[EntityAttribute(CNLastHost, 14, false)]
		public string LastHost
		{
			get
			{
				return _LastHost;
			}
			set
			{
				if (!OnPropertyChanged(CNLastHost , _LastHost , value)) return; 
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		/// <summary>
		///  数据库字段：LastUserId
		/// </summary>
		[EntityAttribute(CNLastUserId, 15, false)]
		public string LastUserId
		{
			get
			{
				return _LastUserId;
			}
			set
			{
				// Final column, ordinal 15, using the same guard-assign-report order as every
				// other setter.
				if (!OnPropertyChanged(CNLastUserId , _LastUserId , value)) return; 
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
        #endregion Model
    }
}
