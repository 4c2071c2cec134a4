/*
 * Holds one fund-payment detail row as column-mapped properties on an EntityBase subclass, with
 * ordinals 0 to 9. Each setter calls OnPropertyChanged with the matching CN constant, the old
 * value and the new value. When that call returns false, the setter returns with the old value
 * intact. Otherwise it stores the value and calls SetFieldChanged with the same constant. The row
 * pairs a settlement type code and name with a fund payment type code, its name and a single
 * decimal amount, keyed by a string Id and linked to other data only through the HosId and MainId
 * strings.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel {
    /// <summary>
    ///费用结算明细
    /// </summary>
    public class MI_Invo_Setldetail : EntityBase {
		/// <summary>
		/// The key is a caller-supplied string with no generation or check in this class.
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
		/// Nothing in this class links MainId to another entity's key; the string is stored as
		/// given.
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
		/// SetlType and SetlTypeName are separate columns, so assigning a code does not fill in its
		/// name.
		/// </summary>
		private string _SetlType;
        [EntityAttribute("SetlType", 3)]
		public string SetlType
		{
		    get
		    {
                return _SetlType;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNSetlType, _SetlType, value))return;
				_SetlType = value;
				SetFieldChanged(CNSetlType);
			} 
		}

		private string _SetlTypeName;
        [EntityAttribute("SetlTypeName", 4)]
		public string SetlTypeName
		{
		    get
		    {
                return _SetlTypeName;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNSetlTypeName, _SetlTypeName, value))return;
				_SetlTypeName = value;
				SetFieldChanged(CNSetlTypeName);
			} 
		}

		/// <summary>
		/// The code and fund_pay_type_name are set independently, so a code and its name can
		/// disagree unless the caller keeps them matched.
		/// </summary>
		private string _fund_pay_type;
        [EntityAttribute("fund_pay_type", 5, true)]
		public string fund_pay_type
		{
		    get
		    {
                return _fund_pay_type;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNfund_pay_type, _fund_pay_type, value))return;
				_fund_pay_type = value;
				SetFieldChanged(CNfund_pay_type);
			} 
		}

		private string _fund_pay_type_name;
        /// <summary>
        ///基金支付类型
        ///</summary>
        [EntityAttribute("fund_pay_type_name", 6, true)]
		public string fund_pay_type_name
		{
		    get
		    {
                return _fund_pay_type_name;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNfund_pay_type_name, _fund_pay_type_name, value))return;
				_fund_pay_type_name = value;
				SetFieldChanged(CNfund_pay_type_name);
			} 
		}

		/// <summary>
		/// The amount defaults to 0m and accepts any decimal, including negatives, unchanged.
		/// </summary>
		private decimal _fund_payamt;
        [EntityAttribute("fund_payamt", 7, true)]
		public decimal fund_payamt
		{
		    get
		    {
                return _fund_payamt;
		    } 
		    set 
			{
			    if (!OnPropertyChanged(CNfund_payamt, _fund_payamt, value))return;
				_fund_payamt = value;
				SetFieldChanged(CNfund_payamt);
			} 
		}

		/// <summary>
		/// Remark is at ordinal 8, and AddTime closes the sequence at 9.
		/// </summary>
		private string _Remark;
        [EntityAttribute("Remark", 8)]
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
        [EntityAttribute("AddTime", 9, true)]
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
         ///SetlType
		///</summary>
		public const string CNSetlType = "SetlType";
		/// <summary>
         ///SetlTypeName
		///</summary>
		public const string CNSetlTypeName = "SetlTypeName";
		/// <summary>
         ///fund_pay_type
		///</summary>
		public const string CNfund_pay_type = "fund_pay_type";
		/// <summary>
        /// 基金支付类型 fund_pay_type_name
		///</summary>
		public const string CNfund_pay_type_name = "fund_pay_type_name";
		/// <summary>
         ///fund_payamt
		///</summary>
		public const string CNfund_payamt = "fund_payamt";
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
