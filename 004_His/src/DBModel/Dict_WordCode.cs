/*
 * Declares an EntityBase subclass with six properties, positions 0 to 5, keyed by the WordName
 * text itself and holding a nullable WordIndex, WordPY, WordWB, a Remark and an IsEnable flag.
 * Each setter asks OnPropertyChanged with the constant, the old value and the new value. It stops
 * on false, and otherwise stores the value and calls SetFieldChanged.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 词语编码表
    /// </summary>
    public class Dict_WordCode:EntityBase
	{
		#region 定义字段
		
        private string _WordName;
        public const string CNWordName = "WordName";
        /// <summary>
        /// The key is the word text itself, so two entities with the same WordName share one key.
        /// </summary>
        [EntityAttribute(CNWordName, 0, true, IsPrimaryKey = true)]
        public string WordName
        {
            get { return _WordName; }
            set
            {
                if (!OnPropertyChanged(CNWordName, _WordName, value))
                    return;
                _WordName = value;
                SetFieldChanged(CNWordName);
            }
        }

        /// <summary>
        /// WordIndex is int?, the nullable property among these classes, so an unset index reads
        /// null rather than 0 and null can be assigned back.
        /// </summary>
        private int? _WordIndex;
        public const string CNWordIndex = "WordIndex";
        [EntityAttribute(CNWordIndex, 1, false)]
        public int? WordIndex
        {
            get { return _WordIndex; }
            set
            {
                // On the first assignment of 0, OnPropertyChanged receives null as the old value
                // and 0 as the new one, two distinct values.
                if (!OnPropertyChanged(CNWordIndex, _WordIndex, value))
                    return;
                _WordIndex = value;
                SetFieldChanged(CNWordIndex);
            }
        }

        private string _WordPY;
        public const string CNWordPY = "WordPY";
        [EntityAttribute(CNWordPY, 2, false)]
        public string WordPY
        {
            get { return _WordPY; }
            set
            {
                // WordPY and WordWB are stored as assigned; nothing here computes them from
                // WordName.
                if (!OnPropertyChanged(CNWordPY, _WordPY, value))
                    return;
                _WordPY = value;
                SetFieldChanged(CNWordPY);
            }
        }

        private string _WordWB;
        public const string CNWordWB = "WordWB";
        [EntityAttribute(CNWordWB, 3, false)]
        public string WordWB
        {
            get { return _WordWB; }
            set
            {
                if (!OnPropertyChanged(CNWordWB, _WordWB, value))
                    return;
                _WordWB = value;
                SetFieldChanged(CNWordWB);
            }
        }

        private string _Remark;
        public const string CNRemark = "Remark";
        [EntityAttribute(CNRemark, 4, false)]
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

        private bool _IsEnable;
        public const string CNIsEnable = "IsEnable";
        /// <summary>
        /// IsEnable passes true as the third attribute argument and reads false on a new instance.
        /// </summary>
        [EntityAttribute(CNIsEnable, 5, true)]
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

		#endregion
	}
}
