/*
 * Holds one row of 23 columns as an entity derived from EntityBase. Each column has a private
 * backing field, a public column-name constant and a property carrying an EntityAttribute. Every
 * setter passes the constant, the current field value and the new value to OnPropertyChanged. It
 * stops if that returns false; otherwise it stores the value and calls SetFieldChanged with the
 * same constant. Nothing in the class computes one field from another, so Amount, SellPrice and
 * Count agree only if whoever sets them keeps them in agreement.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{	
	/// <summary>
	/// Shares its item, price, fee-type, executing-department and audit columns with
	/// Doc_Opt_OrderMat_Tmp. It adds ItemGroupId, ItemGroupName and IsStock and has no SortNo. Its
	/// StockMainId attribute passes false as the third argument, where that class passes true.
	/// </summary>
	public class Doc_Opt_OrderCure_Tmp:EntityBase
	{
      /// <summary>
      /// String fields start as null, and the decimal, int, bool and DateTime fields start at 0,
      /// false and DateTime.MinValue. A getter read before any set returns those defaults, and the
      /// first set hands them to OnPropertyChanged as the old value.
      /// </summary>
      private string   _Id              ;
      private string   _HosId           ;
      private string   _RegId           ;
      private string   _ItemGroupId     ;
      private string   _ItemGroupName   ;
      private string   _ItemId          ;
      private string   _ItemNo          ;
      private string   _ItemName        ;
      private string   _Specs           ;
      private string   _Unit            ;
      /// <summary>
      /// Price, count and amount are stored independently. For example, setting SellPrice to 2.50
      /// and Count to 4 leaves Amount at whatever was last assigned, which is 0 on a new object,
      /// not 10.00.
      /// </summary>
      private decimal  _SellPrice       ;
      private int      _Count           ;
      private decimal  _Amount          ;
      private string   _Remark          ;
      private string   _FeeTypeCode     ;
      private string   _FeeTypeName     ;
      private string   _ExecDeptId      ;
      private string   _ExecDeptName    ;
      /// <summary>
      /// A plain bool rather than a nullable one, so an IsStock that was never set reads as false
      /// and cannot be told apart from an explicit false.
      /// </summary>
      private bool     _IsStock         ;
      private string   _StockMainId     ;
      /// <summary>
      /// An unset AddTime reads as DateTime.MinValue, never null.
      /// </summary>
      private DateTime _AddTime         ;
      private string   _AddUserId       ;
      private string   _AddHost         ;
      /// <summary>
      /// Each constant's text matches its property name and is the one key that the attribute,
      /// OnPropertyChanged and SetFieldChanged all receive for that column. Editing a value changes
      /// the key in all three places while the C# property name stays as it was.
      /// </summary>
      public const string CNId               = "Id"       ;
      public const string CNHosId            = "HosId"       ;
      public const string CNRegId            = "RegId"       ;
      public const string CNItemGroupId      = "ItemGroupId"       ;
      public const string CNItemGroupName    = "ItemGroupName"       ;
      public const string CNItemId           = "ItemId"       ;
      public const string CNItemNo           = "ItemNo"       ;
      public const string CNItemName         = "ItemName"       ;
      public const string CNSpecs            = "Specs"       ;
      public const string CNUnit             = "Unit"       ;
      public const string CNSellPrice        = "SellPrice"       ;
      public const string CNCount            = "Count"       ;
      public const string CNAmount           = "Amount"       ;
      public const string CNRemark           = "Remark"       ;
      public const string CNFeeTypeCode      = "FeeTypeCode"       ;
      public const string CNFeeTypeName      = "FeeTypeName"       ;
      public const string CNExecDeptId       = "ExecDeptId"       ;
      public const string CNExecDeptName     = "ExecDeptName"       ;
      public const string CNIsStock          = "IsStock"       ;
      public const string CNStockMainId      = "StockMainId"       ;
      public const string CNAddTime          = "AddTime"       ;
      public const string CNAddUserId        = "AddUserId"       ;
      public const string CNAddHost          = "AddHost"       ;
  
    /// <summary>
    /// Id is the only property flagged IsPrimaryKey, and its position 0 starts the sequence that
    /// the other attributes continue up to 22 in the same order as the private fields.
    /// </summary>
    [EntityAttribute(CNId,0,  true, IsPrimaryKey = true)]
    public string Id
    {
        set
        {
            // A false result from OnPropertyChanged returns before the assignment, so the field
            // keeps its old value and SetFieldChanged is not called; every setter below uses this
            // same guard.
            if (!OnPropertyChanged(CNId, _Id, value)) return; 
            _Id = value; 
            // Runs after the assignment, so by the time the column name reaches SetFieldChanged
            // the getter already returns the new value.
            SetFieldChanged(CNId);
        }
        get { return _Id; }
    }

    [EntityAttribute(CNHosId,1,  true)]
    public string HosId
    {
        set
        {
            if (!OnPropertyChanged(CNHosId, _HosId, value)) return; 
            _HosId = value; 
            SetFieldChanged(CNHosId);
        }
        get { return _HosId; }
    }

    [EntityAttribute(CNRegId,2,  true)]
    public string RegId
    {
        set
        {
            if (!OnPropertyChanged(CNRegId, _RegId, value)) return; 
            _RegId = value; 
            SetFieldChanged(CNRegId);
        }
        get { return _RegId; }
    }

    /// <summary>
    /// ItemGroupId and ItemGroupName appear only in this class among the three shown, and both pass
    /// false as the third attribute argument where ItemId, ItemNo and ItemName pass true.
    /// </summary>
    [EntityAttribute(CNItemGroupId,3,  false)]
    public string ItemGroupId
    {
        set
        {
            if (!OnPropertyChanged(CNItemGroupId, _ItemGroupId, value)) return; 
            _ItemGroupId = value; 
            SetFieldChanged(CNItemGroupId);
        }
        get { return _ItemGroupId; }
    }

    [EntityAttribute(CNItemGroupName,4,  false)]
    public string ItemGroupName
    {
        set
        {
            if (!OnPropertyChanged(CNItemGroupName, _ItemGroupName, value)) return; 
            _ItemGroupName = value; 
            SetFieldChanged(CNItemGroupName);
        }
        get { return _ItemGroupName; }
    }

    [EntityAttribute(CNItemId,5,  true)]
    public string ItemId
    {
        set
        {
            if (!OnPropertyChanged(CNItemId, _ItemId, value)) return; 
            _ItemId = value; 
            SetFieldChanged(CNItemId);
        }
        get { return _ItemId; }
    }

    [EntityAttribute(CNItemNo,6,  true)]
    public string ItemNo
    {
        set
        {
            if (!OnPropertyChanged(CNItemNo, _ItemNo, value)) return; 
            _ItemNo = value; 
            SetFieldChanged(CNItemNo);
        }
        get { return _ItemNo; }
    }

    [EntityAttribute(CNItemName,7,  true)]
    public string ItemName
    {
        set
        {
            if (!OnPropertyChanged(CNItemName, _ItemName, value)) return; 
            _ItemName = value; 
            SetFieldChanged(CNItemName);
        }
        get { return _ItemName; }
    }

    [EntityAttribute(CNSpecs,8,  false)]
    public string Specs
    {
        set
        {
            if (!OnPropertyChanged(CNSpecs, _Specs, value)) return; 
            _Specs = value; 
            SetFieldChanged(CNSpecs);
        }
        get { return _Specs; }
    }

    [EntityAttribute(CNUnit,9,  false)]
    public string Unit
    {
        set
        {
            if (!OnPropertyChanged(CNUnit, _Unit, value)) return; 
            _Unit = value; 
            SetFieldChanged(CNUnit);
        }
        get { return _Unit; }
    }

    [EntityAttribute(CNSellPrice,10,  true)]
    public decimal SellPrice
    {
        set
        {
            if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return; 
            _SellPrice = value; 
            SetFieldChanged(CNSellPrice);
        }
        get { return _SellPrice; }
    }

    /// <summary>
    /// Count is an int with no range check in the setter, so zero or a negative number is stored as
    /// given unless OnPropertyChanged returns false.
    /// </summary>
    [EntityAttribute(CNCount,11,  true)]
    public int Count
    {
        set
        {
            if (!OnPropertyChanged(CNCount, _Count, value)) return; 
            _Count = value; 
            SetFieldChanged(CNCount);
        }
        get { return _Count; }
    }

    [EntityAttribute(CNAmount,12,  true)]
    public decimal Amount
    {
        set
        {
            if (!OnPropertyChanged(CNAmount, _Amount, value)) return; 
            _Amount = value; 
            SetFieldChanged(CNAmount);
        }
        get { return _Amount; }
    }

    [EntityAttribute(CNRemark,13,  false)]
    public string Remark
    {
        set
        {
            if (!OnPropertyChanged(CNRemark, _Remark, value)) return; 
            _Remark = value; 
            SetFieldChanged(CNRemark);
        }
        get { return _Remark; }
    }

    [EntityAttribute(CNFeeTypeCode,14,  true)]
    public string FeeTypeCode
    {
        set
        {
            if (!OnPropertyChanged(CNFeeTypeCode, _FeeTypeCode, value)) return; 
            _FeeTypeCode = value; 
            SetFieldChanged(CNFeeTypeCode);
        }
        get { return _FeeTypeCode; }
    }

    [EntityAttribute(CNFeeTypeName,15,  true)]
    public string FeeTypeName
    {
        set
        {
            if (!OnPropertyChanged(CNFeeTypeName, _FeeTypeName, value)) return; 
            _FeeTypeName = value; 
            SetFieldChanged(CNFeeTypeName);
        }
        get { return _FeeTypeName; }
    }

    [EntityAttribute(CNExecDeptId,16,  true)]
    public string ExecDeptId
    {
        set
        {
            if (!OnPropertyChanged(CNExecDeptId, _ExecDeptId, value)) return; 
            _ExecDeptId = value; 
            SetFieldChanged(CNExecDeptId);
        }
        get { return _ExecDeptId; }
    }

    [EntityAttribute(CNExecDeptName,17,  true)]
    public string ExecDeptName
    {
        set
        {
            if (!OnPropertyChanged(CNExecDeptName, _ExecDeptName, value)) return; 
            _ExecDeptName = value; 
            SetFieldChanged(CNExecDeptName);
        }
        get { return _ExecDeptName; }
    }

    [EntityAttribute(CNIsStock,18,  true)]
    public bool IsStock
    {
        set
        {
            if (!OnPropertyChanged(CNIsStock, _IsStock, value)) return; 
            _IsStock = value; 
            SetFieldChanged(CNIsStock);
        }
        get { return _IsStock; }
    }

    /// <summary>
    /// StockMainId passes false here, while both Doc_Opt_OrderMat classes pass true for the same
    /// column name.
    /// </summary>
    [EntityAttribute(CNStockMainId,19,  false)]
    public string StockMainId
    {
        set
        {
            if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return; 
            _StockMainId = value; 
            SetFieldChanged(CNStockMainId);
        }
        get { return _StockMainId; }
    }

    /// <summary>
    /// The setter stores whatever time the caller supplies; nothing in the class fills AddTime in.
    /// </summary>
    [EntityAttribute(CNAddTime,20,  true)]
    public DateTime AddTime
    {
        set
        {
            if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return; 
            _AddTime = value; 
            SetFieldChanged(CNAddTime);
        }
        get { return _AddTime; }
    }

    /// <summary>
    /// AddUserId and AddHost pass false and close the sequence at positions 21 and 22.
    /// </summary>
    [EntityAttribute(CNAddUserId,21,  false)]
    public string AddUserId
    {
        set
        {
            if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return; 
            _AddUserId = value; 
            SetFieldChanged(CNAddUserId);
        }
        get { return _AddUserId; }
    }

    [EntityAttribute(CNAddHost,22,  false)]
    public string AddHost
    {
        set
        {
            if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return; 
            _AddHost = value; 
            SetFieldChanged(CNAddHost);
        }
        get { return _AddHost; }
    }

    }
}
