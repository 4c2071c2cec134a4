using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class Sto_OutBackReceive : EntityBase
    {
        /// <summary>
        /// Backing fields are assigned only inside their matching setters. Assigning one directly
        /// elsewhere in the class would skip both OnPropertyChanged and SetFieldChanged, so the
        /// change would not be reported or marked.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _DeptId;
        private string _DeptName;
        private string _BNo;
        private string _Caption;
        /// <summary>
        /// The two decimal amounts start at 0 until a setter stores a value, so an entity whose
        /// amounts were never assigned carries zero, not an absent value.
        /// </summary>
        private decimal _BuyAmount;
        private decimal _SellAmount;
        private string _Operator;
        private string _BackId;
        private string _BackDeptId;
        private string _BackDeptName;
        private string _BackBNo;
        private string _BackUserId;
        private string _BackUserName;
        /// <summary>
        /// _BackTime and _AddTime are non-nullable and hold DateTime.MinValue until assigned. Only
        /// _LastTime below can hold no value.
        /// </summary>
        private DateTime _BackTime;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        /// <summary>
        /// Nullable, so a row with no last-change time can be represented. The setter hands the
        /// DateTime? itself, including null, to OnPropertyChanged.
        /// </summary>
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// These are const strings, so their values are copied into calling code at compile time.
        /// Changing one requires rebuilding every assembly that refers to it, or those assemblies
        /// keep using the old column name.
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// HosId has no doc comment but is declared like the business columns: ordinal 1 with true
        /// as the third EntityAttribute argument.
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 科室领用出库退回科室
        /// </summary>
        public const string CNDeptId = "DeptId";
        /// <summary>
        /// 科室
        /// </summary>
        public const string CNDeptName = "DeptName";
        /// <summary>
        /// 出库退科室单据号
        /// </summary>
        public const string CNBNo = "BNo";
        /// <summary>
        /// 说明
        /// </summary>
        public const string CNCaption = "Caption";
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
        /// 出库退回单
        /// </summary>
        public const string CNBackId = "BackId";
        /// <summary>
        /// 退回科室
        /// </summary>
        public const string CNBackDeptId = "BackDeptId";
        /// <summary>
        /// 退回科室
        /// </summary>
        public const string CNBackDeptName = "BackDeptName";
        /// <summary>
        /// 退回单据号
        /// </summary>
        public const string CNBackBNo = "BackBNo";
        /// <summary>
        /// 退回签字人
        /// </summary>
        public const string CNBackUserId = "BackUserId";
        /// <summary>
        /// 退回签字人
        /// </summary>
        public const string CNBackUserName = "BackUserName";
        /// <summary>
        /// 退回时间
        /// </summary>
        public const string CNBackTime = "BackTime";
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
        /// AddHost, AddUserId and the three Last* columns all pass false as the third
        /// EntityAttribute argument, like Operator and Remark.
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// CNLastHost, CNLastTime and CNLastUserId name the last-change columns, which occupy the
        /// final three ordinals, 20 to 22.
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 最后修改人
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// Id is the only property in this class marked IsPrimaryKey. Ordinals run without gaps
        /// from 0 here to 22 on LastUserId.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Getters return the backing field directly, with no guard, default substitution or
            // conversion.
            get { return _Id; }
            set
            {
                // The guard receives the column name, the current field value and the incoming
                // value before anything is stored. If it returns false the setter exits, leaving
                // both the field and its changed mark as they were. Calling it without this. makes
                // the same call as the other setters.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Called after the store, so when SetFieldChanged runs the field already holds the
                // new value.
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// The second EntityAttribute argument is unique and consecutive across the class. A column
        /// inserted in the middle means renumbering every later one to keep that sequence.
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
        /// 科室领用出库退回科室
        /// </summary>
        [EntityAttribute(CNDeptId, 2, true)]
        public string DeptId
        {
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
        [EntityAttribute(CNDeptName, 3, true)]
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
        /// 出库退科室单据号
        /// </summary>
        [EntityAttribute(CNBNo, 4, true)]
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
        /// 说明
        /// </summary>
        [EntityAttribute(CNCaption, 5, true)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (!this.OnPropertyChanged(CNCaption, _Caption, value)) return;
                _Caption = value;
                SetFieldChanged(CNCaption);
            }
        }
        /// <summary>
        /// 金额（计划价）
        /// </summary>
        [EntityAttribute(CNBuyAmount, 6, true)]
        public decimal BuyAmount
        {
            get { return _BuyAmount; }
            set
            {
                // For a decimal the guard compares amounts. For example, the first assignment
                // after construction passes an old value of 0 and a new value such as 12.50.
                if (!this.OnPropertyChanged(CNBuyAmount, _BuyAmount, value)) return;
                _BuyAmount = value;
                SetFieldChanged(CNBuyAmount);
            }
        }
        /// <summary>
        /// 金额（零售价）
        /// </summary>
        [EntityAttribute(CNSellAmount, 7, true)]
        public decimal SellAmount
        {
            get { return _SellAmount; }
            set
            {
                // SellAmount is stored independently of BuyAmount, and nothing in this class
                // derives one from the other, so a caller must set both.
                if (!this.OnPropertyChanged(CNSellAmount, _SellAmount, value)) return;
                _SellAmount = value;
                SetFieldChanged(CNSellAmount);
            }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        [EntityAttribute(CNOperator, 8, false)]
        public string Operator
        {
            // Operator is the first column in ordinal order declared with false as the third
            // EntityAttribute argument.
            get { return _Operator; }
            set
            {
                if (!this.OnPropertyChanged(CNOperator, _Operator, value)) return;
                _Operator = value;
                SetFieldChanged(CNOperator);
            }
        }
        /// <summary>
        /// 出库退回单
        /// </summary>
        [EntityAttribute(CNBackId, 9, true)]
        public string BackId
        {
            // BackId opens the Back* group, which spans ordinals 9 to 15 and ends at BackTime.
            get { return _BackId; }
            set
            {
                if (!this.OnPropertyChanged(CNBackId, _BackId, value)) return;
                _BackId = value;
                SetFieldChanged(CNBackId);
            }
        }
        /// <summary>
        /// 退回科室
        /// </summary>
        [EntityAttribute(CNBackDeptId, 10, true)]
        public string BackDeptId
        {
            get { return _BackDeptId; }
            set
            {
                if (!this.OnPropertyChanged(CNBackDeptId, _BackDeptId, value)) return;
                _BackDeptId = value;
                SetFieldChanged(CNBackDeptId);
            }
        }
        /// <summary>
        /// 退回科室
        /// </summary>
        [EntityAttribute(CNBackDeptName, 11, true)]
        public string BackDeptName
        {
            get { return _BackDeptName; }
            set
            {
                if (!this.OnPropertyChanged(CNBackDeptName, _BackDeptName, value)) return;
                _BackDeptName = value;
                SetFieldChanged(CNBackDeptName);
            }
        }
        /// <summary>
        /// 退回单据号
        /// </summary>
        [EntityAttribute(CNBackBNo, 12, true)]
        public string BackBNo
        {
            get { return _BackBNo; }
            set
            {
                // BackBNo is held separately from BNo, so the two document numbers can differ and
                // neither setter touches the other.
                if (!this.OnPropertyChanged(CNBackBNo, _BackBNo, value)) return;
                _BackBNo = value;
                SetFieldChanged(CNBackBNo);
            }
        }
        /// <summary>
        /// 退回签字人
        /// </summary>
        [EntityAttribute(CNBackUserId, 13, true)]
        public string BackUserId
        {
            get { return _BackUserId; }
            set
            {
                if (!this.OnPropertyChanged(CNBackUserId, _BackUserId, value)) return;
                _BackUserId = value;
                SetFieldChanged(CNBackUserId);
            }
        }
        /// <summary>
        /// 退回签字人
        /// </summary>
        [EntityAttribute(CNBackUserName, 14, true)]
        public string BackUserName
        {
            get { return _BackUserName; }
            set
            {
                if (!this.OnPropertyChanged(CNBackUserName, _BackUserName, value)) return;
                _BackUserName = value;
                SetFieldChanged(CNBackUserName);
            }
        }
        /// <summary>
        /// 退回时间
        /// </summary>
        [EntityAttribute(CNBackTime, 15, true)]
        public DateTime BackTime
        {
            // Returns DateTime.MinValue if BackTime was never assigned, since the field is not
            // nullable.
            get { return _BackTime; }
            set
            {
                if (!this.OnPropertyChanged(CNBackTime, _BackTime, value)) return;
                _BackTime = value;
                SetFieldChanged(CNBackTime);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 16, false)]
        public string Remark
        {
            // Remark sits at ordinal 16 and passes false as the third EntityAttribute argument.
            get { return _Remark; }
            set
            {
                if (!this.OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// AddTime is ordinal 17 here but 16 in Sto_OutReceive, so ordinals cannot be copied from
        /// one class to the other.
        /// </summary>
        [EntityAttribute(CNAddTime, 17, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // A non-nullable DateTime is passed as the old value, which is DateTime.MinValue
                // on a freshly constructed entity.
                if (!this.OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        [EntityAttribute(CNAddUserId, 18, false)]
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
        [EntityAttribute(CNAddHost, 19, false)]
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
        /// <summary>
        /// Unlike AddTime, LastTime is nullable. Assigning null goes through the same
        /// OnPropertyChanged guard as any other value.
        /// </summary>
        [EntityAttribute(CNLastTime, 20, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Both the old and new values here may be null, and the guard receives them
                // unchanged.
                if (!this.OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        [EntityAttribute(CNLastHost, 21, false)]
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
        /// LastUserId holds the highest ordinal, 22, so a column appended after it would take 23.
        /// </summary>
        [EntityAttribute(CNLastUserId, 22, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // Same three-step pattern as every other setter: guard, store, then mark the
                // column as changed.
                if (!this.OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
    }
}
