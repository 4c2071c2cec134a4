/*
 * Represents one row of 25 columns as an EntityBase entity carrying OrderMainId and RegId
 * identifiers along with an item's price, quantity, amount, fee type, executing department, sort
 * number and audit data. Each column has a private field, a public name constant and a property.
 * Each setter hands the constant, old value and new value to OnPropertyChanged and, only when that
 * returns true, stores the value and calls SetFieldChanged. EntityAttribute positions run from 0
 * to 24 in declaration order, and Id is the one primary key.
 */
using System;
using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{	
	/// <summary>
	/// Compared with Doc_Opt_OrderMat_Tmp, it adds OrderMainId, MRNo, SeeNo and ApplyNo. That
	/// shifts every later attribute position by four, so StockMainId is 3 there and 7 here.
	/// </summary>
	public class Doc_Opt_OrderMat:EntityBase
	{
      /// <summary>
      /// Unset string fields are null, while _SellPrice, _Count, _Amount and _SortNo start at 0 and
      /// _AddTime at DateTime.MinValue. These defaults are what OnPropertyChanged receives as the
      /// old value on the first set.
      /// </summary>
      private string   _Id              ;
      private string   _HosId           ;
      private string   _OrderMainId     ;
      private string   _RegId           ;
      private string   _MRNo            ;
      private string   _SeeNo           ;
      private string   _ApplyNo         ;
      private string   _StockMainId     ;
      private string   _ItemId          ;
      private string   _ItemNo          ;
      private string   _ItemName        ;
      private string   _Specs           ;
      private string   _Unit            ;
      /// <summary>
      /// No setter multiplies price by count. With SellPrice 12.00 and Count 3, Amount keeps its
      /// earlier value until the caller assigns 36.00 itself.
      /// </summary>
      private decimal  _SellPrice       ;
      private int      _Count           ;
      private decimal  _Amount          ;
      private string   _FeeTypeCode     ;
      private string   _FeeTypeName     ;
      private string   _ExecDeptId      ;
      private string   _ExecDeptName    ;
      /// <summary>
      /// SortNo is a plain int with no range or uniqueness check here, so two rows may hold the
      /// same number and an unset row reads 0.
      /// </summary>
      private int      _SortNo          ;
      private string   _Remark          ;
      private DateTime _AddTime         ;
      private string   _AddUserId       ;
      private string   _AddHost         ;
      /// <summary>
      /// Each constant is both the attribute's column name and the key passed to the change hooks.
      /// Because each matches its property name, code can refer to a column without a string
      /// literal, and changing a constant changes the key in all three places at once.
      /// </summary>
      public const string CNId               = "Id"       ;
      public const string CNHosId            = "HosId"       ;
      public const string CNOrderMainId      = "OrderMainId"       ;
      public const string CNRegId            = "RegId"       ;
      public const string CNMRNo             = "MRNo"       ;
      public const string CNSeeNo            = "SeeNo"       ;
      public const string CNApplyNo          = "ApplyNo"       ;
      public const string CNStockMainId      = "StockMainId"       ;
      public const string CNItemId           = "ItemId"       ;
      public const string CNItemNo           = "ItemNo"       ;
      public const string CNItemName         = "ItemName"       ;
      public const string CNSpecs            = "Specs"       ;
      public const string CNUnit             = "Unit"       ;
      public const string CNSellPrice        = "SellPrice"       ;
      public const string CNCount            = "Count"       ;
      public const string CNAmount           = "Amount"       ;
      public const string CNFeeTypeCode      = "FeeTypeCode"       ;
      public const string CNFeeTypeName      = "FeeTypeName"       ;
      public const string CNExecDeptId       = "ExecDeptId"       ;
      public const string CNExecDeptName     = "ExecDeptName"       ;
      public const string CNSortNo           = "SortNo"       ;
      public const string CNRemark           = "Remark"       ;
      public const string CNAddTime          = "AddTime"       ;
      public const string CNAddUserId        = "AddUserId"       ;
      public const string CNAddHost          = "AddHost"       ;
  
    /// <summary>
    /// Position 0 and the only column flagged IsPrimaryKey.
    /// </summary>
    [EntityAttribute(CNId,0,  true, IsPrimaryKey = true)]
    public string Id
    {
        set
        {
            // A false from OnPropertyChanged abandons the set: the field is left untouched and
            // SetFieldChanged is skipped, the same guard every property here uses.
            if (!OnPropertyChanged(CNId, _Id, value)) return; 
            _Id = value; 
            // The store happens first, so once SetFieldChanged receives the column name, reading
            // Id already gives the new value.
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

    /// <summary>
    /// OrderMainId passes true as the third attribute argument, like RegId after it, while MRNo and
    /// SeeNo that follow pass false.
    /// </summary>
    [EntityAttribute(CNOrderMainId,2,  true)]
    public string OrderMainId
    {
        set
        {
            if (!OnPropertyChanged(CNOrderMainId, _OrderMainId, value)) return; 
            _OrderMainId = value; 
            SetFieldChanged(CNOrderMainId);
        }
        get { return _OrderMainId; }
    }

    [EntityAttribute(CNRegId,3,  true)]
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

    [EntityAttribute(CNMRNo,4,  false)]
    public string MRNo
    {
        set
        {
            if (!OnPropertyChanged(CNMRNo, _MRNo, value)) return; 
            _MRNo = value; 
            SetFieldChanged(CNMRNo);
        }
        get { return _MRNo; }
    }

    [EntityAttribute(CNSeeNo,5,  false)]
    public string SeeNo
    {
        set
        {
            if (!OnPropertyChanged(CNSeeNo, _SeeNo, value)) return; 
            _SeeNo = value; 
            SetFieldChanged(CNSeeNo);
        }
        get { return _SeeNo; }
    }

    /// <summary>
    /// ApplyNo goes back to true at position 6, and StockMainId at 7 also passes true, unlike in
    /// Doc_Opt_OrderCure_Tmp where that column passes false.
    /// </summary>
    [EntityAttribute(CNApplyNo,6,  true)]
    public string ApplyNo
    {
        set
        {
            if (!OnPropertyChanged(CNApplyNo, _ApplyNo, value)) return; 
            _ApplyNo = value; 
            SetFieldChanged(CNApplyNo);
        }
        get { return _ApplyNo; }
    }

    [EntityAttribute(CNStockMainId,7,  true)]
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

    [EntityAttribute(CNItemId,8,  true)]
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

    [EntityAttribute(CNItemNo,9,  true)]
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

    [EntityAttribute(CNItemName,10,  true)]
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

    [EntityAttribute(CNSpecs,11,  false)]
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

    [EntityAttribute(CNUnit,12,  false)]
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

    [EntityAttribute(CNSellPrice,13,  true)]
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
    /// The setter does not check Count, so zero or a negative number is stored if OnPropertyChanged
    /// accepts it, and Amount is not adjusted.
    /// </summary>
    [EntityAttribute(CNCount,14,  true)]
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

    [EntityAttribute(CNAmount,15,  true)]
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

    [EntityAttribute(CNFeeTypeCode,16,  true)]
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

    [EntityAttribute(CNFeeTypeName,17,  true)]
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

    [EntityAttribute(CNExecDeptId,18,  true)]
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

    [EntityAttribute(CNExecDeptName,19,  true)]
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
    /// SortNo sits at position 20 and passes true, so it is grouped with the price and department
    /// columns rather than with Remark and the audit columns that follow.
    /// </summary>
    [EntityAttribute(CNSortNo,20,  true)]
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

    [EntityAttribute(CNRemark,21,  false)]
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

    /// <summary>
    /// AddTime is stored exactly as the caller passes it; an object whose AddTime was never set
    /// reads DateTime.MinValue.
    /// </summary>
    [EntityAttribute(CNAddTime,22,  true)]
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

    [EntityAttribute(CNAddUserId,23,  false)]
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
    /// Position 24 is the last. The numbers follow the field order declared at the top, so
    /// inserting a property in the middle would shift every later number.
    /// </summary>
    [EntityAttribute(CNAddHost,24,  false)]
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
