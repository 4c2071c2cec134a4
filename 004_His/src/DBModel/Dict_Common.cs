/*
 * Declares an EntityBase subclass with twelve properties, positions 0 to 11, keyed by the string
 * Id. It holds a DictType number with a separate DictTypeName, a DictCode, a DictValue with
 * DictValuePY and DictValueWB, a DictValueOrderNo, the flags IsEnable, AllowChangeCode and
 * AllowDel, and a Remark. Each value is written on its own: no setter reads or updates another
 * property. Every setter asks OnPropertyChanged with the constant, the old value and the new
 * value, leaves the field untouched on false, and otherwise stores it and then calls
 * SetFieldChanged.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 全局静态常用字典
    /// </summary>
    public class Dict_Common:EntityBase
	{
		#region 定义字段
		
        private string _Id;
        public const string CNId = "Id";
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        private int _DictType;
        public const string CNDictType = "DictType";
        /// <summary>
        /// DictType is an int, the same kind as Dict_CommonType.TypeNo, but no code here links the
        /// two or checks that a matching type exists.
        /// </summary>
        [EntityAttribute(CNDictType, 1, true)]
        public int DictType
        {
            get { return _DictType; }
            set
            {
                if (!OnPropertyChanged(CNDictType, _DictType, value))
                    return;
                _DictType = value;
                SetFieldChanged(CNDictType);
            }
        }

        private string _DictTypeName;
        public const string CNDictTypeName = "DictTypeName";
        /// <summary>
        /// DictTypeName is stored apart from DictType, so changing DictType from 2 to 5 leaves
        /// DictTypeName holding whatever text it had.
        /// </summary>
        [EntityAttribute(CNDictTypeName, 2, false)]
        public string DictTypeName
        {
            get { return _DictTypeName; }
            set
            {
                if (!OnPropertyChanged(CNDictTypeName, _DictTypeName, value))
                    return;
                _DictTypeName = value;
                SetFieldChanged(CNDictTypeName);
            }
        }

        private string _DictCode;
        public const string CNDictCode = "DictCode";
        [EntityAttribute(CNDictCode, 3, true)]
        public string DictCode
        {
            get { return _DictCode; }
            set
            {
                // This setter does not consult AllowChangeCode, so DictCode can be reassigned even
                // while AllowChangeCode is false.
                if (!OnPropertyChanged(CNDictCode, _DictCode, value))
                    return;
                _DictCode = value;
                SetFieldChanged(CNDictCode);
            }
        }

        private string _DictValue;
        public const string CNDictValue = "DictValue";
        [EntityAttribute(CNDictValue, 4, true)]
        public string DictValue
        {
            get { return _DictValue; }
            set
            {
                // Changing DictValue leaves DictValuePY and DictValueWB as they were; neither is
                // recomputed here.
                if (!OnPropertyChanged(CNDictValue, _DictValue, value))
                    return;
                _DictValue = value;
                SetFieldChanged(CNDictValue);
            }
        }

        private string _DictValuePY;
        public const string CNDictValuePY = "DictValuePY";
        /// <summary>
        /// DictValuePY and DictValueWB pass false as the third attribute argument, while DictValue
        /// passes true.
        /// </summary>
        [EntityAttribute(CNDictValuePY, 5, false)]
        public string DictValuePY
        {
            get { return _DictValuePY; }
            set
            {
                if (!OnPropertyChanged(CNDictValuePY, _DictValuePY, value))
                    return;
                _DictValuePY = value;
                SetFieldChanged(CNDictValuePY);
            }
        }

        private string _DictValueWB;
        public const string CNDictValueWB = "DictValueWB";
        [EntityAttribute(CNDictValueWB, 6, false)]
        public string DictValueWB
        {
            get { return _DictValueWB; }
            set
            {
                if (!OnPropertyChanged(CNDictValueWB, _DictValueWB, value))
                    return;
                _DictValueWB = value;
                SetFieldChanged(CNDictValueWB);
            }
        }

        private int _DictValueOrderNo;
        public const string CNDictValueOrderNo = "DictValueOrderNo";
        /// <summary>
        /// DictValueOrderNo defaults to 0, and nothing here stops two entities from holding the
        /// same number.
        /// </summary>
        [EntityAttribute(CNDictValueOrderNo, 7, true)]
        public int DictValueOrderNo
        {
            get { return _DictValueOrderNo; }
            set
            {
                if (!OnPropertyChanged(CNDictValueOrderNo, _DictValueOrderNo, value))
                    return;
                _DictValueOrderNo = value;
                SetFieldChanged(CNDictValueOrderNo);
            }
        }

        private bool _IsEnable;
        public const string CNIsEnable = "IsEnable";
        /// <summary>
        /// IsEnable reads false on a new instance until it is assigned.
        /// </summary>
        [EntityAttribute(CNIsEnable, 8, true)]
        public bool IsEnable
        {
            get { return _IsEnable; }
            set
            {
                if (!OnPropertyChanged(CNIsEnable, _IsEnable, value))
                    return;
                _IsEnable = value;
                SetFieldChanged(CNIsEnable);
            }
        }

        private bool _AllowChangeCode;
        public const string CNAllowChangeCode = "AllowChangeCode";
        /// <summary>
        /// AllowChangeCode and AllowDel are stored flags only; none of the setters in this class
        /// reads them.
        /// </summary>
        [EntityAttribute(CNAllowChangeCode, 9, true)]
        public bool AllowChangeCode
        {
            get { return _AllowChangeCode; }
            set
            {
                if (!OnPropertyChanged(CNAllowChangeCode, _AllowChangeCode, value))
                    return;
                _AllowChangeCode = value;
                SetFieldChanged(CNAllowChangeCode);
            }
        }

        private bool _AllowDel;
        public const string CNAllowDel = "AllowDel";
        [EntityAttribute(CNAllowDel, 10, true)]
        public bool AllowDel
        {
            get { return _AllowDel; }
            set
            {
                if (!OnPropertyChanged(CNAllowDel, _AllowDel, value))
                    return;
                _AllowDel = value;
                SetFieldChanged(CNAllowDel);
            }
        }

        private string _Remark;
        public const string CNRemark = "Remark";
        /// <summary>
        /// Remark is the last position, 11, and passes false as its third attribute argument.
        /// </summary>
        [EntityAttribute(CNRemark, 11, false)]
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
