/*
 * Maps one row of the area table and also implements ITreeModel: read-only Id, PId and Caption
 * return AreaCode, PCode and AreaName, and PCaption is a plain auto-property. Those four carry
 * IsNotField = true. The seven columns, numbered 0 to 6, use the EntityBase pattern, where a
 * setter asks OnPropertyChanged first and only then stores the value and calls SetFieldChanged.
 */
using EvtaVia.ORM.Entitys;
using EvtaVia.Com;

namespace His.DBModel
{
    /// <summary>
    /// 地区表（表名：Dict_Area）
    /// </summary>
    public class Dict_Area : EntityBase, ITreeModel
    {
        private string _AreaCode;  //[varchar]
        private int _AreaLevel;  //[int]
        private string _PCode;  //[varchar]
        private string _AreaName;  //[varchar]
        private string _AreaNamePY;  //[varchar]
        private string _AreaNameWB;  //[varchar]
        private string _Remark;  //[varchar]

        public const string CNAreaCode = "AreaCode";
        public const string CNAreaLevel = "AreaLevel";
        public const string CNPCode = "PCode";
        public const string CNAreaName = "AreaName";
        public const string CNAreaNamePY = "AreaNamePY";
        public const string CNAreaNameWB = "AreaNameWB";
        public const string CNRemark = "Remark";

        /// <summary>
        /// PId has no setter and reads through the PCode property, so changing a node's parent
        /// means setting PCode, and PId reflects the change at once.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string PId
        {
            get { return this.PCode; }
        }

        /// <summary>
        /// Because Id returns AreaCode and PId returns PCode, a row whose PCode equals another
        /// row's AreaCode has a PId equal to that row's Id. A null PCode gives a null PId.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string Id
        {
            get { return this.AreaCode; }
        }

        [EntityAttribute(IsNotField = true)]
        public string Caption
        {
            get { return this.AreaName; }
        }

        /// <summary>
        /// PCaption has no backing field and never calls SetFieldChanged, so a value put here lives
        /// only in this object and is never marked as a changed column. Nothing in this class fills
        /// it from PCode.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string PCaption { get; set; }

        /// <summary>
        /// 编码
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNAreaCode, 0, true, IsPrimaryKey = true)]
        public string AreaCode
        {
            get { return this._AreaCode; }
            set
            {
                if (!this.OnPropertyChanged(CNAreaCode, this._AreaCode, value)) return;
                this._AreaCode = value;
                this.SetFieldChanged(CNAreaCode);
            }
        }

        /// <summary>
        /// 级别
        /// 数据类型[int]
        /// </summary>
        [EntityAttribute(CNAreaLevel, 1, true)]
        public int AreaLevel
        {
            // AreaLevel is an int that starts at 0 and is stored as given. Nothing here derives it
            // from PCode or checks it against a parent's level.
            get { return this._AreaLevel; }
            set
            {
                if (!this.OnPropertyChanged(CNAreaLevel, this._AreaLevel, value)) return;
                this._AreaLevel = value;
                this.SetFieldChanged(CNAreaLevel);
            }
        }

        /// <summary>
        /// 上级编码
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNPCode, 2, false)]
        public string PCode
        {
            get { return this._PCode; }
            set
            {
                if (!this.OnPropertyChanged(CNPCode, this._PCode, value)) return;
                this._PCode = value;
                this.SetFieldChanged(CNPCode);
            }
        }

        /// <summary>
        /// 名称
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNAreaName, 3, true)]
        public string AreaName
        {
            get { return this._AreaName; }
            set
            {
                if (!this.OnPropertyChanged(CNAreaName, this._AreaName, value)) return;
                this._AreaName = value;
                this.SetFieldChanged(CNAreaName);
            }
        }

        /// <summary>
        /// 名称拼音
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNAreaNamePY, 4, false)]
        public string AreaNamePY
        {
            // The pinyin and wubi columns use plain setters too. Changing AreaName does not update
            // them, so callers must set all three together.
            get { return this._AreaNamePY; }
            set
            {
                if (!this.OnPropertyChanged(CNAreaNamePY, this._AreaNamePY, value)) return;
                this._AreaNamePY = value;
                this.SetFieldChanged(CNAreaNamePY);
            }
        }

        /// <summary>
        /// 名称五笔
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNAreaNameWB, 5, false)]
        public string AreaNameWB
        {
            get { return this._AreaNameWB; }
            set
            {
                if (!this.OnPropertyChanged(CNAreaNameWB, this._AreaNameWB, value)) return;
                this._AreaNameWB = value;
                this.SetFieldChanged(CNAreaNameWB);
            }
        }

        /// <summary>
        /// 备注
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNRemark, 6, false)]
        public string Remark
        {
            get { return this._Remark; }
            set
            {
                if (!this.OnPropertyChanged(CNRemark, this._Remark, value)) return;
                this._Remark = value;
                this.SetFieldChanged(CNRemark);
            }
        }
    }
}
