/*
 * Maps a classification row that names a parent through PId and a level through ClassifyLevel, and
 * implements ITreeModel from EvtaVia.Com. Eight column-backed properties with ordinals 0 to 7 each
 * use a private field, a name constant and an EntityAttribute. Their setters store a value and
 * call SetFieldChanged only when OnPropertyChanged returns true. Caption and PCaptionFull are
 * marked IsNotField: Caption reads ClassifyName on every access, while PCaptionFull is a plain
 * auto-property that nothing here fills in.
 */
using EvtaVia.Com;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
namespace His.DBModel
{
    public class Med_Item_Classify : EntityBase, ITreeModel
    {
        /// <summary>
        /// Read-only and computed, so Caption has no setter, constant or change tracking; it
        /// reflects a new ClassifyName immediately and is null whenever ClassifyName is null.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string Caption { get { return ClassifyName; } }
        /// <summary>
        /// An auto-property with no guard, so setting it records no field change; it starts null on
        /// a new instance.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string PCaptionFull { get; set; }
        #region 字段属性及字段名称常量...
        private string _Id;
        private string _HosId;
        /// <summary>
        /// PId starts null on a new instance and carries false as its third attribute argument,
        /// unlike Id and HosId.
        /// </summary>
        private string _PId;
        /// <summary>
        /// ClassifyLevel starts at 0, and nothing here ties it to how many PId steps lead from a
        /// row to the top.
        /// </summary>
        private int _ClassifyLevel;
        private string _ClassifyName;
        private string _ClassifyNamePY;
        private string _ClassifyNameWB;
        private string _Remark;
        /// <summary>
        /// 唯一Id
        ///</summary>
        public const string CNId = "Id";
        /// <summary>
        /// 医疗机构编码
        ///</summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 父Id
        ///</summary>
        public const string CNPId = "PId";
        /// <summary>
        /// 分类级别
        ///</summary>
        public const string CNClassifyLevel = "ClassifyLevel";
        /// <summary>
        /// 分类名称
        ///</summary>
        public const string CNClassifyName = "ClassifyName";
        /// <summary>
        /// 分类名称拼音
        ///</summary>
        public const string CNClassifyNamePY = "ClassifyNamePY";
        /// <summary>
        /// 分类名称五笔
        ///</summary>
        public const string CNClassifyNameWB = "ClassifyNameWB";
        /// <summary>
        /// 说明
        ///</summary>
        public const string CNRemark = "Remark";

        /// <summary>
        /// 唯一Id
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The value is stored only when OnPropertyChanged returns true; on false the old
                // Id stays and no change is recorded.
                if (OnPropertyChanged(CNId, _Id, value))
                {
                    _Id = value;
                    SetFieldChanged(CNId);
                }
            }
        }
        /// <summary>
        /// 医疗机构编码
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (OnPropertyChanged(CNHosId, _HosId, value))
                {
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
        }
        /// <summary>
        /// 父Id
        ///</summary>
        [EntityAttribute("PId", 2, false)]
        public string PId
        {
            get { return _PId; }
            set
            {
                if (OnPropertyChanged(CNPId, _PId, value))
                {
                    _PId = value;
                    SetFieldChanged(CNPId);
                }
            }
        }
        /// <summary>
        /// 分类级别
        ///</summary>
        [EntityAttribute("ClassifyLevel", 3, true)]
        public int ClassifyLevel
        {
            get { return _ClassifyLevel; }
            set
            {
                if (OnPropertyChanged(CNClassifyLevel, _ClassifyLevel, value))
                {
                    _ClassifyLevel = value;
                    SetFieldChanged(CNClassifyLevel);
                }
            }
        }
        /// <summary>
        /// 分类名称
        ///</summary>
        [EntityAttribute("ClassifyName", 4, true)]
        public string ClassifyName
        {
            get { return _ClassifyName; }
            set
            {
                // Changing this property also changes what Caption returns, because Caption reads
                // ClassifyName each time it is accessed.
                if (OnPropertyChanged(CNClassifyName, _ClassifyName, value))
                {
                    _ClassifyName = value;
                    SetFieldChanged(CNClassifyName);
                }
            }
        }
        /// <summary>
        /// 分类名称拼音
        ///</summary>
        [EntityAttribute("ClassifyNamePY", 5, false)]
        public string ClassifyNamePY
        {
            get { return _ClassifyNamePY; }
            set
            {
                // ClassifyNamePY and ClassifyNameWB are not derived from ClassifyName here; each
                // changes only through its own setter.
                if (OnPropertyChanged(CNClassifyNamePY, _ClassifyNamePY, value))
                {
                    _ClassifyNamePY = value;
                    SetFieldChanged(CNClassifyNamePY);
                }
            }
        }
        /// <summary>
        /// 分类名称五笔
        ///</summary>
        [EntityAttribute("ClassifyNameWB", 6, false)]
        public string ClassifyNameWB
        {
            get { return _ClassifyNameWB; }
            set
            {
                if (OnPropertyChanged(CNClassifyNameWB, _ClassifyNameWB, value))
                {
                    _ClassifyNameWB = value;
                    SetFieldChanged(CNClassifyNameWB);
                }
            }
        }
        /// <summary>
        /// 说明
        ///</summary>
        [EntityAttribute("Remark", 7, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // Remark at ordinal 7 is the last column of this entity.
                if (OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
        }

        #endregion
    }
}
