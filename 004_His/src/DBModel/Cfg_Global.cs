/*
 * Maps one row of the global parameter table onto an object whose twelve columns each have a
 * private backing field, a name constant and a property carrying an EntityAttribute with that
 * constant, an ordinal and a flag. Every setter passes the column name, the current value and the
 * new value to OnPropertyChanged from EntityBase. It stores the value and calls SetFieldChanged
 * with the same name only when that call returns true. The columns hold a property's value as text
 * beside its assembly, class and property names and captions, a data type string, client and
 * server flags and a remark, keyed by the string Id.
 */
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 系统全局参数配置表（表名：Cfg_Global）
    /// </summary>
    public class Cfg_Global : EntityBase
    {
        /// <summary>
        /// Backing fields are touched only by the getters and setters below. The bracketed note
        /// gives each column's database type, so the varchar columns map to string (null until set)
        /// and the two bit columns map to bool (false until set).
        /// </summary>
        private string _Id;  //[varchar]
        private string _AssemblyName;  //[varchar]
        private string _AssemblyCaption;  //[varchar]
        private string _ClassName;  //[varchar]
        private string _ClassCaption;  //[varchar]
        private string _PropertyName;  //[varchar]
        private string _PropertyCaption;  //[varchar]
        private string _PropertyValue;  //[varchar]
        private string _DataType;  //[varchar]
        private bool _IsClient;  //[bit]
        private bool _IsServer;  //[bit]
        private string _Remark;  //[varchar]

        /// <summary>
        /// Each name constant is used three times per property: in its EntityAttribute, in the
        /// OnPropertyChanged call and in SetFieldChanged. The metadata and the change tracking
        /// therefore always name the column the same way, and renaming a column touches only the
        /// constant.
        /// </summary>
        public const string CNId = "Id";
        public const string CNAssemblyName = "AssemblyName";
        public const string CNAssemblyCaption = "AssemblyCaption";
        public const string CNClassName = "ClassName";
        public const string CNClassCaption = "ClassCaption";
        public const string CNPropertyName = "PropertyName";
        public const string CNPropertyCaption = "PropertyCaption";
        public const string CNPropertyValue = "PropertyValue";
        public const string CNDataType = "DataType";
        public const string CNIsClient = "IsClient";
        public const string CNIsServer = "IsServer";
        public const string CNRemark = "Remark";

        /// <summary>
        /// Id
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id is the primary key with ordinal 0. The ordinals then rise by one in declaration
            // order up to Remark at 11. The third attribute argument is true only for Id,
            // PropertyName, IsClient and IsServer; the other eight pass false.
            get { return this._Id; }
            set
            {
                // A false result from OnPropertyChanged returns before anything changes, so the
                // field keeps its old value and the column is not marked. Whatever rule EntityBase
                // applies there decides whether an assignment takes effect.
                if (!this.OnPropertyChanged(CNId, this._Id, value)) return;
                this._Id = value;
                // Marking comes after the store, so when SetFieldChanged runs the new value is
                // already readable through the getter. Every setter in this class keeps this
                // check, store, mark order.
                this.SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 程序集名称
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNAssemblyName, 1, false)]
        public string AssemblyName
        {
            get { return this._AssemblyName; }
            set
            {
                if (!this.OnPropertyChanged(CNAssemblyName, this._AssemblyName, value)) return;
                this._AssemblyName = value;
                this.SetFieldChanged(CNAssemblyName);
            }
        }

        /// <summary>
        /// 程序集标题
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNAssemblyCaption, 2, false)]
        public string AssemblyCaption
        {
            get { return this._AssemblyCaption; }
            set
            {
                if (!this.OnPropertyChanged(CNAssemblyCaption, this._AssemblyCaption, value)) return;
                this._AssemblyCaption = value;
                this.SetFieldChanged(CNAssemblyCaption);
            }
        }

        /// <summary>
        /// 类名
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNClassName, 3, false)]
        public string ClassName
        {
            get { return this._ClassName; }
            set
            {
                if (!this.OnPropertyChanged(CNClassName, this._ClassName, value)) return;
                this._ClassName = value;
                this.SetFieldChanged(CNClassName);
            }
        }

        /// <summary>
        /// 类标题
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNClassCaption, 4, false)]
        public string ClassCaption
        {
            get { return this._ClassCaption; }
            set
            {
                if (!this.OnPropertyChanged(CNClassCaption, this._ClassCaption, value)) return;
                this._ClassCaption = value;
                this.SetFieldChanged(CNClassCaption);
            }
        }

        /// <summary>
        /// 属性名
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNPropertyName, 5, true)]
        public string PropertyName
        {
            get { return this._PropertyName; }
            set
            {
                if (!this.OnPropertyChanged(CNPropertyName, this._PropertyName, value)) return;
                this._PropertyName = value;
                this.SetFieldChanged(CNPropertyName);
            }
        }

        /// <summary>
        /// 属性标题
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNPropertyCaption, 6, false)]
        public string PropertyCaption
        {
            get { return this._PropertyCaption; }
            set
            {
                if (!this.OnPropertyChanged(CNPropertyCaption, this._PropertyCaption, value)) return;
                this._PropertyCaption = value;
                this.SetFieldChanged(CNPropertyCaption);
            }
        }

        /// <summary>
        /// 属性值
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNPropertyValue, 7, false)]
        public string PropertyValue
        {
            // The value is kept as a string whatever it stands for. DataType is a separate string
            // column, and nothing in this class parses, checks or converts PropertyValue against
            // it.
            get { return this._PropertyValue; }
            set
            {
                if (!this.OnPropertyChanged(CNPropertyValue, this._PropertyValue, value)) return;
                this._PropertyValue = value;
                this.SetFieldChanged(CNPropertyValue);
            }
        }

        /// <summary>
        /// 数据类型
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNDataType, 8, false)]
        public string DataType
        {
            get { return this._DataType; }
            set
            {
                if (!this.OnPropertyChanged(CNDataType, this._DataType, value)) return;
                this._DataType = value;
                this.SetFieldChanged(CNDataType);
            }
        }

        /// <summary>
        /// 是否客户端
        /// 数据类型[bit]
        /// </summary>
        [EntityAttribute(CNIsClient, 9, true)]
        public bool IsClient
        {
            // IsClient and IsServer are independent flags, so a row may have both, either or
            // neither set to true; a new object starts with both false.
            get { return this._IsClient; }
            set
            {
                if (!this.OnPropertyChanged(CNIsClient, this._IsClient, value)) return;
                this._IsClient = value;
                this.SetFieldChanged(CNIsClient);
            }
        }

        /// <summary>
        /// 是否服务端
        /// 数据类型[bit]
        /// </summary>
        [EntityAttribute(CNIsServer, 10, true)]
        public bool IsServer
        {
            get { return this._IsServer; }
            set
            {
                if (!this.OnPropertyChanged(CNIsServer, this._IsServer, value)) return;
                this._IsServer = value;
                this.SetFieldChanged(CNIsServer);
            }
        }

        /// <summary>
        /// 备注
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(CNRemark, 11, false)]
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
