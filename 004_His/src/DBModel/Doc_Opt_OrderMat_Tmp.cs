/*
 * Models a 21-column row as an EntityBase entity with the same item, price, fee, department, sort
 * and audit columns as Doc_Opt_OrderMat, but without OrderMainId, MRNo, SeeNo or ApplyNo. Each
 * column is a private field, a public name constant and a property. Each setter calls
 * OnPropertyChanged with the constant, the old value and the new value, returns if that gives
 * false, and otherwise stores the value and reports the constant to SetFieldChanged. Attribute
 * positions run 0 to 20 in declaration order, with Id the sole primary key.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{	
	/// <summary>
	/// Its column list matches Doc_Opt_OrderCure_Tmp except that it has SortNo and lacks
	/// ItemGroupId, ItemGroupName and IsStock. Its StockMainId attribute also passes true where
	/// that class passes false.
	/// </summary>
	public class Doc_Opt_OrderMat_Tmp:EntityBase
	{
      /// <summary>
      /// Strings stay null and the numeric fields stay 0 until set, with _AddTime at
      /// DateTime.MinValue. These are the old values OnPropertyChanged sees on each property's
      /// first set.
      /// </summary>
      private string    _Id          ;
      private string    _HosId       ;
      private string    _RegId       ;
      private string    _StockMainId ;
      private string    _ItemId      ;
      private string    _ItemNo      ;
      private string    _ItemName    ;
      private string    _Specs       ;
      private string    _Unit        ;
      /// <summary>
      /// Values are kept exactly as assigned. Setting SellPrice to 5.00 and Count to 2 does not
      /// make Amount 10.00; Amount changes only through its own setter.
      /// </summary>
      private decimal   _SellPrice   ;
      private int       _Count       ;
      private decimal   _Amount      ;
      private string    _FeeTypeCode ;
      private string    _FeeTypeName ;
      private string    _ExecDeptId  ;
      private string    _ExecDeptName;
      /// <summary>
      /// Like Doc_Opt_OrderMat, this class keeps a SortNo int with no range or uniqueness check,
      /// and an unset row reads 0.
      /// </summary>
      private int       _SortNo      ;
      private string    _Remark      ;
      private DateTime  _AddTime     ;
      private string    _AddUserId   ;
      private string    _AddHost     ;
      /// <summary>
      /// Each constant's text equals its property name and serves as the key for the attribute and
      /// both change hooks, so renaming a property without its constant leaves the old key in use.
      /// </summary>
      public const string CNId           = "Id"          ;
      public const string CNHosId        = "HosId"          ;
      public const string CNRegId        = "RegId"          ;
      public const string CNStockMainId  = "StockMainId"          ;
      public const string CNItemId       = "ItemId"          ;
      public const string CNItemNo       = "ItemNo"          ;
      public const string CNItemName     = "ItemName"          ;
      public const string CNSpecs        = "Specs"          ;
      public const string CNUnit         = "Unit"          ;
      public const string CNSellPrice    = "SellPrice"          ;
      public const string CNCount        = "Count"          ;
      public const string CNAmount       = "Amount"          ;
      public const string CNFeeTypeCode  = "FeeTypeCode"          ;
      public const string CNFeeTypeName  = "FeeTypeName"          ;
      public const string CNExecDeptId   = "ExecDeptId"          ;
      public const string CNExecDeptName = "ExecDeptName"          ;
      public const string CNSortNo       = "SortNo"          ;
      public const string CNRemark       = "Remark"          ;
      public const string CNAddTime      = "AddTime"          ;
      public const string CNAddUserId    = "AddUserId"          ;
      public const string CNAddHost      = "AddHost"          ;
  
    /// <summary>
    /// Position 0 and the only IsPrimaryKey column among the 21.
    /// </summary>
    [EntityAttribute(CNId,0,  true, IsPrimaryKey = true)]
    public string Id
    {
        set
        {
            // When OnPropertyChanged returns false, the setter exits before writing _Id, so the
            // rejected value is never stored or marked.
            if (!OnPropertyChanged(CNId, _Id, value)) return; 
            _Id = value; 
            // Called only after the new value is in place, keeping the stored value and the
            // reported column in step.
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
    /// StockMainId is position 3 here because the four identifier columns found in Doc_Opt_OrderMat
    /// are absent.
    /// </summary>
    [EntityAttribute(CNStockMainId,3,  true)]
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

    [EntityAttribute(CNItemId,4,  true)]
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

    [EntityAttribute(CNItemNo,5,  true)]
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

    [EntityAttribute(CNItemName,6,  true)]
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

    [EntityAttribute(CNSpecs,7,  false)]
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

    [EntityAttribute(CNUnit,8,  false)]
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

    [EntityAttribute(CNSellPrice,9,  true)]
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
    /// The setter does not check Count, so zero or negative counts are stored unless
    /// OnPropertyChanged returns false.
    /// </summary>
    [EntityAttribute(CNCount,10,  true)]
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

    [EntityAttribute(CNAmount,11,  true)]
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

    [EntityAttribute(CNFeeTypeCode,12,  true)]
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

    [EntityAttribute(CNFeeTypeName,13,  true)]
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

    [EntityAttribute(CNExecDeptId,14,  true)]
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

    [EntityAttribute(CNExecDeptName,15,  true)]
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

    /// <summary>
    /// SortNo at position 16 passes true, as it does at position 20 in Doc_Opt_OrderMat.
    /// </summary>
    [EntityAttribute(CNSortNo,16,  true)]
    public int SortNo
    {
        set
        {
            if (!OnPropertyChanged(CNSortNo, _SortNo, value)) return; 
            _SortNo = value; 
            SetFieldChanged(CNSortNo);
        }
        get { return _SortNo; }
    }

    [EntityAttribute(CNRemark,17,  false)]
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

    [EntityAttribute(CNAddTime,18,  true)]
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

    [EntityAttribute(CNAddUserId,19,  false)]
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

    /// <summary>
    /// Position 20 is the last, matching the 21 private fields declared at the top.
    /// </summary>
    [EntityAttribute(CNAddHost,20,  false)]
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
