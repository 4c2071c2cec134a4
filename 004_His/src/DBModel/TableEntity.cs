/*
 * Declares ORM entity classes for a settlement header, its detail rows and a trace-code record,
 * plus a view class for drug configuration. Each EntityBase subclass pairs every column with a
 * private backing field, a CN string constant and a property tagged with EntityAttribute, which
 * gives the column name, an ordinal and a flag. A setter first calls the base OnPropertyChanged
 * with the column name, the old value and the new value; only when that returns true does it store
 * the value and pass the same name to SetFieldChanged. VSto_DrugConf derives from EntityViewBase
 * and uses plain auto-properties with no attributes and no change tracking.
 */
using System;
using EvtaVia.ORM; 
using EvtaVia.ORM.Entitys; 

namespace His.DBModel
{
	#region Sto_Settle		 
	/// <summary>
	/// 库房结账
	/// </summary>

        public class Sto_Settle : EntityBase
        {
            /// <summary>
            /// Until a setter accepts a value, a new instance keeps C# defaults: null for the
            /// strings, 0 for StoType and every decimal, false for IsCancel, DateTime.MinValue for
            /// StartTime, EndTime and AddTime, and null for CancelTime and LastTime.
            /// </summary>
            private string _Id;
            private string _HosId;
            private string _DeptId;
            private string _DeptName;
            private int _StoType;
            private DateTime _StartTime;
            private DateTime _EndTime;
            private string _SettleNo;
            /// <summary>
            /// There are twelve decimal amount columns, six for Sell and six for Buy (Amount,
            /// AmountIn, AmountOut, Balance, BalanceLast, StockBalance); the class derives none of
            /// them from another, so any relation between them holds only if callers assign them
            /// that way.
            /// </summary>
            private decimal _SellAmount;
            private decimal _SellAmountIn;
            private decimal _SellAmountOut;
            private decimal _SellBalance;
            private decimal _SellBalanceLast;
            private decimal _SellStockBalance;
            private decimal _BuyAmount;
            private decimal _BuyAmountIn;
            private decimal _BuyAmountOut;
            private decimal _BuyBalance;
            private decimal _BuyBalanceLast;
            private decimal _BuyStockBalance;
            private string _AddUserName;
            private bool _IsCancel;
            private DateTime? _CancelTime;
            private string _Remark;
            private DateTime _AddTime;
            private string _AddUserId;
            private string _AddHost;
            private DateTime? _LastTime;
            private string _LastHost;		

            /// <summary>
            /// Each constant's text equals its property name and the first argument of that
            /// property's EntityAttribute, and setters pass it to both OnPropertyChanged and
            /// SetFieldChanged; keeping the three identical keeps the name given to change tracking
            /// equal to the attributed column name.
            /// </summary>
            public const string CNId = "Id";
            public const string CNHosId = "HosId";
            public const string CNDeptId = "DeptId";
            public const string CNDeptName = "DeptName";
            public const string CNStoType = "StoType";
            public const string CNStartTime = "StartTime";
            public const string CNEndTime = "EndTime";
            public const string CNSettleNo = "SettleNo";
            public const string CNSellAmount = "SellAmount";
            public const string CNSellAmountIn = "SellAmountIn";
            public const string CNSellAmountOut = "SellAmountOut";
            public const string CNSellBalance = "SellBalance";
            public const string CNSellBalanceLast = "SellBalanceLast";
            public const string CNSellStockBalance = "SellStockBalance";
            public const string CNBuyAmount = "BuyAmount";
            public const string CNBuyAmountIn = "BuyAmountIn";
            public const string CNBuyAmountOut = "BuyAmountOut";
            public const string CNBuyBalance = "BuyBalance";
            public const string CNBuyBalanceLast = "BuyBalanceLast";
            public const string CNBuyStockBalance = "BuyStockBalance";
            public const string CNAddUserName = "AddUserName";
            public const string CNIsCancel = "IsCancel";
            public const string CNCancelTime = "CancelTime";
            public const string CNRemark = "Remark";
            public const string CNAddTime = "AddTime";
            public const string CNAddUserId = "AddUserId";
            public const string CNAddHost = "AddHost";
            public const string CNLastTime = "LastTime";
            public const string CNLastHost = "LastHost";

