/*
 * Maps one row of the Sys_Role table onto an EntityBase subclass with the usual field, constant
 * and tagged-property trio per column. Each setter passes the column name with the old and new
 * values to OnPropertyChanged, returns early on false, and otherwise stores the value before
 * calling SetFieldChanged, so a change is only recorded once the field already holds it.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Sys_Role实体类
    /// 数据库表Sys_Role的Model类
    /// </summary>
    public class Sys_Role : EntityBase
    {
        #region Model
		private string _Id;
		private string _RoleName;
		/// <summary>
		/// RoleNamePY is stored separately from RoleName; changing RoleName leaves it untouched.
		/// </summary>
		private string _RoleNamePY;
		/// <summary>
		/// SortNo is an int and reads 0 until set.
		/// </summary>
		private int _SortNo;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// Each constant names the column for both EntityAttribute and the setter's tracking calls.
		/// </summary>
		public const string CNId = "Id";
		public const string CNRoleName = "RoleName";
		public const string CNRoleNamePY = "RoleNamePY";
		public const string CNSortNo = "SortNo";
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
			// Id is the primary key at ordinal 0; the ordinals run from 0 to 10 without gaps, and
			// only Id, RoleName, SortNo and AddTime pass true as the third attribute argument.
			get
			{
				return _Id;
			}
			set
			{
				// A false return from OnPropertyChanged leaves _Id as it was and skips
				// SetFieldChanged.
				if (!OnPropertyChanged(CNId , _Id , value)) return; 
				_Id = value;
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		///  数据库字段：RoleName
		/// </summary>
		[EntityAttribute(CNRoleName, 1, true)]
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
		///  数据库字段：RoleNamePY
		/// </summary>
		[EntityAttribute(CNRoleNamePY, 2, false)]
		public string RoleNamePY
		{
			get
			{
				return _RoleNamePY;
			}
			set
			{
				if (!OnPropertyChanged(CNRoleNamePY , _RoleNamePY , value)) return; 
				_RoleNamePY = value;
				SetFieldChanged(CNRoleNamePY);
			}
		}
		/// <summary>
		///  数据库字段：SortNo
		/// </summary>
		[EntityAttribute(CNSortNo, 3, true)]
		public int SortNo
		{
			get
			{
				return _SortNo;
			}
			set
			{
				// Negative or duplicate sort numbers are not rejected here.
				if (!OnPropertyChanged(CNSortNo , _SortNo , value)) return; 
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			}
		}
		/// <summary>
		///  数据库字段：Remark
		/// </summary>
		[EntityAttribute(CNRemark, 4, false)]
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
		[EntityAttribute(CNAddTime, 5, true)]
		public DateTime AddTime
		{
			get
			{
				return _AddTime;
			}
			set
			{
				// AddTime is non-nullable, so unassigned it stays DateTime.MinValue, while
				// LastTime starts as null.
				if (!OnPropertyChanged(CNAddTime , _AddTime , value)) return; 
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		///  数据库字段：AddUserId
		/// </summary>
		[EntityAttribute(CNAddUserId, 6, false)]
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
		[EntityAttribute(CNAddHost, 7, false)]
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
		[EntityAttribute(CNLastTime, 8, false)]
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
		[EntityAttribute(CNLastHost, 9, false)]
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
		[EntityAttribute(CNLastUserId, 10, false)]
		public string LastUserId
		{
			get
			{
				return _LastUserId;
			}
			set
			{
				if (!OnPropertyChanged(CNLastUserId , _LastUserId , value)) return; 
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
        #endregion Model
    }
}
