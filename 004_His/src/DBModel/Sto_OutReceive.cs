using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class Sto_OutReceive : EntityBase
    {
        /// <summary>
        /// Backing fields are written only by the matching setters. Writing one directly would
        /// bypass the OnPropertyChanged guard and leave the column unmarked by SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _OutId;
        private string _OutDeptId;
        private string _OutDeptName;
        private string _DeptId;
        private string _DeptName;
        private string _BNo;
        /// <summary>
        /// The decimal amounts default to 0 until assigned, so an unset amount cannot be told apart
        /// from a real zero.
        /// </summary>
        private decimal _BuyAmount;
        private decimal _SellAmount;
        private string _Operator;
        private string _OutBNo;
        private string _OutUserId;
        private string _OutUserName;
        /// <summary>
        /// _OutTime and _AddTime are non-nullable and hold DateTime.MinValue until a setter runs.
        /// _LastTime is the only date here that can be null.
        /// </summary>
        private DateTime _OutTime;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// Nullable, so an entity with no last change can carry no time at all, and null is passed
        /// through the guard like any value.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// These are const values, so they are embedded in calling assemblies at compile time.
        /// Renaming a column here requires those assemblies to be rebuilt as well.
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// HosId has no doc comment but takes ordinal 1 with true as the third EntityAttribute
        /// argument, like the business columns.
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 出库单
        /// </summary>
        public const string CNOutId = "OutId";
        /// <summary>
        /// 供应科室
        /// </summary>
        public const string CNOutDeptId = "OutDeptId";
        /// <summary>
        /// 供应科室
        /// </summary>
        public const string CNOutDeptName = "OutDeptName";
        /// <summary>
        /// 科室领用出库科室
        /// </summary>
        public const string CNDeptId = "DeptId";
        /// <summary>
        /// 科室
        /// </summary>
        public const string CNDeptName = "DeptName";
        /// <summary>
        /// 出库科室单据号
        /// </summary>
        public const string CNBNo = "BNo";
        /// <summary>
        /// 金额（计划价）
        /// </summary>
        public const string CNBuyAmount = "BuyAmount";
        /// <summary>
        /// 金额（零售价）
        /// </summary>
        public const string CNSellAmount = "SellAmount";
        /// <summary>
        /// 操作员
        /// </summary>
        public const string CNOperator = "Operator";
        /// <summary>
        /// 供应科室出库单
        /// </summary>
        public const string CNOutBNo = "OutBNo";
        /// <summary>
        /// 出库签字人
        /// </summary>
        public const string CNOutUserId = "OutUserId";
        /// <summary>
        /// 出库签字人
        /// </summary>
        public const string CNOutUserName = "OutUserName";
        /// <summary>
        /// 出库时间
        /// </summary>
        public const string CNOutTime = "OutTime";
        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 建立时间
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 建立人
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// AddHost, AddUserId and the three Last* columns are declared with false as the third
        /// EntityAttribute argument.
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// CNLastHost sits between CNLastTime and CNLastUserId, and the three take ordinals 19 to
        /// 21.
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 最后修改人
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// Id is the only property marked IsPrimaryKey in this class. Ordinals continue without
        /// gaps from 0 here to 21 on LastUserId.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Getters return the stored field as is, with no guard or conversion.
            get { return _Id; }
            set
            {
                // The guard sees the column name plus the current and incoming values before the
                // store. A false result leaves both the field and its changed mark as they were.
                // Calling it without this. is the same call as in the other setters.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Called only after the store, so SetFieldChanged observes the field already
                // holding its new value.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// HosId is ordinal 1 in both entity classes, but the columns after it diverge.
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!this.OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        /// <summary>
        /// 出库单
        /// </summary>
        [EntityAttribute(CNOutId, 2, true)]
        public string OutId
        {
            // OutId opens the Out* group at ordinal 2, which pushes DeptId to 5. In
            // Sto_OutBackReceive, DeptId is 2.
            get { return _OutId; }
            set
            {
                if (!this.OnPropertyChanged(CNOutId, _OutId, value)) return;
                _OutId = value;
                SetFieldChanged(CNOutId);
            }
        }
        /// <summary>
        /// 供应科室
        /// </summary>
        [EntityAttribute(CNOutDeptId, 3, true)]
        public string OutDeptId
        {
            get { return _OutDeptId; }
            set
            {
                if (!this.OnPropertyChanged(CNOutDeptId, _OutDeptId, value)) return;
                _OutDeptId = value;
                SetFieldChanged(CNOutDeptId);
            }
        }
        /// <summary>
        /// 供应科室
        /// </summary>
        [EntityAttribute(CNOutDeptName, 4, true)]
        public string OutDeptName
        {
            get { return _OutDeptName; }
            set
            {
                if (!this.OnPropertyChanged(CNOutDeptName, _OutDeptName, value)) return;
                _OutDeptName = value;
                SetFieldChanged(CNOutDeptName);
            }
        }
        /// <summary>
        /// 科室领用出库科室
        /// </summary>
        [EntityAttribute(CNDeptId, 5, true)]
        public string DeptId
        {
            // DeptId here is ordinal 5, while the same column name is ordinal 2 in
            // Sto_OutBackReceive.
            get { return _DeptId; }
            set
            {
                if (!this.OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                SetFieldChanged(CNDeptId);
            }
        }
        /// <summary>
        /// 科室
        /// </summary>
        [EntityAttribute(CNDeptName, 6, true)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!this.OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                SetFieldChanged(CNDeptName);
            }
        }
        /// <summary>
        /// 出库科室单据号
        /// </summary>
        [EntityAttribute(CNBNo, 7, true)]
        public string BNo
        {
            get { return _BNo; }
            set
            {
                if (!this.OnPropertyChanged(CNBNo, _BNo, value)) return;
                _BNo = value;
                SetFieldChanged(CNBNo);
            }
        }
        /// <summary>
        /// 金额（计划价）
        /// </summary>
        [EntityAttribute(CNBuyAmount, 8, true)]
        public decimal BuyAmount
        {
            get { return _BuyAmount; }
            set
            {
                // For example, the first assignment after construction hands the guard an old
                // amount of 0 and a new one such as 12.50.
                if (!this.OnPropertyChanged(CNBuyAmount, _BuyAmount, value)) return;
                _BuyAmount = value;
                SetFieldChanged(CNBuyAmount);
            }
        }
        /// <summary>
        /// 金额（零售价）
        /// </summary>
        [EntityAttribute(CNSellAmount, 9, true)]
        public decimal SellAmount
        {
            get { return _SellAmount; }
            set
            {
                // SellAmount is stored independently of BuyAmount, and nothing here derives one
                // from the other.
                if (!this.OnPropertyChanged(CNSellAmount, _SellAmount, value)) return;
                _SellAmount = value;
                SetFieldChanged(CNSellAmount);
            }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        [EntityAttribute(CNOperator, 10, false)]
        public string Operator
        {
            // Operator is declared with false as the third EntityAttribute argument, the first
            // such column in ordinal order.
            get { return _Operator; }
            set
            {
                if (!this.OnPropertyChanged(CNOperator, _Operator, value)) return;
                _Operator = value;
                SetFieldChanged(CNOperator);
            }
        }
        /// <summary>
        /// 供应科室出库单
        /// </summary>
        [EntityAttribute(CNOutBNo, 11, true)]
        public string OutBNo
        {
            // OutBNo is kept apart from BNo, so the supplying side's document number and this
            // row's number are set by separate setters.
            get { return _OutBNo; }
            set
            {
                if (!this.OnPropertyChanged(CNOutBNo, _OutBNo, value)) return;
                _OutBNo = value;
                SetFieldChanged(CNOutBNo);
            }
        }
        /// <summary>
        /// 出库签字人
        /// </summary>
        [EntityAttribute(CNOutUserId, 12, true)]
        public string OutUserId
        {
            get { return _OutUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNOutUserId, _OutUserId, value)) return;
                _OutUserId = value;
                SetFieldChanged(CNOutUserId);
            }
        }
        /// <summary>
        /// 出库签字人
        /// </summary>
        [EntityAttribute(CNOutUserName, 13, true)]
        public string OutUserName
        {
            get { return _OutUserName; }
            set
            {
                if (!this.OnPropertyChanged(CNOutUserName, _OutUserName, value)) return;
                _OutUserName = value;
                SetFieldChanged(CNOutUserName);
            }
        }
        /// <summary>
        /// 出库时间
        /// </summary>
        [EntityAttribute(CNOutTime, 14, true)]
        public DateTime OutTime
        {
            // Returns DateTime.MinValue if OutTime was never assigned.
            get { return _OutTime; }
            set
            {
                if (!this.OnPropertyChanged(CNOutTime, _OutTime, value)) return;
                _OutTime = value;
                SetFieldChanged(CNOutTime);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 15, false)]
        public string Remark
        {
            // Remark is ordinal 15 here and 16 in Sto_OutBackReceive.
            get { return _Remark; }
            set
            {
                if (!this.OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// AddTime is ordinal 16 here but 17 in Sto_OutBackReceive, so attribute ordinals cannot be
        /// copied between the two classes.
        /// </summary>
        [EntityAttribute(CNAddTime, 16, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!this.OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        [EntityAttribute(CNAddUserId, 17, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        [EntityAttribute(CNAddHost, 18, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!this.OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        [EntityAttribute(CNLastTime, 19, false)]
        public DateTime? LastTime
        {
            // LastTime may return null, unlike OutTime and AddTime.
            get { return _LastTime; }
            set
            {
                if (!this.OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        [EntityAttribute(CNLastHost, 20, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!this.OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// LastUserId holds the highest ordinal, 21, so a column appended after it would take 22.
        /// </summary>
        [EntityAttribute(CNLastUserId, 21, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // Same guard, store, then mark sequence as every other setter in this class.
                if (!this.OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
    }
}
