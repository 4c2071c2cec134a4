/*
 * Maps one dictionary row onto an EntityBase subclass, with ten column properties at ordinals 0 to
 * 9. Each setter calls OnPropertyChanged with the matching CN constant, the old value and the new
 * value. It stores the value only when that call returns true, and then calls SetFieldChanged with
 * the same constant. Unlike the string keys of the other entities in this folder, Id here is an
 * int marked both IsPrimaryKey and IsIdentity.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel {
    /// <summary>
    ///字典表
    /// </summary>
    public class MI_Dict : EntityBase {
		/// <summary>
		/// As an int, the key reads 0 on an unsaved instance rather than null.
		/// </summary>
		private int _Id;
        /// <summary>
        ///唯一标识
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true,IsIdentity = true)]
		public int Id
		{
		    get
		    {
                return _Id;
		    } 
		    set 
			{
			    // A false result leaves the old key in place and skips SetFieldChanged, as in
			    // every other setter here.
			    if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				SetFieldChanged(CNId);
			} 
		}

		private string _DictType;
        [EntityAttribute("DictType", 1, true)]
		public string DictType
		{
		    get
		    {
                return _DictType;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNDictType, _DictType, value))return;
				_DictType = value;
				SetFieldChanged(CNDictType);
			} 
		}

		private string _DictTypeName;
        [EntityAttribute("DictTypeName", 2)]
		public string DictTypeName
		{
		    get
		    {
                return _DictTypeName;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNDictTypeName, _DictTypeName, value))return;
				_DictTypeName = value;
				SetFieldChanged(CNDictTypeName);
			} 
		}

		/// <summary>
		/// DictType and DictCode are stored independently, and nothing in this class checks that a
		/// code is unique within its type.
		/// </summary>
		private string _DictCode;
        [EntityAttribute("DictCode", 3, true)]
		public string DictCode
		{
		    get
		    {
                return _DictCode;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNDictCode, _DictCode, value))return;
				_DictCode = value;
				SetFieldChanged(CNDictCode);
			} 
		}

		private string _DictValue;
        [EntityAttribute("DictValue", 4, true)]
		public string DictValue
		{
		    get
		    {
                return _DictValue;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNDictValue, _DictValue, value))return;
				_DictValue = value;
				SetFieldChanged(CNDictValue);
			} 
		}

		/// <summary>
		/// The setter accepts any int, including negatives and duplicates, and the ordering rule in
		/// the comment above is not enforced here.
		/// </summary>
		private int _SortNo;
        /// <summary>
        ///整数，逆序排列时。应用app_order_by
        ///</summary>
        [EntityAttribute("SortNo", 5, true)]
		public int SortNo
		{
		    get
		    {
                return _SortNo;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNSortNo, _SortNo, value))return;
				_SortNo = value;
				SetFieldChanged(CNSortNo);
			} 
		}

		private bool _IsValid;
        /// <summary>
        ///是否有效
        ///</summary>
        [EntityAttribute("IsValid", 6, true)]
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
		/// IsIpt and IsOpt both default to false, so a new row has neither flag set until the
		/// caller assigns it.
		/// </summary>
		private bool _IsIpt;
        /// <summary>
        ///是否入院
        ///</summary>
        [EntityAttribute("IsIpt", 7, true)]
		public bool IsIpt
		{
		    get
		    {
                return _IsIpt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNIsIpt, _IsIpt, value))return;
				_IsIpt = value;
				SetFieldChanged(CNIsIpt);
			} 
		}

		private bool _IsOpt;
        /// <summary>
        ///是否可用
        ///</summary>
        [EntityAttribute("IsOpt", 8, true)]
		public bool IsOpt
		{
		    get
		    {
                return _IsOpt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNIsOpt, _IsOpt, value))return;
				_IsOpt = value;
				SetFieldChanged(CNIsOpt);
			} 
		}

		/// <summary>
		/// Remark holds the last ordinal, 9, so a column added after it would take 10.
		/// </summary>
		private string _Remark;
        [EntityAttribute("Remark", 9)]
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
		#region Model

		/// <summary>
        /// 唯一标识 Id
		///</summary>
		public const string CNId = "Id";
		/// <summary>
        ///DictType
		///</summary>
		public const string CNDictType = "DictType";
		/// <summary>
        ///DictTypeName
		///</summary>
		public const string CNDictTypeName = "DictTypeName";
		/// <summary>
        ///DictCode
		///</summary>
		public const string CNDictCode = "DictCode";
		/// <summary>
        ///DictValue
		///</summary>
		public const string CNDictValue = "DictValue";
		/// <summary>
        /// 整数，逆序排列时。应用app_order_by SortNo
		///</summary>
		public const string CNSortNo = "SortNo";
		/// <summary>
        /// 是否有效 IsValid
		///</summary>
		public const string CNIsValid = "IsValid";
		/// <summary>
        /// 是否入院 IsIpt
		///</summary>
		public const string CNIsIpt = "IsIpt";
		/// <summary>
        /// 是否可用 IsOpt
		///</summary>
		public const string CNIsOpt = "IsOpt";
		/// <summary>
         ///Remark
		///</summary>
		public const string CNRemark = "Remark";
		#endregion
    }
}
