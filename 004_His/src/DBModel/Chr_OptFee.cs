/*
 * Holds one charge line as an entity built on EntityBase, with 68 column-backed properties whose
 * attributes give a column name and a position from 0 (Id) to 67 (LastUserId). Every column setter
 * follows the same sequence. It first asks the base class's OnPropertyChanged with the column-name
 * constant, the old value and the new value. It returns without storing anything when that call
 * yields false, and otherwise stores the value and reports the column name to SetFieldChanged.
 * Four extra properties marked IsNotField = true carry no backing column. They keep a list of
 * trace codes in memory and supply a fallback unit price.
 */
using EvtaVia.ORM.Entitys;
using System;
using System.Collections.Generic;
using System.Linq;

namespace His.DBModel
{
    /// <summary>
    /// 门诊药品/诊疗收费
    /// </summary>
    public class Chr_OptFee : EntityBase
    {
        /// <summary>
        /// Backing fields for the column properties, read and written only through those properties
        /// so that every write passes the OnPropertyChanged check. Until they are assigned, string
        /// fields are null, int and decimal fields are 0, bool fields are false, and the
        /// non-nullable _AddTime is DateTime.MinValue.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _MainId;
        private string _ChargeNo;
        private string _PatInfoId;
        private string _RegId;
        private string _SeeNo;
        private string _MRNo;
        private string _PatName;
        private int _ChargeSource;
        private int _FeeSource;
        private string _SettleType;
        private string _OrderId;
        private int _OrderType;
        private string _OrderFeeId;
        private string _OrderItemId;
        private string _BNo;
        private string _InvoiceId;
        private string _InvoiceNo;
        private string _FeeTypeCode;
        private string _FeeTypeName;
        private string _ItemGroupId;
        private string _ItemGroupName;
        private string _GroupNo;
        private string _StockMainId;
        private string _ItemId;
        private string _ItemNo;
        private string _ItemMICode;
        private bool _IsBindMI;
        private string _ItemName;
        private string _ItemGradeCode;
        private string _ItemGradeName;
        private string _Specs;
        private string _Unit;
        private bool _IsMinUnit;
        /// <summary>
        /// This is the only nullable decimal. A null here is what makes SellPriceSrcVal fall back
        /// to _SellPrice.
        /// </summary>
        private decimal? _SellPriceSrc;
        private decimal _SellPrice;
        private decimal _ChargeCount;
        private decimal _Amount;
        private int _AddFeeType;
        private bool _IsStock;
        private bool _IsRefund;
        private string _RefundId;
        private string _RefundMainId;
        /// <summary>
        /// _RefundTime, _ExecTime and _LastTime are nullable, so "not yet happened" is null rather
        /// than DateTime.MinValue as with _AddTime.
        /// </summary>
        private DateTime? _RefundTime;
        private string _RefundRemark;
        private string _ChargeUserName;
        private bool _IsExec;
        private DateTime? _ExecTime;
        private string _ExecUserId;
        private string _ExecUserName;
        private string _ExecDeptId;
        private string _ExecDeptName;
        private string _DoctorDeptId;
        private string _DoctorDeptName;
        private string _AddDocId;
        private string _AddDocName;
        private string _AddDeptId;
        private string _AddDeptName;
        /// <summary>
        /// _TraceCodeCount is a stored column and is never updated from TraceCodeList. The two can
        /// differ unless a caller keeps them aligned.
        /// </summary>
        private int _TraceCodeCount;
        private int _TraceCodeSplitType;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// Column-name constants, one per backing field, each equal to its property name. Setters
        /// pass them to OnPropertyChanged and SetFieldChanged, and they are public, so the same
        /// strings can be used outside the class instead of literals.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNMainId = "MainId";
        public const string CNChargeNo = "ChargeNo";
        public const string CNPatInfoId = "PatInfoId";
        public const string CNRegId = "RegId";
        public const string CNSeeNo = "SeeNo";
        public const string CNMRNo = "MRNo";
        public const string CNPatName = "PatName";
        public const string CNChargeSource = "ChargeSource";
        public const string CNFeeSource = "FeeSource";
        public const string CNSettleType = "SettleType";
        public const string CNOrderId = "OrderId";
        public const string CNOrderType = "OrderType";
        public const string CNOrderFeeId = "OrderFeeId";
        public const string CNOrderItemId = "OrderItemId";
        public const string CNBNo = "BNo";
        public const string CNInvoiceId = "InvoiceId";
        public const string CNInvoiceNo = "InvoiceNo";
        public const string CNFeeTypeCode = "FeeTypeCode";
        public const string CNFeeTypeName = "FeeTypeName";
        public const string CNItemGroupId = "ItemGroupId";
        public const string CNItemGroupName = "ItemGroupName";
        public const string CNGroupNo = "GroupNo";
        public const string CNStockMainId = "StockMainId";
        public const string CNItemId = "ItemId";
        public const string CNItemNo = "ItemNo";
        public const string CNItemMICode = "ItemMICode";
        public const string CNIsBindMI = "IsBindMI";
        public const string CNItemName = "ItemName";
        public const string CNItemGradeCode = "ItemGradeCode";
        public const string CNItemGradeName = "ItemGradeName";
        public const string CNSpecs = "Specs";
        public const string CNUnit = "Unit";
        public const string CNIsMinUnit = "IsMinUnit";
        public const string CNSellPriceSrc = "SellPriceSrc";
        public const string CNSellPrice = "SellPrice";
        public const string CNChargeCount = "ChargeCount";
        public const string CNAmount = "Amount";
        public const string CNAddFeeType = "AddFeeType";
        public const string CNIsStock = "IsStock";
        public const string CNIsRefund = "IsRefund";
        public const string CNRefundId = "RefundId";
        public const string CNRefundMainId = "RefundMainId";
        public const string CNRefundTime = "RefundTime";
        public const string CNRefundRemark = "RefundRemark";
        public const string CNChargeUserName = "ChargeUserName";
        public const string CNIsExec = "IsExec";
        public const string CNExecTime = "ExecTime";
        public const string CNExecUserId = "ExecUserId";
        public const string CNExecUserName = "ExecUserName";
        public const string CNExecDeptId = "ExecDeptId";
        public const string CNExecDeptName = "ExecDeptName";
        public const string CNDoctorDeptId = "DoctorDeptId";
        public const string CNDoctorDeptName = "DoctorDeptName";
        public const string CNAddDocId = "AddDocId";
        public const string CNAddDocName = "AddDocName";
        public const string CNAddDeptId = "AddDeptId";
        public const string CNAddDeptName = "AddDeptName";
        public const string CNTraceCodeCount = "TraceCodeCount";
        public const string CNTraceCodeSplitType = "TraceCodeSplitType";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 新建的追溯码Id
        /// </summary>
        [Entity(IsNotField = true)]
        public string TraceCodeID { get; set; }
        /// <summary>
        /// 追溯码id（逗号分割）
        /// </summary>
        [Entity(IsNotField = true)]
        public string TraceCodes
        {
            // Computed on every read and never stored. It has no setter, so the only way to change
            // it is through TraceCodeList.
            get
            {
                // The null-conditional Count gives null when TraceCodeList is null, and null > 0
                // is false, so a missing list and an empty list both skip the join.
                if (TraceCodeList?.Count > 0)
                {
                    // Joins every code with commas, for example ["A1","B2","C3"] becomes
                    // "A1,B2,C3". Unlike GetTraceCodes, this never removes anything from the list.
                    return string.Join(",", TraceCodeList);
                }
                // No codes yield null here, whereas GetTraceCodes yields string.Empty for the same
                // state, so callers must handle both.
                return null;
            }
        }
        /// <summary>
        /// 追溯码数组
        /// </summary>
        [Entity(IsNotField = true)]
        public List<string> TraceCodeList { get; set; }
        /// <summary>
        /// 获取追溯码
        /// </summary>
        /// <param name="top"></param>
        /// <param name="isRemoveTop"></param>
        /// <returns></returns>
        public string GetTraceCodes(int top, bool isRemoveTop)
        {
            // Returns up to top codes from the front of TraceCodeList as a comma-joined string. It
            // can also consume them so that repeated calls hand out the codes in successive
            // batches. Example with ["a","b","c","d","e"], top 2 and isRemoveTop true: the first
            // call returns "a,b" and leaves ["c","d","e"], the next returns "c,d", and a third
            // returns "e" and empties the list.
            string result;
            if (TraceCodeList?.Count > 0)
            {
                // string.Join enumerates Take(top) right away, so the returned codes are captured
                // before RemoveRange changes the list. If the removal ran first, the next batch
                // would be returned instead. A top of 0 or less makes Take yield nothing, so the
                // result is "".
                result = string.Join(",", TraceCodeList?.Take(top));
                // When isRemoveTop is false the list is left untouched, so the same codes come
                // back on the next call.
                if (isRemoveTop)
                {
                    // Take tolerates a top larger than the list, but RemoveRange does not, so top
                    // is clamped to Count. With 3 codes and top 10, all 3 are returned and all 3
                    // are removed, leaving an empty list.
                    if (top > TraceCodeList.Count) {
                        top = TraceCodeList.Count;
                    }
                    // Removes from index 0, matching the codes Take picked from the front. top
                    // must not be negative here, because RemoveRange rejects a negative count.
                    TraceCodeList.RemoveRange(0, top);
                }
            }
            else {
                // Reached when TraceCodeList is null or empty. The result is an empty string, not
                // null, and the list is left as it was (null stays null).
                result= string.Empty;
            }
            return result;
        }
        /// <summary>
        /// 原单价
        /// </summary>
        [Entity(IsNotField = true)]
        public decimal SellPriceSrcVal
        {
            // Read-only and not mapped to a column. It prefers the stored source price and falls
            // back to the current price.
            get
            {
                // With SellPriceSrc null and SellPrice 12.50 the result is 12.50. With
                // SellPriceSrc 15.00 the result is 15.00, whatever SellPrice holds.
                if (!SellPriceSrc.HasValue)
                    return SellPrice;
                else
                    return SellPriceSrc.Value;
            }
        }

