/*
 * Holds one outpatient order row as an ORM entity: each mapped column is a private field exposed
 * through a property whose EntityAttribute gives the column name, an ordinal running from 0 to 58
 * in declaration order, and a boolean flag. Each setter passes the matching CN constant, the old
 * value and the new value to OnPropertyChanged from EntityBase, and only when that returns true
 * stores the value and calls SetFieldChanged with the same constant. AgeCaption, IsSelected and
 * the static OnSelectedChange callback are marked IsNotField and are not mapped columns;
 * IsSelected combines a private flag with the IsMustCharge and IsExec columns.
 */
using System;
using EvtaVia.ORM.Entitys;
using Entitys = EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 门诊医嘱表
    /// 说明：门诊的医嘱且是医生执行的医嘱被记录到此表中；
    ///OrderType标识医嘱类型；
    ///OrderSource标识医嘱来源，如果为： 
    ///0-则通过门诊医嘱执行组件进行，医生执行表里有记录
    ///1-则由门诊划价直接传入，没有医生执行记录
    /// </summary>
    public class Doc_Opt_Order: EntityBase
    {
        /// <summary>
        /// Read-only display text built by writing Age and AgeUnit side by side with no separator,
        /// for example Age 5 and AgeUnit "岁" give "5岁". string.Format renders a null AgeUnit as
        /// empty text, so an unset unit yields just the number, and a fresh instance yields "0"
        /// because Age defaults to 0. It has no setter and no backing field, so it never reaches
        /// OnPropertyChanged or SetFieldChanged.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string AgeCaption { get { return string.Format("{0}{1}", Age, AgeUnit); } }

        /// <summary>
        /// Selection state for list screens, kept out of the column mapping by IsNotField; setting
        /// it never calls OnPropertyChanged or SetFieldChanged, so selecting an order does not mark
        /// the entity as modified.
        /// </summary>
        [Entitys.EntityAttribute(IsNotField = true)]
        public bool IsSelected
        {
            // An order whose IsMustCharge or IsExec column is true always reads as selected,
            // whatever the private flag holds. For example, with IsExec true, setting IsSelected
            // to false still leaves the getter returning true. Changing IsMustCharge or IsExec
            // later can flip this value without the setter running, so OnSelectedChange is not
            // raised in that case.
            get { return _IsSelected || IsMustCharge || IsExec; }
            set
            {
                // The comparison is against the private flag, not the getter, so the callback can
                // fire even when the visible value stays the same: with IsMustCharge true and the
                // flag false, assigning true changes the flag and raises OnSelectedChange while
                // IsSelected reads true before and after. Assigning the value the flag already
                // holds does nothing.
                if (_IsSelected != value)
                {
                    // The flag is stored before the callback runs, so a handler that reads
                    // IsSelected on the passed order sees the new state.
                    _IsSelected = value;
                    // The callback is optional; with no handler assigned, the selection change is
                    // stored and nothing else happens.
                    if (OnSelectedChange != null)
                        OnSelectedChange(this);
                }
            }
        }
        /// <summary>
        /// Starts false, so a new order reads as selected only when IsMustCharge or IsExec is true.
        /// </summary>
        private bool _IsSelected = false;
        /// <summary>
        /// Static, so one handler is shared by every Doc_Opt_Order instance, and assigning a new
        /// delegate replaces the previous one for all of them. The handler receives the order whose
        /// flag changed, which is how it can tell the instances apart.
        /// </summary>
        [Entitys.EntityAttribute(IsNotField = true)]
        public static Action<Doc_Opt_Order> OnSelectedChange { get; set; }
        /// <summary>
        /// Column-name keys, one per mapped property, each string equal to its property name. The
        /// setters pass these same strings to both OnPropertyChanged and SetFieldChanged, so
        /// changing one alters the key under which that column is reported as changed.
        /// </summary>
        public const string CNId = "Id";    
        public const string CNHosId = "HosId";    
        public const string CNOrderSource = "OrderSource";    
        public const string CNOrderType = "OrderType";    
        public const string CNOrderTypeName = "OrderTypeName";    
        public const string CNOrderRemark = "OrderRemark";    
        public const string CNOrderBNo = "OrderBNo";    
        public const string CNOrderStatus = "OrderStatus";    
        public const string CNPatInfoId = "PatInfoId";    
        public const string CNRegId = "RegId";    
        public const string CNSeeNo = "SeeNo";    
        public const string CNMRNo = "MRNo";    
        public const string CNIDNo = "IDNo";    
        public const string CNPatName = "PatName";    
        public const string CNAge = "Age";    
        public const string CNAgeUnit = "AgeUnit";    
        public const string CNAmount = "Amount";    
        public const string CNDoctorDeptId = "DoctorDeptId";    
        public const string CNDoctorDeptName = "DoctorDeptName";    
        public const string CNAddDocName = "AddDocName";    
        public const string CNAddDeptId = "AddDeptId";    
        public const string CNAddDeptName = "AddDeptName";    
        public const string CNIsGroup = "IsGroup";    
        public const string CNGroupId = "GroupId";    
        public const string CNIsMustCharge = "IsMustCharge";    
        public const string CNIsStock = "IsStock";    
        public const string CNIsCancel = "IsCancel";    
        public const string CNCancelTime = "CancelTime";    
        public const string CNCancelRemark = "CancelRemark";    
        public const string CNIsCharge = "IsCharge";    
        public const string CNChargeMainId = "ChargeMainId";    
        public const string CNChargeNo = "ChargeNo";    
        public const string CNChargeTime = "ChargeTime";    
        public const string CNChargeUserId = "ChargeUserId";    
        public const string CNChargeUserName = "ChargeUserName";    
        public const string CNChargeInvoiceNo = "ChargeInvoiceNo";    
        public const string CNExecDeptId = "ExecDeptId";    
        public const string CNExecDeptName = "ExecDeptName";    
        public const string CNIsExec = "IsExec";    
        public const string CNExecTime = "ExecTime";    
        public const string CNExecUserId = "ExecUserId";    
        public const string CNExecUserName = "ExecUserName";    
        public const string CNExt01 = "Ext01";    
        public const string CNExt02 = "Ext02";    
        public const string CNExt03 = "Ext03";    
        public const string CNExt04 = "Ext04";    
        public const string CNExt05 = "Ext05";    
        public const string CNExt06 = "Ext06";    
        public const string CNExt07 = "Ext07";    
        public const string CNExt08 = "Ext08";    
        public const string CNExt09 = "Ext09";    
        public const string CNExt10 = "Ext10";    
        public const string CNRemark = "Remark";    
        public const string CNAddTime = "AddTime";    
        public const string CNAddUserId = "AddUserId";    
        public const string CNAddHost = "AddHost";    
        public const string CNLastTime = "LastTime";    
        public const string CNLastHost = "LastHost";    
        public const string CNLastUserId = "LastUserId";    
		
        /// <summary>
        /// Backing field for the primary-key column; it is the only property here whose attribute
        /// sets IsPrimaryKey.
        /// </summary>
        private string _Id;

        /// <summary>
        ///[字段]医嘱Id，系统自动产生，GUID
        ///[约束]不能为空
        ///[索引]创建主键MasterYID
        /// </summary>
        [Entitys.EntityAttribute(@"Id",0,true,IsPrimaryKey=true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // OnPropertyChanged receives the column key with old and new values and decides
                // whether the assignment goes ahead; when it returns false the field keeps its old
                // value and no change is recorded. This guard-then-store-then-mark sequence is
                // repeated unchanged in every mapped setter below.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    // The field is assigned before SetFieldChanged so that anything reacting to
                    // the change mark already sees the new value.
                    _Id = value;
                    this.SetFieldChanged(CNId); 
                }
            }
        }
        
        /// <summary>
        /// Hospital code column; its attribute flag is true although its doc comment states no
        /// constraint.
        /// </summary>
        private string _HosId;

        /// <summary>
        /// 医院编码
        /// </summary>
        [Entitys.EntityAttribute(@"HosId",1,true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    this.SetFieldChanged(CNHosId); 
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int with no range check in the setter, so any integer is accepted; the
        /// 0 and 1 meanings come from the class summary and are not enforced here.
        /// </summary>
        private int _OrderSource;

        /// <summary>
        /// [字段]医嘱来源
        /// </summary>
        [Entitys.EntityAttribute(@"OrderSource",2,true)]
        public int OrderSource
        {
            get { return _OrderSource; }
            set
            {
                if (OnPropertyChanged(CNOrderSource, _OrderSource, value))
                {
                    _OrderSource = value;
                    this.SetFieldChanged(CNOrderSource); 
                }
            }
        }
        
        /// <summary>
        /// Plain int with no validation; values outside the three listed types are stored and
        /// tracked like any other change.
        /// </summary>
        private int _OrderType;

        /// <summary>
        /// [字段]医嘱类型  1）普通医嘱 2）草药医嘱     3）成药医嘱
        /// </summary>
        [Entitys.EntityAttribute(@"OrderType",3,true)]
        public int OrderType
        {
            get { return _OrderType; }
            set
            {
                if (OnPropertyChanged(CNOrderType, _OrderType, value))
                {
                    _OrderType = value;
                    this.SetFieldChanged(CNOrderType); 
                }
            }
        }
        
        /// <summary>
        /// Free text stored as given; nothing here keeps it in step with the numeric OrderType.
        /// </summary>
        private string _OrderTypeName;

        /// <summary>
        /// [字段]医嘱类型名字，如果作为默认分类就是组套树节点的名称
        /// </summary>
        [Entitys.EntityAttribute(@"OrderTypeName",4,true)]
        public string OrderTypeName
        {
            get { return _OrderTypeName; }
            set
            {
                if (OnPropertyChanged(CNOrderTypeName, _OrderTypeName, value))
                {
                    _OrderTypeName = value;
                    this.SetFieldChanged(CNOrderTypeName); 
                }
            }
        }
        
        /// <summary>
        /// Its attribute flag is false, unlike the required order columns before it.
        /// </summary>
        private string _OrderRemark;

        /// <summary>
        /// [字段]医嘱备注
        /// </summary>
        [Entitys.EntityAttribute(@"OrderRemark",5,false)]
        public string OrderRemark
        {
            get { return _OrderRemark; }
            set
            {
                if (OnPropertyChanged(CNOrderRemark, _OrderRemark, value))
                {
                    _OrderRemark = value;
                    this.SetFieldChanged(CNOrderRemark); 
                }
            }
        }
        
        /// <summary>
        /// Shared by the orders of one group; the setter does not check for null or empty despite
        /// the stated constraint, so a missing value is still stored.
        /// </summary>
        private string _OrderBNo;

        /// <summary>
        /// [字段]一组医嘱的编码，将一组医嘱用一个编码，在打印时，不同组医嘱换行展示
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"OrderBNo",6,true)]
        public string OrderBNo
        {
            get { return _OrderBNo; }
            set
            {
                if (OnPropertyChanged(CNOrderBNo, _OrderBNo, value))
                {
                    _OrderBNo = value;
                    this.SetFieldChanged(CNOrderBNo); 
                }
            }
        }
        
        /// <summary>
        /// Plain int; the setter accepts any integer and does not touch IsCancel, CancelTime or
        /// IsExec, so keeping the status consistent with those columns is left to callers.
        /// </summary>
        private int _OrderStatus;

        /// <summary>
        /// [字段]医嘱状态，枚举Doc_Opt_Order_Status，
        ///1=未处理，2=已处理， -1=作废
        /// </summary>
        [Entitys.EntityAttribute(@"OrderStatus",7,true)]
        public int OrderStatus
        {
            get { return _OrderStatus; }
            set
            {
                if (OnPropertyChanged(CNOrderStatus, _OrderStatus, value))
                {
                    _OrderStatus = value;
                    this.SetFieldChanged(CNOrderStatus); 
                }
            }
        }
        
        /// <summary>
        /// Patient reference stored as a string key; no lookup or existence check happens here.
        /// </summary>
        private string _PatInfoId;

        /// <summary>
        /// [字段]就诊患者Id
        /// </summary>
        [Entitys.EntityAttribute(@"PatInfoId",8,true)]
        public string PatInfoId
        {
            get { return _PatInfoId; }
            set
            {
                if (OnPropertyChanged(CNPatInfoId, _PatInfoId, value))
                {
                    _PatInfoId = value;
                    this.SetFieldChanged(CNPatInfoId); 
                }
            }
        }
        
        /// <summary>
        /// Registration reference; like the other string keys it is stored as given and null is not
        /// rejected by the setter.
        /// </summary>
        private string _RegId;

        /// <summary>
        /// [字段]登记Id
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"RegId",9,true)]
        public string RegId
        {
            get { return _RegId; }
            set
            {
                if (OnPropertyChanged(CNRegId, _RegId, value))
                {
                    _RegId = value;
                    this.SetFieldChanged(CNRegId); 
                }
            }
        }
        
        /// <summary>
        /// Visit serial number kept as a string, so comparisons on it are textual.
        /// </summary>
        private string _SeeNo;

        /// <summary>
        /// [字段]看诊流水号
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"SeeNo",10,true)]
        public string SeeNo
        {
            get { return _SeeNo; }
            set
            {
                if (OnPropertyChanged(CNSeeNo, _SeeNo, value))
                {
                    _SeeNo = value;
                    this.SetFieldChanged(CNSeeNo); 
                }
            }
        }
        
        /// <summary>
        /// Medical record number copied onto each order; the setter does not check it against
        /// PatInfoId.
        /// </summary>
        private string _MRNo;

        /// <summary>
        /// [字段]病案号，表示患者的唯一numbe
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"MRNo",11,true)]
        public string MRNo
        {
            get { return _MRNo; }
            set
            {
                if (OnPropertyChanged(CNMRNo, _MRNo, value))
                {
                    _MRNo = value;
                    this.SetFieldChanged(CNMRNo); 
                }
            }
        }
        
        /// <summary>
        /// Optional column, its attribute flag is false; stored as given.
        /// </summary>
        private string _IDNo;

        /// <summary>
        /// [字段]身份
        /// </summary>
        [Entitys.EntityAttribute(@"IDNo",12,false)]
        public string IDNo
        {
            get { return _IDNo; }
            set
            {
                if (OnPropertyChanged(CNIDNo, _IDNo, value))
                {
                    _IDNo = value;
                    this.SetFieldChanged(CNIDNo); 
                }
            }
        }
        
        /// <summary>
        /// A copy of the patient's name; updating the patient elsewhere does not update this value.
        /// </summary>
        private string _PatName;

        /// <summary>
        /// [字段]患者名称。定义冗余，可节省查询时间
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"PatName",13,true)]
        public string PatName
        {
            get { return _PatName; }
            set
            {
                if (OnPropertyChanged(CNPatName, _PatName, value))
                {
                    _PatName = value;
                    this.SetFieldChanged(CNPatName); 
                }
            }
        }
        
        /// <summary>
        /// Integer age whose unit lives in AgeUnit; both feed AgeCaption, and changing either one
        /// updates the caption on the next read without any change notification of its own.
        /// </summary>
        private int _Age;

        /// <summary>
        /// [字段]年龄
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"Age",14,true)]
        public int Age
        {
            get { return _Age; }
            set
            {
                if (OnPropertyChanged(CNAge, _Age, value))
                {
                    _Age = value;
                    this.SetFieldChanged(CNAge); 
                }
            }
        }
        
        /// <summary>
        /// Free text appended directly after Age by AgeCaption; no list of allowed units is
        /// enforced.
        /// </summary>
        private string _AgeUnit;

        /// <summary>
        /// [字段]代表岁，月，年，天
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"AgeUnit",15,true)]
        public string AgeUnit
        {
            get { return _AgeUnit; }
            set
            {
                if (OnPropertyChanged(CNAgeUnit, _AgeUnit, value))
                {
                    _AgeUnit = value;
                    this.SetFieldChanged(CNAgeUnit); 
                }
            }
        }
        
        /// <summary>
        /// Decimal quantity with no range check, so zero and negative values are stored as given.
        /// </summary>
        private decimal _Amount;

        /// <summary>
        /// [字段]数量，数值型
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"Amount",16,true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (OnPropertyChanged(CNAmount, _Amount, value))
                {
                    _Amount = value;
                    this.SetFieldChanged(CNAmount); 
                }
            }
        }
        
        /// <summary>
        /// Department of the patient's doctor, stored together with its name in DoctorDeptName; the
        /// two setters are independent, so callers set both.
        /// </summary>
        private string _DoctorDeptId;

        /// <summary>
        /// [字段]患者医生归属科室ID
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"DoctorDeptId",17,true)]
        public string DoctorDeptId
        {
            get { return _DoctorDeptId; }
            set
            {
                if (OnPropertyChanged(CNDoctorDeptId, _DoctorDeptId, value))
                {
                    _DoctorDeptId = value;
                    this.SetFieldChanged(CNDoctorDeptId); 
                }
            }
        }
        
        /// <summary>
        /// Display name paired with DoctorDeptId; nothing here keeps the two in step.
        /// </summary>
        private string _DoctorDeptName;

        /// <summary>
        /// [字段]患者医生归属科室名称
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"DoctorDeptName",18,true)]
        public string DoctorDeptName
        {
            get { return _DoctorDeptName; }
            set
            {
                if (OnPropertyChanged(CNDoctorDeptName, _DoctorDeptName, value))
                {
                    _DoctorDeptName = value;
                    this.SetFieldChanged(CNDoctorDeptName); 
                }
            }
        }
        
        /// <summary>
        /// Only a name is stored for the ordering doctor; the order has no separate doctor id
        /// column.
        /// </summary>
        private string _AddDocName;

        /// <summary>
        /// [字段]操作医生名称
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"AddDocName",19,true)]
        public string AddDocName
        {
            get { return _AddDocName; }
            set
            {
                if (OnPropertyChanged(CNAddDocName, _AddDocName, value))
                {
                    _AddDocName = value;
                    this.SetFieldChanged(CNAddDocName); 
                }
            }
        }
        
        /// <summary>
        /// Department id of the doctor who entered the order, paired with AddDeptName.
        /// </summary>
        private string _AddDeptId;

        /// <summary>
        /// [字段]操作医生科室Id
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"AddDeptId",20,true)]
        public string AddDeptId
        {
            get { return _AddDeptId; }
            set
            {
                if (OnPropertyChanged(CNAddDeptId, _AddDeptId, value))
                {
                    _AddDeptId = value;
                    this.SetFieldChanged(CNAddDeptId); 
                }
            }
        }
        
        /// <summary>
        /// Display name paired with AddDeptId; set independently.
        /// </summary>
        private string _AddDeptName;

        /// <summary>
        /// [字段]操作医生科室名称
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"AddDeptName",21,true)]
        public string AddDeptName
        {
            get { return _AddDeptName; }
            set
            {
                if (OnPropertyChanged(CNAddDeptName, _AddDeptName, value))
                {
                    _AddDeptName = value;
                    this.SetFieldChanged(CNAddDeptName); 
                }
            }
        }
        
        /// <summary>
        /// Maps to a non-nullable bool; the 1 and 0 in the doc comment refer to the stored column
        /// values.
        /// </summary>
        private bool _IsGroup;

        /// <summary>
        /// [字段]是否为组医嘱，1为是，0为否
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"IsGroup",22,true)]
        public bool IsGroup
        {
            get { return _IsGroup; }
            set
            {
                if (OnPropertyChanged(CNIsGroup, _IsGroup, value))
                {
                    _IsGroup = value;
                    this.SetFieldChanged(CNIsGroup); 
                }
            }
        }
        
        /// <summary>
        /// Optional string; its attribute flag is false and the setter does not check it against
        /// IsGroup.
        /// </summary>
        private string _GroupId;

        /// <summary>
        /// [字段]如果为组医嘱，关联 组医嘱Id,否则关联非组医嘱Id
        /// </summary>
        [Entitys.EntityAttribute(@"GroupId",23,false)]
        public string GroupId
        {
            get { return _GroupId; }
            set
            {
                if (OnPropertyChanged(CNGroupId, _GroupId, value))
                {
                    _GroupId = value;
                    this.SetFieldChanged(CNGroupId); 
                }
            }
        }
        
        /// <summary>
        /// Besides being a mapped column, a true value makes IsSelected read true; setting it does
        /// not raise OnSelectedChange.
        /// </summary>
        private bool _IsMustCharge;

        /// <summary>
        /// [字段]是否必须计费，1为是，0为否
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"IsMustCharge",24,true)]
        public bool IsMustCharge
        {
            get { return _IsMustCharge; }
            set
            {
                if (OnPropertyChanged(CNIsMustCharge, _IsMustCharge, value))
                {
                    _IsMustCharge = value;
                    this.SetFieldChanged(CNIsMustCharge); 
                }
            }
        }
        
        /// <summary>
        /// Flag stored as given; no stock logic runs in this class.
        /// </summary>
        private bool _IsStock;

        /// <summary>
        /// [字段]是否需要出库，1为是，0为否
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"IsStock",25,true)]
        public bool IsStock
        {
            get { return _IsStock; }
            set
            {
                if (OnPropertyChanged(CNIsStock, _IsStock, value))
                {
                    _IsStock = value;
                    this.SetFieldChanged(CNIsStock); 
                }
            }
        }
        
        /// <summary>
        /// Setting this flag does not fill CancelTime, CancelRemark or OrderStatus; callers
        /// cancelling an order set those separately.
        /// </summary>
        private bool _IsCancel;

        /// <summary>
        /// [字段]是否已经取消申请，1为是，0为否
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"IsCancel",26,true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                if (OnPropertyChanged(CNIsCancel, _IsCancel, value))
                {
                    _IsCancel = value;
                    this.SetFieldChanged(CNIsCancel); 
                }
            }
        }
        
        /// <summary>
        /// Nullable; null means no cancel time has been recorded. Its attribute flag is false, as
        /// on every DateTime? column here.
        /// </summary>
        private DateTime? _CancelTime;

        /// <summary>
        /// [字段]取消医嘱时间
        /// </summary>
        [Entitys.EntityAttribute(@"CancelTime",27,false)]
        public DateTime? CancelTime
        {
            get { return _CancelTime; }
            set
            {
                if (OnPropertyChanged(CNCancelTime, _CancelTime, value))
                {
                    _CancelTime = value;
                    this.SetFieldChanged(CNCancelTime); 
                }
            }
        }
        
        /// <summary>
        /// Optional text; stored as given.
        /// </summary>
        private string _CancelRemark;

        /// <summary>
        /// [字段]取消备注
        /// </summary>
        [Entitys.EntityAttribute(@"CancelRemark",28,false)]
        public string CancelRemark
        {
            get { return _CancelRemark; }
            set
            {
                if (OnPropertyChanged(CNCancelRemark, _CancelRemark, value))
                {
                    _CancelRemark = value;
                    this.SetFieldChanged(CNCancelRemark); 
                }
            }
        }
        
        /// <summary>
        /// Setting this flag does not fill the ChargeMainId, ChargeNo, ChargeTime or ChargeUserId
        /// columns; callers set each one.
        /// </summary>
        private bool _IsCharge;

        /// <summary>
        /// [字段]医嘱是否已收费，计费过，1为是，0为否
        /// [约束]不能为空
        /// </summary>
        [Entitys.EntityAttribute(@"IsCharge",29,true)]
        public bool IsCharge
        {
            get { return _IsCharge; }
            set
            {
                if (OnPropertyChanged(CNIsCharge, _IsCharge, value))
                {
                    _IsCharge = value;
                    this.SetFieldChanged(CNIsCharge); 
                }
            }
        }
        
        /// <summary>
        /// Optional; stays null until assigned, and the setter does not tie it to IsCharge.
        /// </summary>
        private string _ChargeMainId;

        /// <summary>
        /// [字段]计费总单Id，发票Id，计费后赋值，退费后票据作废
        /// </summary>
        [Entitys.EntityAttribute(@"ChargeMainId",30,false)]
        public string ChargeMainId
        {
            get { return _ChargeMainId; }
            set
            {
                if (OnPropertyChanged(CNChargeMainId, _ChargeMainId, value))
                {
                    _ChargeMainId = value;
                    this.SetFieldChanged(CNChargeMainId); 
                }
            }
        }
        
        /// <summary>
        /// Single string column; the doc comment says it can record several numbers, and the setter
        /// stores whatever text is passed.
        /// </summary>
        private string _ChargeNo;

        /// <summary>
        /// [字段]计费号（如果有多张发票，记录每张发票号）
        /// </summary>
        [Entitys.EntityAttribute(@"ChargeNo",31,false)]
        public string ChargeNo
        {
            get { return _ChargeNo; }
            set
            {
                if (OnPropertyChanged(CNChargeNo, _ChargeNo, value))
                {
                    _ChargeNo = value;
                    this.SetFieldChanged(CNChargeNo); 
                }
            }
        }
        
        /// <summary>
        /// Nullable charge timestamp; null means none has been recorded.
        /// </summary>
        private DateTime? _ChargeTime;

        /// <summary>
        /// [字段]计费时间
        /// </summary>
        [Entitys.EntityAttribute(@"ChargeTime",32,false)]
        public DateTime? ChargeTime
        {
            get { return _ChargeTime; }
            set
            {
                if (OnPropertyChanged(CNChargeTime, _ChargeTime, value))
                {
                    _ChargeTime = value;
                    this.SetFieldChanged(CNChargeTime); 
                }
            }
        }
        
        /// <summary>
        /// Optional id of the charging user, set independently of ChargeUserName.
        /// </summary>
        private string _ChargeUserId;

        /// <summary>
        /// [字段]计费人Id
        /// </summary>
        [Entitys.EntityAttribute(@"ChargeUserId",33,false)]
        public string ChargeUserId
        {
            get { return _ChargeUserId; }
            set
            {
                if (OnPropertyChanged(CNChargeUserId, _ChargeUserId, value))
                {
                    _ChargeUserId = value;
                    this.SetFieldChanged(CNChargeUserId); 
                }
            }
        }
        
        /// <summary>
        /// Display name paired with ChargeUserId; nothing here keeps the two in step.
        /// </summary>
        private string _ChargeUserName;

        /// <summary>
        /// [字段]计费人名称
        /// </summary>
        [Entitys.EntityAttribute(@"ChargeUserName",34,false)]
        public string ChargeUserName
        {
            get { return _ChargeUserName; }
            set
            {
                if (OnPropertyChanged(CNChargeUserName, _ChargeUserName, value))
                {
                    _ChargeUserName = value;
                    this.SetFieldChanged(CNChargeUserName); 
                }
            }
        }
        
        /// <summary>
        /// Single invoice number, separate from ChargeNo; stored as given.
        /// </summary>
        private string _ChargeInvoiceNo;

        /// <summary>
        /// [字段]发票号（显示最后一张
        /// </summary>
        [Entitys.EntityAttribute(@"ChargeInvoiceNo",35,false)]
        public string ChargeInvoiceNo
        {
            get { return _ChargeInvoiceNo; }
            set
            {
                if (OnPropertyChanged(CNChargeInvoiceNo, _ChargeInvoiceNo, value))
                {
                    _ChargeInvoiceNo = value;
                    this.SetFieldChanged(CNChargeInvoiceNo); 
                }
            }
        }
        
        /// <summary>
        /// Its attribute flag is true although the field may be filled later by configuration; the
        /// setter stores null like any other value.
        /// </summary>
        private string _ExecDeptId;

        /// <summary>
        /// [字段]执行科室Id，配置组件传入
        /// </summary>
        [Entitys.EntityAttribute(@"ExecDeptId",36,true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set
            {
                if (OnPropertyChanged(CNExecDeptId, _ExecDeptId, value))
                {
                    _ExecDeptId = value;
                    this.SetFieldChanged(CNExecDeptId); 
                }
            }
        }
        
        /// <summary>
        /// Display name paired with ExecDeptId; set independently.
        /// </summary>
        private string _ExecDeptName;

        /// <summary>
        /// [字段]执行科室名称
        /// </summary>
        [Entitys.EntityAttribute(@"ExecDeptName",37,true)]
        public string ExecDeptName
        {
            get { return _ExecDeptName; }
            set
            {
                if (OnPropertyChanged(CNExecDeptName, _ExecDeptName, value))
                {
                    _ExecDeptName = value;
                    this.SetFieldChanged(CNExecDeptName); 
                }
            }
        }
        
        /// <summary>
        /// Besides being a mapped column, a true value makes IsSelected read true; setting it does
        /// not raise OnSelectedChange and does not fill ExecTime or ExecUserId.
        /// </summary>
        private bool _IsExec;

        /// <summary>
        /// [字段]是否已执行
        /// </summary>
        [Entitys.EntityAttribute(@"IsExec",38,true)]
        public bool IsExec
        {
            get { return _IsExec; }
            set
            {
                if (OnPropertyChanged(CNIsExec, _IsExec, value))
                {
                    _IsExec = value;
                    this.SetFieldChanged(CNIsExec); 
                }
            }
        }
        
        /// <summary>
        /// Nullable execution timestamp; null means not recorded.
        /// </summary>
        private DateTime? _ExecTime;

        /// <summary>
        /// [字段]执行时间
        /// </summary>
        [Entitys.EntityAttribute(@"ExecTime",39,false)]
        public DateTime? ExecTime
        {
            get { return _ExecTime; }
            set
            {
                if (OnPropertyChanged(CNExecTime, _ExecTime, value))
                {
                    _ExecTime = value;
                    this.SetFieldChanged(CNExecTime); 
                }
            }
        }
        
        /// <summary>
        /// Optional executor id, paired with ExecUserName.
        /// </summary>
        private string _ExecUserId;

        /// <summary>
        /// [字段]执行人Id
        /// </summary>
        [Entitys.EntityAttribute(@"ExecUserId",40,false)]
        public string ExecUserId
        {
            get { return _ExecUserId; }
            set
            {
                if (OnPropertyChanged(CNExecUserId, _ExecUserId, value))
                {
                    _ExecUserId = value;
                    this.SetFieldChanged(CNExecUserId); 
                }
            }
        }
        
        /// <summary>
        /// Display name paired with ExecUserId; set independently.
        /// </summary>
        private string _ExecUserName;

        /// <summary>
        /// [字段]执行人员名称
        /// </summary>
        [Entitys.EntityAttribute(@"ExecUserName",41,false)]
        public string ExecUserName
        {
            get { return _ExecUserName; }
            set
            {
                if (OnPropertyChanged(CNExecUserName, _ExecUserName, value))
                {
                    _ExecUserName = value;
                    this.SetFieldChanged(CNExecUserName); 
                }
            }
        }
        
        /// <summary>
        /// First of ten spare text columns Ext01 to Ext10, all optional with flag false; this one
        /// is documented as holding an order subtype id.
        /// </summary>
        private string _Ext01;
        /// <summary>
        /// 医嘱子类ID
        /// </summary>
        [Entitys.EntityAttribute(@"Ext01",42,false)]
        public string Ext01
        {
            get { return _Ext01; }
            set
            {
                if (OnPropertyChanged(CNExt01, _Ext01, value))
                {
                    _Ext01 = value;
                    this.SetFieldChanged(CNExt01); 
                }
            }
        }
        
        /// <summary>
        /// Spare column with no documented use; the class does not read it.
        /// </summary>
        private string _Ext02;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext02",43,false)]
        public string Ext02
        {
            get { return _Ext02; }
            set
            {
                if (OnPropertyChanged(CNExt02, _Ext02, value))
                {
                    _Ext02 = value;
                    this.SetFieldChanged(CNExt02); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; no logic in this class reads or writes it apart from its own property.
        /// </summary>
        private string _Ext03;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext03",44,false)]
        public string Ext03
        {
            get { return _Ext03; }
            set
            {
                if (OnPropertyChanged(CNExt03, _Ext03, value))
                {
                    _Ext03 = value;
                    this.SetFieldChanged(CNExt03); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; optional and stored as given.
        /// </summary>
        private string _Ext04;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext04",45,false)]
        public string Ext04
        {
            get { return _Ext04; }
            set
            {
                if (OnPropertyChanged(CNExt04, _Ext04, value))
                {
                    _Ext04 = value;
                    this.SetFieldChanged(CNExt04); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; optional and stored as given.
        /// </summary>
        private string _Ext05;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext05",46,false)]
        public string Ext05
        {
            get { return _Ext05; }
            set
            {
                if (OnPropertyChanged(CNExt05, _Ext05, value))
                {
                    _Ext05 = value;
                    this.SetFieldChanged(CNExt05); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; optional and stored as given.
        /// </summary>
        private string _Ext06;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext06",47,false)]
        public string Ext06
        {
            get { return _Ext06; }
            set
            {
                if (OnPropertyChanged(CNExt06, _Ext06, value))
                {
                    _Ext06 = value;
                    this.SetFieldChanged(CNExt06); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; optional and stored as given.
        /// </summary>
        private string _Ext07;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext07",48,false)]
        public string Ext07
        {
            get { return _Ext07; }
            set
            {
                if (OnPropertyChanged(CNExt07, _Ext07, value))
                {
                    _Ext07 = value;
                    this.SetFieldChanged(CNExt07); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; optional and stored as given.
        /// </summary>
        private string _Ext08;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext08",49,false)]
        public string Ext08
        {
            get { return _Ext08; }
            set
            {
                if (OnPropertyChanged(CNExt08, _Ext08, value))
                {
                    _Ext08 = value;
                    this.SetFieldChanged(CNExt08); 
                }
            }
        }
        
        /// <summary>
        /// Spare column; optional and stored as given.
        /// </summary>
        private string _Ext09;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext09",50,false)]
        public string Ext09
        {
            get { return _Ext09; }
            set
            {
                if (OnPropertyChanged(CNExt09, _Ext09, value))
                {
                    _Ext09 = value;
                    this.SetFieldChanged(CNExt09); 
                }
            }
        }
        
        /// <summary>
        /// Last spare column, ordinal 51; the audit columns follow it.
        /// </summary>
        private string _Ext10;

        /// <summary>
        /// [字段]空
        /// </summary>
        [Entitys.EntityAttribute(@"Ext10",51,false)]
        public string Ext10
        {
            get { return _Ext10; }
            set
            {
                if (OnPropertyChanged(CNExt10, _Ext10, value))
                {
                    _Ext10 = value;
                    this.SetFieldChanged(CNExt10); 
                }
            }
        }
        
        /// <summary>
        /// General remark, separate from OrderRemark and CancelRemark.
        /// </summary>
        private string _Remark;

        /// <summary>
        /// [字段]备注
        /// </summary>
        [Entitys.EntityAttribute(@"Remark",52,false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    this.SetFieldChanged(CNRemark); 
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime that this class never assigns, so a new instance holds
        /// default(DateTime) until a value is set; the doc comment's default time is not applied
        /// here.
        /// </summary>
        private DateTime _AddTime;

        /// <summary>
        /// [字段]添加时间
        /// [约束]不能为空，默认系统时间
        /// </summary>
        [Entitys.EntityAttribute(@"AddTime",53,true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // Because AddTime is a value type, an unset instance still holds a value, so
                // OnPropertyChanged compares against default(DateTime) on the first assignment.
                if (OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    _AddTime = value;
                    this.SetFieldChanged(CNAddTime); 
                }
            }
        }
        
        /// <summary>
        /// Audit column for the creating user; nothing here fills it.
        /// </summary>
        private string _AddUserId;

        /// <summary>
        /// [字段]添加用户
        /// </summary>
        [Entitys.EntityAttribute(@"AddUserId",54,false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    _AddUserId = value;
                    this.SetFieldChanged(CNAddUserId); 
                }
            }
        }
        
        /// <summary>
        /// Audit column for the creating machine; nothing here fills it.
        /// </summary>
        private string _AddHost;

        /// <summary>
        /// [字段]添加计算机
        /// </summary>
        [Entitys.EntityAttribute(@"AddHost",55,false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    _AddHost = value;
                    this.SetFieldChanged(CNAddHost); 
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike AddTime; null means no later change has been recorded. The class does
        /// not update it when other properties change.
        /// </summary>
        private DateTime? _LastTime;

        /// <summary>
        /// [字段]最后操作时间
        /// </summary>
        [Entitys.EntityAttribute(@"LastTime",56,false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    _LastTime = value;
                    this.SetFieldChanged(CNLastTime); 
                }
            }
        }
        
        /// <summary>
        /// Audit column for the last machine; set only through this property.
        /// </summary>
        private string _LastHost;

        /// <summary>
        /// [字段]操作计算机
        /// </summary>
        [Entitys.EntityAttribute(@"LastHost",57,false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    _LastHost = value;
                    this.SetFieldChanged(CNLastHost); 
                }
            }
        }
        
        /// <summary>
        /// Final mapped column, ordinal 58, matching the last CN constant; audit values are set
        /// only through this property.
        /// </summary>
        private string _LastUserId;

        /// <summary>
        /// [字段]最后操作用户
        /// </summary>
        [Entitys.EntityAttribute(@"LastUserId",58,false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    _LastUserId = value;
                    this.SetFieldChanged(CNLastUserId); 
                }
            }
        }
    }
}
