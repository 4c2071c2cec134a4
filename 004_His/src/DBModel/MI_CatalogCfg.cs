/*
 * Holds one catalog configuration row as column-mapped properties on an EvtaVia ORM EntityBase
 * subclass. Every setter follows the same path. It first asks the base-class OnPropertyChanged,
 * passing the column name, the old value and the new value. Only if that call returns true does it
 * overwrite the backing field and then call SetFieldChanged with the same column name. The CN
 * constants at the end of the class supply those names, so each constant, its EntityAttribute name
 * and its property must stay spelled alike. Column ordinals run from 0 to 16 in declaration order
 * with no gaps.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel {
    /// <summary>
    ///目录配置
    /// </summary>
    public class MI_CatalogCfg : EntityBase {
		/// <summary>
		/// Backing field for the key; it is null on a new instance until a caller assigns it.
		/// </summary>
		private string _Id;
        /// <summary>
        ///唯一标识
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
		public string Id
		{
		    get
		    {
                return _Id;
		    } 
		    set 
			{
			    // A false result from the base hook vetoes the assignment, so _Id keeps its
			    // previous value and SetFieldChanged is never reached for this call.
			    if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				// The column is marked only after the new value is stored, so a completed set
				// always leaves the field and its change mark in step.
				SetFieldChanged(CNId);
			} 
		}

		private string _Infno;
        /// <summary>
        ///his系统代码
        ///</summary>
        [EntityAttribute("Infno", 1)]
		public string Infno
		{
		    get
		    {
                return _Infno;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNInfno, _Infno, value))return;
				_Infno = value;
				SetFieldChanged(CNInfno);
			} 
		}

		private string _Caption;
        /// <summary>
        ///结果表英文显示名称
        ///</summary>
        [EntityAttribute("Caption", 2, true)]
		public string Caption
		{
		    get
		    {
                return _Caption;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNCaption, _Caption, value))return;
				_Caption = value;
				SetFieldChanged(CNCaption);
			} 
		}

		/// <summary>
		/// The version is kept as a string, so any comparison done as text orders "10" before "9";
		/// numeric ordering needs the caller to parse it.
		/// </summary>
		private string _LastVer;
        /// <summary>
        ///最近版本号
        ///</summary>
        [EntityAttribute("LastVer", 3, true)]
		public string LastVer
		{
		    get
		    {
                return _LastVer;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastVer, _LastVer, value))return;
				_LastVer = value;
				SetFieldChanged(CNLastVer);
			} 
		}

		private string _TableName;
        /// <summary>
        ///接口定义表名称
        ///</summary>
        [EntityAttribute("TableName", 4)]
		public string TableName
		{
		    get
		    {
                return _TableName;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNTableName, _TableName, value))return;
				_TableName = value;
				SetFieldChanged(CNTableName);
			} 
		}

		/// <summary>
		/// The setter stores the string exactly as given and does no splitting or prefix check, so
		/// a caller building this value must add the separators and prefix described above.
		/// </summary>
		private string _TableColumns;
        /// <summary>
        ///逗号分格，并加前缀A.
        ///</summary>
        [EntityAttribute("TableColumns", 5)]
		public string TableColumns
		{
		    get
		    {
                return _TableColumns;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNTableColumns, _TableColumns, value))return;
				_TableColumns = value;
				SetFieldChanged(CNTableColumns);
			} 
		}

		/// <summary>
		/// Nothing here checks that this value names one of the columns listed in TableColumns; the
		/// two are set independently.
		/// </summary>
		private string _VerColumn;
        /// <summary>
        ///版本对应的列
        ///</summary>
        [EntityAttribute("VerColumn", 6)]
		public string VerColumn
		{
		    get
		    {
                return _VerColumn;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNVerColumn, _VerColumn, value))return;
				_VerColumn = value;
				SetFieldChanged(CNVerColumn);
			} 
		}

		/// <summary>
		/// A bool field defaults to false, so a new instance reports false here until it is set
		/// explicitly.
		/// </summary>
		private bool _IsSkipFirstRow;
        /// <summary>
        ///目录文件第一行是否列值
        ///</summary>
        [EntityAttribute("IsSkipFirstRow", 7, true)]
		public bool IsSkipFirstRow
		{
		    get
		    {
                return _IsSkipFirstRow;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNIsSkipFirstRow, _IsSkipFirstRow, value))return;
				_IsSkipFirstRow = value;
				SetFieldChanged(CNIsSkipFirstRow);
			} 
		}

		/// <summary>
		/// The setter accepts any int. The codes listed above are not enforced: for example, 5 or
		/// -1 is stored unchanged. An unset value is 0, the first code listed.
		/// </summary>
		private int _SplitChar;
        /// <summary>
        ///0=Tab;1=逗号文件,
        ///</summary>
        [EntityAttribute("SplitChar", 8, true)]
		public int SplitChar
		{
		    get
		    {
                return _SplitChar;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNSplitChar, _SplitChar, value))return;
				_SplitChar = value;
				SetFieldChanged(CNSplitChar);
			} 
		}

		/// <summary>
		/// This defaults to false, so a newly constructed row is not marked valid until IsValid is
		/// assigned.
		/// </summary>
		private bool _IsValid;
        /// <summary>
        ///是否有效
        ///</summary>
        [EntityAttribute("IsValid", 9, true)]
		public bool IsValid
		{
		    get
		    {
                return _IsValid;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNIsValid, _IsValid, value))return;
				_IsValid = value;
				SetFieldChanged(CNIsValid);
			} 
		}

		/// <summary>
		/// Remark and the columns after it take ordinals 10 to 16, so a new column appended to this
		/// class would take 17 to keep the sequence unbroken.
		/// </summary>
		private string _Remark;
        [EntityAttribute("Remark", 10)]
		public string Remark
		{
		    get
		    {
                return _Remark;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNRemark, _Remark, value))return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			} 
		}

		/// <summary>
		/// This is a non-nullable DateTime, so an unset AddTime reads as DateTime.MinValue rather
		/// than null.
		/// </summary>
		private DateTime _AddTime;
        [EntityAttribute("AddTime", 11, true)]
		public DateTime AddTime
		{
		    get
		    {
                return _AddTime;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNAddTime, _AddTime, value))return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			} 
		}

		private string _AddUserId;
        [EntityAttribute("AddUserId", 12)]
		public string AddUserId
		{
		    get
		    {
                return _AddUserId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			} 
		}

		private string _AddHost;
        [EntityAttribute("AddHost", 13)]
		public string AddHost
		{
		    get
		    {
                return _AddHost;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNAddHost, _AddHost, value))return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			} 
		}

		/// <summary>
		/// Unlike AddTime, this is nullable and stays null until an update assigns it, so callers
		/// must handle the null case.
		/// </summary>
		private  DateTime? _LastTime;
        [EntityAttribute("LastTime", 14)]
		public  DateTime? LastTime
		{
		    get
		    {
                return _LastTime;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastTime, _LastTime, value))return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			} 
		}

		private string _LastHost;
        [EntityAttribute("LastHost", 15)]
		public string LastHost
		{
		    get
		    {
                return _LastHost;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastHost, _LastHost, value))return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			} 
		}

		private string _LastUserId;
        [EntityAttribute("LastUserId", 16)]
		public string LastUserId
		{
		    get
		    {
                return _LastUserId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			} 
		}
		#region Model

		/// <summary>
        /// 唯一标识 Id
		///</summary>
		public const string CNId = "Id";
		/// <summary>
        /// his系统代码 Infno
		///</summary>
		public const string CNInfno = "Infno";
		/// <summary>
        /// 结果表英文显示名称 Caption
		///</summary>
		public const string CNCaption = "Caption";
		/// <summary>
        /// 最近版本号 LastVer
		///</summary>
		public const string CNLastVer = "LastVer";
		/// <summary>
        /// 接口定义表名称 TableName
		///</summary>
		public const string CNTableName = "TableName";
		/// <summary>
        /// 逗号分格，并加前缀A. TableColumns
		///</summary>
		public const string CNTableColumns = "TableColumns";
		/// <summary>
        /// 版本对应的列 VerColumn
		///</summary>
		public const string CNVerColumn = "VerColumn";
		/// <summary>
        /// 目录文件第一行是否列值 IsSkipFirstRow
		///</summary>
		public const string CNIsSkipFirstRow = "IsSkipFirstRow";
		/// <summary>
        /// 0=Tab;1=逗号文件, SplitChar
		///</summary>
		public const string CNSplitChar = "SplitChar";
		/// <summary>
        /// 是否有效 IsValid
		///</summary>
		public const string CNIsValid = "IsValid";
		/// <summary>
         ///Remark
		///</summary>
		public const string CNRemark = "Remark";
		/// <summary>
         ///AddTime
		///</summary>
		public const string CNAddTime = "AddTime";
		/// <summary>
         ///AddUserId
		///</summary>
		public const string CNAddUserId = "AddUserId";
		/// <summary>
         ///AddHost
		///</summary>
		public const string CNAddHost = "AddHost";
		/// <summary>
         ///LastTime
		///</summary>
		public const string CNLastTime = "LastTime";
		/// <summary>
         ///LastHost
		///</summary>
		public const string CNLastHost = "LastHost";
		/// <summary>
         ///LastUserId
		///</summary>
		public const string CNLastUserId = "LastUserId";
		#endregion
    }
}