        /// <summary>
        /// The only property whose attribute sets IsPrimaryKey. It sits at position 0, the first of
        /// the consecutive positions that run to 67.
        /// </summary>
        [Entity("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            // Template shared by every column setter below. A false result from OnPropertyChanged
            // leaves the old value in place and records no change. Otherwise the field is assigned
            // before SetFieldChanged is called, so the base class is told about a column whose new
            // value is already stored.
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // A fresh one-element array holding only this column's name is passed on every
                // accepted write.
                SetFieldChanged(new string[] { CNId });
            }
        }

        /// <summary>
        /// The boolean third argument of the Entity attribute differs between properties. It is
        /// true here but false for OrderId, OrderFeeId, InvoiceNo and others, so the pattern is not
        /// uniform.
        /// </summary>
        [Entity("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(new string[] { CNHosId });
            }
        }

        [Entity("MainId", 2, true)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(new string[] { CNMainId });
            }
        }

        [Entity("ChargeNo", 3, true)]
        public string ChargeNo
        {
            get { return _ChargeNo; }
            set
            {
                if (!OnPropertyChanged(CNChargeNo, _ChargeNo, value)) return;
                _ChargeNo = value;
                SetFieldChanged(new string[] { CNChargeNo });
            }
        }

        [Entity("PatInfoId", 4, true)]
        public string PatInfoId
        {
            get { return _PatInfoId; }
            set
            {
                if (!OnPropertyChanged(CNPatInfoId, _PatInfoId, value)) return;
                _PatInfoId = value;
                SetFieldChanged(new string[] { CNPatInfoId });
            }
        }

