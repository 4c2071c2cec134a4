/*
 * Holds one detail row of the Doc_Tpl_MatItem table with the same setter pattern as the other
 * entities: OnPropertyChanged can veto a write, and an accepted write is stored and then reported
 * to SetFieldChanged under the field's CN constant. The positions in the EntityAttribute run from
 * 0 for Id to 18 for LastUserId in declaration order. Price, quantity and total are three
 * independent columns, and no member recomputes one from the others. Text columns such as ItemNo,
 * ItemName, Specs and Unit are held as given, with no lookup or check.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 耗材模板明细
    /// 表名：Doc_Tpl_MatItem
    /// 类名：Doc_Tpl_MatItem
    /// </summary>
    public partial class Doc_Tpl_MatItem : EntityBase
    {
        /// <summary>
        /// The key string is null on a new instance until the setter assigns it.
        /// </summary>
        private string _Id;
        /// <summary>
        /// IsPrimaryKey appears only on this attribute in the class, at position 0.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // When the guard returns false, a later read of Id still gives the earlier value,
                // because the field is untouched.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Called only after _Id is replaced, so the recorded change always refers to the
                // stored value.
                SetFieldChanged(CNId);
            }
        }
        public const string CNId = "Id";

        private string _HosId;
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get
            {
                return _HosId;
            }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        public const string CNHosId = "HosId";

        /// <summary>
        /// TplId is a string of the same type as a template key. This class does not check that it
        /// matches any existing row; the value is stored as given.
        /// </summary>
        private string _TplId;
        /// <summary>
        /// 模板Id
        /// </summary>		
        [EntityAttribute("TplId", 2, true)]
        public string TplId
        {
            get
            {
                return _TplId;
            }
            set
            {
                if (!OnPropertyChanged(CNTplId, _TplId, value)) return;
                _TplId = value;
                SetFieldChanged(CNTplId);
            }
        }
        public const string CNTplId = "TplId";

        /// <summary>
        /// SortNo sits at position 3, between TplId and ItemId, so the positions follow the order
        /// in which the properties are declared. A new int instance starts with SortNo at 0.
        /// </summary>
        private int _SortNo;
        [EntityAttribute("SortNo", 3, true)]
        public int SortNo
        {
            get
            {
                return _SortNo;
            }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }
        public const string CNSortNo = "SortNo";

        private string _ItemId;
        /// <summary>
        /// 项目Id
        /// </summary>		
        [EntityAttribute("ItemId", 4, true)]
        public string ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                if (!OnPropertyChanged(CNItemId, _ItemId, value)) return;
                _ItemId = value;
                SetFieldChanged(CNItemId);
            }
        }
        public const string CNItemId = "ItemId";

        /// <summary>
        /// ItemNo and ItemName are stored beside ItemId and are not looked up from it, so they keep
        /// whatever text was set even if ItemId later changes.
        /// </summary>
        private string _ItemNo;
        /// <summary>
        /// 项目编码
        /// </summary>		
        [EntityAttribute("ItemNo", 5, true)]
        public string ItemNo
        {
            get
            {
                return _ItemNo;
            }
            set
            {
                if (!OnPropertyChanged(CNItemNo, _ItemNo, value)) return;
                _ItemNo = value;
                SetFieldChanged(CNItemNo);
            }
        }
        public const string CNItemNo = "ItemNo";

        private string _ItemName;
        /// <summary>
        /// 项目名称
        /// </summary>		
        [EntityAttribute("ItemName", 6, true)]
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                if (!OnPropertyChanged(CNItemName, _ItemName, value)) return;
                _ItemName = value;
                SetFieldChanged(CNItemName);
            }
        }
        public const string CNItemName = "ItemName";

        private string _Specs;
        /// <summary>
        /// 规格
        /// </summary>		
        [EntityAttribute("Specs", 7, false)]
        public string Specs
        {
            get
            {
                return _Specs;
            }
            set
            {
                if (!OnPropertyChanged(CNSpecs, _Specs, value)) return;
                _Specs = value;
                SetFieldChanged(CNSpecs);
            }
        }
        public const string CNSpecs = "Specs";

        private string _Unit;
        /// <summary>
        /// 计价单位
        /// </summary>		
        [EntityAttribute("Unit", 8, false)]
        public string Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                if (!OnPropertyChanged(CNUnit, _Unit, value)) return;
                _Unit = value;
                SetFieldChanged(CNUnit);
            }
        }
        public const string CNUnit = "Unit";

        /// <summary>
        /// SellPrice uses decimal, so a value such as 2.50 is held exactly, without binary
        /// floating-point rounding.
        /// </summary>
        private decimal _SellPrice;
        /// <summary>
        /// 单价
        /// </summary>		
        [EntityAttribute("SellPrice", 9, true)]
        public decimal SellPrice
        {
            get
            {
                return _SellPrice;
            }
            set
            {
                if (!OnPropertyChanged(CNSellPrice, _SellPrice, value)) return;
                _SellPrice = value;
                SetFieldChanged(CNSellPrice);
            }
        }
        public const string CNSellPrice = "SellPrice";

        /// <summary>
        /// Count is an int, so fractional quantities cannot be stored. The setter does not reject
        /// zero or negative numbers.
        /// </summary>
        private int _Count;
        /// <summary>
        /// 数量
        /// </summary>		
        [EntityAttribute("Count", 10, true)]
        public int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                if (!OnPropertyChanged(CNCount, _Count, value)) return;
                _Count = value;
                SetFieldChanged(CNCount);
            }
        }
        public const string CNCount = "Count";

        /// <summary>
        /// Amount is set on its own and never computed here. For example, with SellPrice 2.50 and
        /// Count 4, Amount stays at whatever was last assigned (0 on a new instance) until a caller
        /// sets it to 10.00.
        /// </summary>
        private decimal _Amount;
        /// <summary>
        /// 金额
        /// </summary>		
        [EntityAttribute("Amount", 11, true)]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                if (!OnPropertyChanged(CNAmount, _Amount, value)) return;
                _Amount = value;
                SetFieldChanged(CNAmount);
            }
        }
        public const string CNAmount = "Amount";

        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>		
        [EntityAttribute("Remark", 12, false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        public const string CNRemark = "Remark";

        /// <summary>
        /// If AddTime is never assigned it reads DateTime.MinValue, because the type is not
        /// nullable.
        /// </summary>
        private DateTime _AddTime;
        [EntityAttribute("AddTime", 13, true)]
        public DateTime AddTime
        {
            get
            {
                return _AddTime;
            }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        public const string CNAddTime = "AddTime";

        private string _AddUserId;
        [EntityAttribute("AddUserId", 14, false)]
        public string AddUserId
        {
            get
            {
                return _AddUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        public const string CNAddUserId = "AddUserId";

        private string _AddHost;
        [EntityAttribute("AddHost", 15, false)]
        public string AddHost
        {
            get
            {
                return _AddHost;
            }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        public const string CNAddHost = "AddHost";

        /// <summary>
        /// Null means no last time has been set. Only this and the other Last fields can be read as
        /// absent by their type alone.
        /// </summary>
        private DateTime? _LastTime;
        [EntityAttribute("LastTime", 16, false)]
        public DateTime? LastTime
        {
            get
            {
                return _LastTime;
            }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        public const string CNLastTime = "LastTime";

        private string _LastHost;
        [EntityAttribute("LastHost", 17, false)]
        public string LastHost
        {
            get
            {
                return _LastHost;
            }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        public const string CNLastHost = "LastHost";

        private string _LastUserId;
        [EntityAttribute("LastUserId", 18, false)]
        public string LastUserId
        {
            get
            {
                return _LastUserId;
            }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        /// <summary>
        /// This is the last CN constant, paired with the column at position 18, the highest in this
        /// class.
        /// </summary>
        public const string CNLastUserId = "LastUserId";
    }
}