            #region Model
		    /// <summary>
		    /// Id is the only Sto_Settle property with IsPrimaryKey=true. The ordinals run from 0
		    /// to 28 in declaration order with no gaps.
		    /// </summary>
		    [EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		    public string Id 
		    {
			    set
			    {
				    // On a new instance, assigning "A" calls OnPropertyChanged("Id", null, "A").
				    // The field is written only after that call returns true, so the getter still
				    // returns the old value while OnPropertyChanged runs and already returns the
				    // new one when SetFieldChanged runs. If the call returns false, _Id keeps its
				    // old value and CNId is never passed to SetFieldChanged.
				    if(OnPropertyChanged(CNId, _Id , value)) {
				        _Id=value;
				        SetFieldChanged(CNId);
				    }
			    }
			    get{return _Id;}
		    }
		    [EntityAttribute("HosId",1,true)]
		    public string HosId 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNHosId, _HosId , value)) {
				        _HosId=value;
				        SetFieldChanged(CNHosId);
				    }
			    }
			    get{return _HosId;}
		    }
		    [EntityAttribute("DeptId",2,true)]
		    public string DeptId 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNDeptId, _DeptId , value)) {
				        _DeptId=value;
				        SetFieldChanged(CNDeptId);
				    }
			    }
			    get{return _DeptId;}
		    }
		    [EntityAttribute("DeptName",3,true)]
		    public string DeptName 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNDeptName, _DeptName , value)) {
				        _DeptName=value;
				        SetFieldChanged(CNDeptName);
				    }
			    }
			    get{return _DeptName;}
		    }
		    /// <summary>
		    /// The old and new ints go to OnPropertyChanged as they are; on a new instance the old
		    /// value is 0, and nothing here limits which numbers are allowed.
		    /// </summary>
		    [EntityAttribute("StoType",4,true)]
		    public int StoType 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNStoType, _StoType , value)) {
				        _StoType=value;
				        SetFieldChanged(CNStoType);
				    }
			    }
			    get{return _StoType;}
		    }
		    /// <summary>
		    /// The class does not compare StartTime with EndTime, so an end earlier than the start
		    /// is stored whenever OnPropertyChanged accepts it.
		    /// </summary>
		    [EntityAttribute("StartTime",5,true)]
		    public DateTime StartTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNStartTime, _StartTime , value)) {
				        _StartTime=value;
				        SetFieldChanged(CNStartTime);
				    }
			    }
			    get{return _StartTime;}
		    }
		    [EntityAttribute("EndTime",6,true)]
		    public DateTime EndTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEndTime, _EndTime , value)) {
				        _EndTime=value;
				        SetFieldChanged(CNEndTime);
				    }
			    }
			    get{return _EndTime;}
		    }
		    [EntityAttribute("SettleNo",7,true)]
		    public string SettleNo 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSettleNo, _SettleNo , value)) {
				        _SettleNo=value;
				        SetFieldChanged(CNSettleNo);
				    }
			    }
			    get{return _SettleNo;}
		    }
		    [EntityAttribute("SellAmount",8,true)]
		    public decimal SellAmount 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellAmount, _SellAmount , value)) {
				        _SellAmount=value;
				        SetFieldChanged(CNSellAmount);
				    }
			    }
			    get{return _SellAmount;}
		    }
		    [EntityAttribute("SellAmountIn",9,true)]
		    public decimal SellAmountIn 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellAmountIn, _SellAmountIn , value)) {
				        _SellAmountIn=value;
				        SetFieldChanged(CNSellAmountIn);
				    }
			    }
			    get{return _SellAmountIn;}
		    }
		    [EntityAttribute("SellAmountOut",10,true)]
		    public decimal SellAmountOut 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellAmountOut, _SellAmountOut , value)) {
				        _SellAmountOut=value;
				        SetFieldChanged(CNSellAmountOut);
				    }
			    }
			    get{return _SellAmountOut;}
		    }
		    [EntityAttribute("SellBalance",11,true)]
		    public decimal SellBalance 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellBalance, _SellBalance , value)) {
				        _SellBalance=value;
				        SetFieldChanged(CNSellBalance);
				    }
			    }
			    get{return _SellBalance;}
		    }
		    /// <summary>
		    /// SellBalanceLast is a separate column; assigning SellBalance never copies the
		    /// previous balance into it.
		    /// </summary>
		    [EntityAttribute("SellBalanceLast",12,true)]
		    public decimal SellBalanceLast 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellBalanceLast, _SellBalanceLast , value)) {
				        _SellBalanceLast=value;
				        SetFieldChanged(CNSellBalanceLast);
				    }
			    }
			    get{return _SellBalanceLast;}
		    }
		    [EntityAttribute("SellStockBalance",13,true)]
		    public decimal SellStockBalance 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellStockBalance, _SellStockBalance , value)) {
				        _SellStockBalance=value;
				        SetFieldChanged(CNSellStockBalance);
				    }
			    }
			    get{return _SellStockBalance;}
		    }
		    [EntityAttribute("BuyAmount",14,true)]
		    public decimal BuyAmount 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyAmount, _BuyAmount , value)) {
				        _BuyAmount=value;
				        SetFieldChanged(CNBuyAmount);
				    }
			    }
			    get{return _BuyAmount;}
		    }
		    [EntityAttribute("BuyAmountIn",15,true)]
		    public decimal BuyAmountIn 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyAmountIn, _BuyAmountIn , value)) {
				        _BuyAmountIn=value;
				        SetFieldChanged(CNBuyAmountIn);
				    }
			    }
			    get{return _BuyAmountIn;}
		    }
		    [EntityAttribute("BuyAmountOut",16,true)]
		    public decimal BuyAmountOut 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyAmountOut, _BuyAmountOut , value)) {
				        _BuyAmountOut=value;
				        SetFieldChanged(CNBuyAmountOut);
				    }
			    }
			    get{return _BuyAmountOut;}
		    }
		    [EntityAttribute("BuyBalance",17,true)]
		    public decimal BuyBalance 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyBalance, _BuyBalance , value)) {
				        _BuyBalance=value;
				        SetFieldChanged(CNBuyBalance);
				    }
			    }
			    get{return _BuyBalance;}
		    }
		    [EntityAttribute("BuyBalanceLast",18,true)]
		    public decimal BuyBalanceLast 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyBalanceLast, _BuyBalanceLast , value)) {
				        _BuyBalanceLast=value;
				        SetFieldChanged(CNBuyBalanceLast);
				    }
			    }
			    get{return _BuyBalanceLast;}
		    }
		    [EntityAttribute("BuyStockBalance",19,true)]
		    public decimal BuyStockBalance 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyStockBalance, _BuyStockBalance , value)) {
				        _BuyStockBalance=value;
				        SetFieldChanged(CNBuyStockBalance);
				    }
			    }
			    get{return _BuyStockBalance;}
		    }
		    [EntityAttribute("AddUserName",20,true)]
		    public string AddUserName 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNAddUserName, _AddUserName , value)) {
				        _AddUserName=value;
				        SetFieldChanged(CNAddUserName);
				    }
			    }
			    get{return _AddUserName;}
		    }
		    /// <summary>
		    /// IsCancel and CancelTime are independent: setting IsCancel to true leaves CancelTime
		    /// unchanged, null on a new instance.
		    /// </summary>
		    [EntityAttribute("IsCancel",21,true)]
		    public bool IsCancel 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNIsCancel, _IsCancel , value)) {
				        _IsCancel=value;
				        SetFieldChanged(CNIsCancel);
				    }
			    }
			    get{return _IsCancel;}
		    }
		    /// <summary>
		    /// The third attribute argument is false for CancelTime, Remark, AddUserId, AddHost,
		    /// LastTime and LastHost, and true for every other Sto_Settle column.
		    /// </summary>
		    [EntityAttribute("CancelTime",22,false)]
		    public DateTime? CancelTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNCancelTime, _CancelTime , value)) {
				        _CancelTime=value;
				        SetFieldChanged(CNCancelTime);
				    }
			    }
			    get{return _CancelTime;}
		    }
		    [EntityAttribute("Remark",23,false)]
		    public string Remark 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRemark, _Remark , value)) {
				        _Remark=value;
				        SetFieldChanged(CNRemark);
				    }
			    }
			    get{return _Remark;}
		    }
		    /// <summary>
		    /// AddTime is a non-nullable DateTime, so an instance that never had it assigned holds
		    /// DateTime.MinValue; LastTime is nullable and starts as null.
		    /// </summary>
		    [EntityAttribute("AddTime",24,true)]
		    public DateTime AddTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNAddTime, _AddTime , value)) {
				        _AddTime=value;
				        SetFieldChanged(CNAddTime);
				    }
			    }
			    get{return _AddTime;}
		    }
		    [EntityAttribute("AddUserId",25,false)]
		    public string AddUserId 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNAddUserId, _AddUserId , value)) {
				        _AddUserId=value;
				        SetFieldChanged(CNAddUserId);
				    }
			    }
			    get{return _AddUserId;}
		    }
		    [EntityAttribute("AddHost",26,false)]
		    public string AddHost 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNAddHost, _AddHost , value)) {
				        _AddHost=value;
				        SetFieldChanged(CNAddHost);
				    }
			    }
			    get{return _AddHost;}
		    }
		    [EntityAttribute("LastTime",27,false)]
		    public DateTime? LastTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNLastTime, _LastTime , value)) {
				        _LastTime=value;
				        SetFieldChanged(CNLastTime);
				    }
			    }
			    get{return _LastTime;}
		    }
		    [EntityAttribute("LastHost",28,false)]
		    public string LastHost 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNLastHost, _LastHost , value)) {
				        _LastHost=value;
				        SetFieldChanged(CNLastHost);
				    }
			    }
			    get{return _LastHost;}
		    }
		    #endregion
        }
	#endregion			

	#region Sto_Settle_Detail		 
	/// <summary>
	/// 库房结账详情
	/// </summary>

        public class Sto_Settle_Detail : EntityBase
        {
            /// <summary>
            /// Fourteen columns, with ordinals 0 to 13 in declaration order; Id is the only key
            /// column.
            /// </summary>
            private string _Id;
            private string _HosId;
            /// <summary>
            /// MainId is stored only as a string; the class holds no object reference to any other
            /// entity.
            /// </summary>
            private string _MainId;
            private DateTime _StartTime;
            private DateTime _EndTime;
            /// <summary>
            /// RecordType and RecordTypeName are separate columns, and nothing here derives one
            /// from the other, so they match only when callers set both.
            /// </summary>
            private int _RecordType;
            private string _RecordTypeName;
            private decimal _SellAmount;
            private decimal _BuyAmount;
            /// <summary>
            /// SortNo is a plain int column that starts at 0; the class does not enforce uniqueness
            /// or ordering among detail rows.
            /// </summary>
            private int _SortNo;
            private bool _IsCancel;
            private DateTime? _CancelTime;
            private DateTime _AddTime;
            private string _Remark;		

            public const string CNId = "Id";
            public const string CNHosId = "HosId";
            public const string CNMainId = "MainId";
            public const string CNStartTime = "StartTime";
            public const string CNEndTime = "EndTime";
            public const string CNRecordType = "RecordType";
            public const string CNRecordTypeName = "RecordTypeName";
            public const string CNSellAmount = "SellAmount";
            public const string CNBuyAmount = "BuyAmount";
            public const string CNSortNo = "SortNo";
            public const string CNIsCancel = "IsCancel";
            public const string CNCancelTime = "CancelTime";
            public const string CNAddTime = "AddTime";
            public const string CNRemark = "Remark";

            #region Model
		    [EntityAttribute("Id",0,true,IsPrimaryKey=true)]
		    public string Id 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNId, _Id , value)) {
				        _Id=value;
				        SetFieldChanged(CNId);
				    }
			    }
			    get{return _Id;}
		    }
		    [EntityAttribute("HosId",1,true)]
		    public string HosId 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNHosId, _HosId , value)) {
				        _HosId=value;
				        SetFieldChanged(CNHosId);
				    }
			    }
			    get{return _HosId;}
		    }
		    [EntityAttribute("MainId",2,true)]
		    public string MainId 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNMainId, _MainId , value)) {
				        _MainId=value;
				        SetFieldChanged(CNMainId);
				    }
			    }
			    get{return _MainId;}
		    }
		    [EntityAttribute("StartTime",3,true)]
		    public DateTime StartTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNStartTime, _StartTime , value)) {
				        _StartTime=value;
				        SetFieldChanged(CNStartTime);
				    }
			    }
			    get{return _StartTime;}
		    }
		    [EntityAttribute("EndTime",4,true)]
		    public DateTime EndTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEndTime, _EndTime , value)) {
				        _EndTime=value;
				        SetFieldChanged(CNEndTime);
				    }
			    }
			    get{return _EndTime;}
		    }
		    [EntityAttribute("RecordType",5,true)]
		    public int RecordType 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRecordType, _RecordType , value)) {
				        _RecordType=value;
				        SetFieldChanged(CNRecordType);
				    }
			    }
			    get{return _RecordType;}
		    }
		    [EntityAttribute("RecordTypeName",6,true)]
		    public string RecordTypeName 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRecordTypeName, _RecordTypeName , value)) {
				        _RecordTypeName=value;
				        SetFieldChanged(CNRecordTypeName);
				    }
			    }
			    get{return _RecordTypeName;}
		    }
		    /// <summary>
		    /// Each detail row carries only SellAmount and BuyAmount, and the class does not add
		    /// them into any header total.
		    /// </summary>
		    [EntityAttribute("SellAmount",7,true)]
		    public decimal SellAmount 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSellAmount, _SellAmount , value)) {
				        _SellAmount=value;
				        SetFieldChanged(CNSellAmount);
				    }
			    }
			    get{return _SellAmount;}
		    }
		    [EntityAttribute("BuyAmount",8,true)]
		    public decimal BuyAmount 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNBuyAmount, _BuyAmount , value)) {
				        _BuyAmount=value;
				        SetFieldChanged(CNBuyAmount);
				    }
			    }
			    get{return _BuyAmount;}
		    }
		    [EntityAttribute("SortNo",9,true)]
		    public int SortNo 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNSortNo, _SortNo , value)) {
				        _SortNo=value;
				        SetFieldChanged(CNSortNo);
				    }
			    }
			    get{return _SortNo;}
		    }
		    /// <summary>
		    /// As in Sto_Settle, IsCancel and CancelTime are set separately; flipping one leaves
		    /// the other unchanged.
		    /// </summary>
		    [EntityAttribute("IsCancel",10,true)]
		    public bool IsCancel 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNIsCancel, _IsCancel , value)) {
				        _IsCancel=value;
				        SetFieldChanged(CNIsCancel);
				    }
			    }
			    get{return _IsCancel;}
		    }
		    /// <summary>
		    /// In this class the third attribute argument is false only for CancelTime and Remark.
		    /// </summary>
		    [EntityAttribute("CancelTime",11,false)]
		    public DateTime? CancelTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNCancelTime, _CancelTime , value)) {
				        _CancelTime=value;
				        SetFieldChanged(CNCancelTime);
				    }
			    }
			    get{return _CancelTime;}
		    }
		    [EntityAttribute("AddTime",12,true)]
		    public DateTime AddTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNAddTime, _AddTime , value)) {
				        _AddTime=value;
				        SetFieldChanged(CNAddTime);
				    }
			    }
			    get{return _AddTime;}
		    }
		    [EntityAttribute("Remark",13,false)]
		    public string Remark 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRemark, _Remark , value)) {
				        _Remark=value;
				        SetFieldChanged(CNRemark);
				    }
			    }
			    get{return _Remark;}
		    }
		    #endregion
        }
	#endregion			

	#region Sto_TraceCode		 
	/// <summary>
	/// Sto_TraceCode
	/// </summary>

        public class Sto_TraceCode : EntityBase
        {
            /// <summary>
            /// Unlike the other two entities there is no Id column; TraceCode and RecordId are the
            /// two properties marked as primary key.
            /// </summary>
            private string _TraceCode;
            private string _RecordId;
            private int _RecordType;
            /// <summary>
            /// Ex01 to Ex05 are five generic string columns, all with the third attribute argument
            /// set to false; the class gives them no meaning and leaves them null until assigned.
            /// </summary>
            private string _Ex01;
            private string _Ex02;
            private string _Ex03;
            private string _Ex04;
            private string _Ex05;
            private string _Remark;
            private DateTime _AddTime;

            public const string CNTraceCode = "TraceCode";
            public const string CNRecordId = "RecordId";
            public const string CNRecordType = "RecordType";
            public const string CNEx01 = "Ex01";
            public const string CNEx02 = "Ex02";
            public const string CNEx03 = "Ex03";
            public const string CNEx04 = "Ex04";
            public const string CNEx05 = "Ex05";
            public const string CNRemark = "Remark";
            public const string CNAddTime = "AddTime";
		
            #region Model
		    /// <summary>
		    /// TraceCode (ordinal 0) and RecordId (ordinal 1) both carry IsPrimaryKey=true, so a
		    /// record is identified by the two values together rather than by TraceCode alone.
		    /// </summary>
		    [EntityAttribute("TraceCode",0,true,IsPrimaryKey=true)]
		    public string TraceCode 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNTraceCode, _TraceCode , value)) {
				        _TraceCode=value;
				        SetFieldChanged(CNTraceCode);
				    }
			    }
			    get{return _TraceCode;}
		    }
		    [EntityAttribute("RecordId",1,true,IsPrimaryKey=true)]
		    public string RecordId 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRecordId, _RecordId , value)) {
				        _RecordId=value;
				        SetFieldChanged(CNRecordId);
				    }
			    }
			    get{return _RecordId;}
		    }
		    /// <summary>
		    /// RecordType is an int column with no range check here; it starts at 0 on a new
		    /// instance.
		    /// </summary>
		    [EntityAttribute("RecordType",2,true)]
		    public int RecordType 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRecordType, _RecordType , value)) {
				        _RecordType=value;
				        SetFieldChanged(CNRecordType);
				    }
			    }
			    get{return _RecordType;}
		    }
		    [EntityAttribute("Ex01",3,false)]
		    public string Ex01 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEx01, _Ex01 , value)) {
				        _Ex01=value;
				        SetFieldChanged(CNEx01);
				    }
			    }
			    get{return _Ex01;}
		    }
		    [EntityAttribute("Ex02",4,false)]
		    public string Ex02 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEx02, _Ex02 , value)) {
				        _Ex02=value;
				        SetFieldChanged(CNEx02);
				    }
			    }
			    get{return _Ex02;}
		    }
		    [EntityAttribute("Ex03",5,false)]
		    public string Ex03 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEx03, _Ex03 , value)) {
				        _Ex03=value;
				        SetFieldChanged(CNEx03);
				    }
			    }
			    get{return _Ex03;}
		    }
		    [EntityAttribute("Ex04",6,false)]
		    public string Ex04 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEx04, _Ex04 , value)) {
				        _Ex04=value;
				        SetFieldChanged(CNEx04);
				    }
			    }
			    get{return _Ex04;}
		    }
		    [EntityAttribute("Ex05",7,false)]
		    public string Ex05 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNEx05, _Ex05 , value)) {
				        _Ex05=value;
				        SetFieldChanged(CNEx05);
				    }
			    }
			    get{return _Ex05;}
		    }
		    [EntityAttribute("Remark",8,false)]
		    public string Remark 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNRemark, _Remark , value)) {
				        _Remark=value;
				        SetFieldChanged(CNRemark);
				    }
			    }
			    get{return _Remark;}
		    }
		    /// <summary>
		    /// AddTime is non-nullable and marked true, so an instance that never had it assigned
		    /// holds DateTime.MinValue.
		    /// </summary>
		    [EntityAttribute("AddTime",9,true)]
		    public DateTime AddTime 
		    {
			    set
			    {
				    if(OnPropertyChanged(CNAddTime, _AddTime , value)) {
				        _AddTime=value;
				        SetFieldChanged(CNAddTime);
				    }
			    }
			    get{return _AddTime;}
		    }
		    #endregion
        }
	#endregion			

    #region VSto_DrugConf
    /// <summary>
    /// Each property here is a plain auto-property: an assignment takes effect at once, with no CN
    /// constants, no EntityAttribute and no call into the base class, so no column is marked as
    /// changed.
    /// </summary>
    public class VSto_DrugConf : EntityViewBase
    {
        public string Id
        {
            get;
            set;
        }
        public string HosId
        {
            get;
            set;
        }
        public string DeptId
        {
            get;
            set;
        }
        public string DeptName
        {
            get;
            set;
        }
        /// <summary>
        /// StoType and StoTypeName are stored side by side, and the class does not derive the name
        /// from the number.
        /// </summary>
        public int StoType
        {
            get;
            set;
        }
        public string StoTypeName
        {
            get;
            set;
        }
        public string DrugId
        {
            get;
            set;
        }
        public string DrugName
        {
            get;
            set;
        }
        public string LocName
        {
            get;
            set;
        }
        /// <summary>
        /// StockWarnVal is nullable, so an unset value reads as null, which is distinct from a
        /// warning value of 0.
        /// </summary>
        public decimal? StockWarnVal
        {
            get;
            set;
        }
        public string Remark
        {
            get;
            set;
        }
    }
    #endregion
}
