/*
 * Holds one header row for miscellaneous stock movements as an ORM entity derived from EntityBase,
 * with twenty-two backing fields. Each is exposed through a property whose Entity attribute names
 * the column by its CN constant and numbers it from 0 to 21. Reads return the field directly. A
 * write takes effect only when the base class's OnPropertyChanged returns true for the column
 * name, old value and new value; the field is then assigned and the column passed to
 * SetFieldChanged. No property computes, validates or updates another, so totals, names and audit
 * data all come from the caller.
 */
using System;
using EvtaVia.ORM.Entitys;
namespace His.DBModel
{
    /// <summary>
    /// 其他出入库主表(借药，报损，报溢，耗材...)
    /// </summary>
    public class Sto_OtherInOut : EntityBase
    {
        /// <summary>
        /// The empty constructor leaves strings null, RecordType and both amounts at 0, AddTime at
        /// DateTime.MinValue and LastTime null, and reports no column as changed.
        /// </summary>
        public Sto_OtherInOut() { }
        #region 属性
        /// <summary>
        /// These fields change only through the setters below; a direct assignment would bypass
        /// OnPropertyChanged and SetFieldChanged and leave the change unrecorded.
        /// </summary>
        private string _Id;
        private string _HosId;
        /// <summary>
        /// DeptId/DeptName and ToDeptId/ToDeptName are two separate id-name pairs. No setter keeps
        /// a name in step with its id or compares the two departments, so both pairs may name the
        /// same department.
        /// </summary>
        private string _DeptId;
        private string _DeptName;
        private string _ToDeptId;
        private string _ToDeptName;
        /// <summary>
        /// OtherTypeId and OtherTypeName, like RecordType and RecordTypeName, are stored
        /// independently; changing the id leaves the name as it was.
        /// </summary>
        private string _OtherTypeId;
        private string _OtherTypeName;
        private int _RecordType;
        private string _RecordTypeName;
        /// <summary>
        /// BNo is stored as given, with no uniqueness or format check in this class.
        /// </summary>
        private string _BNo;
        private string _Caption;
        /// <summary>
        /// BuyAmount and SellAmount are not computed from any other data in this class; the caller
        /// assigns whatever totals it calculates.
        /// </summary>
        private decimal _BuyAmount;
        private decimal _SellAmount;
        private string _Operator;
        private string _Remark;
        /// <summary>
        /// AddTime is non-nullable and reads as DateTime.MinValue until assigned, while LastTime is
        /// nullable and stays null until a modification time is written.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// 明细唯一Id
        /// </summary>
        [Entity(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is the primary-key column, marked with IsPrimaryKey = true; nothing here
            // generates it, so it stays null until the caller assigns one.
            get { return _Id; }
            // On a true result, the field is set before SetFieldChanged marks the column, so the
            // new value is already readable when the column is marked. On false, both steps are
            // skipped and the old value stays.
            set { if (OnPropertyChanged(CNId, _Id, value)) { _Id = value; SetFieldChanged(CNId); } }
        }
        /// <summary>
        /// 医院Id
        /// </summary>
        [Entity(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set { if (OnPropertyChanged(CNHosId, _HosId, value)) { _HosId = value; SetFieldChanged(CNHosId); } }
        }
        /// <summary>
        /// 科室ID
        /// </summary>
        [Entity(CNDeptId, 2, true)]
        public string DeptId
        {
            get { return _DeptId; }
            // DeptId is marked changed on its own; DeptName keeps its old value, unmarked, unless
            // its setter is also called.
            set { if (OnPropertyChanged(CNDeptId, _DeptId, value)) { _DeptId = value; SetFieldChanged(CNDeptId); } }
        }
        /// <summary>
        /// 科室名称
        /// </summary>
        [Entity(CNDeptName, 3, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set { if (OnPropertyChanged(CNDeptName, _DeptName, value)) { _DeptName = value; SetFieldChanged(CNDeptName); } }
        }
        /// <summary>
        /// 发出科室ID
        /// </summary>
        [Entity(CNToDeptId, 4, false)]
        public string ToDeptId
        {
            get { return _ToDeptId; }
            // A null ToDeptId goes through the same gated write, because this setter has no null
            // check.
            set { if (OnPropertyChanged(CNToDeptId, _ToDeptId, value)) { _ToDeptId = value; SetFieldChanged(CNToDeptId); } }
        }
        /// <summary>
        /// 发出科室名称
        /// </summary>
        [Entity(CNToDeptName, 5, false)]
        public string ToDeptName
        {
            get { return _ToDeptName; }
            set { if (OnPropertyChanged(CNToDeptName, _ToDeptName, value)) { _ToDeptName = value; SetFieldChanged(CNToDeptName); } }
        }
        /// <summary>
        /// 其他申请类型id
        /// </summary>
        [Entity(CNOtherTypeId, 6, false)]
        public string OtherTypeId
        {
            get { return _OtherTypeId; }
            set { if (OnPropertyChanged(CNOtherTypeId, _OtherTypeId, value)) { _OtherTypeId = value; SetFieldChanged(CNOtherTypeId); } }
        }
        /// <summary>
        /// 其他申请类型
        /// </summary>
        [Entity(CNOtherTypeName, 7, false)]
        public string OtherTypeName
        {
            get { return _OtherTypeName; }
            set { if (OnPropertyChanged(CNOtherTypeName, _OtherTypeName, value)) { _OtherTypeName = value; SetFieldChanged(CNOtherTypeName); } }
        }
        /// <summary>
        /// 出入库类型
        /// </summary>
        [Entity(CNRecordType, 8, true)]
        public int RecordType
        {
            get { return _RecordType; }
            // RecordType is an int with no range check here, so an unset value reads as 0.
            set { if (OnPropertyChanged(CNRecordType, _RecordType, value)) { _RecordType = value; SetFieldChanged(CNRecordType); } }
        }
        /// <summary>
        /// 出入库类型名称
        /// </summary>
        [Entity(CNRecordTypeName, 9, true)]
        public string RecordTypeName
        {
            get { return _RecordTypeName; }
            set { if (OnPropertyChanged(CNRecordTypeName, _RecordTypeName, value)) { _RecordTypeName = value; SetFieldChanged(CNRecordTypeName); } }
        }
        /// <summary>
        /// 申请单据编号
        /// </summary>
        [Entity(CNBNo, 10, true)]
        public string BNo
        {
            get { return _BNo; }
            // Each setter must pass the same CN constant to both OnPropertyChanged and
            // SetFieldChanged; a mismatched pair would mark a different column from the one
            // written.
            set { if (OnPropertyChanged(CNBNo, _BNo, value)) { _BNo = value; SetFieldChanged(CNBNo); } }
        }
        /// <summary>
        /// 单据抬头
        /// </summary>
        [Entity(CNCaption, 11, false)]
        public string Caption
        {
            get { return _Caption; }
            set { if (OnPropertyChanged(CNCaption, _Caption, value)) { _Caption = value; SetFieldChanged(CNCaption); } }
        }
        /// <summary>
        /// 进价金额
        /// </summary>
        [Entity(CNBuyAmount, 12, true)]
        public decimal BuyAmount
        {
            get { return _BuyAmount; }
            // Both amounts keep exact decimal values; neither setter checks the sign or compares
            // one amount with the other.
            set { if (OnPropertyChanged(CNBuyAmount, _BuyAmount, value)) { _BuyAmount = value; SetFieldChanged(CNBuyAmount); } }
        }
        /// <summary>
        /// 售价金额
        /// </summary>
        [Entity(CNSellAmount, 13, true)]
        public decimal SellAmount
        {
            get { return _SellAmount; }
            set { if (OnPropertyChanged(CNSellAmount, _SellAmount, value)) { _SellAmount = value; SetFieldChanged(CNSellAmount); } }
        }
        /// <summary>
        /// 经手人
        /// </summary>
        [Entity(CNOperator, 14, false)]
        public string Operator
        {
            get { return _Operator; }
            // Operator and AddUserId are separate columns, and setting one does not fill the
            // other.
            set { if (OnPropertyChanged(CNOperator, _Operator, value)) { _Operator = value; SetFieldChanged(CNOperator); } }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Entity(CNRemark, 15, false)]
        public string Remark
        {
            get { return _Remark; }
            set { if (OnPropertyChanged(CNRemark, _Remark, value)) { _Remark = value; SetFieldChanged(CNRemark); } }
        }
        /// <summary>
        /// 入库日期
        /// </summary>
        [Entity(CNAddTime, 16, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            // This setter does not stamp AddTime automatically; the caller supplies the time.
            set { if (OnPropertyChanged(CNAddTime, _AddTime, value)) { _AddTime = value; SetFieldChanged(CNAddTime); } }
        }
        /// <summary>
        /// 录入人Id（出库人）
        /// </summary>
        [Entity(CNAddUserId, 17, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)) { _AddUserId = value; SetFieldChanged(CNAddUserId); } }
        }
        /// <summary>
        /// 录入计算机
        /// </summary>
        [Entity(CNAddHost, 18, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set { if (OnPropertyChanged(CNAddHost, _AddHost, value)) { _AddHost = value; SetFieldChanged(CNAddHost); } }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        [Entity(CNLastTime, 19, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            // Writing LastTime does not touch LastHost or LastUserId; the caller sets all three
            // when it records a change.
            set { if (OnPropertyChanged(CNLastTime, _LastTime, value)) { _LastTime = value; SetFieldChanged(CNLastTime); } }
        }
        /// <summary>
        /// 修改计算机
        /// </summary>
        [Entity(CNLastHost, 20, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set { if (OnPropertyChanged(CNLastHost, _LastHost, value)) { _LastHost = value; SetFieldChanged(CNLastHost); } }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [Entity(CNLastUserId, 21, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            // LastUserId closes the ordinal sequence at 21; a new column would take 22 with its
            // own CN constant to keep the numbering contiguous.
            set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)) { _LastUserId = value; SetFieldChanged(CNLastUserId); } }
        }
        #endregion

        #region 字段名称定义
        /// <summary>
        /// 明细唯一Id
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 医院Id
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 科室ID
        /// </summary>
        public const string CNDeptId = "DeptId";
        /// <summary>
        /// 科室名称
        /// </summary>
        public const string CNDeptName = "DeptName";
        /// <summary>
        /// 发出科室ID
        /// </summary>
        public const string CNToDeptId = "ToDeptId";
        /// <summary>
        /// 发出科室名称
        /// </summary>
        public const string CNToDeptName = "ToDeptName";
        /// <summary>
        /// 其他申请类型id
        /// </summary>
        public const string CNOtherTypeId = "OtherTypeId";
        /// <summary>
        /// 其他申请类型
        /// </summary>
        public const string CNOtherTypeName = "OtherTypeName";
        /// <summary>
        /// 出入库类型
        /// </summary>
        public const string CNRecordType = "RecordType";
        /// <summary>
        /// 出入库类型名称
        /// </summary>
        public const string CNRecordTypeName = "RecordTypeName";
        /// <summary>
        /// 申请单据编号
        /// </summary>
        public const string CNBNo = "BNo";
        /// <summary>
        /// 单据抬头
        /// </summary>
        public const string CNCaption = "Caption";
        /// <summary>
        /// 进价金额
        /// </summary>
        public const string CNBuyAmount = "BuyAmount";
        /// <summary>
        /// 售价金额
        /// </summary>
        public const string CNSellAmount = "SellAmount";
        /// <summary>
        /// 经手人
        /// </summary>
        public const string CNOperator = "Operator";
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 入库日期
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 录入人Id（出库人）
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 录入计算机
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 修改日期
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 修改计算机
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 修改人
        /// </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion
    }
}
