/*
 * Maps one row of the Sys_PrintConfig table onto an EntityBase subclass: every column has a
 * private backing field, a public name constant and a public property tagged with EntityAttribute.
 * Getters return the backing field as is. Every setter first hands the column name, the current
 * value and the incoming value to OnPropertyChanged, returns early if that call gives false, and
 * otherwise stores the value and then reports the column through SetFieldChanged. The same
 * constant feeds the attribute and both setter calls, so each column name is spelled in one place.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// Sys_PrintConfig实体类
    /// 数据库表Sys_PrintConfig的Model类
    /// </summary>
    public class Sys_PrintConfig : EntityBase
    {
        #region Model
		/// <summary>
		/// Backing fields hold the live values; writing one directly skips both OnPropertyChanged
		/// and SetFieldChanged, so the column is not reported as changed.
		/// </summary>
		private string _Id;
		private string _HosId;
		private string _ClientId;
		private string _FormName;
		/// <summary>
		/// PrintIndex is a plain int, so an entity that never had it set reads 0, not null.
		/// </summary>
		private int _PrintIndex;
		private string _Caption;
		private string _TemplateFile;
		/// <summary>
		/// The bool flags read false until a setter assigns them.
		/// </summary>
		private bool _IsPreview;
		private bool _ShowPrintDialog;
		private string _PrinterName;
		private bool _IsConfirm;
		private bool _IsLocal;
		private bool _IsUse;
		/// <summary>
		/// LastUploadTime and LastTime are nullable and start as null, while _AddTime is a
		/// non-nullable DateTime that starts at DateTime.MinValue.
		/// </summary>
		private DateTime? _LastUploadTime;
		private string _LastUploadUser;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		/// <summary>
		/// Column-name constants, public so other code can name a column without a literal string;
		/// each one is passed to EntityAttribute and to the matching setter's two calls, so editing
		/// a value here changes all three uses together.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNClientId = "ClientId";
		public const string CNFormName = "FormName";
		public const string CNPrintIndex = "PrintIndex";
		public const string CNCaption = "Caption";
		public const string CNTemplateFile = "TemplateFile";
		public const string CNIsPreview = "IsPreview";
		public const string CNShowPrintDialog = "ShowPrintDialog";
		public const string CNPrinterName = "PrinterName";
		public const string CNIsConfirm = "IsConfirm";
		public const string CNIsLocal = "IsLocal";
		public const string CNIsUse = "IsUse";
		public const string CNLastUploadTime = "LastUploadTime";
		public const string CNLastUploadUser = "LastUploadUser";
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
			// Id is the only property marked IsPrimaryKey = true and carries ordinal 0; the
			// ordinals in this class run from 0 to 21 without gaps, in declaration order.
			get
			{
				return _Id;
			}
			set
			{
				// The old value is read before assignment so OnPropertyChanged receives both old
				// and new; when it returns false, _Id keeps its old value and SetFieldChanged is
				// not called.
				if (!OnPropertyChanged(CNId , _Id , value)) return; 
				_Id = value;
				// Runs only after the field already holds the new value, so code reached through
				// SetFieldChanged sees the update.
				SetFieldChanged(CNId);
			}
		}
		/// <summary>
		///  数据库字段：HosId
		/// </summary>
		[EntityAttribute(CNHosId, 1, false)]
		public string HosId
		{
			get
			{
				return _HosId;
			}
			set
			{
				// HosId passes false as the attribute's third argument, as do PrinterName,
				// LastUploadTime, LastUploadUser, Remark, AddUserId, AddHost, LastTime, LastHost
				// and LastUserId; every other column here, AddTime included, passes true.
				if (!OnPropertyChanged(CNHosId , _HosId , value)) return; 
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		/// <summary>
		/// 作业机用户Id
		///   数据库字段：ClientId
		/// </summary>
		[EntityAttribute(CNClientId, 2, true)]
		public string ClientId
		{
			get
			{
				return _ClientId;
			}
			set
			{
				if (!OnPropertyChanged(CNClientId , _ClientId , value)) return; 
				_ClientId = value;
				SetFieldChanged(CNClientId);
			}
		}
		/// <summary>
		/// 执行打印窗体名称
		///   数据库字段：FormName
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
		/// 打印机顺序
		///   数据库字段：PrintIndex
		/// </summary>
		[EntityAttribute(CNPrintIndex, 4, true)]
		public int PrintIndex
		{
			get
			{
				return _PrintIndex;
			}
			set
			{
				// Negative and zero indexes pass through unchanged; no range check exists in this
				// setter.
				if (!OnPropertyChanged(CNPrintIndex , _PrintIndex , value)) return; 
				_PrintIndex = value;
				SetFieldChanged(CNPrintIndex);
			}
		}
		/// <summary>
		/// 打印名称
		///   数据库字段：Caption
		/// </summary>
		[EntityAttribute(CNCaption, 5, true)]
		public string Caption
		{
			get
			{
				return _Caption;
			}
			set
			{
				if (!OnPropertyChanged(CNCaption , _Caption , value)) return; 
				_Caption = value;
				SetFieldChanged(CNCaption);
			}
		}
		/// <summary>
		/// 打印模板文件名
		///   数据库字段：TemplateFile
		/// </summary>
		[EntityAttribute(CNTemplateFile, 6, true)]
		public string TemplateFile
		{
			get
			{
				return _TemplateFile;
			}
			set
			{
				if (!OnPropertyChanged(CNTemplateFile , _TemplateFile , value)) return; 
				_TemplateFile = value;
				SetFieldChanged(CNTemplateFile);
			}
		}
		/// <summary>
		/// 是否打印前预览
		///   数据库字段：IsPreview
		/// </summary>
		[EntityAttribute(CNIsPreview, 7, true)]
		public bool IsPreview
		{
			get
			{
				return _IsPreview;
			}
			set
			{
				// IsPreview, ShowPrintDialog, IsConfirm, IsLocal and IsUse are set independently;
				// no setter in this class alters another flag.
				if (!OnPropertyChanged(CNIsPreview , _IsPreview , value)) return; 
				_IsPreview = value;
				SetFieldChanged(CNIsPreview);
			}
		}
		/// <summary>
		/// 是否显示配置界面
		///   数据库字段：ShowPrintDialog
		/// </summary>
		[EntityAttribute(CNShowPrintDialog, 8, true)]
		public bool ShowPrintDialog
		{
			get
			{
				return _ShowPrintDialog;
			}
			set
			{
				if (!OnPropertyChanged(CNShowPrintDialog , _ShowPrintDialog , value)) return; 
				_ShowPrintDialog = value;
				SetFieldChanged(CNShowPrintDialog);
			}
		}
		/// <summary>
		/// 打印机名称
		///   数据库字段：PrinterName
		/// </summary>
		[EntityAttribute(CNPrinterName, 9, false)]
		public string PrinterName
		{
			get
			{
				return _PrinterName;
			}
			set
			{
				// PrinterName accepts null or any string; the setter applies no validation beyond
				// OnPropertyChanged.
				if (!OnPropertyChanged(CNPrinterName , _PrinterName , value)) return; 
				_PrinterName = value;
				SetFieldChanged(CNPrinterName);
			}
		}
		/// <summary>
		/// 是否打印前询问
		///   数据库字段：IsConfirm
		/// </summary>
		[EntityAttribute(CNIsConfirm, 10, true)]
		public bool IsConfirm
		{
			get
			{
				return _IsConfirm;
			}
			set
			{
				if (!OnPropertyChanged(CNIsConfirm , _IsConfirm , value)) return; 
				_IsConfirm = value;
				SetFieldChanged(CNIsConfirm);
			}
		}
		/// <summary>
		/// 从本地加载打印配置
		///   数据库字段：IsLocal
		/// </summary>
		[EntityAttribute(CNIsLocal, 11, true)]
		public bool IsLocal
		{
			get
			{
				return _IsLocal;
			}
			set
			{
				if (!OnPropertyChanged(CNIsLocal , _IsLocal , value)) return; 
				_IsLocal = value;
				SetFieldChanged(CNIsLocal);
			}
		}
		/// <summary>
		/// 是否启用
		///   数据库字段：IsUse
		/// </summary>
		[EntityAttribute(CNIsUse, 12, true)]
		public bool IsUse
		{
			get
			{
				return _IsUse;
			}
			set
			{
				if (!OnPropertyChanged(CNIsUse , _IsUse , value)) return; 
				_IsUse = value;
				SetFieldChanged(CNIsUse);
			}
		}
		/// <summary>
		///  数据库字段：LastUploadTime
		/// </summary>
		[EntityAttribute(CNLastUploadTime, 13, false)]
		public DateTime? LastUploadTime
		{
			get
			{
				return _LastUploadTime;
			}
			set
			{
				// Assigning null is a change like any other and goes through the same
				// OnPropertyChanged check.
				if (!OnPropertyChanged(CNLastUploadTime , _LastUploadTime , value)) return; 
				_LastUploadTime = value;
				SetFieldChanged(CNLastUploadTime);
			}
		}
		/// <summary>
		///  数据库字段：LastUploadUser
		/// </summary>
		[EntityAttribute(CNLastUploadUser, 14, false)]
		public string LastUploadUser
		{
			get
			{
				return _LastUploadUser;
			}
			set
			{
				if (!OnPropertyChanged(CNLastUploadUser , _LastUploadUser , value)) return; 
				_LastUploadUser = value;
				SetFieldChanged(CNLastUploadUser);
			}
		}
		/// <summary>
		///  数据库字段：Remark
		/// </summary>
		[EntityAttribute(CNRemark, 15, false)]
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
		[EntityAttribute(CNAddTime, 16, true)]
		public DateTime AddTime
		{
			get
			{
				return _AddTime;
			}
			set
			{
				// AddTime cannot hold null; leaving it unassigned keeps DateTime.MinValue.
				if (!OnPropertyChanged(CNAddTime , _AddTime , value)) return; 
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		/// <summary>
		///  数据库字段：AddUserId
		/// </summary>
		[EntityAttribute(CNAddUserId, 17, false)]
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
		[EntityAttribute(CNAddHost, 18, false)]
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
		[EntityAttribute(CNLastTime, 19, false)]
		public DateTime? LastTime
		{
			get
			{
				return _LastTime;
			}
			set
			{
				// Same guard-assign-report order as every setter above; keep that order when
				// adding columns so a refused change never reaches SetFieldChanged.
				if (!OnPropertyChanged(CNLastTime , _LastTime , value)) return; 
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		/// <summary>
		///  数据库字段：LastHost
		/// </summary>
		[EntityAttribute(CNLastHost, 20, false)]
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
		[EntityAttribute(CNLastUserId, 21, false)]
		public string LastUserId
		{
			get
			{
				return _LastUserId;
			}
			set
			{
				// Last column, ordinal 21; a new column would take the next free ordinal and need
				// its own constant.
				if (!OnPropertyChanged(CNLastUserId , _LastUserId , value)) return; 
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
        #endregion Model
    }
}
