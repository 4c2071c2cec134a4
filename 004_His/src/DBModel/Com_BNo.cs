/*
 * Declares an EntityBase subclass with ten properties, positions 0 to 9, identified by the pair
 * HosId and BType rather than by one key. It holds a Caption, the text values FrontStr, DateFormat
 * and BackStr, a LastDate, the ints MaxValue and MaxValueLength, and a Remark. The class only
 * stores values and computes nothing from them. Each setter checks OnPropertyChanged with the
 * constant, the old value and the new value, returns unchanged on false, and otherwise writes the
 * field and calls SetFieldChanged.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 自动编码表
    /// </summary>
    public class Com_BNo:EntityBase
	{
		#region 定义字段
		
        private string _HosId;
        public const string CNHosId = "HosId";
        /// <summary>
        /// HosId and BType both carry IsPrimaryKey, so the key is the pair. The same BType under
        /// two different HosId values gives two distinct keys.
        /// </summary>
        [EntityAttribute(CNHosId, 0, true, IsPrimaryKey = true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value))
                    return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        private int _BType;
        public const string CNBType = "BType";
        /// <summary>
        /// BType is an int, so a new instance holds 0 here, and 0 is what OnPropertyChanged sees as
        /// the old value on the first assignment.
        /// </summary>
        [EntityAttribute(CNBType, 1, true, IsPrimaryKey = true)]
        public int BType
        {
            get { return _BType; }
            set
            {
                if (!OnPropertyChanged(CNBType, _BType, value))
                    return;
                _BType = value;
                SetFieldChanged(CNBType);
            }
        }

        private string _Caption;
        public const string CNCaption = "Caption";
        [EntityAttribute(CNCaption, 2, true)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (!OnPropertyChanged(CNCaption, _Caption, value))
                    return;
                _Caption = value;
                SetFieldChanged(CNCaption);
            }
        }

        private string _FrontStr;
        public const string CNFrontStr = "FrontStr";
        /// <summary>
        /// FrontStr passes true as the third attribute argument, while BackStr and DateFormat pass
        /// false.
        /// </summary>
        [EntityAttribute(CNFrontStr, 3, true)]
        public string FrontStr
        {
            get { return _FrontStr; }
            set
            {
                if (!OnPropertyChanged(CNFrontStr, _FrontStr, value))
                    return;
                _FrontStr = value;
                SetFieldChanged(CNFrontStr);
            }
        }

        private DateTime _LastDate;
        public const string CNLastDate = "LastDate";
        /// <summary>
        /// LastDate reads DateTime.MinValue until assigned; the class never updates it by itself.
        /// </summary>
        [EntityAttribute(CNLastDate, 4, true)]
        public DateTime LastDate
        {
            get { return _LastDate; }
            set
            {
                if (!OnPropertyChanged(CNLastDate, _LastDate, value))
                    return;
                _LastDate = value;
                SetFieldChanged(CNLastDate);
            }
        }

        private string _DateFormat;
        public const string CNDateFormat = "DateFormat";
        /// <summary>
        /// DateFormat is stored as given; nothing here checks that it is a usable format string.
        /// </summary>
        [EntityAttribute(CNDateFormat, 5, false)]
        public string DateFormat
        {
            get { return _DateFormat; }
            set
            {
                if (!OnPropertyChanged(CNDateFormat, _DateFormat, value))
                    return;
                _DateFormat = value;
                SetFieldChanged(CNDateFormat);
            }
        }

        private int _MaxValue;
        public const string CNMaxValue = "MaxValue";
        /// <summary>
        /// MaxValue and MaxValueLength are set independently and nothing ties one to the other, so
        /// MaxValue 12345 can be stored beside MaxValueLength 3.
        /// </summary>
        [EntityAttribute(CNMaxValue, 6, true)]
        public int MaxValue
        {
            get { return _MaxValue; }
            set
            {
                if (!OnPropertyChanged(CNMaxValue, _MaxValue, value))
                    return;
                _MaxValue = value;
                SetFieldChanged(CNMaxValue);
            }
        }

        private int _MaxValueLength;
        public const string CNMaxValueLength = "MaxValueLength";
        [EntityAttribute(CNMaxValueLength, 7, true)]
        public int MaxValueLength
        {
            get { return _MaxValueLength; }
            set
            {
                // Setting MaxValueLength leaves MaxValue untouched, since each setter writes and
                // flags only its own field.
                if (!OnPropertyChanged(CNMaxValueLength, _MaxValueLength, value))
                    return;
                _MaxValueLength = value;
                SetFieldChanged(CNMaxValueLength);
            }
        }

        private string _BackStr;
        public const string CNBackStr = "BackStr";
        /// <summary>
        /// BackStr, like the other strings, starts null on a new instance.
        /// </summary>
        [EntityAttribute(CNBackStr, 8, false)]
        public string BackStr
        {
            get { return _BackStr; }
            set
            {
                if (!OnPropertyChanged(CNBackStr, _BackStr, value))
                    return;
                _BackStr = value;
                SetFieldChanged(CNBackStr);
            }
        }

        private string _Remark;
        public const string CNRemark = "Remark";
        [EntityAttribute(CNRemark, 9, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

		#endregion
	}
}
