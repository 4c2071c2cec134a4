/*
 * Holds one database row of stock-department settings as an ORM entity: identity, sort number,
 * type and department, sell-price ratio, split and visit flags, unlock intervals, execution
 * settings, a free-form Config string and audit fields. Each property setter offers the change to
 * the EntityBase base through OnPropertyChanged and, if accepted, stores it and marks the column
 * changed with SetFieldChanged. The CN constants supply the column names shared by the mapping
 * attributes and those change calls. GetCustomConf splits Config into entries on demand, and
 * IsProductionDate reads its first entry, so the result follows Config each time it is called.
 */
using System;
using EvtaVia.Extend;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Sto_Dept:EntityBase, IStockRatio
	{
		/// <summary>
		/// Backing fields for the mapped properties. Writing one directly skips OnPropertyChanged
		/// and SetFieldChanged, so the base class is not told about that change.
		/// </summary>
		private string _Id;
		private string _HosId;
		private int _SortNo;
		private int _StoType;
		private string _StoTypeName;
		private string _DeptId;
		private string _DeptName;
		private decimal _SellPriceRatio;
		private int _RatioMode;
		private string _RatioModeName;
		private bool _RatioAllowChange;
		private bool _IsMinPrice;
		private bool _MainSplit1;
		private bool _MainSplit2;
		private bool _MainSplit3;
		private bool _MainSplit4;
		private bool _DetailSplit1;
		private bool _DetailSplit2;
		private bool _DetailSplit3;
		private bool _DetailSplit4;
		private bool _IsOpt;
		private bool _IsIpt;
		private bool _UnlockEnable;
		private int _UnlockDocInterval;
		/// <summary>
		/// The two unlock timestamps are nullable, unlike the integer interval fields next to them,
		/// so a row can carry an interval with no recorded time.
		/// </summary>
		private DateTime? _UnlockDocLastTime;
		private int _UnlockChargeInterval;
		private DateTime? _UnlockChargeLastTime;
		private bool _IsExec;
		private int _ExecBackDays;
		private int _OptExecDiff;
		private int _OptExecSort;
		private int _IptExecDiff;
		private int _IptExecSort;
		private bool _VerifyStock;
		/// <summary>
		/// Raw comma-separated setting text. It is never parsed or cached here; GetCustomConf
		/// splits it on every call.
		/// </summary>
		private string _Config;
		private string _Remark;
		private DateTime _AddTime;
		private string _AddUserId;
		private string _AddHost;
		private DateTime? _LastTime;
		private string _LastHost;
		private string _LastUserId;
		
		/// <summary>
		/// Each constant equals its property's name and is passed as the column name to
		/// EntityAttribute, OnPropertyChanged and SetFieldChanged. Changing one value changes all
		/// three uses together.
		/// </summary>
		public const string CNId = "Id";
    public const string CNHosId = "HosId";
    public const string CNSortNo = "SortNo";
    public const string CNStoType = "StoType";
    public const string CNStoTypeName = "StoTypeName";
    public const string CNDeptId = "DeptId";
    public const string CNDeptName = "DeptName";
    public const string CNSellPriceRatio = "SellPriceRatio";
    public const string CNRatioMode = "RatioMode";
    public const string CNRatioModeName = "RatioModeName";
    public const string CNRatioAllowChange = "RatioAllowChange";
    public const string CNIsMinPrice = "IsMinPrice";
    public const string CNMainSplit1 = "MainSplit1";
    public const string CNMainSplit2 = "MainSplit2";
    public const string CNMainSplit3 = "MainSplit3";
    public const string CNMainSplit4 = "MainSplit4";
    public const string CNDetailSplit1 = "DetailSplit1";
    public const string CNDetailSplit2 = "DetailSplit2";
    public const string CNDetailSplit3 = "DetailSplit3";
    public const string CNDetailSplit4 = "DetailSplit4";
    public const string CNIsOpt = "IsOpt";
    public const string CNIsIpt = "IsIpt";
    public const string CNUnlockEnable = "UnlockEnable";
    public const string CNUnlockDocInterval = "UnlockDocInterval";
    public const string CNUnlockDocLastTime = "UnlockDocLastTime";
    public const string CNUnlockChargeInterval = "UnlockChargeInterval";
    public const string CNUnlockChargeLastTime = "UnlockChargeLastTime";
    public const string CNIsExec = "IsExec";
    public const string CNExecBackDays = "ExecBackDays";
    public const string CNOptExecDiff = "OptExecDiff";
    public const string CNOptExecSort = "OptExecSort";
    public const string CNIptExecDiff = "IptExecDiff";
    public const string CNIptExecSort = "IptExecSort";
    public const string CNVerifyStock = "VerifyStock";
    public const string CNConfig = "Config";
    public const string CNRemark = "Remark";
    public const string CNAddTime = "AddTime";
    public const string CNAddUserId = "AddUserId";
    public const string CNAddHost = "AddHost";
    public const string CNLastTime = "LastTime";
    public const string CNLastHost = "LastHost";
    public const string CNLastUserId = "LastUserId";
    
        /// <summary>
        /// 取配置项
        /// </summary>
        /// <param name="index">(0开始)根据分隔符分隔的索引</param>
        public string GetCustomConf(int index)
        {
           // An empty Config yields null for every index, so callers must handle null as well as a
           // missing entry.
           if (Config.IsEmpty()) return null;
            // Both the ASCII comma and the full-width comma are accepted as separators, so "0，A"
            // and "0,A" split the same way into "0" and "A".
            string[] cs = Config.SplitByNotEmpty(new [] { ",", "，" });
            // An index at or past the end returns null instead of throwing. For example, "1,x"
            // gives two entries, so index 1 returns "x" and index 2 returns null.
            if (cs.Length > index)
            {
                return cs[index];
            }
            return null;
        }
        /// <summary>
        /// 是生产日期 还是失效日期
        /// </summary>
        /// <returns>true 为生产日期， false 为失效日期</returns>
        public bool IsProductionDate()
        {
            // Entry 0 of Config is the date-mode switch. The value is read fresh from Config on
            // every call.
            string conf = GetCustomConf(0);
            // Returns true only when ToInt of the first entry gives 0. For example, Config "0,..."
            // gives true and "1,..." gives false. What a null first entry (empty Config) or a
            // non-numeric one produces depends on ToInt.
            return conf.ToInt() == 0;
        }
        
		#region 成员属性
		/// <summary>
		/// The second attribute argument is an ordinal that runs 0 to 41 without gaps, in
		/// declaration order. Id is the only property marked IsPrimaryKey.
		/// </summary>
		[EntityAttribute(CNId, 0, true,IsPrimaryKey=true)]
        public string Id
        {
          get { return _Id; }
          // Every setter follows this pattern. OnPropertyChanged receives the column name, old
          // value and new value. Only if it returns true is the field assigned and the column then
          // flagged through SetFieldChanged. If it returns false, the new value is dropped without
          // error and the field keeps its old value.
          set { if (OnPropertyChanged(CNId, _Id, value)){ _Id = value;SetFieldChanged(CNId);} }
        }
		
		[EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
          get { return _HosId; }
          set { if (OnPropertyChanged(CNHosId, _HosId, value)){ _HosId = value;SetFieldChanged(CNHosId);} }
        }
		
		[EntityAttribute(CNSortNo, 2, true)]
        public int SortNo
        {
          get { return _SortNo; }
          set { if (OnPropertyChanged(CNSortNo, _SortNo, value)){ _SortNo = value;SetFieldChanged(CNSortNo);} }
        }
		
		[EntityAttribute(CNStoType, 3, true)]
        public int StoType
        {
          get { return _StoType; }
          set { if (OnPropertyChanged(CNStoType, _StoType, value)){ _StoType = value;SetFieldChanged(CNStoType);} }
        }
		
		[EntityAttribute(CNStoTypeName, 4, true)]
        public string StoTypeName
        {
          get { return _StoTypeName; }
          set { if (OnPropertyChanged(CNStoTypeName, _StoTypeName, value)){ _StoTypeName = value;SetFieldChanged(CNStoTypeName);} }
        }
		
		[EntityAttribute(CNDeptId, 5, true)]
        public string DeptId
        {
          get { return _DeptId; }
          set { if (OnPropertyChanged(CNDeptId, _DeptId, value)){ _DeptId = value;SetFieldChanged(CNDeptId);} }
        }
		
		[EntityAttribute(CNDeptName, 6, true)]
        public string DeptName
        {
          get { return _DeptName; }
          set { if (OnPropertyChanged(CNDeptName, _DeptName, value)){ _DeptName = value;SetFieldChanged(CNDeptName);} }
        }
		
		/// <summary>
		/// Decimal ratio column used with RatioMode and RatioAllowChange. The setter does not check
		/// its range, so any decimal value is stored.
		/// </summary>
		[EntityAttribute(CNSellPriceRatio, 7, true)]
        public decimal SellPriceRatio
        {
          get { return _SellPriceRatio; }
          set { if (OnPropertyChanged(CNSellPriceRatio, _SellPriceRatio, value)){ _SellPriceRatio = value;SetFieldChanged(CNSellPriceRatio);} }
        }
		
		[EntityAttribute(CNRatioMode, 8, true)]
        public int RatioMode
        {
          get { return _RatioMode; }
          set { if (OnPropertyChanged(CNRatioMode, _RatioMode, value)){ _RatioMode = value;SetFieldChanged(CNRatioMode);} }
        }
		
		/// <summary>
		/// RatioModeName is passed false as the third attribute argument, unlike RatioMode.
		/// </summary>
		[EntityAttribute(CNRatioModeName, 9, false)]
        public string RatioModeName
        {
          get { return _RatioModeName; }
          set { if (OnPropertyChanged(CNRatioModeName, _RatioModeName, value)){ _RatioModeName = value;SetFieldChanged(CNRatioModeName);} }
        }
		
		[EntityAttribute(CNRatioAllowChange, 10, true)]
        public bool RatioAllowChange
        {
          get { return _RatioAllowChange; }
          set { if (OnPropertyChanged(CNRatioAllowChange, _RatioAllowChange, value)){ _RatioAllowChange = value;SetFieldChanged(CNRatioAllowChange);} }
        }
		
		[EntityAttribute(CNIsMinPrice, 11, true)]
        public bool IsMinPrice
        {
          get { return _IsMinPrice; }
          set { if (OnPropertyChanged(CNIsMinPrice, _IsMinPrice, value)){ _IsMinPrice = value;SetFieldChanged(CNIsMinPrice);} }
        }
		
		/// <summary>
		/// MainSplit1 to MainSplit4 and DetailSplit1 to DetailSplit4 are eight independent boolean
		/// columns at ordinals 12 to 19. No code here links them or checks their combinations.
		/// </summary>
		[EntityAttribute(CNMainSplit1, 12, true)]
        public bool MainSplit1
        {
          get { return _MainSplit1; }
          set { if (OnPropertyChanged(CNMainSplit1, _MainSplit1, value)){ _MainSplit1 = value;SetFieldChanged(CNMainSplit1);} }
        }
		
		[EntityAttribute(CNMainSplit2, 13, true)]
        public bool MainSplit2
        {
          get { return _MainSplit2; }
          set { if (OnPropertyChanged(CNMainSplit2, _MainSplit2, value)){ _MainSplit2 = value;SetFieldChanged(CNMainSplit2);} }
        }
		
		[EntityAttribute(CNMainSplit3, 14, true)]
        public bool MainSplit3
        {
          get { return _MainSplit3; }
          set { if (OnPropertyChanged(CNMainSplit3, _MainSplit3, value)){ _MainSplit3 = value;SetFieldChanged(CNMainSplit3);} }
        }
		
		[EntityAttribute(CNMainSplit4, 15, true)]
        public bool MainSplit4
        {
          get { return _MainSplit4; }
          set { if (OnPropertyChanged(CNMainSplit4, _MainSplit4, value)){ _MainSplit4 = value;SetFieldChanged(CNMainSplit4);} }
        }
		
		[EntityAttribute(CNDetailSplit1, 16, true)]
        public bool DetailSplit1
        {
          get { return _DetailSplit1; }
          set { if (OnPropertyChanged(CNDetailSplit1, _DetailSplit1, value)){ _DetailSplit1 = value;SetFieldChanged(CNDetailSplit1);} }
        }
		
		[EntityAttribute(CNDetailSplit2, 17, true)]
        public bool DetailSplit2
        {
          get { return _DetailSplit2; }
          set { if (OnPropertyChanged(CNDetailSplit2, _DetailSplit2, value)){ _DetailSplit2 = value;SetFieldChanged(CNDetailSplit2);} }
        }
		
		[EntityAttribute(CNDetailSplit3, 18, true)]
        public bool DetailSplit3
        {
          get { return _DetailSplit3; }
          set { if (OnPropertyChanged(CNDetailSplit3, _DetailSplit3, value)){ _DetailSplit3 = value;SetFieldChanged(CNDetailSplit3);} }
        }
		
		[EntityAttribute(CNDetailSplit4, 19, true)]
        public bool DetailSplit4
        {
          get { return _DetailSplit4; }
          set { if (OnPropertyChanged(CNDetailSplit4, _DetailSplit4, value)){ _DetailSplit4 = value;SetFieldChanged(CNDetailSplit4);} }
        }
		
		/// <summary>
		/// IsOpt and IsIpt are separate flags, so both, either or neither can be set. The Opt/Ipt
		/// execution columns further down follow the same pairing.
		/// </summary>
		[EntityAttribute(CNIsOpt, 20, true)]
        public bool IsOpt
        {
          get { return _IsOpt; }
          set { if (OnPropertyChanged(CNIsOpt, _IsOpt, value)){ _IsOpt = value;SetFieldChanged(CNIsOpt);} }
        }
		
		[EntityAttribute(CNIsIpt, 21, true)]
        public bool IsIpt
        {
          get { return _IsIpt; }
          set { if (OnPropertyChanged(CNIsIpt, _IsIpt, value)){ _IsIpt = value;SetFieldChanged(CNIsIpt);} }
        }
		
		[EntityAttribute(CNUnlockEnable, 22, true)]
        public bool UnlockEnable
        {
          get { return _UnlockEnable; }
          set { if (OnPropertyChanged(CNUnlockEnable, _UnlockEnable, value)){ _UnlockEnable = value;SetFieldChanged(CNUnlockEnable);} }
        }
		
		/// <summary>
		/// Unlock interval columns are plain ints with no range check in the setter. Zero or
		/// negative values are stored as given.
		/// </summary>
		[EntityAttribute(CNUnlockDocInterval, 23, true)]
        public int UnlockDocInterval
        {
          get { return _UnlockDocInterval; }
          set { if (OnPropertyChanged(CNUnlockDocInterval, _UnlockDocInterval, value)){ _UnlockDocInterval = value;SetFieldChanged(CNUnlockDocInterval);} }
        }
		
		/// <summary>
		/// UnlockDocLastTime and UnlockChargeLastTime are passed false as the third attribute
		/// argument, as are the other nullable DateTime columns.
		/// </summary>
		[EntityAttribute(CNUnlockDocLastTime, 24, false)]
        public DateTime? UnlockDocLastTime
        {
          get { return _UnlockDocLastTime; }
          set { if (OnPropertyChanged(CNUnlockDocLastTime, _UnlockDocLastTime, value)){ _UnlockDocLastTime = value;SetFieldChanged(CNUnlockDocLastTime);} }
        }
		
		[EntityAttribute(CNUnlockChargeInterval, 25, true)]
        public int UnlockChargeInterval
        {
          get { return _UnlockChargeInterval; }
          set { if (OnPropertyChanged(CNUnlockChargeInterval, _UnlockChargeInterval, value)){ _UnlockChargeInterval = value;SetFieldChanged(CNUnlockChargeInterval);} }
        }
		
		[EntityAttribute(CNUnlockChargeLastTime, 26, false)]
        public DateTime? UnlockChargeLastTime
        {
          get { return _UnlockChargeLastTime; }
          set { if (OnPropertyChanged(CNUnlockChargeLastTime, _UnlockChargeLastTime, value)){ _UnlockChargeLastTime = value;SetFieldChanged(CNUnlockChargeLastTime);} }
        }
		
		[EntityAttribute(CNIsExec, 27, true)]
        public bool IsExec
        {
          get { return _IsExec; }
          set { if (OnPropertyChanged(CNIsExec, _IsExec, value)){ _IsExec = value;SetFieldChanged(CNIsExec);} }
        }
		
		/// <summary>
		/// ExecBackDays is stored as given. Nothing here uses it to compute a date.
		/// </summary>
		[EntityAttribute(CNExecBackDays, 28, true)]
        public int ExecBackDays
        {
          get { return _ExecBackDays; }
          set { if (OnPropertyChanged(CNExecBackDays, _ExecBackDays, value)){ _ExecBackDays = value;SetFieldChanged(CNExecBackDays);} }
        }
		
		/// <summary>
		/// The four execution columns come as Diff/Sort pairs for Opt and Ipt, at ordinals 29 to
		/// 32.
		/// </summary>
		[EntityAttribute(CNOptExecDiff, 29, true)]
        public int OptExecDiff
        {
          get { return _OptExecDiff; }
          set { if (OnPropertyChanged(CNOptExecDiff, _OptExecDiff, value)){ _OptExecDiff = value;SetFieldChanged(CNOptExecDiff);} }
        }
		
		[EntityAttribute(CNOptExecSort, 30, true)]
        public int OptExecSort
        {
          get { return _OptExecSort; }
          set { if (OnPropertyChanged(CNOptExecSort, _OptExecSort, value)){ _OptExecSort = value;SetFieldChanged(CNOptExecSort);} }
        }
		
		[EntityAttribute(CNIptExecDiff, 31, true)]
        public int IptExecDiff
        {
          get { return _IptExecDiff; }
          set { if (OnPropertyChanged(CNIptExecDiff, _IptExecDiff, value)){ _IptExecDiff = value;SetFieldChanged(CNIptExecDiff);} }
        }
		
		[EntityAttribute(CNIptExecSort, 32, true)]
        public int IptExecSort
        {
          get { return _IptExecSort; }
          set { if (OnPropertyChanged(CNIptExecSort, _IptExecSort, value)){ _IptExecSort = value;SetFieldChanged(CNIptExecSort);} }
        }
		
		[EntityAttribute(CNVerifyStock, 33, true)]
        public bool VerifyStock
        {
          get { return _VerifyStock; }
          set { if (OnPropertyChanged(CNVerifyStock, _VerifyStock, value)){ _VerifyStock = value;SetFieldChanged(CNVerifyStock);} }
        }
		
		/// <summary>
		/// Setting Config changes what GetCustomConf and IsProductionDate return on their next
		/// call, because neither keeps a parsed copy.
		/// </summary>
		[EntityAttribute(CNConfig, 34, false)]
        public string Config
        {
          get { return _Config; }
          set { if (OnPropertyChanged(CNConfig, _Config, value)){ _Config = value;SetFieldChanged(CNConfig);} }
        }
		
		[EntityAttribute(CNRemark, 35, false)]
        public string Remark
        {
          get { return _Remark; }
          set { if (OnPropertyChanged(CNRemark, _Remark, value)){ _Remark = value;SetFieldChanged(CNRemark);} }
        }
		
		/// <summary>
		/// AddTime is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it
		/// is assigned. It is passed true as the third attribute argument, unlike the nullable
		/// LastTime.
		/// </summary>
		[EntityAttribute(CNAddTime, 36, true)]
        public DateTime AddTime
        {
          get { return _AddTime; }
          set { if (OnPropertyChanged(CNAddTime, _AddTime, value)){ _AddTime = value;SetFieldChanged(CNAddTime);} }
        }
		
		[EntityAttribute(CNAddUserId, 37, false)]
        public string AddUserId
        {
          get { return _AddUserId; }
          set { if (OnPropertyChanged(CNAddUserId, _AddUserId, value)){ _AddUserId = value;SetFieldChanged(CNAddUserId);} }
        }
		
		[EntityAttribute(CNAddHost, 38, false)]
        public string AddHost
        {
          get { return _AddHost; }
          set { if (OnPropertyChanged(CNAddHost, _AddHost, value)){ _AddHost = value;SetFieldChanged(CNAddHost);} }
        }
		
		/// <summary>
		/// LastTime is nullable, so a row can have no last-change time while AddTime always has a
		/// value.
		/// </summary>
		[EntityAttribute(CNLastTime, 39, false)]
        public DateTime? LastTime
        {
          get { return _LastTime; }
          set { if (OnPropertyChanged(CNLastTime, _LastTime, value)){ _LastTime = value;SetFieldChanged(CNLastTime);} }
        }
		
		[EntityAttribute(CNLastHost, 40, false)]
        public string LastHost
        {
          get { return _LastHost; }
          set { if (OnPropertyChanged(CNLastHost, _LastHost, value)){ _LastHost = value;SetFieldChanged(CNLastHost);} }
        }
		
		/// <summary>
		/// LastUserId closes the ordinal run at 41. A new column would need its own field, CN
		/// constant, ordinal and setter following the same pattern.
		/// </summary>
		[EntityAttribute(CNLastUserId, 41, false)]
        public string LastUserId
        {
          get { return _LastUserId; }
          set { if (OnPropertyChanged(CNLastUserId, _LastUserId, value)){ _LastUserId = value;SetFieldChanged(CNLastUserId);} }
        }
		#endregion
		
	}
}
