/*
 * Represents one stock-in record of the Sto_In table: the receiving warehouse, an in-type code
 * with its display name, buy-price and sell-price totals, the supplier, plus cancellation and
 * audit columns. All 23 properties share one setter pattern from EntityBase. If OnPropertyChanged
 * refuses a value, the setter returns without storing it. Otherwise the backing field is assigned
 * and SetFieldChanged records the column name. The CN constants feed both the EntityAttribute
 * mapping and this tracking, with positions 0 through 22 in declaration order. Cancellation is a
 * flag plus a time column and a user column, each set on its own; nothing here removes a record.
 */
using System;
using EvtaVia.ORM.Entitys;


namespace His.DBModel
{
    /// <summary>
    /// 数据表[Sto_In]实体对象
    /// </summary>
    public class Sto_In : EntityBase
    {
        /// <summary>
        /// [ID]
        /// </summary>
        public const string CNId = "Id";
        private string _Id;
        /// <summary>
        /// Id is the only primary-key column. Every column from 0 to 10 passes true as the third
        /// attribute argument. SupplierBNo at 11 and the later columns omit it, except IsCancel and
        /// AddTime.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The value is checked before the assignment. A refused value leaves _Id and the
                // set of changed fields as they were.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                base.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// [医院ID]
        /// </summary>
        public const string CNHosId = "HosId";
        private string _HosId;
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
        /// 入库类型
        /// </summary>
        public const string CNRecordType = "RecordType";
        /// <summary>
        /// The in-type is a bare int. No enumeration or range check applies here, so any int,
        /// including 0 or a negative number, is stored if OnPropertyChanged accepts it.
        /// </summary>
        private int _RecordType;
        [EntityAttribute(CNRecordType, 2, true)]
        public int RecordType
        {
            get { return _RecordType; }
            set
            {
                if (!OnPropertyChanged(CNRecordType, _RecordType, value)) return;
                _RecordType = value;
                base.SetFieldChanged(CNRecordType);
            }
        }

