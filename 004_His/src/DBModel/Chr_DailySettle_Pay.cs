    /*
     * Maps one row of the Chr_DailySettle_Pay table, a payment entry linked to a daily settlement
     * through MainId, as an entity built on EntityBase. Each column name is declared once as a CN
     * constant. That same constant feeds the EntityAttribute on the property and both base-class
     * calls in its setter. Every setter follows the same sequence: OnPropertyChanged receives the
     * column name with the old and new values, and only when it returns true is the field
     * overwritten and SetFieldChanged called for that column. The attribute indices run from 0 to
     * 22 in the order the constants are declared.
     */
    using System;
    using EvtaVia.ORM.Entitys;

    namespace His.DBModel
    {
        /// <summary>
        /// 日结付款对象数据实体类,对应数据库表'Chr_DailySettle_Pay'(日结付款对象信息)
        /// </summary>
        public class Chr_DailySettle_Pay : EntityBase
        {
        	#region 属性字段名
        		/// <summary>
        		/// These strings are what EntityAttribute, OnPropertyChanged and SetFieldChanged
        		/// receive, so editing a value renames the column in all three places at once. Here
        		/// each value happens to equal its property name.
        		/// </summary>
        		public const string CNId = "Id";            //编码/主键
        		public const string CNHosId = "HosId";            //医疗机构代码/Key
        		public const string CNMainId = "MainId";            //日结单ID
        		public const string CNSysType = "SysType";            //系统类别
        		public const string CNChargeUserName = "ChargeUserName";            //责任人
        		public const string CNStartTime = "StartTime";            //开始时间
        		public const string CNEndTime = "EndTime";            //结束时间
        		public const string CNPayCode = "PayCode";            //付款方式编码
        		public const string CNPayName = "PayName";            //付款方式
        		public const string CNAmount = "Amount";            //金额
        		public const string CNSettleStatus = "SettleStatus";            //日结状态
        		public const string CNIsDeposit = "IsDeposit";            //是否押金
        		public const string CNIsCancel = "IsCancel";            //退款标识
        		public const string CNIsConfirm = "IsConfirm";            //对账标识
        		public const string CNConfirmUserId = "ConfirmUserId";            //对账人ID
        		public const string CNConfirmUserName = "ConfirmUserName";            //对账人
        		public const string CNRemark = "Remark";            //备注
        		public const string CNAddTime = "AddTime";            //新增时间
        		public const string CNAddUserId = "AddUserId";            //新增人ID
        		public const string CNAddHost = "AddHost";            //新增终端
        		public const string CNLastTime = "LastTime";            //修改时间
        		public const string CNLastHost = "LastHost";            //修改终端
        		public const string CNLastUserId = "LastUserId";            //修改人ID
        	#endregion
        	#region 属性字段
            /// <summary>
            /// Id is the only property whose attribute sets IsPrimaryKey = true, and it sits at
            /// index 0. As a string it stays null until assigned.
            /// </summary>
            private string _Id;
            /// <summary>
            /// 编码/主键
            /// </summary>
            [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
            public string Id
            {
                get { return _Id; }
                set
                {
                    // The old value _Id is read here, before the assignment below, so
                    // OnPropertyChanged sees both the previous and the incoming value. When it
                    // returns false the setter exits, and neither the field nor the change mark is
                    // touched.
                    if(!OnPropertyChanged(CNId, _Id, value)) return;
                    _Id = value;
                    // SetFieldChanged runs only after the new value is stored, and only on the
                    // path OnPropertyChanged allowed. So a column marked by name already holds its
                    // new value.
                    SetFieldChanged(CNId);
                }
            }
            
            /// <summary>
            /// The HosId and MainId setters apply no format check, so any string, including null or
            /// empty, is passed on to OnPropertyChanged.
            /// </summary>
            private string _HosId;
            /// <summary>
            /// 医疗机构代码/Key
            /// </summary>
            [EntityAttribute(CNHosId, 1, true)]
            public string HosId
            {
                get { return _HosId; }
                set
                {
                    if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
            
            /// <summary>
            /// MainId stores only the settlement's identifier as a string. The class has no
            /// property that loads the settlement row itself.
            /// </summary>
            private string _MainId;
            /// <summary>
            /// 日结单ID
            /// </summary>
            [EntityAttribute(CNMainId, 2, true)]
            public string MainId
            {
                get { return _MainId; }
                set
                {
                    if(!OnPropertyChanged(CNMainId, _MainId, value)) return;
                    _MainId = value;
                    SetFieldChanged(CNMainId);
                }
            }
            
            /// <summary>
            /// SysType is an int, so a new instance holds 0 here until it is assigned. SettleStatus
            /// behaves the same way.
            /// </summary>
            private int _SysType;
            /// <summary>
            /// 系统类别
            /// </summary>
            [EntityAttribute(CNSysType, 3, true)]
            public int SysType
            {
                get { return _SysType; }
                set
                {
                    if(!OnPropertyChanged(CNSysType, _SysType, value)) return;
                    _SysType = value;
                    SetFieldChanged(CNSysType);
                }
            }
            
            /// <summary>
            /// ChargeUserName holds a name rather than an identifier, unlike ConfirmUserId and
            /// AddUserId further down.
            /// </summary>
            private string _ChargeUserName;
            /// <summary>
            /// 责任人
            /// </summary>
            [EntityAttribute(CNChargeUserName, 4, true)]
            public string ChargeUserName
            {
                get { return _ChargeUserName; }
                set
                {
                    if(!OnPropertyChanged(CNChargeUserName, _ChargeUserName, value)) return;
                    _ChargeUserName = value;
                    SetFieldChanged(CNChargeUserName);
                }
            }
            
            /// <summary>
            /// StartTime and EndTime are non-nullable DateTime, so when unset they hold
            /// DateTime.MinValue rather than null. Their setters accept any pair without comparing
            /// the two values.
            /// </summary>
            private DateTime _StartTime;
            /// <summary>
            /// 开始时间
            /// </summary>
            [EntityAttribute(CNStartTime, 5, true)]
            public DateTime StartTime
            {
                get { return _StartTime; }
                set
                {
                    if(!OnPropertyChanged(CNStartTime, _StartTime, value)) return;
                    _StartTime = value;
                    SetFieldChanged(CNStartTime);
                }
            }
            
            private DateTime _EndTime;
            /// <summary>
            /// 结束时间
            /// </summary>
            [EntityAttribute(CNEndTime, 6, true)]
            public DateTime EndTime
            {
                get { return _EndTime; }
                set
                {
                    if(!OnPropertyChanged(CNEndTime, _EndTime, value)) return;
                    _EndTime = value;
                    SetFieldChanged(CNEndTime);
                }
            }
            
            /// <summary>
            /// PayCode and PayName have independent setters, and assigning one leaves the other
            /// unchanged. A caller that changes the payment method should set both.
            /// </summary>
            private string _PayCode;
            /// <summary>
            /// 付款方式编码
            /// </summary>
            [EntityAttribute(CNPayCode, 7, true)]
            public string PayCode
            {
                get { return _PayCode; }
                set
                {
                    if(!OnPropertyChanged(CNPayCode, _PayCode, value)) return;
                    _PayCode = value;
                    SetFieldChanged(CNPayCode);
                }
            }
            
            private string _PayName;
            /// <summary>
            /// 付款方式
            /// </summary>
            [EntityAttribute(CNPayName, 8, true)]
            public string PayName
            {
                get { return _PayName; }
                set
                {
                    if(!OnPropertyChanged(CNPayName, _PayName, value)) return;
                    _PayName = value;
                    SetFieldChanged(CNPayName);
                }
            }
            
            /// <summary>
            /// Amount is a decimal, so sums of money avoid binary floating-point rounding. A new
            /// instance holds 0 until assigned.
            /// </summary>
            private decimal _Amount;
            /// <summary>
            /// 金额
            /// </summary>
            [EntityAttribute(CNAmount, 9, true)]
            public decimal Amount
            {
                get { return _Amount; }
                set
                {
                    if(!OnPropertyChanged(CNAmount, _Amount, value)) return;
                    _Amount = value;
                    SetFieldChanged(CNAmount);
                }
            }
            
            /// <summary>
            /// SettleStatus takes any int. The setter does not enforce which numbers are valid
            /// states.
            /// </summary>
            private int _SettleStatus;
            /// <summary>
            /// 日结状态
            /// </summary>
            [EntityAttribute(CNSettleStatus, 10, true)]
            public int SettleStatus
            {
                get { return _SettleStatus; }
                set
                {
                    if(!OnPropertyChanged(CNSettleStatus, _SettleStatus, value)) return;
                    _SettleStatus = value;
                    SetFieldChanged(CNSettleStatus);
                }
            }
            
            /// <summary>
            /// IsDeposit, IsCancel and IsConfirm are plain bool fields, so an entity that never
            /// sets them carries false for all three.
            /// </summary>
            private bool _IsDeposit;
            /// <summary>
            /// 是否押金
            /// </summary>
            [EntityAttribute(CNIsDeposit, 11, true)]
            public bool IsDeposit
            {
                get { return _IsDeposit; }
                set
                {
                    if(!OnPropertyChanged(CNIsDeposit, _IsDeposit, value)) return;
                    _IsDeposit = value;
                    SetFieldChanged(CNIsDeposit);
                }
            }
            
            private bool _IsCancel;
            /// <summary>
            /// 退款标识
            /// </summary>
            [EntityAttribute(CNIsCancel, 12, true)]
            public bool IsCancel
            {
                get { return _IsCancel; }
                set
                {
                    if(!OnPropertyChanged(CNIsCancel, _IsCancel, value)) return;
                    _IsCancel = value;
                    SetFieldChanged(CNIsCancel);
                }
            }
            
            /// <summary>
            /// Setting IsConfirm does not fill or clear ConfirmUserId or ConfirmUserName. Each of
            /// the three goes through its own setter and is marked changed separately.
            /// </summary>
            private bool _IsConfirm;
            /// <summary>
            /// 对账标识
            /// </summary>
            [EntityAttribute(CNIsConfirm, 13, true)]
            public bool IsConfirm
            {
                get { return _IsConfirm; }
                set
                {
                    if(!OnPropertyChanged(CNIsConfirm, _IsConfirm, value)) return;
                    _IsConfirm = value;
                    SetFieldChanged(CNIsConfirm);
                }
            }
            
            /// <summary>
            /// ConfirmUserId, ConfirmUserName and Remark pass false as the third EntityAttribute
            /// argument, as do AddUserId, AddHost and the three Last columns. Every other column in
            /// this class passes true.
            /// </summary>
            private string _ConfirmUserId;
            /// <summary>
            /// 对账人ID
            /// </summary>
            [EntityAttribute(CNConfirmUserId, 14, false)]
            public string ConfirmUserId
            {
                get { return _ConfirmUserId; }
                set
                {
                    if(!OnPropertyChanged(CNConfirmUserId, _ConfirmUserId, value)) return;
                    _ConfirmUserId = value;
                    SetFieldChanged(CNConfirmUserId);
                }
            }
            
            private string _ConfirmUserName;
            /// <summary>
            /// 对账人
            /// </summary>
            [EntityAttribute(CNConfirmUserName, 15, false)]
            public string ConfirmUserName
            {
                get { return _ConfirmUserName; }
                set
                {
                    if(!OnPropertyChanged(CNConfirmUserName, _ConfirmUserName, value)) return;
                    _ConfirmUserName = value;
                    SetFieldChanged(CNConfirmUserName);
                }
            }
            
            /// <summary>
            /// Remark is a free-text string with no length check in its setter.
            /// </summary>
            private string _Remark;
            /// <summary>
            /// 备注
            /// </summary>
            [EntityAttribute(CNRemark, 16, false)]
            public string Remark
            {
                get { return _Remark; }
                set
                {
                    if(!OnPropertyChanged(CNRemark, _Remark, value)) return;
                    _Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
            
            /// <summary>
            /// AddTime is a non-nullable DateTime and passes true to EntityAttribute, unlike every
            /// other Add and Last column here.
            /// </summary>
            private DateTime _AddTime;
            /// <summary>
            /// 新增时间
            /// </summary>
            [EntityAttribute(CNAddTime, 17, true)]
            public DateTime AddTime
            {
                get { return _AddTime; }
                set
                {
                    if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
            
            private string _AddUserId;
            /// <summary>
            /// 新增人ID
            /// </summary>
            [EntityAttribute(CNAddUserId, 18, false)]
            public string AddUserId
            {
                get { return _AddUserId; }
                set
                {
                    if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
            
            /// <summary>
            /// AddHost and AddUserId are plain strings that are set through the same tracked setter
            /// as any other column. Nothing here stops them being changed after the row is first
            /// filled.
            /// </summary>
            private string _AddHost;
            /// <summary>
            /// 新增终端
            /// </summary>
            [EntityAttribute(CNAddHost, 19, false)]
            public string AddHost
            {
                get { return _AddHost; }
                set
                {
                    if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
            
            /// <summary>
            /// LastTime is the only nullable property here. An entity that was never modified can
            /// therefore carry null instead of DateTime.MinValue.
            /// </summary>
            private DateTime? _LastTime;
            /// <summary>
            /// 修改时间
            /// </summary>
            [EntityAttribute(CNLastTime, 20, false)]
            public DateTime? LastTime
            {
                get { return _LastTime; }
                set
                {
                    // Assigning null to LastTime passes through the same OnPropertyChanged check
                    // as any other value, so clearing the time is also a tracked change.
                    if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                    _LastTime = value;
                    SetFieldChanged(CNLastTime);
                }
            }
            
            /// <summary>
            /// LastHost and LastUserId, together with LastTime, are the modification columns, and
            /// each is set separately.
            /// </summary>
            private string _LastHost;
            /// <summary>
            /// 修改终端
            /// </summary>
            [EntityAttribute(CNLastHost, 21, false)]
            public string LastHost
            {
                get { return _LastHost; }
                set
                {
                    if(!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                    _LastHost = value;
                    SetFieldChanged(CNLastHost);
                }
            }
            
            /// <summary>
            /// LastUserId closes the sequence at index 22, matching the last constant. A new column
            /// needs a new constant, the next index (23), and the same three-step setter.
            /// </summary>
            private string _LastUserId;
            /// <summary>
            /// 修改人ID
            /// </summary>
            [EntityAttribute(CNLastUserId, 22, false)]
            public string LastUserId
            {
                get { return _LastUserId; }
                set
                {
                    if(!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                    _LastUserId = value;
                    SetFieldChanged(CNLastUserId);
                }
            }
            #endregion
        }
    }
