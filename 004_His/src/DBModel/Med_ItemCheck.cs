/*
 * Holds one row of the Med_ItemCheck table as an EntityBase entity: sixteen private backing
 * fields, one column-name constant for each, and one mapped property per column. Every setter
 * follows one path. It first calls the inherited OnPropertyChanged with the column constant, the
 * old value and the new value, and stops if the result is false. Otherwise it writes the field and
 * then calls SetFieldChanged with the same constant. Each EntityAttribute carries the column name
 * and an ordinal from 0 to 15. On some properties it also carries a third true argument, which
 * lines up with IsNotNull=True in their summaries. Details is not a column and holds an array of
 * Med_Item_SaveDetail.
 */
using System;
using System.ComponentModel;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    ///检查录入业务类(Med_ItemCheck,解析表Med_ItemCheck)
    /// </summary>
    public class Med_ItemCheck : EntityBase
    {
        #region 字属性段

        /// <summary>
        /// In this class the backing fields are written only inside their own setters; assigning
        /// one directly would skip OnPropertyChanged and leave no SetFieldChanged mark for that
        /// column.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _CheckTypeId;
        private string _CheckTypeName;
        private string _GroupNo;
        private string _GroupName;
        private string _EasyCode;
        private string _CheckMethod;
        private string _CheckPosition;
        private string _Remark;
        /// <summary>
        /// _AddTime is a non-nullable DateTime, so a new instance holds DateTime.MinValue rather
        /// than null, whereas _LastTime below stays null until a value is assigned.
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
        /// Each constant's text equals its property's name and the column name in that property's
        /// EntityAttribute. Setters pass the constant to both OnPropertyChanged and
        /// SetFieldChanged, so changing one string without the others would make the change key
        /// differ from the column name.
        /// </summary>
        public const string CNHosId = "HosId";
        public const string CNCheckTypeId = "CheckTypeId";
        public const string CNCheckTypeName = "CheckTypeName";
        public const string CNGroupNo = "GroupNo";
        public const string CNGroupName = "GroupName";
        public const string CNEasyCode = "EasyCode";
        public const string CNCheckMethod = "CheckMethod";
        public const string CNCheckPosition = "CheckPosition";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        #endregion

        #region Json检查项目集合(IsNotField = true)

        /// <summary>
        /// Details is the only property whose attribute sets IsNotField and gives no column name or
        /// ordinal. Because it is an auto-property, assigning it calls neither OnPropertyChanged
        /// nor SetFieldChanged and records no field change; it stays null until assigned.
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
            // Id carries IsPrimaryKey and ordinal 0; the getter returns the backing field as is,
            // so a new instance reports null until a value is set.
            get { return this._Id; }
            set
            {
                // A false result from OnPropertyChanged abandons the assignment: _Id keeps its old
                // value and no change mark is added. This guard has to come before the write for
                // that to hold.
                if (OnPropertyChanged(CNId, this._Id, value) == false) return;
                this._Id = value;
                // The field is written before SetFieldChanged, so a mark is recorded only once the
                // new value is in place; every setter below repeats this order.
                SetFieldChanged(CNId);
            }
        }
        ///<summary>
        ///医院ID(IsNotField=False,HosId,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=True)
        ///</summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            // HosId and CheckTypeId pass true as the third attribute argument, matching
            // IsNotNull=True in their summaries; the setters add no null check of their own, so
            // refusing null depends only on OnPropertyChanged.
            get { return this._HosId; }
            set
            {
                if (OnPropertyChanged(CNHosId, this._HosId, value) == false) return;
                this._HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
        ///<summary>
        ///检查类型ID(IsNotField=False,CheckTypeId,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=32,IsNotNull=True)
        ///</summary>
        [EntityAttribute("CheckTypeId", 2, true)]
        public string CheckTypeId
        {
            get { return this._CheckTypeId; }
            set
            {
                if (OnPropertyChanged(CNCheckTypeId, this._CheckTypeId, value) == false) return;
                this._CheckTypeId = value;
                SetFieldChanged(CNCheckTypeId);
            }
        }
        ///<summary>
        ///检查类型(IsNotField=False,CheckTypeName,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=20,IsNotNull=False)
        ///</summary>
        [EntityAttribute("CheckTypeName", 3)]
        public string CheckTypeName
        {
            // CheckTypeName is stored separately from CheckTypeId; setting one does not update the
            // other, so changing the type means setting both.
            get { return this._CheckTypeName; }
            set
            {
                if (OnPropertyChanged(CNCheckTypeName, this._CheckTypeName, value) == false) return;
                this._CheckTypeName = value;
                SetFieldChanged(CNCheckTypeName);
            }
        }
        ///<summary>
        ///分组编号(IsNotField=False,GroupNo,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=20,IsNotNull=False)
        ///</summary>
        [EntityAttribute("GroupNo", 4)]
        public string GroupNo
        {
            // GroupNo has no third attribute argument while GroupName at ordinal 5 has one, so
            // only GroupName of the pair lines up with IsNotNull=True.
            get { return this._GroupNo; }
            set
            {
                if (OnPropertyChanged(CNGroupNo, this._GroupNo, value) == false) return;
                this._GroupNo = value;
                SetFieldChanged(CNGroupNo);
            }
        }
        /// <summary>
        /// 分组名称(IsNotField = False, GroupName, IsPrimaryKey = False, DefaultValue =, IsIdentity = False, IntType = 0, FieldLength = 50, IsNotNull = True)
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
        ///拼音码(IsNotField=False,EasyCode,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=50,IsNotNull=False)
        ///</summary>
        [EntityAttribute("EasyCode", 6)]
        public string EasyCode
        {
            // EasyCode is stored as given; setting GroupName or CheckTypeName does not recompute
            // it.
            get { return this._EasyCode; }
            set
            {
                if (OnPropertyChanged(CNEasyCode, this._EasyCode, value) == false) return;
                this._EasyCode = value;
                SetFieldChanged(CNEasyCode);
            }
        }
        ///<summary>
        ///检查方法(IsNotField=False,CheckMethod,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=1000,IsNotNull=False)
        ///</summary>
        [EntityAttribute("CheckMethod", 7)]
        public string CheckMethod
        {
            // CheckMethod, CheckPosition and Remark have a FieldLength of 1000 in their summaries,
            // but their setters store a string of any length.
            get { return this._CheckMethod; }
            set
            {
                if (OnPropertyChanged(CNCheckMethod, this._CheckMethod, value) == false) return;
                this._CheckMethod = value;
                SetFieldChanged(CNCheckMethod);
            }
        }
        ///<summary>
        ///检查体位(IsNotField=False,CheckPosition,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=1000,IsNotNull=False)
        ///</summary>
        [EntityAttribute("CheckPosition", 8)]
        public string CheckPosition
        {
            get { return this._CheckPosition; }
            set
            {
                if (OnPropertyChanged(CNCheckPosition, this._CheckPosition, value) == false) return;
                this._CheckPosition = value;
                SetFieldChanged(CNCheckPosition);
            }
        }
        ///<summary>
        ///备注(IsNotField=False,Remark,IsPrimaryKey=False,DefaultValue=,IsIdentity=False,IntType=0,FieldLength=1000,IsNotNull=False)
        ///</summary>
        [EntityAttribute("Remark", 9)]
        public string Remark
        {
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
        [EntityAttribute("AddTime", 10, true)]
        public DateTime AddTime
        {
            // AddTime is the only value-type column in this class and carries the third true
            // argument; since it cannot be null, an instance whose AddTime was never set reads
            // DateTime.MinValue.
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
        [EntityAttribute("AddUserId", 11)]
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
        [EntityAttribute("AddHost", 12)]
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
        [EntityAttribute("LastTime", 13)]
        public DateTime? LastTime
        {
            // LastTime is DateTime?, so null is a valid stored value; assigning null still goes
            // through OnPropertyChanged and, if allowed, SetFieldChanged like any other value.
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
        [EntityAttribute("LastHost", 14)]
        public string LastHost
        {
            // LastHost and LastUserId take ordinals 14 and 15, closing a run of ordinals from 0 to
            // 15 with one ordinal per backing field.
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
        [EntityAttribute("LastUserId", 15)]
        public string LastUserId
        {
            get { return this._LastUserId; }
            set
            {
                if (OnPropertyChanged(CNLastUserId, this._LastUserId, value) == false) return;
                this._LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion 属性的段结束
    }
}