        [Entity("RegId", 5, true)]
        public string RegId
        {
            get { return _RegId; }
            set
            {
                if (!OnPropertyChanged(CNRegId, _RegId, value)) return;
                _RegId = value;
                SetFieldChanged(new string[] { CNRegId });
            }
        }

        [Entity("SeeNo", 6, true)]
        public string SeeNo
        {
            get { return _SeeNo; }
            set
            {
                if (!OnPropertyChanged(CNSeeNo, _SeeNo, value)) return;
                _SeeNo = value;
                SetFieldChanged(new string[] { CNSeeNo });
            }
        }

        [Entity("MRNo", 7, true)]
        public string MRNo
        {
            get { return _MRNo; }
            set
            {
                if (!OnPropertyChanged(CNMRNo, _MRNo, value)) return;
                _MRNo = value;
                SetFieldChanged(new string[] { CNMRNo });
            }
        }

        [Entity("PatName", 8, true)]
        public string PatName
        {
            get { return _PatName; }
            set
            {
                if (!OnPropertyChanged(CNPatName, _PatName, value)) return;
                _PatName = value;
                SetFieldChanged(new string[] { CNPatName });
            }
        }

        /// <summary>
        /// ChargeSource, FeeSource, OrderType, AddFeeType and the trace-code columns are plain
        /// ints. No range check or enum mapping is applied here, so any int value is accepted.
        /// </summary>
        [Entity("ChargeSource", 9, true)]
        public int ChargeSource
        {
            get { return _ChargeSource; }
            set
            {
                if (!OnPropertyChanged(CNChargeSource, _ChargeSource, value)) return;
                _ChargeSource = value;
                SetFieldChanged(new string[] { CNChargeSource });
            }
        }

