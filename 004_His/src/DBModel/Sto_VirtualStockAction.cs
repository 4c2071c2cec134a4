/*
 * Maps one virtual stock action row to a change-tracked ORM entity with ten persisted columns at
 * ordinals 0 to 9, keyed by Id. Each persisted setter passes the column name with the old and new
 * value to OnPropertyChanged. It stores the value only when that returns true, then marks the
 * column with SetFieldChanged. OrderTime is the one exception: an IsNotField auto-property that is
 * neither persisted nor change-tracked.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class Sto_VirtualStockAction : EntityBase
    {
        #region 字段名称

        /// <summary>
        /// 虚拟ID
        /// </summary>
        public const string CNId = "Id";

        /// <summary>
        /// 医院编码
        /// </summary>
        public const string CNHosId = "HosId";

        /// <summary>
        /// 药剂科编码
        /// </summary>
        public const string CNPharmacyId = "PharmacyId";

        /// <summary>
        /// StockMain表ID
        /// </summary>
        public const string CNStockMainId = "StockMainId";

        /// <summary>
        /// 虚拟库存类型
        /// </summary>
        public const string CNVirtualStockType = "VirtualStockType";

        /// <summary>
        /// 数量
        /// </summary>
        public const string CNCount = "Count";

        /// <summary>
        /// Column name for IsPackUnit, the only constant here without a description; the property
        /// maps it at ordinal 6.
        /// </summary>
        public const string CNIsPackUnit = "IsPackUnit";

        /// <summary>
        /// 添加时间
        /// </summary>
        public const string CNAddTime = "AddTime";

        /// <summary>
        /// 添加人
        /// </summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>
        /// 操作机器名
        /// </summary>
        public const string CNAddHost = "AddHost";
        #endregion
        #region 构造方法


        #endregion
        #region 属性

        /// <summary>
        /// 发药时间
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public DateTime? OrderTime { get; set; }

        /// <summary>
        /// Primary key (IsPrimaryKey at ordinal 0). Like every persisted field, it must be set
        /// through its property, since writing _Id directly skips both OnPropertyChanged and
        /// SetFieldChanged.
        /// </summary>
        private string _Id;
        /// <summary>
        /// 虚拟ID
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // The old value is read before the assignment so that OnPropertyChanged sees both
                // values. A false result leaves _Id and its changed mark as they were.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        private string _HosId;
        /// <summary>
        /// 医院编码
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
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

        private string _PharmacyId;
        /// <summary>
        /// 药剂科编码
        /// </summary>
        [EntityAttribute(CNPharmacyId, 2, true)]
        public string PharmacyId
        {
            get { return _PharmacyId; }
            set
            {
                if (!OnPropertyChanged(CNPharmacyId, _PharmacyId, value)) return;
                _PharmacyId = value;
                SetFieldChanged(CNPharmacyId);
            }
        }

        /// <summary>
        /// Refers to a main stock record by id, using the same column name that Sto_Stock_Detail
        /// uses for its StockMainId.
        /// </summary>
        private string _StockMainId;
        /// <summary>
        /// StockMain表ID
        /// </summary>
        [EntityAttribute(CNStockMainId, 3, true)]
        public string StockMainId
        {
            get { return _StockMainId; }
            set
            {
                if (!OnPropertyChanged(CNStockMainId, _StockMainId, value)) return;
                _StockMainId = value;
                SetFieldChanged(CNStockMainId);
            }
        }

        /// <summary>
        /// Stored as a plain int; the setter holds no range check of its own and this class names
        /// no values for it.
        /// </summary>
        private int _VirtualStockType;
        /// <summary>
        /// 虚拟库存类型
        /// </summary>
        [EntityAttribute(CNVirtualStockType, 4, true)]
        public int VirtualStockType
        {
            get { return _VirtualStockType; }
            set
            {
                if (!OnPropertyChanged(CNVirtualStockType, _VirtualStockType, value)) return;
                _VirtualStockType = value;
                SetFieldChanged(CNVirtualStockType);
            }
        }

        /// <summary>
        /// Decimal, so fractional quantities are kept; unlike the view records, this class neither
        /// formats nor converts it.
        /// </summary>
        private decimal _Count;
        /// <summary>
        /// 数量
        /// </summary>
        [EntityAttribute(CNCount, 5, true)]
        public decimal Count
        {
            get { return _Count; }
            set
            {
                if (!OnPropertyChanged(CNCount, _Count, value)) return;
                _Count = value;
                SetFieldChanged(CNCount);
            }
        }

        /// <summary>
        /// Backing field for IsPackUnit; it reads as false until assigned.
        /// </summary>
        private bool _IsPackUnit;
        /// <summary>
        /// Declared with true as the third argument, like the other non-audit columns here.
        /// AddUserId and AddHost are the only columns in this class declared with false.
        /// </summary>
        [EntityAttribute(CNIsPackUnit, 6, true)]
        public bool IsPackUnit
        {
            get { return _IsPackUnit; }
            set
            {
                if (!OnPropertyChanged(CNIsPackUnit, _IsPackUnit, value)) return;
                _IsPackUnit = value;
                SetFieldChanged(CNIsPackUnit);
            }
        }

        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until assigned. It is unrelated to
        /// OrderTime, the nullable non-persisted time above.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute(CNAddTime, 7, true)]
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

        private string _AddUserId;
        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute(CNAddUserId, 8, false)]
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

        private string _AddHost;
        /// <summary>
        /// 操作机器名
        /// </summary>
        [EntityAttribute(CNAddHost, 9, false)]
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
        #endregion
    }
}
