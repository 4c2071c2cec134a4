/*
 * Holds one payment line of a settlement as an EntityBase subclass, with a string key at position
 * 0 and columns running up to position 17. Setters run in the same order as in the other entity
 * classes: OnPropertyChanged gets the old and new value and can stop the change, the field is
 * stored, and SetFieldChanged records the column name constant. Beside the key it holds a hospital
 * ID, two parent keys, the settlement type code and name, a pay code and name, two decimal
 * amounts, two cancellation flags, and creation and last-update stamps.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary> 住院结算单支付 </summary>
    public class Ipt_SettlePay : EntityBase
    {
        #region 属性
        
        /// <summary> 主键 </summary>
        private string _Id;
        /// <summary>
        /// Id is the only property marked IsPrimaryKey. It is null on a new instance until a caller
        /// assigns it.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // Calling OnPropertyChanged before the store lets it see the old _Id. A false
                // result leaves the field unchanged and unmarked.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // The mark follows the store, so only accepted values are recorded as changed,
                // under the same name as the attribute.
                SetFieldChanged(CNId);
            }
        }
        
        /// <summary> 医院ID </summary>
        private string _HosId;
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        
        /// <summary> 门诊结算单 ID </summary>
        private string _MainId;
        /// <summary>
        /// MainId and IptMainId are independent strings at positions 2 and 3. The class does not
        /// check that they point to related rows, so a payment line is linked to its parents only
        /// by the values a caller assigns.
        /// </summary>
        [EntityAttribute("MainId", 2, true)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }
        
        /// <summary> Ipt_Main.ID </summary>
        private string _IptMainId;
        [EntityAttribute("IptMainId", 3, true)]
        public string IptMainId
        {
            get { return _IptMainId; }
            set
            {
                if (!OnPropertyChanged(CNIptMainId, _IptMainId, value)) return;
                _IptMainId = value;
                SetFieldChanged(CNIptMainId);
            }
        }
        
        /// <summary> 结算类别编码 </summary>
        private string _SettleType;
        [EntityAttribute("SettleType", 4, true)]
        public string SettleType
        {
            get { return _SettleType; }
            set
            {
                if (!OnPropertyChanged(CNSettleType, _SettleType, value)) return;
                _SettleType = value;
                SetFieldChanged(CNSettleType);
            }
        }

        /// <summary> 结算类别名称 </summary>
        private string _SettleTypeName;
        /// <summary>
        /// SettleType and SettleTypeName are both flagged true, matching the same pair in
        /// Ipt_Settle. Setting the code leaves the name unchanged.
        /// </summary>
        [EntityAttribute("SettleTypeName", 5, true)]
        public string SettleTypeName
        {
            get { return _SettleTypeName; }
            set
            {
                if (!OnPropertyChanged(CNSettleTypeName, _SettleTypeName, value)) return;
                _SettleTypeName = value;
                SetFieldChanged(CNSettleTypeName);
            }
        }
        
        /// <summary> PayCode </summary>
        private string _PayCode;
        /// <summary>
        /// PayCode and PayName are both flagged true and are stored separately, so they agree only
        /// if a caller sets both.
        /// </summary>
        [EntityAttribute("PayCode", 6, true)]
        public string PayCode
        {
            get { return _PayCode; }
            set
            {
                if (!OnPropertyChanged(CNPayCode, _PayCode, value)) return;
                _PayCode = value;
                SetFieldChanged(CNPayCode);
            }
        }

        /// <summary> 名称 </summary>
        private string _PayName;
        [EntityAttribute("PayName", 7, true)]
        public string PayName
        {
            get { return _PayName; }
            set
            {
                if (!OnPropertyChanged(CNPayName, _PayName, value)) return;
                _PayName = value;
                SetFieldChanged(CNPayName);
            }
        }
        
        /// <summary> 支付金额 </summary>
        private decimal _Amount;
        /// <summary>
        /// Amount and RealAmount are decimals that start at 0, and neither is derived from the
        /// other. For example, setting Amount to 100 leaves RealAmount at 0 until it is assigned on
        /// its own.
        /// </summary>
        [EntityAttribute("Amount", 8, true)]
        public decimal Amount
        {
            get { return _Amount; }
            set
            {
                if (!OnPropertyChanged(CNAmount, _Amount, value)) return;
                _Amount = value;
                SetFieldChanged(CNAmount);
            }
        }
        
        /// <summary> 实际金额 </summary>
        private decimal _RealAmount;
        [EntityAttribute("RealAmount", 9, true)]
        public decimal RealAmount
        {
            get { return _RealAmount; }
            set
            {
                if (!OnPropertyChanged(CNRealAmount, _RealAmount, value)) return;
                _RealAmount = value;
                SetFieldChanged(CNRealAmount);
            }
        }
        
        /// <summary> 是否退费 </summary>
        private bool _CancelMark;
        /// <summary>
        /// CancelMark and CancelRecord are two independent bool columns that start as false. Unlike
        /// Ipt_Settle, this class has no cancellation user or time columns.
        /// </summary>
        [EntityAttribute("CancelMark", 10, true)]
        public bool CancelMark
        {
            get { return _CancelMark; }
            set
            {
                if (!OnPropertyChanged(CNCancelMark, _CancelMark, value)) return;
                _CancelMark = value;
                SetFieldChanged(CNCancelMark);
            }
        }
        
        /// <summary> 是否退费标记 </summary>
        private bool _CancelRecord;
        [EntityAttribute("CancelRecord", 11, true)]
        public bool CancelRecord
        {
            get { return _CancelRecord; }
            set
            {
                if (!OnPropertyChanged(CNCancelRecord, _CancelRecord, value)) return;
                _CancelRecord = value;
                SetFieldChanged(CNCancelRecord);
            }
        }
        
        /// <summary> 创建时间 </summary>
        private DateTime _AddTime;
        /// <summary>
        /// AddTime is non-nullable and reads DateTime.MinValue until set.
        /// </summary>
        [EntityAttribute("AddTime", 12, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        
        /// <summary> 创建人ID </summary>
        private string _AddUserId;
        [EntityAttribute("AddUserId", 13, true)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        
        /// <summary> 创建计算机 </summary>
        private string _AddHost;
        /// <summary>
        /// AddHost is the first column flagged false here. All columns before it, positions 0 to
        /// 13, are flagged true.
        /// </summary>
        [EntityAttribute("AddHost", 14, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        
        /// <summary> 最后更新时间 </summary>
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime is nullable and stays null until assigned, and it is flagged false like
        /// LastHost and LastUserId.
        /// </summary>
        [EntityAttribute("LastTime", 15, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        
        /// <summary> 最后更新计算机 </summary>
        private string _LastHost;
        [EntityAttribute("LastHost", 16, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        
        /// <summary> 最后更新用户 </summary>
        private string _LastUserId;
        [EntityAttribute("LastUserId", 17, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                // LastUserId is at position 17, the last column, and its setter passes
                // CNLastUserId so the change mark matches the attribute text.
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion 属性

        #region 元数据
        
        /// <summary> 主键 </summary>
        public const string CNId = "Id";
        
        /// <summary> 医院ID </summary>
        public const string CNHosId = "HosId";
        
        /// <summary> 门诊结算单 ID </summary>
        public const string CNMainId = "MainId";
        
        /// <summary> Ipt_Main.ID </summary>
        public const string CNIptMainId = "IptMainId";
        
        /// <summary> 结算类别编码 </summary>
        public const string CNSettleType = "SettleType";
        
        /// <summary> 结算类别名称 </summary>
        public const string CNSettleTypeName = "SettleTypeName";
        
        /// <summary> PayCode </summary>
        public const string CNPayCode = "PayCode";
        
        /// <summary> 名称 </summary>
        public const string CNPayName = "PayName";
        
        /// <summary> 支付金额 </summary>
        public const string CNAmount = "Amount";
        
        /// <summary> 实际金额 </summary>
        public const string CNRealAmount = "RealAmount";
        
        /// <summary> 是否退费 </summary>
        public const string CNCancelMark = "CancelMark";
        
        /// <summary> 是否退费标记 </summary>
        public const string CNCancelRecord = "CancelRecord";
        
        /// <summary> 创建时间 </summary>
        public const string CNAddTime = "AddTime";
        
        /// <summary> 创建人ID </summary>
        public const string CNAddUserId = "AddUserId";
        
        /// <summary> 创建计算机 </summary>
        public const string CNAddHost = "AddHost";
        
        /// <summary> 最后更新时间 </summary>
        public const string CNLastTime = "LastTime";
        
        /// <summary> 最后更新计算机 </summary>
        public const string CNLastHost = "LastHost";
        
        /// <summary> 最后更新用户 </summary>
        public const string CNLastUserId = "LastUserId";
        #endregion 元数据
    }
}
