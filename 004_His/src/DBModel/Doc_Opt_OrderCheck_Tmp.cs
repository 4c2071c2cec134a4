/*
 * Defines a smaller data object with 19 columns, positions 0 to 18, built the same way: a name
 * constant, a private backing field, and a property tagged with EntityAttribute. Each setter asks
 * OnPropertyChanged, inherited from EntityBase, whether to accept the new value. Only on true does
 * it store the value and call SetFieldChanged with the same column name. Id is the only column
 * marked as primary key. The other columns are plain stored values with no derived logic between
 * them.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;


namespace His.DBModel
{
    /// <summary>
    /// 主键Id自增长[Doc_Opt_OrderCheck_Tmp]
    /// </summary>
    public class Doc_Opt_OrderCheck_Tmp : EvtaVia.ORM.Entitys.EntityBase
    {

        /// <summary>
        /// These 19 constants are the single source of each column name. Each is reused in its
        /// property's attribute, in OnPropertyChanged and in SetFieldChanged, so changing one
        /// constant renames the column everywhere in this class.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNRegId = "RegId";
        public const string CNCategoryCode = "CategoryCode";
        public const string CNCategoryName = "CategoryName";
        public const string CNCheckTypeId = "CheckTypeId";
        public const string CNCheckTypeName = "CheckTypeName";
        public const string CNItemGroupId = "ItemGroupId";
        public const string CNItemGroupNo = "ItemGroupNo";
        public const string CNItemGroupName = "ItemGroupName";
        public const string CNCheckMethod = "CheckMethod";
        public const string CNAmount = "Amount";
        public const string CNExecDeptId = "ExecDeptId";
        public const string CNExecDeptName = "ExecDeptName";
        public const string CNRemark = "Remark";
        public const string CNAddUserName = "AddUserName";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 主键节点Id自增长
        /// </summary>
        private string _Id;

        /// <summary>
        /// 医院序号
        /// </summary>
        private string _HosId;

        /// <summary>
        /// 登记序号
        /// </summary>
        private string _RegId;

        /// <summary>
        /// 开单科室，可用于分辨模板
        /// </summary>
        private string _CategoryCode;

        /// <summary>
        /// 开单科室，可用于分辨模板
        /// </summary>
        private string _CategoryName;

        /// <summary>
        /// CheckTypeId
        /// </summary>
        private string _CheckTypeId;

        /// <summary>
        /// CheckTypeName
        /// </summary>
        private string _CheckTypeName;

        /// <summary>
        /// 医嘱ID，与医嘱表关联
        /// </summary>
        private string _ItemGroupId;

        /// <summary>
        /// 医嘱编码
        /// </summary>
        private string _ItemGroupNo;

        /// <summary>
        /// 医嘱名称
        /// </summary>
        private string _ItemGroupName;

        /// <summary>
        /// 检查方法
        /// </summary>
        private string _CheckMethod;

        /// <summary>
        /// 数量
        /// </summary>
        private decimal _Amount;

        /// <summary>
        /// 执行科室Id
        /// </summary>
        private string _ExecDeptId;

        /// <summary>
        /// 执行科室Name
        /// </summary>
        private string _ExecDeptName;

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;

        /// <summary>
        /// AddUserName
        /// </summary>
        private string _AddUserName;

        /// <summary>
        /// AddTime
        /// </summary>
        private DateTime _AddTime;

        /// <summary>
        /// AddUserId
        /// </summary>
        private string _AddUserId;

        /// <summary>
        /// AddHost
        /// </summary>
        private string _AddHost;



        /// <summary>
        /// 主键节点Id自增长
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey=true)]
        public string Id
        {
            // Id is the only primary-key column here. As a string it reads null until assigned.
            get { return _Id; }
            // The value is kept only when OnPropertyChanged returns true. On false, both the old
            // value and the column's changed flag are left alone. This same gate guards every
            // setter in the class.
            set { if(OnPropertyChanged(CNId, _Id, value)){ _Id = value; SetFieldChanged(CNId);}}
        }

        /// <summary>
        /// 医院序号
        /// </summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set { if(OnPropertyChanged(CNHosId, _HosId, value)){ _HosId = value; SetFieldChanged(CNHosId);}}
        }

        /// <summary>
        /// 登记序号
        /// </summary>
        [EntityAttribute(CNRegId, 2, true)]
        public string RegId
        {
            get { return _RegId; }
            set { if(OnPropertyChanged(CNRegId, _RegId, value)){ _RegId = value; SetFieldChanged(CNRegId);}}
        }

        /// <summary>
        /// 开单科室，可用于分辨模板
        /// </summary>
        [EntityAttribute(CNCategoryCode, 3, true)]
        public string CategoryCode
        {
            get { return _CategoryCode; }
            set { if(OnPropertyChanged(CNCategoryCode, _CategoryCode, value)){ _CategoryCode = value; SetFieldChanged(CNCategoryCode);}}
        }

        /// <summary>
        /// 开单科室，可用于分辨模板
        /// </summary>
        [EntityAttribute(CNCategoryName, 4, false)]
        public string CategoryName
        {
            get { return _CategoryName; }
            // CategoryName passes false as the third EntityAttribute argument, while CategoryCode
            // passes true. The pairing is reversed for ItemGroupNo, which passes false, and
            // ItemGroupName, which passes true. The flag does not follow a simple code-versus-name
            // rule in this class.
            set { if(OnPropertyChanged(CNCategoryName, _CategoryName, value)){ _CategoryName = value; SetFieldChanged(CNCategoryName);}}
        }

        /// <summary>
        /// CheckTypeId
        /// </summary>
        [EntityAttribute(CNCheckTypeId, 5, true)]
        public string CheckTypeId
        {
            get { return _CheckTypeId; }
            set { if(OnPropertyChanged(CNCheckTypeId, _CheckTypeId, value)){ _CheckTypeId = value; SetFieldChanged(CNCheckTypeId);}}
        }

        /// <summary>
        /// CheckTypeName
        /// </summary>
        [EntityAttribute(CNCheckTypeName, 6, false)]
        public string CheckTypeName
        {
            get { return _CheckTypeName; }
            set { if(OnPropertyChanged(CNCheckTypeName, _CheckTypeName, value)){ _CheckTypeName = value; SetFieldChanged(CNCheckTypeName);}}
        }

        /// <summary>
        /// 医嘱ID，与医嘱表关联
        /// </summary>
        [EntityAttribute(CNItemGroupId, 7, true)]
        public string ItemGroupId
        {
            get { return _ItemGroupId; }
            // ItemGroupId, ItemGroupNo and ItemGroupName are stored independently. Setting one
            // leaves the other two as they were.
            set { if(OnPropertyChanged(CNItemGroupId, _ItemGroupId, value)){ _ItemGroupId = value; SetFieldChanged(CNItemGroupId);}}
        }

        /// <summary>
        /// 医嘱编码
        /// </summary>
        [EntityAttribute(CNItemGroupNo, 8, false)]
        public string ItemGroupNo
        {
            get { return _ItemGroupNo; }
            set { if(OnPropertyChanged(CNItemGroupNo, _ItemGroupNo, value)){ _ItemGroupNo = value; SetFieldChanged(CNItemGroupNo);}}
        }

        /// <summary>
        /// 医嘱名称
        /// </summary>
        [EntityAttribute(CNItemGroupName, 9, true)]
        public string ItemGroupName
        {
            get { return _ItemGroupName; }
            set { if(OnPropertyChanged(CNItemGroupName, _ItemGroupName, value)){ _ItemGroupName = value; SetFieldChanged(CNItemGroupName);}}
        }

        /// <summary>
        /// 检查方法
        /// </summary>
        [EntityAttribute(CNCheckMethod, 10, false)]
        public string CheckMethod
        {
            get { return _CheckMethod; }
            set { if(OnPropertyChanged(CNCheckMethod, _CheckMethod, value)){ _CheckMethod = value; SetFieldChanged(CNCheckMethod);}}
        }

        /// <summary>
        /// 数量
        /// </summary>
        [EntityAttribute(CNAmount, 11, true)]
        public decimal Amount
        {
            get { return _Amount; }
            // Amount here is a decimal that defaults to 0. Nothing in this class computes it from
            // other columns.
            set { if(OnPropertyChanged(CNAmount, _Amount, value)){ _Amount = value; SetFieldChanged(CNAmount);}}
        }

        /// <summary>
        /// 执行科室Id
        /// </summary>
        [EntityAttribute(CNExecDeptId, 12, true)]
        public string ExecDeptId
        {
            get { return _ExecDeptId; }
            set { if(OnPropertyChanged(CNExecDeptId, _ExecDeptId, value)){ _ExecDeptId = value; SetFieldChanged(CNExecDeptId);}}
        }

        /// <summary>
        /// 执行科室Name
        /// </summary>
        [EntityAttribute(CNExecDeptName, 13, true)]
        public string ExecDeptName
        {
            get { return _ExecDeptName; }
            // ExecDeptName is stored separately from ExecDeptId, and both pass true as the third
            // attribute argument. Changing the id does not update the name.
            set { if(OnPropertyChanged(CNExecDeptName, _ExecDeptName, value)){ _ExecDeptName = value; SetFieldChanged(CNExecDeptName);}}
        }

        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute(CNRemark, 14, false)]
        public string Remark
        {
            get { return _Remark; }
            set { if(OnPropertyChanged(CNRemark, _Remark, value)){ _Remark = value; SetFieldChanged(CNRemark);}}
        }

        /// <summary>
        /// AddUserName
        /// </summary>
        [EntityAttribute(CNAddUserName, 15, true)]
        public string AddUserName
        {
            get { return _AddUserName; }
            // AddUserName passes true as the third attribute argument while AddUserId below passes
            // false. Both are plain strings that start as null.
            set { if(OnPropertyChanged(CNAddUserName, _AddUserName, value)){ _AddUserName = value; SetFieldChanged(CNAddUserName);}}
        }

        /// <summary>
        /// AddTime
        /// </summary>
        [EntityAttribute(CNAddTime, 16, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            // AddTime is a non-nullable DateTime. This class has no nullable time column, so an
            // unset AddTime reads DateTime.MinValue rather than null.
            set { if(OnPropertyChanged(CNAddTime, _AddTime, value)){ _AddTime = value; SetFieldChanged(CNAddTime);}}
        }

        /// <summary>
        /// AddUserId
        /// </summary>
        [EntityAttribute(CNAddUserId, 17, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set { if(OnPropertyChanged(CNAddUserId, _AddUserId, value)){ _AddUserId = value; SetFieldChanged(CNAddUserId);}}
        }

        /// <summary>
        /// AddHost
        /// </summary>
        [EntityAttribute(CNAddHost, 18, false)]
        public string AddHost
        {
            get { return _AddHost; }
            // AddHost is the last column, at position 18. That matches the 19 constants declared
            // at the top of the class.
            set { if(OnPropertyChanged(CNAddHost, _AddHost, value)){ _AddHost = value; SetFieldChanged(CNAddHost);}}
        }
    }
}
