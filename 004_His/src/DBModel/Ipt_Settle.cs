/*
 * Holds one inpatient settlement row as an EntityBase subclass, using the same guarded setter as
 * the other entities here. OnPropertyChanged receives the column name, the old value and the new
 * value and can stop the change, the field is stored, and SetFieldChanged records the column name.
 * The row carries patient and admission keys, stored copies of the admission number and patient
 * name, bill and invoice numbers, amounts and deposit totals, two cancellation flags with who and
 * when, and upload status fields. EntityAttribute positions run from 0 to 30 in declaration order,
 * and Id is the only primary key.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary> 住院结算单 </summary>
    public class Ipt_Settle : EntityBase
    {
        #region 属性
        
        /// <summary> 主键 </summary>
        private string _Id;
        /// <summary>
        /// Id takes position 0 and is the only property with IsPrimaryKey set. It is null on a new
        /// instance, and the setter never generates a value.
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The check comes before the store so OnPropertyChanged can compare the old _Id
                // with value. On false the setter exits without storing or marking.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // SetFieldChanged is reached only after a successful store, so a vetoed assignment
                // never marks the column as changed.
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
        
        /// <summary> 病人基本信息表 </summary>
        private string _PatInfoId;
        [EntityAttribute("PatInfoId", 2, true)]
        public string PatInfoId
        {
            get { return _PatInfoId; }
            set
            {
                if (!OnPropertyChanged(CNPatInfoId, _PatInfoId, value)) return;
                _PatInfoId = value;
                SetFieldChanged(CNPatInfoId);
            }
        }
        
        /// <summary> Ipt_Main.ID </summary>
        private string _IptMainId;
        /// <summary>
        /// IptMainId and PatInfoId are plain strings. The setters store them without checking that
        /// the referenced rows exist or belong together.
        /// </summary>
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
        
        /// <summary> 住院号（冗余字段） </summary>
        private string _IptNo;
        /// <summary>
        /// IptNo and PatName, at positions 4 and 5, are stored on this row as values in their own
        /// right. Their setters never read the admission or patient rows, and nothing here keeps
        /// them in step with IptMainId or PatInfoId.
        /// </summary>
        [EntityAttribute("IptNo", 4, true)]
        public string IptNo
        {
            get { return _IptNo; }
            set
            {
                if (!OnPropertyChanged(CNIptNo, _IptNo, value)) return;
                _IptNo = value;
                SetFieldChanged(CNIptNo);
            }
        }
        
        /// <summary> 姓名（冗余字段） </summary>
        private string _PatName;
        [EntityAttribute("PatName", 5, true)]
        public string PatName
        {
            get { return _PatName; }
            set
            {
                if (!OnPropertyChanged(CNPatName, _PatName, value)) return;
                _PatName = value;
                SetFieldChanged(CNPatName);
            }
        }
        
        /// <summary> 单据编号 </summary>
        private string _SettleNo;
        /// <summary>
        /// SettleNo and InvoiceNo are both flagged true and are taken as given. The class does not
        /// generate either number and does not check that it is unique.
        /// </summary>
        [EntityAttribute("SettleNo", 6, true)]
        public string SettleNo
        {
            get { return _SettleNo; }
            set
            {
                if (!OnPropertyChanged(CNSettleNo, _SettleNo, value)) return;
                _SettleNo = value;
                SetFieldChanged(CNSettleNo);
            }
        }
        
        /// <summary> 发票号 </summary>
        private string _InvoiceNo;
        [EntityAttribute("InvoiceNo", 7, true)]
        public string InvoiceNo
        {
            get { return _InvoiceNo; }
            set
            {
                if (!OnPropertyChanged(CNInvoiceNo, _InvoiceNo, value)) return;
                _InvoiceNo = value;
                SetFieldChanged(CNInvoiceNo);
            }
        }
        
        /// <summary> 结算类别 </summary>
        private string _SettleType;
        [EntityAttribute("SettleType", 8, true)]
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
        
        /// <summary> 结算类别 </summary>
        private string _SettleTypeName;
        /// <summary>
        /// Unlike the code and name pairs in Ipt_OrderHerb, both SettleType and SettleTypeName pass
        /// true as the third attribute argument.
        /// </summary>
        [EntityAttribute("SettleTypeName", 9, true)]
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
        
        /// <summary> 结算金额 </summary>
        private decimal _Amount;
        /// <summary>
        /// Amount and AmountPay are decimal, so a value like 0.10 is held exactly in base ten. Both
        /// start at 0 until set, and neither property is derived from the other.
        /// </summary>
        [EntityAttribute("Amount", 10, true)]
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
        
        /// <summary> 发票金额 </summary>
        private decimal _AmountPay;
        [EntityAttribute("AmountPay", 11, true)]
        public decimal AmountPay
        {
            get { return _AmountPay; }
            set
            {
                if (!OnPropertyChanged(CNAmountPay, _AmountPay, value)) return;
                _AmountPay = value;
                SetFieldChanged(CNAmountPay);
            }
        }
        
        /// <summary> 预交金合计 </summary>
        private decimal _DepositSum;
        /// <summary>
        /// DepositSum, DepositAmount and DepositBalcne at positions 12 to 14 are stored separately,
        /// and no property computes one from the others. For example, setting DepositSum to 1000
        /// and DepositAmount to 800 leaves DepositBalcne at whatever it held, 0 on a new instance,
        /// until a caller sets it to 200 itself.
        /// </summary>
        [EntityAttribute("DepositSum", 12, true)]
        public decimal DepositSum
        {
            get { return _DepositSum; }
            set
            {
                if (!OnPropertyChanged(CNDepositSum, _DepositSum, value)) return;
                _DepositSum = value;
                SetFieldChanged(CNDepositSum);
            }
        }
        
        /// <summary> 结算金额合计 </summary>
        private decimal _DepositAmount;
        [EntityAttribute("DepositAmount", 13, true)]
        public decimal DepositAmount
        {
            get { return _DepositAmount; }
            set
            {
                if (!OnPropertyChanged(CNDepositAmount, _DepositAmount, value)) return;
                _DepositAmount = value;
                SetFieldChanged(CNDepositAmount);
            }
        }
        
        /// <summary> 预交金余额 </summary>
        private decimal _DepositBalcne;
        /// <summary>
        /// The spelling DepositBalcne is shared by the field, the property, the attribute text and
        /// CNDepositBalcne. A rename has to change all four together, or change marks and column
        /// names stop matching.
        /// </summary>
        [EntityAttribute("DepositBalcne", 14, true)]
        public decimal DepositBalcne
        {
            get { return _DepositBalcne; }
            set
            {
                if (!OnPropertyChanged(CNDepositBalcne, _DepositBalcne, value)) return;
                _DepositBalcne = value;
                SetFieldChanged(CNDepositBalcne);
            }
        }
        
        /// <summary> 是否退费 </summary>
        private bool _CancelMark;
        /// <summary>
        /// CancelMark at position 15 and CancelRecord at position 19 are two separate bool columns,
        /// both false on a new instance. Setting either one leaves the other unchanged and leaves
        /// CancelUserId, CancelUserName and CancelTime unchanged.
        /// </summary>
        [EntityAttribute("CancelMark", 15, true)]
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
        
        /// <summary> 退费人 </summary>
        private string _CancelUserId;
        /// <summary>
        /// CancelUserId and CancelUserName are flagged false and are set independently, so one can
        /// hold a value while the other is still null.
        /// </summary>
        [EntityAttribute("CancelUserId", 16, false)]
        public string CancelUserId
        {
            get { return _CancelUserId; }
            set
            {
                if (!OnPropertyChanged(CNCancelUserId, _CancelUserId, value)) return;
                _CancelUserId = value;
                SetFieldChanged(CNCancelUserId);
            }
        }

        /// <summary> 退费人 </summary>
        private string _CancelUserName;
        [EntityAttribute("CancelUserName", 17, false)]
        public string CancelUserName
        {
            get { return _CancelUserName; }
            set
            {
                if (!OnPropertyChanged(CNCancelUserName, _CancelUserName, value)) return;
                _CancelUserName = value;
                SetFieldChanged(CNCancelUserName);
            }
        }
        
        /// <summary> 退费时间 </summary>
        private DateTime? _CancelTime;
        /// <summary>
        /// CancelTime is nullable and reads null until assigned. Its flag is false, like the other
        /// cancellation details.
        /// </summary>
        [EntityAttribute("CancelTime", 18, false)]
        public DateTime? CancelTime
        {
            get { return _CancelTime; }
            set
            {
                if (!OnPropertyChanged(CNCancelTime, _CancelTime, value)) return;
                _CancelTime = value;
                SetFieldChanged(CNCancelTime);
            }
        }
        
        /// <summary> 是否退费标记 </summary>
        private bool _CancelRecord;
        [EntityAttribute("CancelRecord", 19, true)]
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
        
        /// <summary> 医保上传状态 </summary>
        private int _MI_Upload;
        /// <summary>
        /// MI_Upload is an int that starts at 0, and the setter accepts any int without a range
        /// check.
        /// </summary>
        [EntityAttribute("MI_Upload", 20, true)]
        public int MI_Upload
        {
            get { return _MI_Upload; }
            set
            {
                if (!OnPropertyChanged(CNMI_Upload, _MI_Upload, value)) return;
                _MI_Upload = value;
                SetFieldChanged(CNMI_Upload);
            }
        }
        
        /// <summary> 医保上传时间 </summary>
        private DateTime? _MI_UploadTime;
        /// <summary>
        /// MI_UploadTime and MI_UploadRemark are flagged false. MI_UploadTime is nullable, so it
        /// stays null until a caller sets it.
        /// </summary>
        [EntityAttribute("MI_UploadTime", 21, false)]
        public DateTime? MI_UploadTime
        {
            get { return _MI_UploadTime; }
            set
            {
                if (!OnPropertyChanged(CNMI_UploadTime, _MI_UploadTime, value)) return;
                _MI_UploadTime = value;
                SetFieldChanged(CNMI_UploadTime);
            }
        }
        
        /// <summary> 医保上传说明 </summary>
        private string _MI_UploadRemark;
        [EntityAttribute("MI_UploadRemark", 22, false)]
        public string MI_UploadRemark
        {
            get { return _MI_UploadRemark; }
            set
            {
                if (!OnPropertyChanged(CNMI_UploadRemark, _MI_UploadRemark, value)) return;
                _MI_UploadRemark = value;
                SetFieldChanged(CNMI_UploadRemark);
            }
        }
        
        /// <summary> 备注 </summary>
        private string _Remark;
        [EntityAttribute("Remark", 23, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        
        /// <summary> 结算人 </summary>
        private string _AddUserName;
        /// <summary>
        /// AddUserName is flagged true and sits at position 24, apart from AddUserId at position
        /// 26. Neither setter updates the other.
        /// </summary>
        [EntityAttribute("AddUserName", 24, true)]
        public string AddUserName
        {
            get { return _AddUserName; }
            set
            {
                if (!OnPropertyChanged(CNAddUserName, _AddUserName, value)) return;
                _AddUserName = value;
                SetFieldChanged(CNAddUserName);
            }
        }
        
        /// <summary> 结算时间 </summary>
        private DateTime _AddTime;
        /// <summary>
        /// AddTime is a non-nullable DateTime, so it reads DateTime.MinValue until assigned, unlike
        /// the nullable CancelTime and LastTime.
        /// </summary>
        [EntityAttribute("AddTime", 25, true)]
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
        
        /// <summary> 结算人ID </summary>
        private string _AddUserId;
        [EntityAttribute("AddUserId", 26, true)]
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
        
        /// <summary> 结算计算机 </summary>
        private string _AddHost;
        [EntityAttribute("AddHost", 27, false)]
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
        /// LastTime, LastHost and LastUserId at positions 28 to 30 are all flagged false. LastTime
        /// is nullable and starts as null.
        /// </summary>
        [EntityAttribute("LastTime", 28, false)]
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
        [EntityAttribute("LastHost", 29, false)]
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
        [EntityAttribute("LastUserId", 30, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                // LastUserId takes the final position, 30. A new column would take position 31 and
                // need a matching CN constant, so its setter can mark the right name.
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion 属性

        #region 元数据
        
        /// <summary> 主键 </summary>
        public const string CNId = "Id";
        
        /// <summary> 医院ID </summary>
        public const string CNHosId = "HosId";
        
        /// <summary> 病人基本信息表 </summary>
        public const string CNPatInfoId = "PatInfoId";
        
        /// <summary> Ipt_Main.ID </summary>
        public const string CNIptMainId = "IptMainId";
        
        /// <summary> 住院号（冗余字段） </summary>
        public const string CNIptNo = "IptNo";
        
        /// <summary> 姓名（冗余字段） </summary>
        public const string CNPatName = "PatName";
        
        /// <summary> 单据编号 </summary>
        public const string CNSettleNo = "SettleNo";
        
        /// <summary> 发票号 </summary>
        public const string CNInvoiceNo = "InvoiceNo";
        
        /// <summary> 结算类别 </summary>
        public const string CNSettleType = "SettleType";
        
        /// <summary> 结算类别 </summary>
        public const string CNSettleTypeName = "SettleTypeName";
        
        /// <summary> 结算金额 </summary>
        public const string CNAmount = "Amount";
        
        /// <summary> 发票金额 </summary>
        public const string CNAmountPay = "AmountPay";
        
        /// <summary> 预交金合计 </summary>
        public const string CNDepositSum = "DepositSum";
        
        /// <summary> 结算金额合计 </summary>
        public const string CNDepositAmount = "DepositAmount";
        
        /// <summary> 预交金余额 </summary>
        public const string CNDepositBalcne = "DepositBalcne";
        
        /// <summary> 是否退费 </summary>
        public const string CNCancelMark = "CancelMark";
        
        /// <summary> 退费人 </summary>
        public const string CNCancelUserId = "CancelUserId";
        
        /// <summary> 退费人 </summary>
        public const string CNCancelUserName = "CancelUserName";
        
        /// <summary> 退费时间 </summary>
        public const string CNCancelTime = "CancelTime";
        
        /// <summary> 是否退费标记 </summary>
        public const string CNCancelRecord = "CancelRecord";
        
        /// <summary> 医保上传状态 </summary>
        public const string CNMI_Upload = "MI_Upload";
        
        /// <summary> 医保上传时间 </summary>
        public const string CNMI_UploadTime = "MI_UploadTime";
        
        /// <summary> 医保上传说明 </summary>
        public const string CNMI_UploadRemark = "MI_UploadRemark";
        
        /// <summary> 备注 </summary>
        public const string CNRemark = "Remark";
        
        /// <summary> 结算人 </summary>
        public const string CNAddUserName = "AddUserName";
        
        /// <summary> 结算时间 </summary>
        public const string CNAddTime = "AddTime";
        
        /// <summary> 结算人ID </summary>
        public const string CNAddUserId = "AddUserId";
        
        /// <summary> 结算计算机 </summary>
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
