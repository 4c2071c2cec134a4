/*
 * Holds one row of the Sto_DrugConf table, which pairs a department id with a drug id and stores a
 * storage location, a minimum stock value and an expiry warning day count for that pair. Every
 * property uses the EntityBase setter pattern: ask OnPropertyChanged first, assign the backing
 * field only when it returns true, then call SetFieldChanged. SetFieldChanged receives the same CN
 * constant used in the column attribute. Positions run from 0 at Id to 9 at Remark.
 */
using EvtaVia.ORM.Entitys;


namespace His.DBModel
{
    /// <summary>
    /// 数据表[Sto_DrugConf]实体对象
    /// </summary>
    public class Sto_DrugConf : EntityBase
    {
        /// <summary>
        /// 药品配置ID
        /// </summary>
        public const string CNId = "Id";
        private string _Id;
        /// <summary>
        /// Id is the only column marked IsPrimaryKey. Nothing in this class stops two rows from
        /// carrying the same DeptId and DrugId pair.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                base.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// [医院ID]
        /// </summary>
        public const string CNHosId = "HosId";
        private string _HosId;
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                base.SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// 科室ID
        /// </summary>
        public const string CNDeptId = "DeptId";
        private string _DeptId;
        [EntityAttribute(CNDeptId, 2, true)]
        public string DeptId
        {
            get { return _DeptId; }
            set
            {
                if (!OnPropertyChanged(CNDeptId, _DeptId, value)) return;
                _DeptId = value;
                base.SetFieldChanged(CNDeptId);
            }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        public const string CNDeptName = "DeptName";
        private string _DeptName;
        /// <summary>
        /// DeptName and DrugName omit the third attribute argument that their id columns pass. They
        /// are stored names assigned independently of DeptId and DrugId.
        /// </summary>
        [EntityAttribute(CNDeptName, 3)]
        public string DeptName
        {
            get { return _DeptName; }
            set
            {
                if (!OnPropertyChanged(CNDeptName, _DeptName, value)) return;
                _DeptName = value;
                base.SetFieldChanged(CNDeptName);
            }
        }

        /// <summary>
        /// 药品ID
        /// </summary>
        public const string CNDrugId = "DrugId";
        private string _DrugId;
        [EntityAttribute(CNDrugId, 4, true)]
        public string DrugId
        {
            get { return _DrugId; }
            set
            {
                if (!OnPropertyChanged(CNDrugId, _DrugId, value)) return;
                _DrugId = value;
                base.SetFieldChanged(CNDrugId);
            }
        }

        /// <summary>
        /// 药品名称
        /// </summary>
        public const string CNDrugName = "DrugName";
        private string _DrugName;
        [EntityAttribute(CNDrugName, 5)]
        public string DrugName
        {
            get { return _DrugName; }
            set
            {
                if (!OnPropertyChanged(CNDrugName, _DrugName, value)) return;
                _DrugName = value;
                base.SetFieldChanged(CNDrugName);
            }
        }

        /// <summary>
        /// 仓储位置
        /// </summary>
        public const string CNLocName = "LocName";
        private string _LocName;
        /// <summary>
        /// LocName is free text with no attribute flag beyond its position, and it stays null until
        /// assigned.
        /// </summary>
        [EntityAttribute(CNLocName, 6)]
        public string LocName
        {
            get { return _LocName; }
            set
            {
                if (!OnPropertyChanged(CNLocName, _LocName, value)) return;
                _LocName = value;
                base.SetFieldChanged(CNLocName);
            }
        }

        /// <summary>
        /// 最小库存
        /// </summary>
        public const string CNStockWarnVal = "StockWarnVal";
        private decimal _StockWarnVal;
        /// <summary>
        /// decimal, so the minimum stock can hold a fraction such as 2.5. It is 0 on a new entity.
        /// </summary>
        [EntityAttribute(CNStockWarnVal, 7, true)]
        public decimal StockWarnVal
        {
            get { return _StockWarnVal; }
            set
            {
                if (!OnPropertyChanged(CNStockWarnVal, _StockWarnVal, value)) return;
                _StockWarnVal = value;
                base.SetFieldChanged(CNStockWarnVal);
            }
        }

        /// <summary>
        /// 有效期预警天数
        /// </summary>
        public const string CNStockValidWarnVal = "StockValidWarnVal";
        private int _StockValidWarnVal;
        /// <summary>
        /// An int count of days, 0 until assigned. No range check here rejects negative values.
        /// </summary>
        [EntityAttribute(CNStockValidWarnVal, 8, true)]
        public int StockValidWarnVal
        {
            get { return _StockValidWarnVal; }
            set
            {
                if (!OnPropertyChanged(CNStockValidWarnVal, _StockValidWarnVal, value)) return;
                _StockValidWarnVal = value;
                base.SetFieldChanged(CNStockValidWarnVal);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public const string CNRemark = "Remark";
        private string _Remark;
        [EntityAttribute(CNRemark, 9)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                // A refusal by OnPropertyChanged returns before the assignment, so _Remark keeps
                // its value and SetFieldChanged is not called.
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                base.SetFieldChanged(CNRemark);
            }
        }
    }
}
