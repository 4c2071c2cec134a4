/*
 * Holds one row of the Med_ItemCure table as an EntityBase entity, with twenty-four private
 * backing fields. Each field has a column-name constant and one mapped property, with ordinals
 * from 0 to 23. Every setter first calls the inherited OnPropertyChanged with the column constant,
 * the old value and the new value, and returns without storing anything if the result is false.
 * Otherwise it writes the field and then calls SetFieldChanged with the same constant. Besides
 * strings and DateTimes, the columns include a decimal Amount and seven bool flags. Details holds
 * Med_Item_SaveDetail entries, is marked IsNotField, and as an auto-property records no change
 * when set.
 */
using System;
using System.ComponentModel;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 治疗项目目录(Med_ItemCure,解析表Med_ItemCure)
    /// </summary>
    public class Med_ItemCure : EntityBase
    {
        #region 字属性段

        /// <summary>
        /// In this class the backing fields are written only inside their matching setters; writing
        /// one directly would bypass OnPropertyChanged and leave no SetFieldChanged mark for that
        /// column.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _CategoryCode;
        private string _CategoryName;
        private string _GroupNo;
        private string _GroupName;
        private string _GroupNamePY;
        /// <summary>
        /// _Amount and the seven bool fields below are value types, so a new instance reads 0 and
        /// false for them; an unset column cannot be told apart from one set to 0 or false.
        /// </summary>
        private decimal _Amount;
        private string _ExecDeptId;
        private string _ExecDeptName;
        private bool _IsOutpatient;
        private bool _IsInpatient;
        private bool _IsFree;
        private bool _IsOutside;
        private bool _IsLongOrder;
        private bool _IsShortOrder;
        private bool _IsExecDeptByAdd;
        private string _Remark;
        /// <summary>
        /// _AddTime defaults to DateTime.MinValue on a new instance, while the nullable _LastTime
        /// defaults to null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        #endregion

        #region 特性列名定义的段

        /// <summary> 给特性的列名定义的常量
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// Each constant holds its property's name, which is also the column name in that
        /// property's EntityAttribute. Every setter passes the same constant to both
        /// OnPropertyChanged and SetFieldChanged, so renaming a column means updating the constant
        /// and the attribute string together.
        /// </summary>
        public const string CNHosId = "HosId";
        public const string CNCategoryCode = "CategoryCode";
        public const string CNCategoryName = "CategoryName";
        public const string CNGroupNo = "GroupNo";
        public const string CNGroupName = "GroupName";
        public const string CNGroupNamePY = "GroupNamePY";
        public const string CNAmount = "Amount";
        public const string CNExecDeptId = "ExecDeptId";
        public const string CNExecDeptName = "ExecDeptName";
        public const string CNIsOutpatient = "IsOutpatient";
        public const string CNIsInpatient = "IsInpatient";
        public const string CNIsFree = "IsFree";
        public const string CNIsOutside = "IsOutside";
        public const string CNIsLongOrder = "IsLongOrder";
        public const string CNIsShortOrder = "IsShortOrder";
        public const string CNIsExecDeptByAdd = "IsExecDeptByAdd";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        #endregion

        #region Json项目集合(IsNotField = true)

        /// <summary>
        /// Details is the only property whose attribute sets IsNotField and gives no column name or
        /// ordinal. As an auto-property it skips OnPropertyChanged and SetFieldChanged, and it
        /// stays null until assigned.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public Med_Item_SaveDetail[] Details { get; set; }

        #endregion

        # region 属性段

        /// <summary>
        /// ID(IsNotField=false,Id,IsPrimaryKey=True,DefaultValue=,IsIdentity=True,IntType=0,FieldLength=32,IsNotNull=True)
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Id carries IsPrimaryKey and ordinal 0; a new instance returns null here until a
            // value is set.
            get { return this._Id; }
            set
            {
                // On a false result the setter returns before touching _Id, so a refused change
                // keeps the old value and adds no change mark; every setter in the class starts
                // with this same guard.
                if (OnPropertyChanged(CNId, this._Id, value) == false) return;
                this._Id = value;
                // SetFieldChanged runs only after the field holds the new value, and never for a
                // refused change.
                SetFieldChanged(CNId);
            }
        }
        ///<summary>
        ///医院ID(IsNotField=False,HosId,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=True)
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            // HosId, CategoryCode and CategoryName pass true as the third attribute argument,
            // matching IsNotNull=True in their summaries; the setters add no null check of their
            // own.
            get { return this._HosId; }
            set
            {
                if (OnPropertyChanged(CNHosId, this._HosId, value) == false) return;
                this._HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        ///<summary>
        ///治疗分类Code(IsNotField=False,CategoryCode,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=True)
        ///</summary>
        [EntityAttribute("CategoryCode", 2, true)]
        public string CategoryCode
        {
            // CategoryCode and CategoryName are independent columns; setting the code does not
            // refresh the name, so both must be set to keep them in step.
            get { return this._CategoryCode; }
            set
            {
                if (OnPropertyChanged(CNCategoryCode, this._CategoryCode, value) == false) return;
                this._CategoryCode = value;
                SetFieldChanged(CNCategoryCode);
            }
        }
        ///<summary>
        ///治疗分类Name(IsNotField=False,CategoryName,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=50,IsNotNull=True)
        ///</summary>
        [EntityAttribute("CategoryName", 3, true)]
        public string CategoryName
        {
            get { return this._CategoryName; }
            set
            {
                if (OnPropertyChanged(CNCategoryName, this._CategoryName, value) == false) return;
                this._CategoryName = value;
                SetFieldChanged(CNCategoryName);
            }
        }
        ///<summary>
        ///分组编号(IsNotField=False,GroupNo,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=20,IsNotNull=False)
        ///</summary>
        [EntityAttribute("GroupNo", 4)]
        public string GroupNo
        {
            // GroupNo at ordinal 4 has no third attribute argument, unlike GroupName at ordinal 5,
            // whose true argument lines up with IsNotNull=True.
            get { return this._GroupNo; }
            set
            {
                if (OnPropertyChanged(CNGroupNo, this._GroupNo, value) == false) return;
                this._GroupNo = value;
                SetFieldChanged(CNGroupNo);
            }
        }
        /// <summary>
        /// 项目名称(IsNotField = False, GroupName, IsPrimaryKey = False, DefaultValue =, IsIdentity = False, IntType = 0, FieldLength = 50, IsNotNull = True)
        /// </summary>
        [EntityAttribute("GroupName", 5, true)]
        public string GroupName
        {
            get { return this._GroupName; }
            set
            {
                if (OnPropertyChanged(CNGroupName, this._GroupName, value) == false) return;
                this._GroupName = value;
                SetFieldChanged(CNGroupName);
            }
        }
        ///<summary>
        ///拼音码(IsNotField=False,GroupNamePY,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=50,IsNotNull=False)
        ///</summary>
        [EntityAttribute("GroupNamePY", 6)]
        public string GroupNamePY
        {
            // GroupNamePY is stored as given; setting GroupName does not recompute it.
            get { return this._GroupNamePY; }
            set
            {
                if (OnPropertyChanged(CNGroupNamePY, this._GroupNamePY, value) == false) return;
                this._GroupNamePY = value;
                SetFieldChanged(CNGroupNamePY);
            }
        }
        ///<summary>
        ///本项数量(IsNotField=False,Amount,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=18,IsNotNull=True)
        ///</summary>
        [EntityAttribute("Amount", 7, true)]
        public decimal Amount
        {
            // Amount is the only decimal column and is marked not-null; being a value type it
            // always has a value, which is 0 when it was never set.
            get { return this._Amount; }
            set
            {
                if (OnPropertyChanged(CNAmount, this._Amount, value) == false) return;
                this._Amount = value;
                SetFieldChanged(CNAmount);
            }
        }
        ///<summary>
        ///执行科室(IsNotField=False,ExecDeptId,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=False)
        ///</summary>
        [EntityAttribute("ExecDeptId", 8)]
        public string ExecDeptId
        {
            // ExecDeptId and ExecDeptName are separate columns without the third attribute
            // argument; neither setter updates the other, and IsExecDeptByAdd does not touch them
            // in this class.
            get { return this._ExecDeptId; }
            set
            {
                if (OnPropertyChanged(CNExecDeptId, this._ExecDeptId, value) == false) return;
                this._ExecDeptId = value;
                SetFieldChanged(CNExecDeptId);
            }
        }
        ///<summary>
        ///执行科室(IsNotField=False,ExecDeptName,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=20,IsNotNull=False)
        ///</summary>
        [EntityAttribute("ExecDeptName", 9)]
        public string ExecDeptName
        {
            // ExecDeptName's summary gives a FieldLength of 20 against 32 for ExecDeptId; neither
            // setter enforces a length.
            get { return this._ExecDeptName; }
            set
            {
                if (OnPropertyChanged(CNExecDeptName, this._ExecDeptName, value) == false) return;
                this._ExecDeptName = value;
                SetFieldChanged(CNExecDeptName);
            }
        }
        ///<summary>
        ///门诊服务项目(IsNotField=False,IsOutpatient,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsOutpatient", 10, true)]
        public bool IsOutpatient
        {
            // The seven bool flags at ordinals 10 to 16 each pass true as the third attribute
            // argument, and their summaries give IntType=3 and FieldLength=1.
            get { return this._IsOutpatient; }
            set
            {
                if (OnPropertyChanged(CNIsOutpatient, this._IsOutpatient, value) == false) return;
                this._IsOutpatient = value;
                SetFieldChanged(CNIsOutpatient);
            }
        }
        ///<summary>
        ///住院服务项目(IsNotField=False,IsInpatient,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsInpatient", 11, true)]
        public bool IsInpatient
        {
            // IsInpatient is set independently of IsOutpatient; the setters allow both to be true
            // or both false.
            get { return this._IsInpatient; }
            set
            {
                if (OnPropertyChanged(CNIsInpatient, this._IsInpatient, value) == false) return;
                this._IsInpatient = value;
                SetFieldChanged(CNIsInpatient);
            }
        }
        ///<summary>
        ///免费项目(IsNotField=False,IsFree,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsFree", 12, true)]
        public bool IsFree
        {
            // IsFree and IsOutside are plain flags; neither changes Amount or any other property
            // in this class.
            get { return this._IsFree; }
            set
            {
                if (OnPropertyChanged(CNIsFree, this._IsFree, value) == false) return;
                this._IsFree = value;
                SetFieldChanged(CNIsFree);
            }
        }
        ///<summary>
        ///院外项目(IsNotField=False,IsOutside,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsOutside", 13, true)]
        public bool IsOutside
        {
            get { return this._IsOutside; }
            set
            {
                if (OnPropertyChanged(CNIsOutside, this._IsOutside, value) == false) return;
                this._IsOutside = value;
                SetFieldChanged(CNIsOutside);
            }
        }
        ///<summary>
        ///长期医嘱可用(IsNotField=False,IsLongOrder,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsLongOrder", 14, true)]
        public bool IsLongOrder
        {
            // IsLongOrder and IsShortOrder are not tied together, and nothing here requires at
            // least one of them to be true.
            get { return this._IsLongOrder; }
            set
            {
                if (OnPropertyChanged(CNIsLongOrder, this._IsLongOrder, value) == false) return;
                this._IsLongOrder = value;
                SetFieldChanged(CNIsLongOrder);
            }
        }
        ///<summary>
        ///临时医嘱可用(IsNotField=False,IsShortOrder,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsShortOrder", 15, true)]
        public bool IsShortOrder
        {
            get { return this._IsShortOrder; }
            set
            {
                if (OnPropertyChanged(CNIsShortOrder, this._IsShortOrder, value) == false) return;
                this._IsShortOrder = value;
                SetFieldChanged(CNIsShortOrder);
            }
        }
        ///<summary>
        ///添加时使用科室执行(IsNotField=False,IsExecDeptByAdd,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=3,FieldLength=1,IsNotNull=True)
        ///</summary>
        [EntityAttribute("IsExecDeptByAdd", 16, true)]
        public bool IsExecDeptByAdd
        {
            // IsExecDeptByAdd is only stored; no code in this class reads it to fill ExecDeptId or
            // ExecDeptName.
            get { return this._IsExecDeptByAdd; }
            set
            {
                if (OnPropertyChanged(CNIsExecDeptByAdd, this._IsExecDeptByAdd, value) == false) return;
                this._IsExecDeptByAdd = value;
                SetFieldChanged(CNIsExecDeptByAdd);
            }
        }
        ///<summary>
        ///备注(IsNotField=False,Remark,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=1000,IsNotNull=False)
        ///</summary>
        [EntityAttribute("Remark", 17)]
        public string Remark
        {
            // Remark at ordinal 17 has a FieldLength of 1000 in its summary, but the setter stores
            // a string of any length.
            get { return this._Remark; }
            set
            {
                if (OnPropertyChanged(CNRemark, this._Remark, value) == false) return;
                this._Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        ///<summary>
        ///添加时间(IsNotField=False,AddTime,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=8,IsNotNull=True)
        ///</summary>
        [EntityAttribute("AddTime", 18, true)]
        public DateTime AddTime
        {
            // AddTime is the last column with the third true argument; an instance whose AddTime
            // was never set reads DateTime.MinValue.
            get { return this._AddTime; }
            set
            {
                if (OnPropertyChanged(CNAddTime, this._AddTime, value) == false) return;
                this._AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        ///<summary>
        ///添加人(IsNotField=False,AddUserId,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=False)
        ///</summary>
        [EntityAttribute("AddUserId", 19)]
        public string AddUserId
        {
            // AddUserId and AddHost are not filled by anything in this class and stay null unless
            // a caller sets them.
            get { return this._AddUserId; }
            set
            {
                if (OnPropertyChanged(CNAddUserId, this._AddUserId, value) == false) return;
                this._AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        ///<summary>
        ///添加机器(IsNotField=False,AddHost,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=50,IsNotNull=False)
        ///</summary>
        [EntityAttribute("AddHost", 20)]
        public string AddHost
        {
            get { return this._AddHost; }
            set
            {
                if (OnPropertyChanged(CNAddHost, this._AddHost, value) == false) return;
                this._AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        ///<summary>
        ///最后修改时间(IsNotField=False,LastTime,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=8,IsNotNull=False)
        ///</summary>
        [EntityAttribute("LastTime", 21)]
        public DateTime? LastTime
        {
            // LastTime may hold null; assigning null still goes through OnPropertyChanged and, if
            // allowed, SetFieldChanged like any other value.
            get { return this._LastTime; }
            set
            {
                if (OnPropertyChanged(CNLastTime, this._LastTime, value) == false) return;
                this._LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        ///<summary>
        ///最后更新机器(IsNotField=False,LastHost,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=50,IsNotNull=False)
        ///</summary>
        [EntityAttribute("LastHost", 22)]
        public string LastHost
        {
            // LastHost and LastUserId take ordinals 22 and 23, the end of the contiguous ordinals
            // that start at 0 with Id.
            get { return this._LastHost; }
            set
            {
                if (OnPropertyChanged(CNLastHost, this._LastHost, value) == false) return;
                this._LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        ///<summary>
        ///最后更新人(IsNotField=False,LastUserId,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=False)
        ///</summary>
        [EntityAttribute("LastUserId", 23)]
        public string LastUserId
        {
            get { return this._LastUserId; }
            set
            {
                // A false result leaves _LastUserId and the recorded change marks exactly as they
                // were.
                if (OnPropertyChanged(CNLastUserId, this._LastUserId, value) == false) return;
                this._LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion 属性的段结束
    }
}
