/*
 * Maps one row of the Sys_Report table onto an EntityBase subclass, using the same pattern as the
 * other entity classes: a private field, a public column-name constant and an
 * EntityAttribute-tagged property per column. Each setter calls OnPropertyChanged with the column
 * name, old value and new value, returns without storing anything when it gets false, and
 * otherwise assigns the field and then calls SetFieldChanged. The columns cover the report's type,
 * the form and caption it belongs to, the procedure settings, display switches and a set of
 * HasCurr flags, followed by the shared remark and audit columns.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Sys_Report实体类
    /// 数据库表Sys_Report的Model类
	/// </summary>
	public class Sys_Report : EntityBase
	{		
        #region Model
		private string _Id;
		/// <summary>
		/// ReportType is an int and ReportTypeName a separate string; neither setter touches the
		/// other field, so callers must keep the pair consistent themselves.
		/// </summary>
		private int _ReportType;
		private string _ReportTypeName;
		private string _FormName;
		private string _Caption;
		/// <summary>
		/// ProcDB, ProcName and ProcNamePrintArg are independent strings; only ProcName passes true
		/// as the third attribute argument.
		/// </summary>
		private string _ProcDB;
		private string _ProcName;
		private string _ProcNamePrintArg;
		/// <summary>
		/// The flags from _IsPager to _HasCurrClient all default to false and are each tracked as
		/// their own column.
		/// </summary>
		private bool _IsPager;
		private bool _IsSearchTxt;
		private bool _IsOut;
		private bool _IsPrint;
		private bool _HasCurrUser;
		private bool _HasCurrDept;
		private bool _HasCurrRole;
		private bool _HasCurrClient;
		private string _Remark;
		/// <summary>
		/// Non-nullable, so a report that never has AddTime set keeps DateTime.MinValue; LastTime
		/// below is nullable and starts as null.
		/// </summary>
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// Constants shared by EntityAttribute and the setters; a typo here would make the
		/// attribute and the tracking calls name the same wrong column.
		/// </summary>
		public const string CNId = "Id";
		public const string CNReportType = "ReportType";
		public const string CNReportTypeName = "ReportTypeName";
		public const string CNFormName = "FormName";
		public const string CNCaption = "Caption";
		public const string CNProcDB = "ProcDB";
		public const string CNProcName = "ProcName";
		public const string CNProcNamePrintArg = "ProcNamePrintArg";
		public const string CNIsPager = "IsPager";
		public const string CNIsSearchTxt = "IsSearchTxt";
		public const string CNIsOut = "IsOut";
		public const string CNIsPrint = "IsPrint";
		public const string CNHasCurrUser = "HasCurrUser";
		public const string CNHasCurrDept = "HasCurrDept";
		public const string CNHasCurrRole = "HasCurrRole";
		public const string CNHasCurrClient = "HasCurrClient";

		/// <summary>
		/// The remark and audit constants follow a blank line but are ordinary members; their
		/// ordinals continue from 16 to 22.
		/// </summary>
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
			// Id carries IsPrimaryKey = true and ordinal 0; the ordinals in this class run from 0
			// to 22 in declaration order with no gaps.
			get
			{
				return _Id;
			}
			set
			{
				// The current _Id is read before assignment so OnPropertyChanged gets both values;
				// a false result leaves the field and the change record as they were.
				if (!OnPropertyChanged(CNId , _Id , value)) return; 
				_Id = value;
				// Reported only after the field is updated, so a handler reading Id sees the new
				// value.
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		///  数据库字段：ReportType
		/// </summary>
		[EntityAttribute(CNReportType, 1, true)]
		public int ReportType
		{
			get
			{
				return _ReportType;
			}
			set
			{
				// Any int is accepted; the setter does no range check of its own.
				if (!OnPropertyChanged(CNReportType , _ReportType , value)) return; 
				_ReportType = value;
				SetFieldChanged(CNReportType);
			}
		}
		/// <summary>
		///  数据库字段：ReportTypeName
		/// </summary>
		[EntityAttribute(CNReportTypeName, 2, false)]
		public string ReportTypeName
		{
			get
			{
				return _ReportTypeName;
			}
			set
			{
				if (!OnPropertyChanged(CNReportTypeName , _ReportTypeName , value)) return; 
				_ReportTypeName = value;
				SetFieldChanged(CNReportTypeName);
			}
		}
		/// <summary>
		///  数据库字段：FormName
		/// </summary>
		[EntityAttribute(CNFormName, 3, true)]
		public string FormName
		{
			get
			{
				return _FormName;
			}
			set
			{
				if (!OnPropertyChanged(CNFormName , _FormName , value)) return; 
				_FormName = value;
				SetFieldChanged(CNFormName);
			}
		}
		/// <summary>
		///  数据库字段：Caption
		/// </summary>
		[EntityAttribute(CNCaption, 4, false)]
		public string Caption
		{
			get
			{
				return _Caption;
			}
			set
			{
				// Caption passes false as the third attribute argument here, whereas the Caption
				// column in Sys_PrintConfig passes true.
				if (!OnPropertyChanged(CNCaption , _Caption , value)) return; 
				_Caption = value;
				SetFieldChanged(CNCaption);
			}
		}
		/// <summary>
		///  数据库字段：ProcDB
		/// </summary>
		[EntityAttribute(CNProcDB, 5, false)]
		public string ProcDB
		{
			get
			{
				return _ProcDB;
			}
			set
			{
				if (!OnPropertyChanged(CNProcDB , _ProcDB , value)) return; 
				_ProcDB = value;
				SetFieldChanged(CNProcDB);
			}
		}
		/// <summary>
		///  数据库字段：ProcName
		/// </summary>
		[EntityAttribute(CNProcName, 6, true)]
		public string ProcName
		{
			get
			{
				return _ProcName;
			}
			set
			{
				// ProcName is held as given, with no trimming or validation in the setter.
				if (!OnPropertyChanged(CNProcName , _ProcName , value)) return; 
				_ProcName = value;
				SetFieldChanged(CNProcName);
			}
		}
		/// <summary>
		///  数据库字段：ProcNamePrintArg
		/// </summary>
		[EntityAttribute(CNProcNamePrintArg, 7, false)]
		public string ProcNamePrintArg
		{
			get
			{
				return _ProcNamePrintArg;
			}
			set
			{
				if (!OnPropertyChanged(CNProcNamePrintArg , _ProcNamePrintArg , value)) return; 
				_ProcNamePrintArg = value;
				SetFieldChanged(CNProcNamePrintArg);
			}
		}
		/// <summary>
		///  数据库字段：IsPager
		/// </summary>
		[EntityAttribute(CNIsPager, 8, true)]
		public bool IsPager
		{
			get
			{
				return _IsPager;
			}
			set
			{
				if (!OnPropertyChanged(CNIsPager , _IsPager , value)) return; 
				_IsPager = value;
				SetFieldChanged(CNIsPager);
			}
		}
		/// <summary>
		///  数据库字段：IsSearchTxt
		/// </summary>
		[EntityAttribute(CNIsSearchTxt, 9, true)]
		public bool IsSearchTxt
		{
			get
			{
				return _IsSearchTxt;
			}
			set
			{
				if (!OnPropertyChanged(CNIsSearchTxt , _IsSearchTxt , value)) return; 
				_IsSearchTxt = value;
				SetFieldChanged(CNIsSearchTxt);
			}
		}
		/// <summary>
		///  数据库字段：IsOut
		/// </summary>
		[EntityAttribute(CNIsOut, 10, true)]
		public bool IsOut
		{
			get
			{
				return _IsOut;
			}
			set
			{
				if (!OnPropertyChanged(CNIsOut , _IsOut , value)) return; 
				_IsOut = value;
				SetFieldChanged(CNIsOut);
			}
		}
		/// <summary>
		///  数据库字段：IsPrint
		/// </summary>
		[EntityAttribute(CNIsPrint, 11, true)]
		public bool IsPrint
		{
			get
			{
				return _IsPrint;
			}
			set
			{
				if (!OnPropertyChanged(CNIsPrint , _IsPrint , value)) return; 
				_IsPrint = value;
				SetFieldChanged(CNIsPrint);
			}
		}
		/// <summary>
		///  数据库字段：HasCurrUser
		/// </summary>
		[EntityAttribute(CNHasCurrUser, 12, true)]
		public bool HasCurrUser
		{
			get
			{
				return _HasCurrUser;
			}
			set
			{
				// Each HasCurr setter changes only its own flag; setting one never clears or sets
				// the others.
				if (!OnPropertyChanged(CNHasCurrUser , _HasCurrUser , value)) return; 
				_HasCurrUser = value;
				SetFieldChanged(CNHasCurrUser);
			}
		}
		/// <summary>
		///  数据库字段：HasCurrDept
		/// </summary>
		[EntityAttribute(CNHasCurrDept, 13, true)]
		public bool HasCurrDept
		{
			get
			{
				return _HasCurrDept;
			}
			set
			{
				if (!OnPropertyChanged(CNHasCurrDept , _HasCurrDept , value)) return; 
				_HasCurrDept = value;
				SetFieldChanged(CNHasCurrDept);
			}
		}
		/// <summary>
		///  数据库字段：HasCurrRole
		/// </summary>
		[EntityAttribute(CNHasCurrRole, 14, true)]
		public bool HasCurrRole
		{
			get
			{
				return _HasCurrRole;
			}
			set
			{
				if (!OnPropertyChanged(CNHasCurrRole , _HasCurrRole , value)) return; 
				_HasCurrRole = value;
				SetFieldChanged(CNHasCurrRole);
			}
		}
		/// <summary>
		///  数据库字段：HasCurrClient
		/// </summary>
		[EntityAttribute(CNHasCurrClient, 15, true)]
		public bool HasCurrClient
		{
			get
			{
				return _HasCurrClient;
			}
			set
			{
				if (!OnPropertyChanged(CNHasCurrClient , _HasCurrClient , value)) return; 
				_HasCurrClient = value;
				SetFieldChanged(CNHasCurrClient);
			}
		}
		/// <summary>
		///  数据库字段：Remark
		/// </summary>
		[EntityAttribute(CNRemark, 16, false)]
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
		[EntityAttribute(CNAddTime, 17, true)]
		public DateTime AddTime
		{
			get
			{
				return _AddTime;
			}
			set
			{
				// A rejected assignment leaves AddTime at its previous value, including
				// DateTime.MinValue on an entity that was never set.
				if (!OnPropertyChanged(CNAddTime , _AddTime , value)) return; 
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		///  数据库字段：AddUserId
		/// </summary>
		[EntityAttribute(CNAddUserId, 18, false)]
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
		[EntityAttribute(CNAddHost, 19, false)]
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
		[EntityAttribute(CNLastTime, 20, false)]
		public DateTime? LastTime
		{
			get
			{
				return _LastTime;
			}
			set
			{
				// Setting LastTime to null is passed to OnPropertyChanged like any other value.
				if (!OnPropertyChanged(CNLastTime , _LastTime , value)) return; 
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		/// <summary>
		///  数据库字段：LastHost
		/// </summary>
		[EntityAttribute(CNLastHost, 21, false)]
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
		[EntityAttribute(CNLastUserId, 22, false)]
		public string LastUserId
		{
			get
			{
				return _LastUserId;
			}
			set
			{
				// Last column of the class, ordinal 22, with the same guard-assign-report order as
				// every setter above.
				if (!OnPropertyChanged(CNLastUserId , _LastUserId , value)) return; 
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
        #endregion Model
	}
}
