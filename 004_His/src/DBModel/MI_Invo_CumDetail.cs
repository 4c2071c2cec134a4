/*
 * Holds one cumulative-amount row as column-mapped properties on an EntityBase subclass, with
 * ordinals 0 to 10. Each setter calls OnPropertyChanged with the matching CN constant, the old
 * value and the new value. It stores the value only when that call returns true, and then calls
 * SetFieldChanged with the same constant. The row carries a string key, HosId and MainId string
 * columns, two pairs of type code and name columns, a year string and a single decimal amount.
 * AddTime is the only timestamp, and there are no last-update columns.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel {
    /// <summary>
    ///发票明细记录
    /// </summary>
    public class MI_Invo_CumDetail : EntityBase {
		/// <summary>
		/// The key is a caller-supplied string, null until it is assigned.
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
			    if (!OnPropertyChanged(CNId, _Id, value))return;
				_Id = value;
				SetFieldChanged(CNId);
			} 
		}

		private string _HosId;
        [EntityAttribute("HosId", 1, true)]
		public string HosId
		{
		    get
		    {
                return _HosId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNHosId, _HosId, value))return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			} 
		}

		/// <summary>
		/// Nothing in this class ties MainId to another entity's key; any string, including null,
		/// is accepted.
		/// </summary>
		private string _MainId;
        [EntityAttribute("MainId", 2, true)]
		public string MainId
		{
		    get
		    {
                return _MainId;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNMainId, _MainId, value))return;
				_MainId = value;
				SetFieldChanged(CNMainId);
			} 
		}

		/// <summary>
		/// CumType and CumTypeName form one code/name pair, and cum_type_code and cum_type_name
		/// form another. All four are stored independently, so setting one never updates the
		/// others.
		/// </summary>
		private string _CumType;
        [EntityAttribute("CumType", 3)]
		public string CumType
		{
		    get
		    {
                return _CumType;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNCumType, _CumType, value))return;
				_CumType = value;
				SetFieldChanged(CNCumType);
			} 
		}

		private string _CumTypeName;
        [EntityAttribute("CumTypeName", 4)]
		public string CumTypeName
		{
		    get
		    {
                return _CumTypeName;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNCumTypeName, _CumTypeName, value))return;
				_CumTypeName = value;
				SetFieldChanged(CNCumTypeName);
			} 
		}

		/// <summary>
		/// Stored as a plain string with no format or length check, so any text is accepted here,
		/// despite the comment describing its content.
		/// </summary>
		private string _year;
        /// <summary>
        ///年月
        ///</summary>
        [EntityAttribute("year", 5)]
		public string year
		{
		    get
		    {
                return _year;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNyear, _year, value))return;
				_year = value;
				SetFieldChanged(CNyear);
			} 
		}

		private string _cum_type_code;
        /// <summary>
        ///累计类型
        ///</summary>
        [EntityAttribute("cum_type_code", 6)]
		public string cum_type_code
		{
		    get
		    {
                return _cum_type_code;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNcum_type_code, _cum_type_code, value))return;
				_cum_type_code = value;
				SetFieldChanged(CNcum_type_code);
			} 
		}

		private string _cum_type_name;
        [EntityAttribute("cum_type_name", 7)]
		public string cum_type_name
		{
		    get
		    {
                return _cum_type_name;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNcum_type_name, _cum_type_name, value))return;
				_cum_type_name = value;
				SetFieldChanged(CNcum_type_name);
			} 
		}

		/// <summary>
		/// The amount defaults to 0m and is stored as given, with no sign or scale check.
		/// </summary>
		private decimal _cum;
        /// <summary>
        ///结算金额
        ///</summary>
        [EntityAttribute("cum", 8, true)]
		public decimal cum
		{
		    get
		    {
                return _cum;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNcum, _cum, value))return;
				_cum = value;
				SetFieldChanged(CNcum);
			} 
		}

		/// <summary>
		/// Remark takes ordinal 9, leaving AddTime as the last column at 10.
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

		/// <summary>
		/// This is a non-nullable DateTime, so an unset value reads as DateTime.MinValue. It is the
		/// only time column in this class.
		/// </summary>
		private DateTime _AddTime;
        [EntityAttribute("AddTime", 10, true)]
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
		#region Model

		/// <summary>
        /// 唯一标识 Id
		///</summary>
		public const string CNId = "Id";
		/// <summary>
        ///HosId
		///</summary>
		public const string CNHosId = "HosId";
		/// <summary>
        ///MainId
		///</summary>
		public const string CNMainId = "MainId";
		/// <summary>
         ///CumType
		///</summary>
		public const string CNCumType = "CumType";
		/// <summary>
         ///CumTypeName
		///</summary>
		public const string CNCumTypeName = "CumTypeName";
		/// <summary>
        /// 年月 year
		///</summary>
		public const string CNyear = "year";
		/// <summary>
        /// 累计类型 cum_type_code
		///</summary>
		public const string CNcum_type_code = "cum_type_code";
		/// <summary>
         ///cum_type_name
		///</summary>
		public const string CNcum_type_name = "cum_type_name";
		/// <summary>
        /// 结算金额 cum
		///</summary>
		public const string CNcum = "cum";
		/// <summary>
         ///Remark
		///</summary>
		public const string CNRemark = "Remark";
		/// <summary>
         ///AddTime
		///</summary>
		public const string CNAddTime = "AddTime";
		#endregion
    }
}
