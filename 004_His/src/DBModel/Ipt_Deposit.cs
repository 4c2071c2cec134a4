/*
 * Maps one inpatient deposit row onto an ORM entity. Each column has a string name constant, a
 * private backing field and a property tagged with EntityAttribute, which carries that name and a
 * position index. Every setter passes the column name, the current field value and the incoming
 * value to the inherited OnPropertyChanged. Only when that call returns true does the setter store
 * the value and report the column through the inherited SetFieldChanged. The class has no other
 * logic: it does not tie Amount to Balance or codes to their names, so callers must fill in every
 * related value themselves.
 */
using System;

using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// Inherits its change hooks from EntityBase, and its state is only the backing fields below.
    /// Each CN constant is the single place a column's name string is written, because the
    /// attributes and the setters both refer to it, so renaming a column means editing only its
    /// constant.
    /// </summary>
    public class Ipt_Deposit : EntityBase
    {
		#region 构造方法
        /// <summary>
        /// Sets nothing, so a new instance starts with null strings, zero numbers and
        /// DateTime.MinValue in the non-nullable times. No setter has run yet, so no column has
        /// been passed to SetFieldChanged.
        /// </summary>
        public Ipt_Deposit()
        {
        }
		#endregion
        #region 列名
        /// <summary>唯一标识</summary>
        public const string CNId = "Id";
        /// <summary>医院Id</summary>
        public const string CNHosId = "HosId";
        /// <summary>住院主表Id</summary>
        public const string CNIptMainId = "IptMainId";
        /// <summary>押金Id</summary>
        public const string CNChargeNo = "ChargeNo";
        /// <summary>住院号</summary>
        public const string CNIptNo = "IptNo";
        /// <summary>姓名</summary>
        public const string CNPatName = "PatName";
        /// <summary>性别</summary>
        public const string CNSexName = "SexName";
        /// <summary>年龄值</summary>
        public const string CNAge = "Age";
        /// <summary>年龄单位</summary>
        public const string CNAgeUnit = "AgeUnit";
        /// <summary>科室Id</summary>
        public const string CNDeptId = "DeptId";
        /// <summary>科室名称</summary>
        public const string CNDeptName = "DeptName";
        /// <summary>病区Id</summary>
        public const string CNWardId = "WardId";
        /// <summary>病区名称</summary>
        public const string CNWardName = "WardName";
        /// <summary>床号</summary>
        public const string CNBedId = "BedId";
        /// <summary>床号名称</summary>
        public const string CNBedName = "BedName";
        /// <summary>押金类型</summary>
        public const string CNDepositType = "DepositType";
        /// <summary>押金单类型</summary>
        public const string CNDepositTypeName = "DepositTypeName";
        /// <summary>付款编码</summary>
        public const string CNPayCode = "PayCode";
        /// <summary>付款方式</summary>
        public const string CNPayName = "PayName";
        /// <summary>交款时间</summary>
        public const string CNOperateTime = "OperateTime";
        /// <summary>交款/退款金额</summary>
        public const string CNAmount = "Amount";
        /// <summary>剩余金额</summary>
        public const string CNBalance = "Balance";
        /// <summary>序号</summary>
        public const string CNSortNo = "SortNo";
        /// <summary>备注</summary>
        public const string CNRemark = "Remark";
        /// <summary>操作人</summary>
        public const string CNAddUserName = "AddUserName";
        /// <summary>操作时间</summary>
        public const string CNAddTime = "AddTime";
        /// <summary>新增人编码</summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>新增的HOST名称</summary>
        public const string CNAddHost = "AddHost";
        /// <summary>最后操作时间</summary>
        public const string CNLastTime = "LastTime";
        /// <summary>最后操作的HOST名称</summary>
        public const string CNLastHost = "LastHost";
        /// <summary>最后操作人</summary>
        public const string CNLastUserId = "LastUserId";
		#endregion

        #region 属性
		/// <summary>
		/// Backing field for the key column. Its attribute is the only one in this class marked
		/// IsPrimaryKey, and it takes index 0 of a 0 to 30 sequence that follows declaration order.
		/// </summary>
		private string _Id;
        /// <summary>唯一标识</summary>
        [EntityAttribute(CNId, 0,true,IsPrimaryKey =true)]
        public string Id
        {
            get { return _Id; }
            // The setter pattern here repeats unchanged in every property below, so one change to
            // the order of steps would have to be copied to all of them.
            set {
                // The setter makes no comparison of its own; OnPropertyChanged gets the old value
                // while the field still holds it and can refuse the change. For example, when
                // changing Id from a to b, a false return leaves _Id as a with nothing reported,
                // and a true return runs the next two lines.
                if (OnPropertyChanged(CNId, _Id, value) == false) return;
                // Stored only after the hook has accepted, so a refused value never reaches the
                // field.
                _Id = value;
                // Reports the column only once the field holds its new value, so code reacting to
                // this call reads the update. Each call builds a fresh one-element array naming
                // just this column.
                SetFieldChanged(new string[]{CNId});
            }
        }
		private string _HosId;
        /// <summary>医院Id</summary>
        [EntityAttribute(CNHosId, 1,true)]
        public string HosId
        {
            get { return _HosId; }
            set {
                if (OnPropertyChanged(CNHosId, _HosId, value) == false) return;
                _HosId = value;
                SetFieldChanged( new string[]{CNHosId});
            }
        }
		/// <summary>
		/// Kept as plain text; nothing in this class checks that it matches an existing row, and
		/// its setter follows the same accept, store, report order as Id.
		/// </summary>
		private string _IptMainId;
        /// <summary>住院主表Id</summary>
        [EntityAttribute(CNIptMainId, 2,true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set {
                if (OnPropertyChanged(CNIptMainId, _IptMainId, value) == false) return;
                _IptMainId = value;
                SetFieldChanged( new string[]{CNIptMainId});
            }
        }
		private string _ChargeNo;
        /// <summary>押金Id</summary>
        [EntityAttribute(CNChargeNo, 3,true)]
        public string ChargeNo
        {
            get { return _ChargeNo; }
            set {
                if (OnPropertyChanged(CNChargeNo, _ChargeNo, value) == false) return;
                _ChargeNo = value;
                SetFieldChanged( new string[]{CNChargeNo});
            }
        }
		private string _IptNo;
        /// <summary>住院号</summary>
        [EntityAttribute(CNIptNo, 4,true)]
        public string IptNo
        {
            get { return _IptNo; }
            set {
                if (OnPropertyChanged(CNIptNo, _IptNo, value) == false) return;
                _IptNo = value;
                SetFieldChanged( new string[]{CNIptNo});
            }
        }
		private string _PatName;
        /// <summary>姓名</summary>
        [EntityAttribute(CNPatName, 5,true)]
        public string PatName
        {
            get { return _PatName; }
            set {
                if (OnPropertyChanged(CNPatName, _PatName, value) == false) return;
                _PatName = value;
                SetFieldChanged( new string[]{CNPatName});
            }
        }
		private string _SexName;
        /// <summary>性别</summary>
        [EntityAttribute(CNSexName, 6,true)]
        public string SexName
        {
            get { return _SexName; }
            set {
                if (OnPropertyChanged(CNSexName, _SexName, value) == false) return;
                _SexName = value;
                SetFieldChanged( new string[]{CNSexName});
            }
        }
		/// <summary>
		/// Age holds only the number and its unit sits in AgeUnit as separate text, so neither
		/// means much alone. A new instance reads Age as 0 until it is set.
		/// </summary>
		private int _Age;
        /// <summary>年龄值</summary>
        [EntityAttribute(CNAge, 7,true)]
        public int Age
        {
            get { return _Age; }
            set {
                if (OnPropertyChanged(CNAge, _Age, value) == false) return;
                _Age = value;
                SetFieldChanged( new string[]{CNAge});
            }
        }
		private string _AgeUnit;
        /// <summary>年龄单位</summary>
        [EntityAttribute(CNAgeUnit, 8,true)]
        public string AgeUnit
        {
            get { return _AgeUnit; }
            set {
                if (OnPropertyChanged(CNAgeUnit, _AgeUnit, value) == false) return;
                _AgeUnit = value;
                SetFieldChanged( new string[]{CNAgeUnit});
            }
        }
		private string _DeptId;
        /// <summary>科室Id</summary>
        [EntityAttribute(CNDeptId, 9,true)]
        public string DeptId
        {
            get { return _DeptId; }
            set {
                if (OnPropertyChanged(CNDeptId, _DeptId, value) == false) return;
                _DeptId = value;
                SetFieldChanged( new string[]{CNDeptId});
            }
        }
		private string _DeptName;
        /// <summary>科室名称</summary>
        [EntityAttribute(CNDeptName, 10,true)]
        public string DeptName
        {
            get { return _DeptName; }
            set {
                if (OnPropertyChanged(CNDeptName, _DeptName, value) == false) return;
                _DeptName = value;
                SetFieldChanged( new string[]{CNDeptName});
            }
        }
		private string _WardId;
        /// <summary>病区Id</summary>
        [EntityAttribute(CNWardId, 11,true)]
        public string WardId
        {
            get { return _WardId; }
            set {
                if (OnPropertyChanged(CNWardId, _WardId, value) == false) return;
                _WardId = value;
                SetFieldChanged( new string[]{CNWardId});
            }
        }
		private string _WardName;
        /// <summary>病区名称</summary>
        [EntityAttribute(CNWardName, 12,true)]
        public string WardName
        {
            get { return _WardName; }
            set {
                if (OnPropertyChanged(CNWardName, _WardName, value) == false) return;
                _WardName = value;
                SetFieldChanged( new string[]{CNWardName});
            }
        }
		/// <summary>
		/// BedId is the first column here to pass false as EntityAttribute's third argument where
		/// earlier ones pass true. BedName, DepositTypeName, Remark, AddHost and the three Last
		/// columns also pass false.
		/// </summary>
		private string _BedId;
        /// <summary>床号</summary>
        [EntityAttribute(CNBedId, 13,false)]
        public string BedId
        {
            get { return _BedId; }
            set {
                if (OnPropertyChanged(CNBedId, _BedId, value) == false) return;
                _BedId = value;
                SetFieldChanged( new string[]{CNBedId});
            }
        }
		private string _BedName;
        /// <summary>床号名称</summary>
        [EntityAttribute(CNBedName, 14,false)]
        public string BedName
        {
            get { return _BedName; }
            set {
                if (OnPropertyChanged(CNBedName, _BedName, value) == false) return;
                _BedName = value;
                SetFieldChanged( new string[]{CNBedName});
            }
        }
		/// <summary>
		/// DepositType is an integer code and DepositTypeName a separate string, and neither setter
		/// updates the other. Changing the code leaves the old name in place unless the caller sets
		/// both.
		/// </summary>
		private int _DepositType;
        /// <summary>押金类型</summary>
        [EntityAttribute(CNDepositType, 15,true)]
        public int DepositType
        {
            get { return _DepositType; }
            set {
                if (OnPropertyChanged(CNDepositType, _DepositType, value) == false) return;
                _DepositType = value;
                SetFieldChanged( new string[]{CNDepositType});
            }
        }
		private string _DepositTypeName;
        /// <summary>押金单类型</summary>
        [EntityAttribute(CNDepositTypeName, 16,false)]
        public string DepositTypeName
        {
            get { return _DepositTypeName; }
            set {
                if (OnPropertyChanged(CNDepositTypeName, _DepositTypeName, value) == false) return;
                _DepositTypeName = value;
                SetFieldChanged( new string[]{CNDepositTypeName});
            }
        }
		private string _PayCode;
        /// <summary>付款编码</summary>
        [EntityAttribute(CNPayCode, 17,true)]
        public string PayCode
        {
            get { return _PayCode; }
            set {
                if (OnPropertyChanged(CNPayCode, _PayCode, value) == false) return;
                _PayCode = value;
                SetFieldChanged( new string[]{CNPayCode});
            }
        }
		private string _PayName;
        /// <summary>付款方式</summary>
        [EntityAttribute(CNPayName, 18,true)]
        public string PayName
        {
            get { return _PayName; }
            set {
                if (OnPropertyChanged(CNPayName, _PayName, value) == false) return;
                _PayName = value;
                SetFieldChanged( new string[]{CNPayName});
            }
        }
		/// <summary>
		/// A non-nullable DateTime, so an OperateTime that was never assigned reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _OperateTime;
        /// <summary>交款时间</summary>
        [EntityAttribute(CNOperateTime, 19,true)]
        public DateTime OperateTime
        {
            get { return _OperateTime; }
            set {
                if (OnPropertyChanged(CNOperateTime, _OperateTime, value) == false) return;
                _OperateTime = value;
                SetFieldChanged( new string[]{CNOperateTime});
            }
        }
		/// <summary>
		/// Amount and Balance are independent decimals. Setting Amount from 0 to 100 while Balance
		/// is 0 reports only the Amount column and leaves Balance at 0, because no setter touches
		/// another field.
		/// </summary>
		private decimal _Amount;
        /// <summary>交款/退款金额</summary>
        [EntityAttribute(CNAmount, 20,true)]
        public decimal Amount
        {
            get { return _Amount; }
            set {
                if (OnPropertyChanged(CNAmount, _Amount, value) == false) return;
                _Amount = value;
                SetFieldChanged( new string[]{CNAmount});
            }
        }
		private decimal _Balance;
        /// <summary>剩余金额</summary>
        [EntityAttribute(CNBalance, 21,true)]
        public decimal Balance
        {
            get { return _Balance; }
            set {
                if (OnPropertyChanged(CNBalance, _Balance, value) == false) return;
                _Balance = value;
                SetFieldChanged( new string[]{CNBalance});
            }
        }
		/// <summary>
		/// Defaults to 0 on a new instance; nothing in this class assigns or renumbers it.
		/// </summary>
		private int _SortNo;
        /// <summary>序号</summary>
        [EntityAttribute(CNSortNo, 22,true)]
        public int SortNo
        {
            get { return _SortNo; }
            set {
                if (OnPropertyChanged(CNSortNo, _SortNo, value) == false) return;
                _SortNo = value;
                SetFieldChanged( new string[]{CNSortNo});
            }
        }
		private string _Remark;
        /// <summary>备注</summary>
        [EntityAttribute(CNRemark, 23,false)]
        public string Remark
        {
            get { return _Remark; }
            set {
                if (OnPropertyChanged(CNRemark, _Remark, value) == false) return;
                _Remark = value;
                SetFieldChanged( new string[]{CNRemark});
            }
        }
		private string _AddUserName;
        /// <summary>操作人</summary>
        [EntityAttribute(CNAddUserName, 24,true)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set {
                if (OnPropertyChanged(CNAddUserName, _AddUserName, value) == false) return;
                _AddUserName = value;
                SetFieldChanged( new string[]{CNAddUserName});
            }
        }
		/// <summary>
		/// Non-nullable like OperateTime, unlike LastTime below, so it reads as DateTime.MinValue
		/// until assigned.
		/// </summary>
		private DateTime _AddTime;
        /// <summary>操作时间</summary>
        [EntityAttribute(CNAddTime, 25,true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set {
                if (OnPropertyChanged(CNAddTime, _AddTime, value) == false) return;
                _AddTime = value;
                SetFieldChanged( new string[]{CNAddTime});
            }
        }
		private string _AddUserId;
        /// <summary>新增人编码</summary>
        [EntityAttribute(CNAddUserId, 26,true)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value) == false) return;
                _AddUserId = value;
                SetFieldChanged( new string[]{CNAddUserId});
            }
        }
		private string _AddHost;
        /// <summary>新增的HOST名称</summary>
        [EntityAttribute(CNAddHost, 27,false)]
        public string AddHost
        {
            get { return _AddHost; }
            set {
                if (OnPropertyChanged(CNAddHost, _AddHost, value) == false) return;
                _AddHost = value;
                SetFieldChanged( new string[]{CNAddHost});
            }
        }
		/// <summary>
		/// The only nullable value-type column here, so null stays distinct from DateTime.MinValue.
		/// A first assignment passes null to OnPropertyChanged as the old value.
		/// </summary>
		private DateTime? _LastTime;
        /// <summary>最后操作时间</summary>
        [EntityAttribute(CNLastTime, 28,false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set {
                if (OnPropertyChanged(CNLastTime, _LastTime, value) == false) return;
                _LastTime = value;
                SetFieldChanged( new string[]{CNLastTime});
            }
        }
		private string _LastHost;
        /// <summary>最后操作的HOST名称</summary>
        [EntityAttribute(CNLastHost, 29,false)]
        public string LastHost
        {
            get { return _LastHost; }
            set {
                if (OnPropertyChanged(CNLastHost, _LastHost, value) == false) return;
                _LastHost = value;
                SetFieldChanged( new string[]{CNLastHost});
            }
        }
		/// <summary>
		/// Last column, at index 30. The indices run from 0 without gaps, so a column appended at
		/// the end would continue at 31.
		/// </summary>
		private string _LastUserId;
        /// <summary>最后操作人</summary>
        [EntityAttribute(CNLastUserId, 30,false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value) == false) return;
                _LastUserId = value;
                // The property setter is the only path that reports a column, so assigning
                // _LastUserId or any other backing field directly skips both OnPropertyChanged and
                // SetFieldChanged.
                SetFieldChanged( new string[]{CNLastUserId});
            }
        }
		#endregion
    }
}