        [Entity("FeeSource", 10, true)]
        public int FeeSource
        {
            get { return _FeeSource; }
            set
            {
                if (!OnPropertyChanged(CNFeeSource, _FeeSource, value)) return;
                _FeeSource = value;
                SetFieldChanged(new string[] { CNFeeSource });
            }
        }

        [Entity("SettleType", 11, true)]
        public string SettleType
        {
            get { return _SettleType; }
            set
            {
                if (!OnPropertyChanged(CNSettleType, _SettleType, value)) return;
                _SettleType = value;
                SetFieldChanged(new string[] { CNSettleType });
            }
        }

        /// <summary>
        /// Unlike the columns before it, OrderId carries false as the attribute's third argument.
        /// Its setter is otherwise identical.
        /// </summary>
        [Entity("OrderId", 12, false)]
        public string OrderId
        {
            get { return _OrderId; }
            set
            {
                if (!OnPropertyChanged(CNOrderId, _OrderId, value)) return;
                _OrderId = value;
                SetFieldChanged(new string[] { CNOrderId });
            }
        }

        [Entity("OrderType", 13, true)]
        public int OrderType
        {
            get { return _OrderType; }
            set
            {
                if (!OnPropertyChanged(CNOrderType, _OrderType, value)) return;
                _OrderType = value;
                SetFieldChanged(new string[] { CNOrderType });
            }
        }

        [Entity("OrderFeeId", 14, false)]
        public string OrderFeeId
        {
            get { return _OrderFeeId; }
            set
            {
                if (!OnPropertyChanged(CNOrderFeeId, _OrderFeeId, value)) return;
                _OrderFeeId = value;
                SetFieldChanged(new string[] { CNOrderFeeId });
            }
        }

        [Entity("OrderItemId", 15, false)]
        public string OrderItemId
        {
            get { return _OrderItemId; }
            set
            {
                if (!OnPropertyChanged(CNOrderItemId, _OrderItemId, value)) return;
                _OrderItemId = value;
                SetFieldChanged(new string[] { CNOrderItemId });
            }
        }

