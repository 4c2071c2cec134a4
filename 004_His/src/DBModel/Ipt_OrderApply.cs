/*
 * Declares the entity for the table Ipt_OrderApply as 23 properties over private fields. Each
 * property is tagged with an EntityAttribute taking its CN name constant and a position from 0 to
 * 22 in declaration order, with Id as the primary key. Setters share one path: the inherited
 * OnPropertyChanged gets the name, the current field value and the new value. A false result ends
 * the setter with nothing stored; otherwise the field is assigned and the name goes to
 * SetFieldChanged. Getters return fields unchanged, and price, count and amount are three
 * independent decimals that no member computes from the others.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 实体类Ipt_OrderApply。
    /// </summary>
    [Serializable , EvtaVia.ORM.Entitys.EntityTable("Ipt_OrderApply")]
    public class Ipt_OrderApply : EntityBase
    {
        #region 构造...
        /// <summary>
        /// Only chains to base(), so SellPrice, SellCount and Amount start at 0m, ApplyType at 0,
        /// OrderTime and AddTime at DateTime.MinValue, and LastTime and strings at null; no setter
        /// runs for these defaults.
        /// </summary>
        public Ipt_OrderApply() :
            base()
        {
        }
        #endregion ...构造

        #region 属性...
        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNId＝Id。
        /// </remarks>
        public const string CNId = "Id";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNHosId＝HosId。
        /// </remarks>
        public const string CNHosId = "HosId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNApplyType＝ApplyType。
        /// </remarks>
        public const string CNApplyType = "ApplyType";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNApplyTypeName＝ApplyTypeName。
        /// </remarks>
        public const string CNApplyTypeName = "ApplyTypeName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNIptMainId＝IptMainId。
        /// </remarks>
        public const string CNIptMainId = "IptMainId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNIptNo＝IptNo。
        /// </remarks>
        public const string CNIptNo = "IptNo";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNOrderId＝OrderId。
        /// </remarks>
        public const string CNOrderId = "OrderId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNItemId＝ItemId。
        /// </remarks>
        public const string CNItemId = "ItemId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNItemNo＝ItemNo。
        /// </remarks>
        public const string CNItemNo = "ItemNo";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNItemName＝ItemName。
        /// </remarks>
        public const string CNItemName = "ItemName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNExecDeptId＝ExecDeptId。
        /// </remarks>
        public const string CNExecDeptId = "ExecDeptId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNExecDeptName＝ExecDeptName。
        /// </remarks>
        public const string CNExecDeptName = "ExecDeptName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNSellPrice＝SellPrice。
        /// </remarks>
        public const string CNSellPrice = "SellPrice";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNSellCount＝SellCount。
        /// </remarks>
        public const string CNSellCount = "SellCount";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAmount＝Amount。
        /// </remarks>
        public const string CNAmount = "Amount";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNOrderTime＝OrderTime。
        /// </remarks>
        public const string CNOrderTime = "OrderTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddUserName＝AddUserName。
        /// </remarks>
        public const string CNAddUserName = "AddUserName";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddTime＝AddTime。
        /// </remarks>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddUserId＝AddUserId。
        /// </remarks>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNAddHost＝AddHost。
        /// </remarks>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNLastTime＝LastTime。
        /// </remarks>
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNLastHost＝LastHost。
        /// </remarks>
        public const string CNLastHost = "LastHost";

        /// <summary>
        /// 属性名称。
        /// </summary>
        /// <remarks>
        /// CNLastUserId＝LastUserId。
        /// </remarks>
        public const string CNLastUserId = "LastUserId";
        #endregion ...属性

        #region 字段...
        // 字段型局部变量。
        private string _Id;
        private string _HosId;
        /// <summary>
        /// Plain int; the setter does not check it against the codes in its remark, so 2 or -1 is
        /// stored if OnPropertyChanged accepts it, and ApplyTypeName is not updated from it.
        /// </summary>
        private int _ApplyType;
        private string _ApplyTypeName;
        private string _IptMainId;
        /// <summary>
        /// IptNo is held as a string, so a value like "02" keeps its leading zero and compares as
        /// text, not as a number.
        /// </summary>
        private string _IptNo;
        private string _OrderId;
        private string _ItemId;
        private string _ItemNo;
        private string _ItemName;
        private string _ExecDeptId;
        private string _ExecDeptName;
        /// <summary>
        /// SellPrice, SellCount and Amount are decimal, which keeps base-10 values such as 0.1
        /// exact; because SellCount is decimal, a quantity like 0.5 can be stored.
        /// </summary>
        private decimal _SellPrice;
        private decimal _SellCount;
        /// <summary>
        /// Amount is only stored, never derived: after SellPrice goes from 12.50 to 13.00 with
        /// SellCount at 2, Amount keeps whatever value it had until a caller assigns it.
        /// </summary>
        private decimal _Amount;
        /// <summary>
        /// Non-nullable, so an unset OrderTime reads as DateTime.MinValue.
        /// </summary>
        private DateTime _OrderTime;
        private string _AddUserName;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// LastTime is the only nullable field here; the other time fields read DateTime.MinValue
        /// when unset.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        #endregion ...字段

        #region 方法...
        /// <summary>Id。</summary>
        /// <remarks>
        /// 来自MPV_OrderApply.Id；string。
        /// </remarks>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // Assigning "R1" when _Id is null calls OnPropertyChanged("Id", null, "R1"). A
                // false result leaves _Id null and skips SetFieldChanged, while a true result
                // stores "R1" and then reports "Id". The constant is public const, so other
                // assemblies compile the string into themselves and must be rebuilt if it changes.
                if (OnPropertyChanged(CNId, _Id, value) == false) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        /// <summary>HosId。</summary>
        /// <remarks>
        /// 医院ID  HosInfo.Id；string。
        /// </remarks>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                // HosId passes true as its third attribute argument but has no IsPrimaryKey; Id is
                // the only key in this class.
                if (OnPropertyChanged(CNHosId, _HosId, value) == false) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>ApplyType。</summary>
        /// <remarks>
        /// 申请类型(0本院 1外院 …)；int。
        /// </remarks>
        [EntityAttribute(CNApplyType, 2, true)]
        public int ApplyType
        {
            get { return _ApplyType; }
            set
            {
                // The old code is read from _ApplyType before the assignment, so a change from 0
                // to 1 reaches OnPropertyChanged as 0 and 1.
                if (OnPropertyChanged(CNApplyType, _ApplyType, value) == false) return;
                _ApplyType = value;
                SetFieldChanged(CNApplyType);
            }
        }

        /// <summary>ApplyTypeName。</summary>
        /// <remarks>
        /// 申请类型名称(本院 外院 …)；string。
        /// </remarks>
        [EntityAttribute(CNApplyTypeName, 3, true)]
        public string ApplyTypeName
        {
            get { return _ApplyTypeName; }
            set
            {
                // Stored independently; changing ApplyType leaves this name as last assigned.
                if (OnPropertyChanged(CNApplyTypeName, _ApplyTypeName, value) == false) return;
                _ApplyTypeName = value;
                SetFieldChanged(CNApplyTypeName);
            }
        }

        /// <summary>IptMainId。</summary>
        /// <remarks>
        /// 住院主表(用于统合同一患者在不同科室和病区的情况)=Ipt_Main.Id；string。
        /// </remarks>
        [EntityAttribute(CNIptMainId, 4, true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                if (OnPropertyChanged(CNIptMainId, _IptMainId, value) == false) return;
                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }

        /// <summary>IptNo。</summary>
        /// <remarks>
        /// 住院次数；string。
        /// </remarks>
        [EntityAttribute(CNIptNo, 5, true)]
        public string IptNo
        {
            get { return _IptNo; }
            set
            {
                // Here IptNo passes true as its third attribute argument, which it does not in
                // Ipt_Main_Detail; the two classes declare their properties separately.
                if (OnPropertyChanged(CNIptNo, _IptNo, value) == false) return;
                _IptNo = value;
                SetFieldChanged(CNIptNo);
            }
        }

        /// <summary>OrderId。</summary>
        /// <remarks>
        /// 对应来源明细表的明细ID字段 Ipt_Doc_Order.Id 或Ipt_Nurs_Order.Id 或Fee_Item_List.Id；string。
        /// </remarks>
        [EntityAttribute(CNOrderId, 6, true)]
        public string OrderId
        {
            get { return _OrderId; }
            set
            {
                if (OnPropertyChanged(CNOrderId, _OrderId, value) == false) return;
                _OrderId = value;
                SetFieldChanged(CNOrderId);
            }
        }

        /// <summary>ItemId。</summary>
        /// <remarks>
        /// 收费项目ID；string。
        /// </remarks>
        [EntityAttribute(CNItemId, 7, true)]
        public string ItemId
        {
            get { return _ItemId; }
            set
            {
                // ItemId, ItemNo and ItemName are separate fields; setting ItemId does not look up
                // or refresh ItemNo or ItemName.
                if (OnPropertyChanged(CNItemId, _ItemId, value) == false) return;
                _ItemId = value;
                SetFieldChanged(CNItemId);
            }
        }

        /// <summary>ItemNo。</summary>
        /// <remarks>
        /// 项目编码；string。
        /// </remarks>
        [EntityAttribute(CNItemNo, 8)]
        public string ItemNo
        {
            get { return _ItemNo; }
            set
            {
                if (OnPropertyChanged(CNItemNo, _ItemNo, value) == false) return;
                _ItemNo = value;
                SetFieldChanged(CNItemNo);
            }
        }

        /// <summary>ItemName。</summary>
        /// <remarks>
        /// 项目名称；string。
        /// </remarks>
        [EntityAttribute(CNItemName, 9)]
        public string ItemName
        {
            get { return _ItemName; }
            set
            {
                // A null or empty ItemName is passed to OnPropertyChanged like any other string.
                if (OnPropertyChanged(CNItemName, _ItemName, value) == false) return;
                _ItemName = value;
                SetFieldChanged(CNItemName);
            }
        }

        /// <summary>ExecDeptId。</summary>
        /// <remarks>
        /// 执行科室ID；string。
        /// </remarks>
        [EntityAttribute(CNExecDeptId, 10, true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set
            {
                // The executing department pair works the same way: a change to ExecDeptId leaves
                // ExecDeptName as it was.
                if (OnPropertyChanged(CNExecDeptId, _ExecDeptId, value) == false) return;
                _ExecDeptId = value;
                SetFieldChanged(CNExecDeptId);
            }
        }

        /// <summary>ExecDeptName。</summary>
        /// <remarks>
        /// 执行科室名称；string。
        /// </remarks>
        [EntityAttribute(CNExecDeptName, 11, true)]
        public string ExecDeptName
        {
            get { return _ExecDeptName; }
            set
            {
                if (OnPropertyChanged(CNExecDeptName, _ExecDeptName, value) == false) return;
                _ExecDeptName = value;
                SetFieldChanged(CNExecDeptName);
            }
        }

        /// <summary>SellPrice。</summary>
        /// <remarks>
        /// 价格(出售价 收费价);decimal。
        /// </remarks>
        [EntityAttribute(CNSellPrice, 12, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set
            {
                // The stored decimal keeps the scale it was given: 12.50m is stored and prints as
                // 12.50 and 12.5m as 12.5, though the two compare equal with ==.
                if (OnPropertyChanged(CNSellPrice, _SellPrice, value) == false) return;
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
        }

        /// <summary>SellCount。</summary>
        /// <remarks>
        /// 数量(单次剂量 出售数量(领药));decimal。
        /// </remarks>
        [EntityAttribute(CNSellCount, 13, true)]
        public decimal SellCount
        {
            get { return _SellCount; }
            set
            {
                // No check that SellCount is positive; 0 or negative quantities are passed on and
                // stored if OnPropertyChanged accepts them.
                if (OnPropertyChanged(CNSellCount, _SellCount, value) == false) return;
                _SellCount = value;
                SetFieldChanged(CNSellCount);
            }
        }

        /// <summary>Amount。</summary>
        /// <remarks>
        /// 金额；decimal。
        /// </remarks>
        [EntityAttribute(CNAmount, 14, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                // Assigning Amount directly is the only way it changes, and it is reported to
                // SetFieldChanged under CNAmount alone.
                if (OnPropertyChanged(CNAmount, _Amount, value) == false) return;
                _Amount = value;
                SetFieldChanged(CNAmount);
            }
        }

        /// <summary>OrderTime。</summary>
        /// <remarks>
        /// 下达时间；DateTime。
        /// </remarks>
        [EntityAttribute(CNOrderTime, 15, true)]
        public DateTime OrderTime
        {
            get { return _OrderTime; }
            set
            {
                // Any DateTime is accepted, with no ordering check against AddTime.
                if (OnPropertyChanged(CNOrderTime, _OrderTime, value) == false) return;
                _OrderTime = value;
                SetFieldChanged(CNOrderTime);
            }
        }

        /// <summary>AddUserName。</summary>
        /// <remarks>
        /// 添加者姓名；string。
        /// </remarks>
        [EntityAttribute(CNAddUserName, 16)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set
            {
                if (OnPropertyChanged(CNAddUserName, _AddUserName, value) == false) return;
                _AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }

        /// <summary>AddTime。</summary>
        /// <remarks>
        /// 添加时间；DateTime。
        /// </remarks>
        [EntityAttribute(CNAddTime, 17, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // AddTime is not stamped automatically; it stays at DateTime.MinValue until
                // assigned.
                if (OnPropertyChanged(CNAddTime, _AddTime, value) == false) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>AddUserId。</summary>
        /// <remarks>
        /// 添加者；string。
        /// </remarks>
        [EntityAttribute(CNAddUserId, 18)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                // AddUserId and AddUserName are independent, so setting one leaves the other
                // unchanged.
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value) == false) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>AddHost。</summary>
        /// <remarks>
        /// 添加节点；string。
        /// </remarks>
        [EntityAttribute(CNAddHost, 19)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value) == false) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>LastTime。</summary>
        /// <remarks>
        /// 最后维护时间；DateTime?。
        /// </remarks>
        [EntityAttribute(CNLastTime, 20)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Null is allowed and clears LastTime; it goes to OnPropertyChanged as the new
                // value.
                if (OnPropertyChanged(CNLastTime, _LastTime, value) == false) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>LastHost。</summary>
        /// <remarks>
        /// 最后维护节点；string。
        /// </remarks>
        [EntityAttribute(CNLastHost, 21)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                // LastHost is not tied to LastTime; updating one reports only its own name to
                // SetFieldChanged.
                if (OnPropertyChanged(CNLastHost, _LastHost, value) == false) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>LastUserId。</summary>
        /// <remarks>
        /// 最后维护者；string。
        /// </remarks>
        [EntityAttribute(CNLastUserId, 22)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // Last property, at position 22; as in every setter here, the string is stored
                // without trimming or any change of case.
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion ...方法

    } // class Ipt_OrderApply
} // namespace
