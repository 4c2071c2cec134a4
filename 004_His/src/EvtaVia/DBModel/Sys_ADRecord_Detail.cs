/*
 * Maps one condition line of a saved advanced search. RecordId holds the owning record's Id, and
 * the line keeps a field name, a comparison sign, a search value, a connector sign, a value-type
 * string and an OrderNo. Setters skip OnPropertyChanged and always store the value and call
 * SetFieldChanged, so reassigning an equal value still marks the column. Only Id and OrderNo are
 * flagged IsNotNull.
 */
using EvtaVia.ORM.Entitys;

namespace EvtaVia.DBModel
{
    /// <summary>
    /// 高级搜索_记录表_明细（表名：Sys_ADRecord_Detail）
    /// </summary>
    public class Sys_ADRecord_Detail : EntityBase
    {
        #region 属性

        /// <summary>
        /// Id is a string key that this class does not generate.
        /// </summary>
        private string _Id;  //[varchar]
        /// <summary>
        /// RecordId has no IsNotNull flag, and nothing here checks that it matches an existing
        /// record.
        /// </summary>
        private string _RecordId;  //[varchar]
        private string _FieldName;  //[varchar]
        /// <summary>
        /// The comparison sign, connector sign and value type are all kept as strings; nothing in
        /// this class parses or validates them.
        /// </summary>
        private string _CompareSignStr;  //[varchar]
        /// <summary>
        /// SearchValue is always text whatever DataTypeStr names, so numeric or date conditions are
        /// held in string form.
        /// </summary>
        private string _SearchValue;  //[varchar]
        private string _ConnectorSignStr;  //[varchar]
        private string _DataTypeStr;  //[varchar]
        /// <summary>
        /// OrderNo is an int starting at 0, so lines whose order was never set all share 0, and
        /// this class does not break such ties.
        /// </summary>
        private int _OrderNo;  //[int]

        public const string CNId = "Id";
        public const string CNRecordId = "RecordId";
        public const string CNFieldName = "FieldName";
        public const string CNCompareSignStr = "CompareSignStr";
        public const string CNSearchValue = "SearchValue";
        public const string CNConnectorSignStr = "ConnectorSignStr";
        public const string CNDataTypeStr = "DataTypeStr";
        public const string CNOrderNo = "OrderNo";

        /// <summary>
        /// Id
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNId, IsPrimaryKey = true, IsNotNull = true)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; this.SetFieldChanged(CNId); }
        }
        /// <summary>
        /// 记录ID
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNRecordId)]
        public string RecordId
        {
            get { return this._RecordId; }
            set { this._RecordId = value; this.SetFieldChanged(CNRecordId); }
        }
        /// <summary>
        /// 栏位名
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNFieldName)]
        public string FieldName
        {
            get { return this._FieldName; }
            set { this._FieldName = value; this.SetFieldChanged(CNFieldName); }
        }
        /// <summary>
        /// 比较符
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNCompareSignStr)]
        public string CompareSignStr
        {
            get { return this._CompareSignStr; }
            set { this._CompareSignStr = value; this.SetFieldChanged(CNCompareSignStr); }
        }
        /// <summary>
        /// 搜索值
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNSearchValue)]
        public string SearchValue
        {
            get { return this._SearchValue; }
            set { this._SearchValue = value; this.SetFieldChanged(CNSearchValue); }
        }
        /// <summary>
        /// 条件连接符
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNConnectorSignStr)]
        public string ConnectorSignStr
        {
            get { return this._ConnectorSignStr; }
            set { this._ConnectorSignStr = value; this.SetFieldChanged(CNConnectorSignStr); }
        }
        /// <summary>
        /// 搜索值类型
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNDataTypeStr)]
        public string DataTypeStr
        {
            get { return this._DataTypeStr; }
            set { this._DataTypeStr = value; this.SetFieldChanged(CNDataTypeStr); }
        }
        /// <summary>
        /// 条件显示顺序
        /// 数据类型[int]
        /// </summary>
        [EntityAttribute(ColumnName = CNOrderNo, IsNotNull = true)]
        public int OrderNo
        {
            get { return this._OrderNo; }
            set { this._OrderNo = value; this.SetFieldChanged(CNOrderNo); }
        }

        #endregion
    }
}
