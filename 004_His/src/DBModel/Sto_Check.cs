/*
 * Maps one stock-check record to the Sto_Check table through the EvtaVia ORM. Each column is a
 * private backing field behind a property, and that property's EntityAttribute gives the column
 * name and its position. Every setter runs the same three steps. It asks OnPropertyChanged from
 * EntityBase whether to accept the new value and stores it only when that call returns true. It
 * then records the column name with SetFieldChanged. The CN constants supply the names for both
 * the attributes and the change-tracking calls, so renaming a column means changing its constant.
 * The class computes nothing: totals, flags and times are stored exactly as assigned.
 */
using System;
using EvtaVia.ORM.Entitys;


namespace His.DBModel
{
    /// <summary>
    /// 数据表[Sto_Check]实体对象
    /// </summary>
    public class Sto_Check : EntityBase
    {
        /// <summary>
        /// 盘点记录ID
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// Backing field read directly by the getter. Code inside the class that writes it without
        /// going through the setter would skip both OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _Id;
        /// <summary>
        /// IsPrimaryKey appears on this attribute alone, making Id the key column. Its position 0
        /// starts a sequence that runs without gaps to 21 at LastUserId.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // When OnPropertyChanged returns false, the setter exits before touching the
                // field. The old value stays and the column is not reported to SetFieldChanged.
                // This early return is the only point where a value can be refused.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Called after the assignment, so anything SetFieldChanged does already sees the
                // new value in _Id.
                base.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 医院ID
        /// </summary>
        public const string CNHosId = "HosId";
        private string _HosId;
        /// <summary>
        /// Columns 0 through 12, plus AddTime at 16, pass true as the third attribute argument.
        /// SaveTime, Operator, Remark, AddUserId, AddHost and the three Last columns omit it.
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                base.SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public const string CNDeptId = "DeptId";
        private string _DeptId;
        /// <summary>
        /// DeptId and DeptName are separate columns with separate setters. Nothing here keeps the
        /// name in step with the id, so both have to be assigned.
        /// </summary>
        [EntityAttribute(CNDeptId, 2, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                base.SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public const string CNDeptName = "DeptName";
        private string _DeptName;
        [EntityAttribute(CNDeptName, 3, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                base.SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// 盘点批次单号
        /// </summary>
        public const string CNBNo = "BNo";
        private string _BNo;
        [EntityAttribute(CNBNo, 4, true)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
                if (!OnPropertyChanged(CNBNo, _BNo, value)) return;
                _BNo = value;
                base.SetFieldChanged(CNBNo);
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public const string CNCaption = "Caption";
        private string _Caption;
        [EntityAttribute(CNCaption, 5, true)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (!OnPropertyChanged(CNCaption, _Caption, value)) return;
                _Caption = value;
                base.SetFieldChanged(CNCaption);
            }
        }

        /// <summary>
        /// 原进价总金额(单位:元)
        /// </summary>
        public const string CNBuyAmountSrc = "BuyAmountSrc";
        /// <summary>
        /// decimal keeps amounts in exact base 10, so a value such as 12.35 adds without binary
        /// rounding. On a new entity the amount is 0 until something assigns it.
        /// </summary>
        private decimal _BuyAmountSrc;
        [EntityAttribute(CNBuyAmountSrc, 6, true)]
        public decimal BuyAmountSrc
        {
            get { return _BuyAmountSrc; }
            set
            {
                if (!OnPropertyChanged(CNBuyAmountSrc, _BuyAmountSrc, value)) return;
                _BuyAmountSrc = value;
                base.SetFieldChanged(CNBuyAmountSrc);
            }
        }

        /// <summary>
        /// 现进价总金额(单位:元)
        /// </summary>
        public const string CNBuyAmountNew = "BuyAmountNew";
        /// <summary>
        /// Stored on its own like the other totals. Changing BuyAmountSrc does not alter this
        /// value.
        /// </summary>
        private decimal _BuyAmountNew;
        [EntityAttribute(CNBuyAmountNew, 7, true)]
        public decimal BuyAmountNew
        {
            get { return _BuyAmountNew; }
            set
            {
                if (!OnPropertyChanged(CNBuyAmountNew, _BuyAmountNew, value)) return;
                _BuyAmountNew = value;
                base.SetFieldChanged(CNBuyAmountNew);
            }
        }

        /// <summary>
        /// 盘货进价总金额(单位:元)
        /// </summary>
        public const string CNBuyAmount = "BuyAmount";
        /// <summary>
        /// BuyAmountSrc, BuyAmountNew and BuyAmount are three independent stored totals. None is
        /// derived from another in this class, so whatever produces them has to write all three.
        /// </summary>
        private decimal _BuyAmount;
        [EntityAttribute(CNBuyAmount, 8, true)]
        public decimal BuyAmount
        {
            get { return _BuyAmount; }
            set
            {
                if (!OnPropertyChanged(CNBuyAmount, _BuyAmount, value)) return;
                _BuyAmount = value;
                base.SetFieldChanged(CNBuyAmount);
            }
        }

        /// <summary>
        /// 原销售总金额(单位:元)
        /// </summary>
        public const string CNSellAmountSrc = "SellAmountSrc";
        private decimal _SellAmountSrc;
        [EntityAttribute(CNSellAmountSrc, 9, true)]
        public decimal SellAmountSrc
        {
            get { return _SellAmountSrc; }
            set
            {
                if (!OnPropertyChanged(CNSellAmountSrc, _SellAmountSrc, value)) return;
                _SellAmountSrc = value;
                base.SetFieldChanged(CNSellAmountSrc);
            }
        }

        /// <summary>
        /// 现销售总金额(单位:元)
        /// </summary>
        public const string CNSellAmountNew = "SellAmountNew";
        private decimal _SellAmountNew;
        [EntityAttribute(CNSellAmountNew, 10, true)]
        public decimal SellAmountNew
        {
            get { return _SellAmountNew; }
            set
            {
                if (!OnPropertyChanged(CNSellAmountNew, _SellAmountNew, value)) return;
                _SellAmountNew = value;
                base.SetFieldChanged(CNSellAmountNew);
            }
        }

        /// <summary>
        /// 盘货销售总金额(单位:元)
        /// </summary>
        public const string CNSellAmount = "SellAmount";
        /// <summary>
        /// The sell totals follow the same pattern as the buy totals. SellAmountSrc, SellAmountNew
        /// and SellAmount are each assigned separately and never recalculated here.
        /// </summary>
        private decimal _SellAmount;
        [EntityAttribute(CNSellAmount, 11, true)]
        public decimal SellAmount
        {
            get { return _SellAmount; }
            set
            {
                if (!OnPropertyChanged(CNSellAmount, _SellAmount, value)) return;
                _SellAmount = value;
                base.SetFieldChanged(CNSellAmount);
            }
        }

        /// <summary>
        /// 是否保存
        /// </summary>
        public const string CNIsSave = "IsSave";
        /// <summary>
        /// A new entity starts with false, the default for bool. No setter links IsSave to
        /// SaveTime, so assigning one leaves the other unchanged.
        /// </summary>
        private bool _IsSave;
        [EntityAttribute(CNIsSave, 12, true)]
        public bool IsSave
        {
            get { return _IsSave; }
            set
            {
                if (!OnPropertyChanged(CNIsSave, _IsSave, value)) return;
                _IsSave = value;
                base.SetFieldChanged(CNIsSave);
            }
        }

        /// <summary>
        /// 保存时间
        /// </summary>
        public const string CNSaveTime = "SaveTime";
        /// <summary>
        /// Nullable, so a record can carry no save time at all. This differs from AddTime, which
        /// always holds some DateTime value.
        /// </summary>
        private DateTime? _SaveTime;
        [EntityAttribute(CNSaveTime, 13)]
        public DateTime? SaveTime
        {
            get { return _SaveTime; }
            set
            {
                // The nullable and value-typed columns use the same OnPropertyChanged call as the
                // string columns, so here the old or new argument may be null.
                if (!OnPropertyChanged(CNSaveTime, _SaveTime, value)) return;
                _SaveTime = value;
                base.SetFieldChanged(CNSaveTime);
            }
        }

        /// <summary>
        /// 盘库人员ID
        /// </summary>
        public const string CNOperator = "Operator";
        private string _Operator;
        /// <summary>
        /// Operator and the columns after it, apart from AddTime, omit the third attribute
        /// argument.
        /// </summary>
        [EntityAttribute(CNOperator, 14)]
        public string Operator
        {
            get { return _Operator; }
            set
            {
                if (!OnPropertyChanged(CNOperator, _Operator, value)) return;
                _Operator = value;
                base.SetFieldChanged(CNOperator);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        private string _Remark;
        [EntityAttribute(CNRemark, 15)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                base.SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// Not nullable. If never assigned it holds DateTime.MinValue, which the entity cannot tell
        /// apart from a value that was set on purpose.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute(CNAddTime, 16, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                base.SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// 添加用户ID
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        private string _AddUserId;
        /// <summary>
        /// AddUserId and AddHost are plain strings set independently of AddTime. Filling one does
        /// not fill the others.
        /// </summary>
        [EntityAttribute(CNAddUserId, 17)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                base.SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// 添加机器名
        /// </summary>
        public const string CNAddHost = "AddHost";
        private string _AddHost;
        [EntityAttribute(CNAddHost, 18)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                base.SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public const string CNLastTime = "LastTime";
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime, LastHost and LastUserId are three columns with their own setters. None of them
        /// updates the other two.
        /// </summary>
        [EntityAttribute(CNLastTime, 19)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                base.SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>
        /// 最后修改机器名
        /// </summary>
        public const string CNLastHost = "LastHost";
        private string _LastHost;
        [EntityAttribute(CNLastHost, 20)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                base.SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// 最后修改用户ID
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        private string _LastUserId;
        [EntityAttribute(CNLastUserId, 21)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // As in every setter of this class, a refused value leaves both _LastUserId and
                // the set of changed fields untouched.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                base.SetFieldChanged(CNLastUserId);
            }
        }

    }
}
