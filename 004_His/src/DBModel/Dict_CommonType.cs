/*
 * Declares an EntityBase subclass with seven properties, positions 0 to 6, keyed by the int TypeNo
 * and holding TypeName, TypeCaption, TypeCaptionCode, SortNo, Remark and an IsUse flag. Each
 * setter calls OnPropertyChanged with the name constant, the current value and the new value. It
 * returns unchanged on a false result, and otherwise writes the backing field and calls
 * SetFieldChanged with the same constant.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 常用字典类型表
    /// </summary>
    public class Dict_CommonType:EntityBase
	{
		#region 定义字段
		
        private int _TypeNo;
        public const string CNTypeNo = "TypeNo";
        /// <summary>
        /// TypeNo starts at 0 on a new instance, so assigning 4 first hands OnPropertyChanged an
        /// old value of 0 and a new value of 4.
        /// </summary>
        [EntityAttribute(CNTypeNo, 0, true, IsPrimaryKey = true)]
        public int TypeNo
        {
            get { return _TypeNo; }
            set
            {
                if (!OnPropertyChanged(CNTypeNo, _TypeNo, value))
                    return;
                _TypeNo = value;
                SetFieldChanged(CNTypeNo);
            }
        }

        private string _TypeName;
        public const string CNTypeName = "TypeName";
        /// <summary>
        /// TypeName and TypeCaption are separate strings, and setting one leaves the other as it
        /// was.
        /// </summary>
        [EntityAttribute(CNTypeName, 1, true)]
        public string TypeName
        {
            get { return _TypeName; }
            set
            {
                if (!OnPropertyChanged(CNTypeName, _TypeName, value))
                    return;
                _TypeName = value;
                SetFieldChanged(CNTypeName);
            }
        }

        private string _TypeCaption;
        public const string CNTypeCaption = "TypeCaption";
        [EntityAttribute(CNTypeCaption, 2, true)]
        public string TypeCaption
        {
            get { return _TypeCaption; }
            set
            {
                if (!OnPropertyChanged(CNTypeCaption, _TypeCaption, value))
                    return;
                _TypeCaption = value;
                SetFieldChanged(CNTypeCaption);
            }
        }

        private string _TypeCaptionCode;
        public const string CNTypeCaptionCode = "TypeCaptionCode";
        /// <summary>
        /// TypeCaptionCode is not derived from TypeCaption; it holds whatever was last assigned,
        /// and null on a new instance.
        /// </summary>
        [EntityAttribute(CNTypeCaptionCode, 3, false)]
        public string TypeCaptionCode
        {
            get { return _TypeCaptionCode; }
            set
            {
                if (!OnPropertyChanged(CNTypeCaptionCode, _TypeCaptionCode, value))
                    return;
                _TypeCaptionCode = value;
                SetFieldChanged(CNTypeCaptionCode);
            }
        }

        private int _SortNo;
        public const string CNSortNo = "SortNo";
        /// <summary>
        /// SortNo defaults to 0, and the class does not check it for duplicates or range.
        /// </summary>
        [EntityAttribute(CNSortNo, 4, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value))
                    return;
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        private string _Remark;
        public const string CNRemark = "Remark";
        [EntityAttribute(CNRemark, 5, false)]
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

        private bool _IsUse;
        public const string CNIsUse = "IsUse";
        /// <summary>
        /// IsUse passes true as the third attribute argument and reads false until assigned.
        /// </summary>
        [EntityAttribute(CNIsUse, 6, true)]
        public bool IsUse
        {
            get { return _IsUse; }
            set
            {
                if (!OnPropertyChanged(CNIsUse, _IsUse, value))
                    return;
                _IsUse = value;
                SetFieldChanged(CNIsUse);
            }
        }

		#endregion
	}
}