        /// <summary>
        /// 入库类型名称
        /// </summary>
        public const string CNRecordTypeName = "RecordTypeName";
        private string _RecordTypeName;
        /// <summary>
        /// The type name is stored beside RecordType, not looked up from it. The two can disagree
        /// unless both are assigned together.
        /// </summary>
        [EntityAttribute(CNRecordTypeName, 3, true)]
        public string RecordTypeName
        {
            get { return _RecordTypeName; }
            set
            {
                if (!OnPropertyChanged(CNRecordTypeName, _RecordTypeName, value)) return;
                _RecordTypeName = value;
                base.SetFieldChanged(CNRecordTypeName);
            }
        }

         
        /// <summary>
        /// 仓库ID
        /// </summary>
        public const string CNDeptId = "DeptId";
        private string _DeptId;
        /// <summary>
        /// DeptId and DeptName at positions 4 and 5 are set separately, like the supplier id and
        /// name further down.
        /// </summary>
        [EntityAttribute(CNDeptId, 4, true)]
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
        [EntityAttribute(CNDeptName, 5, true)]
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
        /// 入库单号
        /// </summary>
        public const string CNBNo = "BNo";
        private string _BNo;
        [EntityAttribute(CNBNo, 6, true)]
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
        /// 入库金额总额(单位:元)
        /// (进价)
        /// </summary>
        public const string CNBuyAmount = "BuyAmount";
        private decimal _BuyAmount;
        /// <summary>
        /// The buy-price total is a stored value that this class never computes. It is 0 on a new
        /// entity until assigned.
        /// </summary>
        [EntityAttribute(CNBuyAmount, 7, true)]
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
        /// 入库金额总额(单位:元)
        /// (售价)
        /// </summary>
        public const string CNSellAmount = "SellAmount";
        private decimal _SellAmount;
        /// <summary>
        /// Kept separate from BuyAmount. A receipt with a buy total of 80.00 and a sell total of
        /// 100.00 stores both numbers as given, and no margin is derived from them.
        /// </summary>
        [EntityAttribute(CNSellAmount, 8, true)]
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
        /// 供应商ID
        /// </summary>
        public const string CNSupplierId = "SupplierId";
        private string _SupplierId;
        /// <summary>
        /// SupplierId and SupplierName have independent setters. Changing the id does not clear or
        /// refresh the name.
        /// </summary>
        [EntityAttribute(CNSupplierId, 9, true)]
        public string SupplierId
        {
            get { return _SupplierId; }
            set
            {
                if (!OnPropertyChanged(CNSupplierId, _SupplierId, value)) return;
                _SupplierId = value;
                base.SetFieldChanged(CNSupplierId);
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public const string CNSupplierName = "SupplierName";
        private string _SupplierName;
        [EntityAttribute(CNSupplierName, 10, true)]
        public string SupplierName
        {
            get { return _SupplierName; }
            set
            {
                if (!OnPropertyChanged(CNSupplierName, _SupplierName, value)) return;
                _SupplierName = value;
                base.SetFieldChanged(CNSupplierName);
            }
        }

        /// <summary>
        /// 供应商商品单号
        /// </summary>
        public const string CNSupplierBNo = "SupplierBNo";
        private string _SupplierBNo;
        /// <summary>
        /// SupplierBNo omits the third attribute argument that SupplierId and SupplierName pass,
        /// and it stays null until assigned.
        /// </summary>
        [EntityAttribute(CNSupplierBNo, 11)]
        public string SupplierBNo
        {
            get { return _SupplierBNo; }
            set
            {
                if (!OnPropertyChanged(CNSupplierBNo, _SupplierBNo, value)) return;
                _SupplierBNo = value;
                base.SetFieldChanged(CNSupplierBNo);
            }
        }

        /// <summary>
        /// 是否已作废
        /// </summary>
        public const string CNIsCancel = "IsCancel";
        private bool _IsCancel;
        /// <summary>
        /// IsCancel starts false. Setting it to true does not fill CancelTime or CancelId, which
        /// have their own setters and must be assigned separately.
        /// </summary>
        [EntityAttribute(CNIsCancel, 12, true)]
        public bool IsCancel
        {
            get { return _IsCancel; }
            set
            {
                if (!OnPropertyChanged(CNIsCancel, _IsCancel, value)) return;
                _IsCancel = value;
                base.SetFieldChanged(CNIsCancel);
            }
        }

        /// <summary>
        /// 作废时间
        /// </summary>
        public const string CNCancelTime = "CancelTime";
        private DateTime? _CancelTime;
        /// <summary>
        /// Nullable, so a record that was never cancelled can leave this column null.
        /// </summary>
        [EntityAttribute(CNCancelTime, 13)]
        public DateTime? CancelTime
        {
            get { return _CancelTime; }
            set
            {
                if (!OnPropertyChanged(CNCancelTime, _CancelTime, value)) return;
                _CancelTime = value;
                base.SetFieldChanged(CNCancelTime);
            }
        }

        /// <summary>
        /// 作废人ID
        /// </summary>
        public const string CNCancelId = "CancelId";
        private string _CancelId;
        /// <summary>
        /// CancelId is a plain string column. No check here requires it to be set when IsCancel is
        /// true.
        /// </summary>
        [EntityAttribute(CNCancelId, 14)]
        public string CancelId
        {
            get { return _CancelId; }
            set
            {
                if (!OnPropertyChanged(CNCancelId, _CancelId, value)) return;
                _CancelId = value;
                base.SetFieldChanged(CNCancelId);
            }
        }

        /// <summary>
        /// 经办人ID
        /// </summary>
        public const string CNOperator = "Operator";
        private string _Operator;
        /// <summary>
        /// Operator and Remark are optional text columns at positions 15 and 16, without the third
        /// attribute argument.
        /// </summary>
        [EntityAttribute(CNOperator, 15)]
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
        [EntityAttribute(CNRemark, 16)]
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
        /// [添加时间]
        /// </summary>
        public const string CNAddTime = "AddTime";
        private DateTime _AddTime;
        /// <summary>
        /// Not nullable, unlike CancelTime and LastTime. If never assigned it holds
        /// DateTime.MinValue.
        /// </summary>
        [EntityAttribute(CNAddTime, 17, true)]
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
        /// [添加用户ID]
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        private string _AddUserId;
        /// <summary>
        /// AddUserId and AddHost are set independently of AddTime. Filling one leaves the others as
        /// they were.
        /// </summary>
        [EntityAttribute(CNAddUserId, 18)]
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
        /// [添加机器名]
        /// </summary>
        public const string CNAddHost = "AddHost";
        private string _AddHost;
        [EntityAttribute(CNAddHost, 19)]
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
        /// [最后修改时间]
        /// </summary>
        public const string CNLastTime = "LastTime";
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime, LastHost and LastUserId are three separate columns and setters. Assigning one
        /// does not update the other two.
        /// </summary>
        [EntityAttribute(CNLastTime, 20)]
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
        /// [最后修改机器名]
        /// </summary>
        public const string CNLastHost = "LastHost";
        private string _LastHost;
        [EntityAttribute(CNLastHost, 21)]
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
        /// [最后修改用户ID]
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        private string _LastUserId;
        [EntityAttribute(CNLastUserId, 22)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // The check comes first, so a refused value leaves _LastUserId and the set of
                // changed fields untouched, the same as in every other setter of this class.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                base.SetFieldChanged(CNLastUserId);
            }
        }
    }
}