        [Entity("BNo", 16, false)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
                if (!OnPropertyChanged(CNBNo, _BNo, value)) return;
                _BNo = value;
                SetFieldChanged(new string[] { CNBNo });
            }
        }

        [Entity("InvoiceId", 17, false)]
        public string InvoiceId
        {
            get { return _InvoiceId; }
            set
            {
                if (!OnPropertyChanged(CNInvoiceId, _InvoiceId, value)) return;
                _InvoiceId = value;
                SetFieldChanged(new string[] { CNInvoiceId });
            }
        }

        [Entity("InvoiceNo", 18, false)]
        public string InvoiceNo
        {
            get { return _InvoiceNo; }
            set
            {
                if (!OnPropertyChanged(CNInvoiceNo, _InvoiceNo, value)) return;
                _InvoiceNo = value;
                SetFieldChanged(new string[] { CNInvoiceNo });
            }
        }

        [Entity("FeeTypeCode", 19, true)]
        public string FeeTypeCode
        {
            get { return _FeeTypeCode; }
            set
            {
                if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) return;
                _FeeTypeCode = value;
                SetFieldChanged(new string[] { CNFeeTypeCode });
            }
        }

        [Entity("FeeTypeName", 20, false)]
        public string FeeTypeName
        {
            get { return _FeeTypeName; }
            set
            {
                if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) return;
                _FeeTypeName = value;
                SetFieldChanged(new string[] { CNFeeTypeName });
            }
        }

        [Entity("ItemGroupId", 21, false)]
        public string ItemGroupId
        {
            get { return _ItemGroupId; }
            set
            {
                if (!OnPropertyChanged(CNItemGroupId, _ItemGroupId, value)) return;
                _ItemGroupId = value;
                SetFieldChanged(new string[] { CNItemGroupId });
            }
        }

        [Entity("ItemGroupName", 22, false)]
        public string ItemGroupName
        {
            get { return _ItemGroupName; }
            set
            {
                if (!OnPropertyChanged(CNItemGroupName, _ItemGroupName, value)) return;
                _ItemGroupName = value;
                SetFieldChanged(new string[] { CNItemGroupName });
            }
        }

        [Entity("GroupNo", 23, false)]
        public string GroupNo
        {
            get { return _GroupNo; }
            set
            {
                if (!OnPropertyChanged(CNGroupNo, _GroupNo, value)) return;
                _GroupNo = value;
                SetFieldChanged(new string[] { CNGroupNo });
            }
        }

        [Entity("StockMainId", 24, false)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;
                _StockMainId = value;
                SetFieldChanged(new string[] { CNStockMainId });
            }
        }

        [Entity("ItemId", 25, true)]
        public string ItemId
        {
            get { return _ItemId; }
            set
            {
                if (!OnPropertyChanged(CNItemId, _ItemId, value)) return;
                _ItemId = value;
                SetFieldChanged(new string[] { CNItemId });
            }
        }

        [Entity("ItemNo", 26, false)]
        public string ItemNo
        {
            get { return _ItemNo; }
            set
            {
                if (!OnPropertyChanged(CNItemNo, _ItemNo, value)) return;
                _ItemNo = value;
                SetFieldChanged(new string[] { CNItemNo });
            }
        }

        [Entity("ItemMICode", 27, false)]
        public string ItemMICode
        {
            get { return _ItemMICode; }
            set
            {
                if (!OnPropertyChanged(CNItemMICode, _ItemMICode, value)) return;
                _ItemMICode = value;
                SetFieldChanged(new string[] { CNItemMICode });
            }
        }

        [Entity("IsBindMI", 28, true)]
        public bool IsBindMI
        {
            get { return _IsBindMI; }
            set
            {
                if (!OnPropertyChanged(CNIsBindMI, _IsBindMI, value)) return;
                _IsBindMI = value;
                SetFieldChanged(new string[] { CNIsBindMI });
            }
        }

        [Entity("ItemName", 29, false)]
        public string ItemName
        {
            get { return _ItemName; }
            set
            {
                if (!OnPropertyChanged(CNItemName, _ItemName, value)) return;
                _ItemName = value;
                SetFieldChanged(new string[] { CNItemName });
            }
        }

        [Entity("ItemGradeCode", 30, false)]
        public string ItemGradeCode
        {
            get { return _ItemGradeCode; }
            set
            {
                if (!OnPropertyChanged(CNItemGradeCode, _ItemGradeCode, value)) return;
                _ItemGradeCode = value;
                SetFieldChanged(new string[] { CNItemGradeCode });
            }
        }

        [Entity("ItemGradeName", 31, false)]
        public string ItemGradeName
        {
            get { return _ItemGradeName; }
            set
            {
                if (!OnPropertyChanged(CNItemGradeName, _ItemGradeName, value)) return;
                _ItemGradeName = value;
                SetFieldChanged(new string[] { CNItemGradeName });
            }
        }

        [Entity("Specs", 32, false)]
        public string Specs
        {
            get { return _Specs; }
            set
            {
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;
                _Specs = value;
                SetFieldChanged(new string[] { CNSpecs });
            }
        }

        [Entity("Unit", 33, false)]
        public string Unit
        {
            get { return _Unit; }
            set
            {
                if (!OnPropertyChanged(CNUnit, _Unit, value)) return;
                _Unit = value;
                SetFieldChanged(new string[] { CNUnit });
            }
        }

        [Entity("IsMinUnit", 34, true)]
        public bool IsMinUnit
        {
            get { return _IsMinUnit; }
            set
            {
                if (!OnPropertyChanged(CNIsMinUnit, _IsMinUnit, value)) return;
                _IsMinUnit = value;
                SetFieldChanged(new string[] { CNIsMinUnit });
            }
        }

        /// <summary>
        /// Nullable column. Assigning null is a real value that passes through OnPropertyChanged
        /// like any other, and it makes SellPriceSrcVal return SellPrice.
        /// </summary>
        [Entity("SellPriceSrc", 35, false)]
        public decimal? SellPriceSrc
        {
            get { return _SellPriceSrc; }
            set
            {
                if (!OnPropertyChanged(CNSellPriceSrc, _SellPriceSrc, value)) return;
                _SellPriceSrc = value;
                SetFieldChanged(new string[] { CNSellPriceSrc });
            }
        }

        /// <summary>
        /// Non-nullable, so it reads 0 until set. It is also the value SellPriceSrcVal returns
        /// whenever SellPriceSrc is null.
        /// </summary>
        [Entity("SellPrice", 36, true)]
        public decimal SellPrice
        {
            get { return _SellPrice; }
            set
            {
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
                _SellPrice = value;
                SetFieldChanged(new string[] { CNSellPrice });
            }
        }

        /// <summary>
        /// Decimal rather than int, so fractional counts can be stored. No sign or range check is
        /// applied in the setter.
        /// </summary>
        [Entity("ChargeCount", 37, true)]
        public decimal ChargeCount
        {
            get { return _ChargeCount; }
            set
            {
                if (!OnPropertyChanged(CNChargeCount, _ChargeCount, value)) return;
                _ChargeCount = value;
                SetFieldChanged(new string[] { CNChargeCount });
            }
        }

        /// <summary>
        /// Stored as given. Nothing in this class computes it from SellPrice and ChargeCount, and
        /// setting either of those does not change it.
        /// </summary>
        [Entity("Amount", 38, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (!OnPropertyChanged(CNAmount, _Amount, value)) return;
                _Amount = value;
                SetFieldChanged(new string[] { CNAmount });
            }
        }

        [Entity("AddFeeType", 39, true)]
        public int AddFeeType
        {
            get { return _AddFeeType; }
            set
            {
                if (!OnPropertyChanged(CNAddFeeType, _AddFeeType, value)) return;
                _AddFeeType = value;
                SetFieldChanged(new string[] { CNAddFeeType });
            }
        }

        [Entity("IsStock", 40, true)]
        public bool IsStock
        {
            get { return _IsStock; }
            set
            {
                if (!OnPropertyChanged(CNIsStock, _IsStock, value)) return;
                _IsStock = value;
                SetFieldChanged(new string[] { CNIsStock });
            }
        }

        /// <summary>
        /// IsRefund and the refund columns after it (RefundId, RefundMainId, RefundTime,
        /// RefundRemark) are set independently. Setting one does not fill or clear the others.
        /// </summary>
        [Entity("IsRefund", 41, true)]
        public bool IsRefund
        {
            get { return _IsRefund; }
            set
            {
                if (!OnPropertyChanged(CNIsRefund, _IsRefund, value)) return;
                _IsRefund = value;
                SetFieldChanged(new string[] { CNIsRefund });
            }
        }

        [Entity("RefundId", 42, false)]
        public string RefundId
        {
            get { return _RefundId; }
            set
            {
                if (!OnPropertyChanged(CNRefundId, _RefundId, value)) return;
                _RefundId = value;
                SetFieldChanged(new string[] { CNRefundId });
            }
        }

        [Entity("RefundMainId", 43, false)]
        public string RefundMainId
        {
            get { return _RefundMainId; }
            set
            {
                if (!OnPropertyChanged(CNRefundMainId, _RefundMainId, value)) return;
                _RefundMainId = value;
                SetFieldChanged(new string[] { CNRefundMainId });
            }
        }

        /// <summary>
        /// Nullable, so a row without a refund can keep RefundTime null while IsRefund defaults to
        /// false.
        /// </summary>
        [Entity("RefundTime", 44, false)]
        public DateTime? RefundTime
        {
            get { return _RefundTime; }
            set
            {
                if (!OnPropertyChanged(CNRefundTime, _RefundTime, value)) return;
                _RefundTime = value;
                SetFieldChanged(new string[] { CNRefundTime });
            }
        }

        [Entity("RefundRemark", 45, false)]
        public string RefundRemark
        {
            get { return _RefundRemark; }
            set
            {
                if (!OnPropertyChanged(CNRefundRemark, _RefundRemark, value)) return;
                _RefundRemark = value;
                SetFieldChanged(new string[] { CNRefundRemark });
            }
        }

        [Entity("ChargeUserName", 46, true)]
        public string ChargeUserName
        {
            get { return _ChargeUserName; }
            set
            {
                if (!OnPropertyChanged(CNChargeUserName, _ChargeUserName, value)) return;
                _ChargeUserName = value;
                SetFieldChanged(new string[] { CNChargeUserName });
            }
        }

        /// <summary>
        /// As with the refund group, IsExec is not tied to ExecTime, ExecUserId or ExecUserName.
        /// Each setter touches only its own field.
        /// </summary>
        [Entity("IsExec", 47, true)]
        public bool IsExec
        {
            get { return _IsExec; }
            set
            {
                if (!OnPropertyChanged(CNIsExec, _IsExec, value)) return;
                _IsExec = value;
                SetFieldChanged(new string[] { CNIsExec });
            }
        }

        /// <summary>
        /// Nullable execution time. It stays null until assigned, independent of IsExec.
        /// </summary>
        [Entity("ExecTime", 48, false)]
        public DateTime? ExecTime
        {
            get { return _ExecTime; }
            set
            {
                if (!OnPropertyChanged(CNExecTime, _ExecTime, value)) return;
                _ExecTime = value;
                SetFieldChanged(new string[] { CNExecTime });
            }
        }

        [Entity("ExecUserId", 49, false)]
        public string ExecUserId
        {
            get { return _ExecUserId; }
            set
            {
                if (!OnPropertyChanged(CNExecUserId, _ExecUserId, value)) return;
                _ExecUserId = value;
                SetFieldChanged(new string[] { CNExecUserId });
            }
        }

        [Entity("ExecUserName", 50, false)]
        public string ExecUserName
        {
            get { return _ExecUserName; }
            set
            {
                if (!OnPropertyChanged(CNExecUserName, _ExecUserName, value)) return;
                _ExecUserName = value;
                SetFieldChanged(new string[] { CNExecUserName });
            }
        }

        [Entity("ExecDeptId", 51, true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set
            {
                if (!OnPropertyChanged(CNExecDeptId, _ExecDeptId, value)) return;
                _ExecDeptId = value;
                SetFieldChanged(new string[] { CNExecDeptId });
            }
        }

        [Entity("ExecDeptName", 52, true)]
        public string ExecDeptName
        {
            get { return _ExecDeptName; }
            set
            {
                if (!OnPropertyChanged(CNExecDeptName, _ExecDeptName, value)) return;
                _ExecDeptName = value;
                SetFieldChanged(new string[] { CNExecDeptName });
            }
        }

        [Entity("DoctorDeptId", 53, true)]
        public string DoctorDeptId
        {
            get { return _DoctorDeptId; }
            set
            {
                if (!OnPropertyChanged(CNDoctorDeptId, _DoctorDeptId, value)) return;
                _DoctorDeptId = value;
                SetFieldChanged(new string[] { CNDoctorDeptId });
            }
        }

        [Entity("DoctorDeptName", 54, true)]
        public string DoctorDeptName
        {
            get { return _DoctorDeptName; }
            set
            {
                if (!OnPropertyChanged(CNDoctorDeptName, _DoctorDeptName, value)) return;
                _DoctorDeptName = value;
                SetFieldChanged(new string[] { CNDoctorDeptName });
            }
        }

        [Entity("AddDocId", 55, true)]
        public string AddDocId
        {
            get { return _AddDocId; }
            set
            {
                if (!OnPropertyChanged(CNAddDocId, _AddDocId, value)) return;
                _AddDocId = value;
                SetFieldChanged(new string[] { CNAddDocId });
            }
        }

        [Entity("AddDocName", 56, true)]
        public string AddDocName
        {
            get { return _AddDocName; }
            set
            {
                if (!OnPropertyChanged(CNAddDocName, _AddDocName, value)) return;
                _AddDocName = value;
                SetFieldChanged(new string[] { CNAddDocName });
            }
        }

        [Entity("AddDeptId", 57, true)]
        public string AddDeptId
        {
            get { return _AddDeptId; }
            set
            {
                if (!OnPropertyChanged(CNAddDeptId, _AddDeptId, value)) return;
                _AddDeptId = value;
                SetFieldChanged(new string[] { CNAddDeptId });
            }
        }

        [Entity("AddDeptName", 58, true)]
        public string AddDeptName
        {
            get { return _AddDeptName; }
            set
            {
                if (!OnPropertyChanged(CNAddDeptName, _AddDeptName, value)) return;
                _AddDeptName = value;
                SetFieldChanged(new string[] { CNAddDeptName });
            }
        }

        /// <summary>
        /// A stored integer separate from TraceCodeList. Consuming codes through GetTraceCodes does
        /// not lower this value.
        /// </summary>
        [Entity("TraceCodeCount", 59, true)]
        public int TraceCodeCount
        {
            get { return _TraceCodeCount; }
            set
            {
                if (!OnPropertyChanged(CNTraceCodeCount, _TraceCodeCount, value)) return;
                _TraceCodeCount = value;
                SetFieldChanged(new string[] { CNTraceCodeCount });
            }
        }

        /// <summary>
        /// Stored as a plain int with no interpretation in this class. Nothing here reads it when
        /// joining or splitting codes.
        /// </summary>
        [Entity("TraceCodeSplitType", 60, true)]
        public int TraceCodeSplitType
        {
            get { return _TraceCodeSplitType; }
            set
            {
                if (!OnPropertyChanged(CNTraceCodeSplitType, _TraceCodeSplitType, value)) return;
                _TraceCodeSplitType = value;
                SetFieldChanged(new string[] { CNTraceCodeSplitType });
            }
        }

        [Entity("Remark", 61, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(new string[] { CNRemark });
            }
        }

        /// <summary>
        /// Non-nullable, unlike LastTime. An unset AddTime holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Entity("AddTime", 62, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(new string[] { CNAddTime });
            }
        }

        [Entity("AddUserId", 63, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(new string[] { CNAddUserId });
            }
        }

        [Entity("AddHost", 64, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(new string[] { CNAddHost });
            }
        }

        /// <summary>
        /// Nullable timestamp. Its setter runs the same OnPropertyChanged and SetFieldChanged
        /// sequence as every other column.
        /// </summary>
        [Entity("LastTime", 65, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(new string[] { CNLastTime });
            }
        }

        [Entity("LastHost", 66, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(new string[] { CNLastHost });
            }
        }

        /// <summary>
        /// Position 67 is the last column, so the positions 0 to 67 cover all 68 backing fields
        /// declared above with no gaps.
        /// </summary>
        [Entity("LastUserId", 67, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(new string[] { CNLastUserId });
            }
        }
    }
}
