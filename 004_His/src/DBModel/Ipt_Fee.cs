/*
 * Holds one inpatient charge row as an entity derived from EntityBase, with sixty-nine mapped
 * properties numbered 0 to 68 in declaration order. Every mapped setter follows the same guarded
 * sequence: OnPropertyChanged receives the column name, the old value and the new value, a false
 * result drops the write, and otherwise the backing field is stored and SetFieldChanged is called
 * with that column name. Each column name is a string constant in the CN region that equals the
 * property name, and it is shared by the attribute and both base calls. Alongside these, a list of
 * scanned trace codes flagged with IsNotField can be read whole as one comma-joined string, or
 * consumed from the front in batches through GetTraceCodes, which changes the list.
 */
using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using His.DBModel;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 住院计费
    /// </summary>
    public class Ipt_Fee : EntityBase
    {
        /// <summary>
        /// 多次扫码合并一条数据
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string TraceCodes
        {
            // The getter builds a new string from the current list contents on every read and
            // caches nothing, so it reflects any codes GetTraceCodes has already removed.
            get
            {
                // The null-conditional turns a null list into a comparison of null with 0, which
                // is false. A null list and an empty list therefore both fall through to the null
                // return, and neither one throws.
                if (TraceCodeList?.Count > 0)
                {
                    // Example: a list holding A1, B2 and C3 reads as "A1,B2,C3", with no trailing
                    // comma and no spaces. A list with a single code returns that code unchanged.
                    return string.Join(",", TraceCodeList);
                }
                // Here "no codes" is signalled by null. GetTraceCodes returns string.Empty in the
                // same situation, so callers that handle both results must check for both.
                return null;
            }
        }

        /// <summary>
        /// 一条记录多个唯一码
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public List<string> TraceCodeList { get; set; }

        /// <summary>
        /// 获取多个扫码字符串并移除前top条
        /// </summary>
        /// <param name="top"></param>
        /// <param name="isRemoveTop"></param>
        /// <returns></returns>
        public string GetTraceCodes(int top, bool isRemoveTop)
        {
            // This is the same null-or-empty guard as the TraceCodes getter. A null list is never
            // touched, so the method neither removes anything nor throws for it.
            if (TraceCodeList?.Count > 0)
            {
                // The join runs here, before any removal, so the returned string is fixed first.
                // Take is lazy, and building the string after RemoveRange would return the codes
                // that had shifted to the front instead. A top of zero or less yields an empty
                // string, and a top larger than the count takes every code.
                var codeStr = string.Join(",", TraceCodeList.Take(top));
                // When isRemoveTop is false the list is left as it was, so repeated calls with the
                // same top keep returning the same leading codes.
                if (isRemoveTop)
                {
                    // The removal count is capped at Count, so every returned code is removed.
                    // Example: with codes a, b, c and top = 3, the method returns "a,b,c" and
                    // leaves none. With top = 1 it returns "a" and leaves b, c.
                    if (top > TraceCodeList.Count) top = TraceCodeList.Count;
                    // Precondition: when isRemoveTop is true, top must not be negative, because
                    // RemoveRange throws ArgumentOutOfRangeException for a negative count. A top
                    // of zero removes nothing.
                    TraceCodeList.RemoveRange(0, top);
                }
                // Batch example with removal: for codes a, b, c, d, e and top = 2, successive
                // calls return "a,b", then "c,d", then "e". After that the list is empty, and the
                // next call takes the string.Empty path below.
                return codeStr;
            }
            // This path is reached for a null or empty list. Unlike the TraceCodes getter it
            // returns string.Empty, not null, so its result can be concatenated without a null
            // check.
            return string.Empty;
        }

        /// <summary>
        /// Backing field for the key column. The attribute on Id is the only one in this class that
        /// sets IsPrimaryKey, and it carries index 0, the first in the numbered sequence.
        /// </summary>
        private string _Id;

        /// <summary>
        /// 主键ID
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Getters in this class return the backing field directly. Reading a property never
            // calls into the base class and never marks a change.
            get
            {
                return _Id;
            }
            set
            {
                // OnPropertyChanged is called before the store so it can still see the old value
                // next to the new one. When it returns false the setter exits, and both the field
                // and the change record stay untouched. This guard, store, record order is
                // repeated in every mapped setter below.
                if (!OnPropertyChanged(CNId, _Id, value)) { return; }
                // The store happens only after the guard has passed. Moving it above the
                // OnPropertyChanged call would hand that call the new value in place of the old
                // one.
                _Id = value;
                // SetFieldChanged is keyed by CNId, the same string the attribute uses. Renaming
                // the constant changes the attribute and both base calls together.
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// String backing fields such as this one start as null. Nothing in this class supplies a
        /// default, so a row holds null here until a caller or a load sets it.
        /// </summary>
        private string _HosId;

        /// <summary>
        /// 医院ID
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            set
            {
                // The old and new values go to OnPropertyChanged as they are, without trimming or
                // checking. Any string, including null or empty, reaches the guard unchanged.
                if (!OnPropertyChanged(CNHosId, _HosId, value)) { return; }
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// An int column, so an unset instance reads 0. No range check exists in this class, and
        /// any integer is passed on to OnPropertyChanged.
        /// </summary>
        private int _FeeSource;

        /// <summary>
        /// 来源
        /// </summary>
        [EntityAttribute(CNFeeSource, 2, true)]
        public int FeeSource
        {
            get
            {
                return _FeeSource;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeSource, _FeeSource, value)) { return; }
                _FeeSource = value;
                SetFieldChanged(CNFeeSource);
            }
        }

        /// <summary>
        /// An int column like FeeSource, defaulting to 0. Its numeric codes are not interpreted
        /// anywhere in this class.
        /// </summary>
        private int _OrderType;

        /// <summary>
        /// 医嘱类型
        /// </summary>
        [EntityAttribute(CNOrderType, 3, true)]
        public int OrderType
        {
            get
            {
                return _OrderType;
            }
            set
            {
                if (!OnPropertyChanged(CNOrderType, _OrderType, value)) { return; }
                _OrderType = value;
                SetFieldChanged(CNOrderType);
            }
        }

        /// <summary>
        /// The numeric item type and the OrderItemTypeName text below are separate columns. Setting
        /// one never updates the other, so callers must keep the pair consistent.
        /// </summary>
        private int _OrderItemType;

        /// <summary>
        /// 医嘱项目类型
        /// </summary>
        [EntityAttribute(CNOrderItemType, 4, true)]
        public int OrderItemType
        {
            get
            {
                return _OrderItemType;
            }
            set
            {
                if (!OnPropertyChanged(CNOrderItemType, _OrderItemType, value)) { return; }
                _OrderItemType = value;
                SetFieldChanged(CNOrderItemType);
            }
        }

        /// <summary>
        /// This text column is stored on its own and is never looked up from OrderItemType here.
        /// </summary>
        private string _OrderItemTypeName;

        /// <summary>
        /// 医嘱项目类型名称
        /// </summary>
        [EntityAttribute(CNOrderItemTypeName, 5, false)]
        public string OrderItemTypeName
        {
            get
            {
                return _OrderItemTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNOrderItemTypeName, _OrderItemTypeName, value)) { return; }
                _OrderItemTypeName = value;
                SetFieldChanged(CNOrderItemTypeName);
            }
        }

        /// <summary>
        /// OrderId and OrderSplitId below are independent columns. The class does not relate one to
        /// the other or check that both are present.
        /// </summary>
        private string _OrderId;

        /// <summary>
        /// 医嘱ID
        /// </summary>
        [EntityAttribute(CNOrderId, 6, true)]
        public string OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                if (!OnPropertyChanged(CNOrderId, _OrderId, value)) { return; }
                _OrderId = value;
                SetFieldChanged(CNOrderId);
            }
        }

        /// <summary>
        /// This string starts null. Because its setter shares the guarded pattern, a write rejected
        /// by OnPropertyChanged leaves the previous split id in place.
        /// </summary>
        private string _OrderSplitId;

        /// <summary>
        /// 医嘱分割ID
        /// </summary>
        [EntityAttribute(CNOrderSplitId, 7, false)]
        public string OrderSplitId
        {
            get
            {
                return _OrderSplitId;
            }
            set
            {
                if (!OnPropertyChanged(CNOrderSplitId, _OrderSplitId, value)) { return; }
                _OrderSplitId = value;
                SetFieldChanged(CNOrderSplitId);
            }
        }

        /// <summary>
        /// FeeTime is a non-nullable DateTime, so until it is set it holds DateTime.MinValue.
        /// ExecTime, CancelTime, SettleTime and LastTime are nullable and start as null instead.
        /// </summary>
        private DateTime _FeeTime;

        /// <summary>
        /// 计费时间
        /// </summary>
        [EntityAttribute(CNFeeTime, 8, true)]
        public DateTime FeeTime
        {
            get
            {
                return _FeeTime;
            }
            set
            {
                // Because the field is a DateTime struct, the old and new values are passed by
                // value. A caller that changes its own DateTime variable afterwards does not
                // change this field.
                if (!OnPropertyChanged(CNFeeTime, _FeeTime, value)) { return; }
                _FeeTime = value;
                SetFieldChanged(CNFeeTime);
            }
        }

        /// <summary>
        /// IptMainId and IptNo below are two separate patient keys stored on each charge row.
        /// Nothing in this class checks that they agree.
        /// </summary>
        private string _IptMainId;

        /// <summary>
        /// 病人ID
        /// </summary>
        [EntityAttribute(CNIptMainId, 9, true)]
        public string IptMainId
        {
            get
            {
                return _IptMainId;
            }
            set
            {
                if (!OnPropertyChanged(CNIptMainId, _IptMainId, value)) { return; }
                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }

        /// <summary>
        /// This string is stored exactly as given; the class does no lookup or formatting on it.
        /// </summary>
        private string _IptNo;

        /// <summary>
        /// 住院号
        /// </summary>
        [EntityAttribute(CNIptNo, 10, true)]
        public string IptNo
        {
            get
            {
                return _IptNo;
            }
            set
            {
                if (!OnPropertyChanged(CNIptNo, _IptNo, value)) { return; }
                _IptNo = value;
                SetFieldChanged(CNIptNo);
            }
        }

        /// <summary>
        /// The patient's name, sex, age and age unit are plain columns on this row. Nothing here
        /// fetches them from another record, so they stay at whatever values were written.
        /// </summary>
        private string _PatName;

        /// <summary>
        /// 姓名
        /// </summary>
        [EntityAttribute(CNPatName, 11, false)]
        public string PatName
        {
            get
            {
                return _PatName;
            }
            set
            {
                if (!OnPropertyChanged(CNPatName, _PatName, value)) { return; }
                _PatName = value;
                SetFieldChanged(CNPatName);
            }
        }

        /// <summary>
        /// A free text column. Its values are not constrained by the class.
        /// </summary>
        private string _SexName;

        /// <summary>
        /// 性别
        /// </summary>
        [EntityAttribute(CNSexName, 12, false)]
        public string SexName
        {
            get
            {
                return _SexName;
            }
            set
            {
                if (!OnPropertyChanged(CNSexName, _SexName, value)) { return; }
                _SexName = value;
                SetFieldChanged(CNSexName);
            }
        }

        /// <summary>
        /// Age is a bare int that defaults to 0. Its scale depends on the separate AgeUnit column,
        /// and nothing here converts between units or ties the two together.
        /// </summary>
        private int _Age;

        /// <summary>
        /// 年龄
        /// </summary>
        [EntityAttribute(CNAge, 13, true)]
        public int Age
        {
            get
            {
                return _Age;
            }
            set
            {
                if (!OnPropertyChanged(CNAge, _Age, value)) { return; }
                _Age = value;
                SetFieldChanged(CNAge);
            }
        }

        /// <summary>
        /// AgeUnit is written independently of Age. Changing the unit without changing Age does not
        /// rescale the number.
        /// </summary>
        private string _AgeUnit;

        /// <summary>
        /// 年龄单位
        /// </summary>
        [EntityAttribute(CNAgeUnit, 14, true)]
        public string AgeUnit
        {
            get
            {
                return _AgeUnit;
            }
            set
            {
                if (!OnPropertyChanged(CNAgeUnit, _AgeUnit, value)) { return; }
                _AgeUnit = value;
                SetFieldChanged(CNAgeUnit);
            }
        }

        /// <summary>
        /// WardId and WardName form an id and name pair stored as two columns. The name is not
        /// derived from the id, so both must be set.
        /// </summary>
        private string _WardId;

        /// <summary>
        /// 病区ID
        /// </summary>
        [EntityAttribute(CNWardId, 15, true)]
        public string WardId
        {
            get
            {
                return _WardId;
            }
            set
            {
                if (!OnPropertyChanged(CNWardId, _WardId, value)) { return; }
                _WardId = value;
                SetFieldChanged(CNWardId);
            }
        }

        /// <summary>
        /// Display text for the ward. It starts null even when WardId is set.
        /// </summary>
        private string _WardName;

        /// <summary>
        /// 病区
        /// </summary>
        [EntityAttribute(CNWardName, 16, false)]
        public string WardName
        {
            get
            {
                return _WardName;
            }
            set
            {
                if (!OnPropertyChanged(CNWardName, _WardName, value)) { return; }
                _WardName = value;
                SetFieldChanged(CNWardName);
            }
        }

        /// <summary>
        /// DeptId and DeptName follow the same pattern as the ward pair: two independent columns
        /// with no lookup between them.
        /// </summary>
        private string _DeptId;

        /// <summary>
        /// 科室ID
        /// </summary>
        [EntityAttribute(CNDeptId, 17, true)]
        public string DeptId
        {
            get
            {
                return _DeptId;
            }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) { return; }
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>
        /// Department display text, stored verbatim through the guarded setter.
        /// </summary>
        private string _DeptName;

        /// <summary>
        /// 科室
        /// </summary>
        [EntityAttribute(CNDeptName, 18, false)]
        public string DeptName
        {
            get
            {
                return _DeptName;
            }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) { return; }
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// BedId and BedName are an id and name pair kept in step only by callers.
        /// </summary>
        private string _BedId;

        /// <summary>
        /// 床位ID
        /// </summary>
        [EntityAttribute(CNBedId, 19, true)]
        public string BedId
        {
            get
            {
                return _BedId;
            }
            set
            {
                if (!OnPropertyChanged(CNBedId, _BedId, value)) { return; }
                _BedId = value;
                SetFieldChanged(CNBedId);
            }
        }

        /// <summary>
        /// Bed display text. Like every string column here, it is null until assigned.
        /// </summary>
        private string _BedName;

        /// <summary>
        /// 床位
        /// </summary>
        [EntityAttribute(CNBedName, 20, false)]
        public string BedName
        {
            get
            {
                return _BedName;
            }
            set
            {
                if (!OnPropertyChanged(CNBedName, _BedName, value)) { return; }
                _BedName = value;
                SetFieldChanged(CNBedName);
            }
        }

        /// <summary>
        /// An optional reference column, null by default. This class never fills it.
        /// </summary>
        private string _StockMainId;

        /// <summary>
        /// 药品库存主表ID
        /// </summary>
        [EntityAttribute(CNStockMainId, 21, false)]
        public string StockMainId
        {
            get
            {
                return _StockMainId;
            }
            set
            {
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) { return; }
                _StockMainId = value;
                SetFieldChanged(CNStockMainId);
            }
        }

        /// <summary>
        /// GroupNo and GroupText are separate string columns. The class neither parses GroupNo nor
        /// builds GroupText from it.
        /// </summary>
        private string _GroupNo;

        /// <summary>
        /// 分组号
        /// </summary>
        [EntityAttribute(CNGroupNo, 22, false)]
        public string GroupNo
        {
            get
            {
                return _GroupNo;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupNo, _GroupNo, value)) { return; }
                _GroupNo = value;
                SetFieldChanged(CNGroupNo);
            }
        }

        /// <summary>
        /// Group display text, stored as given.
        /// </summary>
        private string _GroupText;

        /// <summary>
        /// 分组
        /// </summary>
        [EntityAttribute(CNGroupText, 23, false)]
        public string GroupText
        {
            get
            {
                return _GroupText;
            }
            set
            {
                if (!OnPropertyChanged(CNGroupText, _GroupText, value)) { return; }
                _GroupText = value;
                SetFieldChanged(CNGroupText);
            }
        }

        /// <summary>
        /// ItemGroupId and ItemGroupName form another independent id and name pair.
        /// </summary>
        private string _ItemGroupId;

        /// <summary>
        /// 项目大类ID
        /// </summary>
        [EntityAttribute(CNItemGroupId, 24, false)]
        public string ItemGroupId
        {
            get
            {
                return _ItemGroupId;
            }
            set
            {
                if (!OnPropertyChanged(CNItemGroupId, _ItemGroupId, value)) { return; }
                _ItemGroupId = value;
                SetFieldChanged(CNItemGroupId);
            }
        }

        /// <summary>
        /// Category display text. It is not kept in step with ItemGroupId inside this class.
        /// </summary>
        private string _ItemGroupName;

        /// <summary>
        /// 项目大类
        /// </summary>
        [EntityAttribute(CNItemGroupName, 25, false)]
        public string ItemGroupName
        {
            get
            {
                return _ItemGroupName;
            }
            set
            {
                if (!OnPropertyChanged(CNItemGroupName, _ItemGroupName, value)) { return; }
                _ItemGroupName = value;
                SetFieldChanged(CNItemGroupName);
            }
        }

        /// <summary>
        /// ItemId, ItemNo, ItemNoCust and ItemName below are four separate columns. Setting the id
        /// does not fill the code or name columns.
        /// </summary>
        private string _ItemId;

        /// <summary>
        /// 医嘱项目ID
        /// </summary>
        [EntityAttribute(CNItemId, 26, true)]
        public string ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                if (!OnPropertyChanged(CNItemId, _ItemId, value)) { return; }
                _ItemId = value;
                SetFieldChanged(CNItemId);
            }
        }

        /// <summary>
        /// A string item code, stored without any format check.
        /// </summary>
        private string _ItemNo;

        /// <summary>
        /// 项目编码
        /// </summary>
        [EntityAttribute(CNItemNo, 27, false)]
        public string ItemNo
        {
            get
            {
                return _ItemNo;
            }
            set
            {
                if (!OnPropertyChanged(CNItemNo, _ItemNo, value)) { return; }
                _ItemNo = value;
                SetFieldChanged(CNItemNo);
            }
        }

        /// <summary>
        /// The documented length is not enforced by this class, and any string, including null, is
        /// passed to the guard and stored.
        /// </summary>
        private string _ItemNoCust;

        /// <summary>
        /// 项目18位编码
        /// </summary>
        [EntityAttribute(CNItemNoCust, 28, false)]
        public string ItemNoCust
        {
            get
            {
                return _ItemNoCust;
            }
            set
            {
                if (!OnPropertyChanged(CNItemNoCust, _ItemNoCust, value)) { return; }
                _ItemNoCust = value;
                SetFieldChanged(CNItemNoCust);
            }
        }

        /// <summary>
        /// Item display text, independent of ItemId.
        /// </summary>
        private string _ItemName;

        /// <summary>
        /// 项目名称
        /// </summary>
        [EntityAttribute(CNItemName, 29, false)]
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                if (!OnPropertyChanged(CNItemName, _ItemName, value)) { return; }
                _ItemName = value;
                SetFieldChanged(CNItemName);
            }
        }

        /// <summary>
        /// A free text column, null by default.
        /// </summary>
        private string _Specs;

        /// <summary>
        /// 规格
        /// </summary>
        [EntityAttribute(CNSpecs, 30, false)]
        public string Specs
        {
            get
            {
                return _Specs;
            }
            set
            {
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) { return; }
                _Specs = value;
                SetFieldChanged(CNSpecs);
            }
        }

        /// <summary>
        /// FeeTypeCode and FeeTypeName are an independent code and name pair. Only the code's
        /// attribute takes true as its third argument, while the name's takes false.
        /// </summary>
        private string _FeeTypeCode;

        /// <summary>
        /// 费用分类ID
        /// </summary>
        [EntityAttribute(CNFeeTypeCode, 31, true)]
        public string FeeTypeCode
        {
            get
            {
                return _FeeTypeCode;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) { return; }
                _FeeTypeCode = value;
                SetFieldChanged(CNFeeTypeCode);
            }
        }

        /// <summary>
        /// Fee type display text, never derived from FeeTypeCode here.
        /// </summary>
        private string _FeeTypeName;

        /// <summary>
        /// 费用分类
        /// </summary>
        [EntityAttribute(CNFeeTypeName, 32, false)]
        public string FeeTypeName
        {
            get
            {
                return _FeeTypeName;
            }
            set
            {
                if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) { return; }
                _FeeTypeName = value;
                SetFieldChanged(CNFeeTypeName);
            }
        }

        /// <summary>
        /// Decimal quantity, defaulting to 0. Using decimal keeps values such as 0.5 exact, with no
        /// binary rounding.
        /// </summary>
        private decimal _SellCount;

        /// <summary>
        /// 数量
        /// </summary>
        [EntityAttribute(CNSellCount, 33, true)]
        public decimal SellCount
        {
            get
            {
                return _SellCount;
            }
            set
            {
                if (!OnPropertyChanged(CNSellCount, _SellCount, value)) { return; }
                _SellCount = value;
                SetFieldChanged(CNSellCount);
            }
        }

        /// <summary>
        /// Decimal unit price. This class does not multiply it by SellCount.
        /// </summary>
        private decimal _SellPrice;

        /// <summary>
        /// 单价
        /// </summary>
        [EntityAttribute(CNSellPrice, 34, true)]
        public decimal SellPrice
        {
            get
            {
                return _SellPrice;
            }
            set
            {
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) { return; }
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
        }

        /// <summary>
        /// SellAmount is its own stored column and is never computed from SellCount × SellPrice in
        /// this class. For example, a count of 2 and a price of 3.50 leave SellAmount at 0 until a
        /// caller sets 7.00.
        /// </summary>
        private decimal _SellAmount;

        /// <summary>
        /// 金额
        /// </summary>
        [EntityAttribute(CNSellAmount, 35, true)]
        public decimal SellAmount
        {
            get
            {
                return _SellAmount;
            }
            set
            {
                if (!OnPropertyChanged(CNSellAmount, _SellAmount, value)) { return; }
                _SellAmount = value;
                SetFieldChanged(CNSellAmount);
            }
        }

        /// <summary>
        /// SellUnit text and the IsMinUnit flag below are separate columns, and setting the unit
        /// does not change the flag.
        /// </summary>
        private string _SellUnit;

        /// <summary>
        /// 单位
        /// </summary>
        [EntityAttribute(CNSellUnit, 36, false)]
        public string SellUnit
        {
            get
            {
                return _SellUnit;
            }
            set
            {
                if (!OnPropertyChanged(CNSellUnit, _SellUnit, value)) { return; }
                _SellUnit = value;
                SetFieldChanged(CNSellUnit);
            }
        }

        /// <summary>
        /// A bool column that starts false. Like the other flags, it changes only through an
        /// explicit set that passes the guard.
        /// </summary>
        private bool _IsMinUnit;

        /// <summary>
        /// 最小单位标记
        /// </summary>
        [EntityAttribute(CNIsMinUnit, 37, true)]
        public bool IsMinUnit
        {
            get
            {
                return _IsMinUnit;
            }
            set
            {
                if (!OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value)) { return; }
                _IsMinUnit = value;
                SetFieldChanged(CNIsMinUnit);
            }
        }

        /// <summary>
        /// ExecDeptId and ExecDeptName are an independent pair. Both attributes take true as their
        /// third argument, unlike most name columns.
        /// </summary>
        private string _ExecDeptId;

        /// <summary>
        /// 执行科室ID
        /// </summary>
        [EntityAttribute(CNExecDeptId, 38, true)]
        public string ExecDeptId
        {
            get
            {
                return _ExecDeptId;
            }
            set
            {
                if (!OnPropertyChanged(CNExecDeptId, _ExecDeptId, value)) { return; }
                _ExecDeptId = value;
                SetFieldChanged(CNExecDeptId);
            }
        }

        /// <summary>
        /// Execution department display text. It is stored only through the guarded setter.
        /// </summary>
        private string _ExecDeptName;

        /// <summary>
        /// 执行科室
        /// </summary>
        [EntityAttribute(CNExecDeptName, 39, true)]
        public string ExecDeptName
        {
            get
            {
                return _ExecDeptName;
            }
            set
            {
                if (!OnPropertyChanged(CNExecDeptName, _ExecDeptName, value)) { return; }
                _ExecDeptName = value;
                SetFieldChanged(CNExecDeptName);
            }
        }

        /// <summary>
        /// A bool that starts false. It is not linked to ExecUserId, ExecTime or the other
        /// execution columns in this class.
        /// </summary>
        private bool _ExecMark;

        /// <summary>
        /// 执行标记
        /// </summary>
        [EntityAttribute(CNExecMark, 40, true)]
        public bool ExecMark
        {
            get
            {
                return _ExecMark;
            }
            set
            {
                if (!OnPropertyChanged(CNExecMark, _ExecMark, value)) { return; }
                _ExecMark = value;
                SetFieldChanged(CNExecMark);
            }
        }

        /// <summary>
        /// ExecUserId and ExecUserName are separate string columns, and both start null.
        /// </summary>
        private string _ExecUserId;

        /// <summary>
        /// 执行人ID
        /// </summary>
        [EntityAttribute(CNExecUserId, 41, false)]
        public string ExecUserId
        {
            get
            {
                return _ExecUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNExecUserId, _ExecUserId, value)) { return; }
                _ExecUserId = value;
                SetFieldChanged(CNExecUserId);
            }
        }

        /// <summary>
        /// Executor display text, stored as given.
        /// </summary>
        private string _ExecUserName;

        /// <summary>
        /// 执行人
        /// </summary>
        [EntityAttribute(CNExecUserName, 42, false)]
        public string ExecUserName
        {
            get
            {
                return _ExecUserName;
            }
            set
            {
                if (!OnPropertyChanged(CNExecUserName, _ExecUserName, value)) { return; }
                _ExecUserName = value;
                SetFieldChanged(CNExecUserName);
            }
        }

        /// <summary>
        /// A nullable DateTime, so an unset row reads null rather than DateTime.MinValue. Assigning
        /// null goes through the same guard as any other value.
        /// </summary>
        private DateTime? _ExecTime;

        /// <summary>
        /// 执行时间
        /// </summary>
        [EntityAttribute(CNExecTime, 43, false)]
        public DateTime? ExecTime
        {
            get
            {
                return _ExecTime;
            }
            set
            {
                if (!OnPropertyChanged(CNExecTime, _ExecTime, value)) { return; }
                _ExecTime = value;
                SetFieldChanged(CNExecTime);
            }
        }

        /// <summary>
        /// ExecMainId and ExecDetailId below are two optional reference columns. The class never
        /// relates them to each other.
        /// </summary>
        private string _ExecMainId;

        /// <summary>
        /// 领药主表ID
        /// </summary>
        [EntityAttribute(CNExecMainId, 44, false)]
        public string ExecMainId
        {
            get
            {
                return _ExecMainId;
            }
            set
            {
                if (!OnPropertyChanged(CNExecMainId, _ExecMainId, value)) { return; }
                _ExecMainId = value;
                SetFieldChanged(CNExecMainId);
            }
        }

        /// <summary>
        /// An optional detail reference that starts null.
        /// </summary>
        private string _ExecDetailId;

        /// <summary>
        /// 领药详细ID
        /// </summary>
        [EntityAttribute(CNExecDetailId, 45, false)]
        public string ExecDetailId
        {
            get
            {
                return _ExecDetailId;
            }
            set
            {
                if (!OnPropertyChanged(CNExecDetailId, _ExecDetailId, value)) { return; }
                _ExecDetailId = value;
                SetFieldChanged(CNExecDetailId);
            }
        }

        /// <summary>
        /// CreateUserId and CreateUserName form an id and name pair that this class stores
        /// independently.
        /// </summary>
        private string _CreateUserId;

        /// <summary>
        /// 开单医生ID
        /// </summary>
        [EntityAttribute(CNCreateUserId, 46, true)]
        public string CreateUserId
        {
            get
            {
                return _CreateUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNCreateUserId, _CreateUserId, value)) { return; }
                _CreateUserId = value;
                SetFieldChanged(CNCreateUserId);
            }
        }

        /// <summary>
        /// Ordering doctor display text, stored verbatim.
        /// </summary>
        private string _CreateUserName;

        /// <summary>
        /// 开单医生
        /// </summary>
        [EntityAttribute(CNCreateUserName, 47, true)]
        public string CreateUserName
        {
            get
            {
                return _CreateUserName;
            }
            set
            {
                if (!OnPropertyChanged(CNCreateUserName, _CreateUserName, value)) { return; }
                _CreateUserName = value;
                SetFieldChanged(CNCreateUserName);
            }
        }

        /// <summary>
        /// A bool that starts false. Setting it does not fill CancelUserId, CancelUserName,
        /// CancelTime or CancelId, so each of those needs its own write.
        /// </summary>
        private bool _CancelMark;

        /// <summary>
        /// 退费标记
        /// </summary>
        [EntityAttribute(CNCancelMark, 48, true)]
        public bool CancelMark
        {
            get
            {
                return _CancelMark;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelMark, _CancelMark, value)) { return; }
                _CancelMark = value;
                SetFieldChanged(CNCancelMark);
            }
        }

        /// <summary>
        /// The cancelling user id and name below are independent strings and start null.
        /// </summary>
        private string _CancelUserId;

        /// <summary>
        /// 退费人ID
        /// </summary>
        [EntityAttribute(CNCancelUserId, 49, false)]
        public string CancelUserId
        {
            get
            {
                return _CancelUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelUserId, _CancelUserId, value)) { return; }
                _CancelUserId = value;
                SetFieldChanged(CNCancelUserId);
            }
        }

        /// <summary>
        /// Display text for the cancelling user.
        /// </summary>
        private string _CancelUserName;

        /// <summary>
        /// 退费人
        /// </summary>
        [EntityAttribute(CNCancelUserName, 50, false)]
        public string CancelUserName
        {
            get
            {
                return _CancelUserName;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelUserName, _CancelUserName, value)) { return; }
                _CancelUserName = value;
                SetFieldChanged(CNCancelUserName);
            }
        }

        /// <summary>
        /// A nullable timestamp that starts null, independent of CancelMark.
        /// </summary>
        private DateTime? _CancelTime;

        /// <summary>
        /// 退费时间
        /// </summary>
        [EntityAttribute(CNCancelTime, 51, false)]
        public DateTime? CancelTime
        {
            get
            {
                return _CancelTime;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelTime, _CancelTime, value)) { return; }
                _CancelTime = value;
                SetFieldChanged(CNCancelTime);
            }
        }

        /// <summary>
        /// A string reference, null by default. Nothing here checks that it points at another row.
        /// </summary>
        private string _CancelId;

        /// <summary>
        /// 退费ID
        /// </summary>
        [EntityAttribute(CNCancelId, 52, false)]
        public string CancelId
        {
            get
            {
                return _CancelId;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelId, _CancelId, value)) { return; }
                _CancelId = value;
                SetFieldChanged(CNCancelId);
            }
        }

        /// <summary>
        /// CancelRecord and CancelMark are distinct bool columns, and setting one never changes the
        /// other. Both start false.
        /// </summary>
        private bool _CancelRecord;

        /// <summary>
        /// 是退费记录标记(红字冲销的记录)
        /// </summary>
        [EntityAttribute(CNCancelRecord, 53, true)]
        public bool CancelRecord
        {
            get
            {
                return _CancelRecord;
            }
            set
            {
                if (!OnPropertyChanged(CNCancelRecord, _CancelRecord, value)) { return; }
                _CancelRecord = value;
                SetFieldChanged(CNCancelRecord);
            }
        }

        /// <summary>
        /// A bool that starts false. It is not derived from StockMainId or any other column here.
        /// </summary>
        private bool _IsStock;

        /// <summary>
        /// 是发药
        /// </summary>
        [EntityAttribute(CNIsStock, 54, true)]
        public bool IsStock
        {
            get
            {
                return _IsStock;
            }
            set
            {
                if (!OnPropertyChanged(CNIsStock, _IsStock, value)) { return; }
                _IsStock = value;
                SetFieldChanged(CNIsStock);
            }
        }

        /// <summary>
        /// An int column that defaults to 0. The class does not assign or renumber sort values.
        /// </summary>
        private int _SortNo;

        /// <summary>
        /// 排序号
        /// </summary>
        [EntityAttribute(CNSortNo, 55, true)]
        public int SortNo
        {
            get
            {
                return _SortNo;
            }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) { return; }
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>
        /// A bool that starts false and changes only through this guarded setter.
        /// </summary>
        private bool _MI_Upload;

        /// <summary>
        /// 医保已上传
        /// </summary>
        [EntityAttribute(CNMI_Upload, 56, true)]
        public bool MI_Upload
        {
            get
            {
                return _MI_Upload;
            }
            set
            {
                if (!OnPropertyChanged(CNMI_Upload, _MI_Upload, value)) { return; }
                _MI_Upload = value;
                SetFieldChanged(CNMI_Upload);
            }
        }

        /// <summary>
        /// A bool that starts false. SettleUserId, SettleUserName and SettleTime below are written
        /// separately.
        /// </summary>
        private bool _SettleMark;

        /// <summary>
        /// 结算标记
        /// </summary>
        [EntityAttribute(CNSettleMark, 57, true)]
        public bool SettleMark
        {
            get
            {
                return _SettleMark;
            }
            set
            {
                if (!OnPropertyChanged(CNSettleMark, _SettleMark, value)) { return; }
                _SettleMark = value;
                SetFieldChanged(CNSettleMark);
            }
        }

        /// <summary>
        /// The settling user's id and name are independent string columns.
        /// </summary>
        private string _SettleUserId;

        /// <summary>
        /// 结算人ID
        /// </summary>
        [EntityAttribute(CNSettleUserId, 58, false)]
        public string SettleUserId
        {
            get
            {
                return _SettleUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNSettleUserId, _SettleUserId, value)) { return; }
                _SettleUserId = value;
                SetFieldChanged(CNSettleUserId);
            }
        }

        /// <summary>
        /// Display text for the settling user, null until set.
        /// </summary>
        private string _SettleUserName;

        /// <summary>
        /// 结算人
        /// </summary>
        [EntityAttribute(CNSettleUserName, 59, false)]
        public string SettleUserName
        {
            get
            {
                return _SettleUserName;
            }
            set
            {
                if (!OnPropertyChanged(CNSettleUserName, _SettleUserName, value)) { return; }
                _SettleUserName = value;
                SetFieldChanged(CNSettleUserName);
            }
        }

        /// <summary>
        /// A nullable timestamp that starts null.
        /// </summary>
        private DateTime? _SettleTime;

        /// <summary>
        /// 结算时间
        /// </summary>
        [EntityAttribute(CNSettleTime, 60, false)]
        public DateTime? SettleTime
        {
            get
            {
                return _SettleTime;
            }
            set
            {
                if (!OnPropertyChanged(CNSettleTime, _SettleTime, value)) { return; }
                _SettleTime = value;
                SetFieldChanged(CNSettleTime);
            }
        }

        /// <summary>
        /// A stored int column that is not synchronized with TraceCodeList. For example, after
        /// GetTraceCodes removes two codes the count here stays the same unless a caller writes a
        /// new value.
        /// </summary>
        private int _TraceCodeCount;

        /// <summary>
        /// 扫码次数
        /// </summary>
        [EntityAttribute(CNTraceCodeCount, 61, true)]
        public int TraceCodeCount
        {
            get
            {
                return _TraceCodeCount;
            }
            set
            {
                if (!OnPropertyChanged(CNTraceCodeCount, _TraceCodeCount, value)) { return; }
                _TraceCodeCount = value;
                SetFieldChanged(CNTraceCodeCount);
            }
        }

        /// <summary>
        /// An unset instance reads 0, which is the non-split mode in the documented codes. No other
        /// value is rejected here.
        /// </summary>
        private int _TraceCodeSplitType;

        /// <summary>
        /// 追溯码拆分方式
        ///  0不拆分（多次扫码合并一条数据）
        ///  1数量拆分
        /// </summary>
        [EntityAttribute(CNTraceCodeSplitType, 62, true)]
        public int TraceCodeSplitType
        {
            get
            {
                return _TraceCodeSplitType;
            }
            set
            {
                // This setter follows the same guard, store, record order as the rest, so a
                // rejected change keeps the current split mode.
                if (!OnPropertyChanged(CNTraceCodeSplitType, _TraceCodeSplitType, value)) { return; }
                _TraceCodeSplitType = value;
                SetFieldChanged(CNTraceCodeSplitType);
            }
        }

        /// <summary>
        /// A non-nullable DateTime that holds DateTime.MinValue until assigned. The class does not
        /// stamp it automatically.
        /// </summary>
        private DateTime _AddTime;

        /// <summary>
        /// 增加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 63, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) { return; }
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// An audit string column that starts null and is never filled automatically.
        /// </summary>
        private string _AddUserId;

        /// <summary>
        /// 增加人
        /// </summary>
        [EntityAttribute(CNAddUserId, 64, false)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) { return; }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// Another audit string, stored as given.
        /// </summary>
        private string _AddHost;

        /// <summary>
        /// 增加来源
        /// </summary>
        [EntityAttribute(CNAddHost, 65, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) { return; }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// A nullable timestamp, null until a caller sets it. Changing other properties does not
        /// update it.
        /// </summary>
        private DateTime? _LastTime;

        /// <summary>
        /// 修改时间
        /// </summary>
        [EntityAttribute(CNLastTime, 66, false)]
        public DateTime? LastTime
        {
            get
            {
                return _LastTime;
            }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) { return; }
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>
        /// Stored only when set explicitly. It is never refreshed by other setters.
        /// </summary>
        private string _LastHost;

        /// <summary>
        /// 修改来源
        /// </summary>
        [EntityAttribute(CNLastHost, 67, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) { return; }
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// The last mapped column, index 68. It follows the same guarded setter pattern as the
        /// rest.
        /// </summary>
        private string _LastUserId;

        /// <summary>
        /// 修改人
        /// </summary>
        [EntityAttribute(CNLastUserId, 68, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) { return; }
                _LastUserId = value;
                // As in every setter, the change is recorded under the matching CN constant only
                // after the store has succeeded.
                SetFieldChanged(CNLastUserId);
            }
        }

        #region 列名定义

        /// <summary>
        /// 主键ID
        /// </summary>
        public const string CNId = "Id";

        /// <summary>
        /// 医院ID
        /// </summary>
        public const string CNHosId = "HosId";

        /// <summary>
        /// 来源
        /// </summary>
        public const string CNFeeSource = "FeeSource";

        /// <summary>
        /// 医嘱类型
        /// </summary>
        public const string CNOrderType = "OrderType";

        /// <summary>
        /// 医嘱项目类型
        /// </summary>
        public const string CNOrderItemType = "OrderItemType";

        /// <summary>
        /// 医嘱项目类型名称
        /// </summary>
        public const string CNOrderItemTypeName = "OrderItemTypeName";

        /// <summary>
        /// 医嘱ID
        /// </summary>
        public const string CNOrderId = "OrderId";

        /// <summary>
        /// 医嘱分割ID
        /// </summary>
        public const string CNOrderSplitId = "OrderSplitId";

        /// <summary>
        /// 计费时间
        /// </summary>
        public const string CNFeeTime = "FeeTime";

        /// <summary>
        /// 病人ID
        /// </summary>
        public const string CNIptMainId = "IptMainId";

        /// <summary>
        /// 住院号
        /// </summary>
        public const string CNIptNo = "IptNo";

        /// <summary>
        /// 姓名
        /// </summary>
        public const string CNPatName = "PatName";

        /// <summary>
        /// 性别
        /// </summary>
        public const string CNSexName = "SexName";

        /// <summary>
        /// 年龄
        /// </summary>
        public const string CNAge = "Age";

        /// <summary>
        /// 年龄单位
        /// </summary>
        public const string CNAgeUnit = "AgeUnit";

        /// <summary>
        /// 病区ID
        /// </summary>
        public const string CNWardId = "WardId";

        /// <summary>
        /// 病区
        /// </summary>
        public const string CNWardName = "WardName";

        /// <summary>
        /// 科室ID
        /// </summary>
        public const string CNDeptId = "DeptId";

        /// <summary>
        /// 科室
        /// </summary>
        public const string CNDeptName = "DeptName";

        /// <summary>
        /// 床位ID
        /// </summary>
        public const string CNBedId = "BedId";

        /// <summary>
        /// 床位
        /// </summary>
        public const string CNBedName = "BedName";

        /// <summary>
        /// 药品库存主表ID
        /// </summary>
        public const string CNStockMainId = "StockMainId";

        /// <summary>
        /// 分组号
        /// </summary>
        public const string CNGroupNo = "GroupNo";

        /// <summary>
        /// 分组
        /// </summary>
        public const string CNGroupText = "GroupText";

        /// <summary>
        /// 项目大类ID
        /// </summary>
        public const string CNItemGroupId = "ItemGroupId";

        /// <summary>
        /// 项目大类
        /// </summary>
        public const string CNItemGroupName = "ItemGroupName";

        /// <summary>
        /// 医嘱项目ID
        /// </summary>
        public const string CNItemId = "ItemId";

        /// <summary>
        /// 项目编码
        /// </summary>
        public const string CNItemNo = "ItemNo";

        /// <summary>
        /// 项目18位编码
        /// </summary>
        public const string CNItemNoCust = "ItemNoCust";

        /// <summary>
        /// 项目名称
        /// </summary>
        public const string CNItemName = "ItemName";

        /// <summary>
        /// 规格
        /// </summary>
        public const string CNSpecs = "Specs";

        /// <summary>
        /// 费用分类ID
        /// </summary>
        public const string CNFeeTypeCode = "FeeTypeCode";

        /// <summary>
        /// 费用分类
        /// </summary>
        public const string CNFeeTypeName = "FeeTypeName";

        /// <summary>
        /// 数量
        /// </summary>
        public const string CNSellCount = "SellCount";

        /// <summary>
        /// 单价
        /// </summary>
        public const string CNSellPrice = "SellPrice";

        /// <summary>
        /// 金额
        /// </summary>
        public const string CNSellAmount = "SellAmount";

        /// <summary>
        /// 单位
        /// </summary>
        public const string CNSellUnit = "SellUnit";

        /// <summary>
        /// 最小单位标记
        /// </summary>
        public const string CNIsMinUnit = "IsMinUnit";

        /// <summary>
        /// 执行科室ID
        /// </summary>
        public const string CNExecDeptId = "ExecDeptId";

        /// <summary>
        /// 执行科室
        /// </summary>
        public const string CNExecDeptName = "ExecDeptName";

        /// <summary>
        /// 执行标记
        /// </summary>
        public const string CNExecMark = "ExecMark";

        /// <summary>
        /// 执行人ID
        /// </summary>
        public const string CNExecUserId = "ExecUserId";

        /// <summary>
        /// 执行人
        /// </summary>
        public const string CNExecUserName = "ExecUserName";

        /// <summary>
        /// 执行时间
        /// </summary>
        public const string CNExecTime = "ExecTime";

        /// <summary>
        /// 领药主表ID
        /// </summary>
        public const string CNExecMainId = "ExecMainId";

        /// <summary>
        /// 领药详细ID
        /// </summary>
        public const string CNExecDetailId = "ExecDetailId";

        /// <summary>
        /// 开单医生ID
        /// </summary>
        public const string CNCreateUserId = "CreateUserId";

        /// <summary>
        /// 开单医生
        /// </summary>
        public const string CNCreateUserName = "CreateUserName";

        /// <summary>
        /// 退费标记
        /// </summary>
        public const string CNCancelMark = "CancelMark";

        /// <summary>
        /// 退费人ID
        /// </summary>
        public const string CNCancelUserId = "CancelUserId";

        /// <summary>
        /// 退费人
        /// </summary>
        public const string CNCancelUserName = "CancelUserName";

        /// <summary>
        /// 退费时间
        /// </summary>
        public const string CNCancelTime = "CancelTime";

        /// <summary>
        /// 退费ID
        /// </summary>
        public const string CNCancelId = "CancelId";

        /// <summary>
        /// 是退费记录标记(红字冲销的记录)
        /// </summary>
        public const string CNCancelRecord = "CancelRecord";

        /// <summary>
        /// 是发药
        /// </summary>
        public const string CNIsStock = "IsStock";

        /// <summary>
        /// 排序号
        /// </summary>
        public const string CNSortNo = "SortNo";

        /// <summary>
        /// 医保已上传
        /// </summary>
        public const string CNMI_Upload = "MI_Upload";

        /// <summary>
        /// 结算标记
        /// </summary>
        public const string CNSettleMark = "SettleMark";

        /// <summary>
        /// 结算人ID
        /// </summary>
        public const string CNSettleUserId = "SettleUserId";

        /// <summary>
        /// 结算人
        /// </summary>
        public const string CNSettleUserName = "SettleUserName";

        /// <summary>
        /// 结算时间
        /// </summary>
        public const string CNSettleTime = "SettleTime";

        /// <summary>
        /// 扫码次数
        /// </summary>
        public const string CNTraceCodeCount = "TraceCodeCount";

        /// <summary>
        /// 追溯码拆分方式
        ///  0不拆分（多次扫码合并一条数据）
        ///  1数量拆分
        /// </summary>
        public const string CNTraceCodeSplitType = "TraceCodeSplitType";

        /// <summary>
        /// 增加时间
        /// </summary>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// 增加人
        /// </summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// 增加来源
        /// </summary>
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// 修改时间
        /// </summary>
        public const string CNLastTime = "LastTime";

        /// <summary>
        /// 修改来源
        /// </summary>
        public const string CNLastHost = "LastHost";

        /// <summary>
        /// 修改人
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        #endregion

    }
}
