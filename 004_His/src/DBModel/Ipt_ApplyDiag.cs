/*
 * Holds one row of diagnosis data as a change-tracked entity built on EntityBase: a key, a link to
 * a parent record through ApplyId, the diagnosis type, code, name and order, and audit columns.
 * Each column has three parts: a string constant naming it, a private backing field, and a
 * property. Each setter passes the column name, the old value and the new value to
 * OnPropertyChanged. Only when that call returns true does the setter store the value and then
 * call SetFieldChanged with the same name. No property reads or writes another, so the columns
 * share no state beyond what the base class keeps.
 */
using System;

using EvtaVia.ORM.Entitys;

//#IGNORE#
namespace His.DBModel
{
    /// <summary>
    /// 【Ipt_ApplyDiag】病人诊断
    /// </summary>
    public class Ipt_ApplyDiag : EntityBase
    {
        #region 成员变量、常量
        /// <summary>属性名：Id</summary>
        public const string CNId = "Id";

        /// <summary>属性名：院区编号[院区][条件,等于,应用院区,分组默认,FK]{HosId: EQ @CurrHos} </summary>
        public const string CNHosId = "HosId";

        /// <summary>属性名：申请单主Id[主外键,在入院申请单表中]{ApplyId: EQ @Id} {B.IsEnable: EQ 1} </summary>
        public const string CNApplyId = "ApplyId";

        /// <summary>属性名：诊断分类[FK,诊断分类:DiagType][初始=1,字典=DiagType]</summary>
        public const string CNDiagType = "DiagType";

        /// <summary>属性名：诊断分类[FK,诊断分类:DiagType][初始=1,字典=DiagType]</summary>
        public const string CNDiagTypeName = "DiagTypeName";

        /// <summary>属性名：是否主要诊断[编辑=true]</summary>
        public const string CNIsMain = "IsMain";

        /// <summary>属性名：诊断序号[≥1,初始=1]</summary>
        public const string CNSortNo = "SortNo";

        /// <summary>属性名：诊断编码[编辑]{@DiagName=lookup(Base_Disease.DiseaseCode,Base_Disease.DiseaseName;{DiagNo: EQ @Value; DiagName: EQ @Value2}),FK-BaseServer.Base_Disease.DiseaseCode,[删除]} </summary>
        public const string CNDiagNo = "DiagNo";

        /// <summary>属性名：诊断名称[FK,非空,最大长度=200,编辑,EXP:BaseServer.Base_Disease.DiseaseName]{@DiagNo=lookup(Base_Disease.DiseaseName,Base_Disease.DiseaseCode;{DiagName: EQ @Value; DiagNo: EQ @Value2}),FK-BaseServer.Base_Disease.DiseaseName}</summary>
        public const string CNDiagName = "DiagName";

        /// <summary>属性名：自定义名称[HISTORY,最大长度=500,编辑]</summary>
        public const string CNDiagNameCust = "DiagNameCust";

        /// <summary>属性名：就诊类型[住院就诊=2,门诊就诊=1,不区分]</summary>
        public const string CNCondType = "CondType";

        /// <summary>属性名：就诊类型[住院就诊=2,门诊就诊=1,不区分]</summary>
        public const string CNCondTypeName = "CondTypeName";

        /// <summary>属性名：症状描述[最大长度=500,编辑]</summary>
        public const string CNCondDesc = "CondDesc";

        /// <summary>属性名：诊断科室Id[≥0,HK,FK,编辑,EXP:HRPServer.Base_Department.DeptSid]</summary>
        public const string CNDiagDeptId = "DiagDeptId";

        /// <summary>属性名：诊断科室名称[Like,HISTORY,最大长度=50,FK,只读]{@DiagDeptId=lookup(Base_Department.DeptName,Base_Department.DeptSid;{DiagDeptName: EQ @Value; DiagDeptId: EQ @Value2}),FK-HRPServer.Base_Department.DeptName}</summary>
        public const string CNDiagDeptName = "DiagDeptName";

        /// <summary>属性名：诊断医生[编辑]</summary>
        public const string CNDiagDocId = "DiagDocId";

        /// <summary>属性名：诊断医生[最大长度=50,编辑]</summary>
        public const string CNDiagDocName = "DiagDocName";

        /// <summary>属性名：备注[最大长度=200,编辑]</summary>
        public const string CNRemark = "Remark";

        /// <summary>属性名：添加时间[HISTORY,只读,默认=DateTime.Now]</summary>
        public const string CNAddTime = "AddTime";

        /// <summary>属性名：添加人[HISTORY,只读,默认=_userContext.CurrUser.Id]{AddUserId=CURR_USER,EX_INSERT}</summary>
        public const string CNAddUserId = "AddUserId";

        /// <summary>属性名：添加主机[HISTORY,最大长度=200,默认=_userContext.Host,只读]{AddHost=_SYS_HOST,HIDDEN_ALL:IPT.ADD,分组默认}</summary>
        public const string CNAddHost = "AddHost";

        /// <summary>属性名：修改时间[HISTORY,只读]</summary>
        public const string CNLastTime = "LastTime";

        /// <summary>属性名：修改主机[HISTORY,最大长度=200,只读]</summary>
        public const string CNLastHost = "LastHost";

        /// <summary>属性名：修改人[HISTORY,只读]</summary>
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// The primary key is a string that this class never generates, so it is null until
        /// something sets it.
        /// </summary>
        private string _Id;
        /// <summary>主键 </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Getters hand back the backing field as is, with no lazy load and no default put in
            // place of null.
            get { return _Id; }
            set
            {
                // The guard runs before the assignment, so OnPropertyChanged sees the old value
                // still in _Id next to the new one. When it returns false, the setter leaves both
                // the field and the change mark untouched.
                if (!OnPropertyChanged(CNId, _Id, value)) { return; }
                _Id = value;
                // The attribute, the guard and this call all use the CNId constant. Changing that
                // string renames the column in all three places at once.
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// HosId carries true as the attribute's third argument, as Id does. As a string it starts
        /// as null.
        /// </summary>
        private string _HosId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNHosId, 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) { return; }
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// ApplyId is a plain string. This class holds no reference to the parent record and does
        /// not check that it exists.
        /// </summary>
        private string _ApplyId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNApplyId, 2, true)]
        public string ApplyId
        {
            get { return _ApplyId; }
            set
            {
                if (!OnPropertyChanged(CNApplyId, _ApplyId, value)) { return; }
                _ApplyId = value;
                SetFieldChanged(CNApplyId);
            }
        }

        /// <summary>
        /// DiagType is an int code kept apart from DiagTypeName, and setting one never updates the
        /// other. Until it is set, it holds the int default 0, not the 1 named in the constant's
        /// summary.
        /// </summary>
        private int _DiagType;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNDiagType, 3, true)]
        public int DiagType
        {
            get { return _DiagType; }
            set
            {
                if (!OnPropertyChanged(CNDiagType, _DiagType, value)) { return; }
                _DiagType = value;
                SetFieldChanged(CNDiagType);
            }
        }

        private string _DiagTypeName;
        /// <summary>
        /// DiagTypeName has no summary of its own and carries false as the attribute's third
        /// argument, unlike DiagType.
        /// </summary>
        [EntityAttribute(CNDiagTypeName, 4, false)]
        public string DiagTypeName
        {
            get { return _DiagTypeName; }
            set
            {
                if (!OnPropertyChanged(CNDiagTypeName, _DiagTypeName, value)) { return; }
                _DiagTypeName = value;
                SetFieldChanged(CNDiagTypeName);
            }
        }

        /// <summary>
        /// An unset row reads false here. Nothing in this class limits how many rows sharing an
        /// ApplyId may have IsMain set to true.
        /// </summary>
        private bool _IsMain;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNIsMain, 5, true)]
        public bool IsMain
        {
            get { return _IsMain; }
            set
            {
                if (!OnPropertyChanged(CNIsMain, _IsMain, value)) { return; }
                _IsMain = value;
                SetFieldChanged(CNIsMain);
            }
        }

        /// <summary>
        /// The setter accepts any int, including 0 and negatives; the range of 1 or more in the
        /// summary is not checked here. A new object holds 0 until it is assigned.
        /// </summary>
        private int _SortNo;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNSortNo, 6, true)]
        public int SortNo
        {
            get { return _SortNo; }
            set
            {
                if (!OnPropertyChanged(CNSortNo, _SortNo, value)) { return; }
                _SortNo = value;
                SetFieldChanged(CNSortNo);
            }
        }

        /// <summary>
        /// DiagNo and DiagName are stored independently. The lookup between code and name described
        /// in the constants' summaries is not performed by this class, so setting one leaves the
        /// other as it was.
        /// </summary>
        private string _DiagNo;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNDiagNo, 7, true)]
        public string DiagNo
        {
            get { return _DiagNo; }
            set
            {
                if (!OnPropertyChanged(CNDiagNo, _DiagNo, value)) { return; }
                _DiagNo = value;
                SetFieldChanged(CNDiagNo);
            }
        }

        /// <summary>
        /// DiagName is flagged true in its attribute. The 200-character limit in the summary is not
        /// checked by the setter.
        /// </summary>
        private string _DiagName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNDiagName, 8, true)]
        public string DiagName
        {
            get { return _DiagName; }
            set
            {
                if (!OnPropertyChanged(CNDiagName, _DiagName, value)) { return; }
                _DiagName = value;
                SetFieldChanged(CNDiagName);
            }
        }

        /// <summary>
        /// DiagNameCust is optional free text with ordinal 9. Any length passes through the setter
        /// unchanged.
        /// </summary>
        private string _DiagNameCust;
        /// <summary>项目描述(true:项目描述)</summary>
        [EntityAttribute(CNDiagNameCust, 9, false)]
        public string DiagNameCust
        {
            get { return _DiagNameCust; }
            set
            {
                if (!OnPropertyChanged(CNDiagNameCust, _DiagNameCust, value)) { return; }
                _DiagNameCust = value;
                SetFieldChanged(CNDiagNameCust);
            }
        }

        /// <summary>
        /// CondType is declared as string even though its summary lists numeric codes, so a code is
        /// held as text such as "2" rather than as an int.
        /// </summary>
        private string _CondType;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNCondType, 10, false)]
        public string CondType
        {
            get { return _CondType; }
            set
            {
                if (!OnPropertyChanged(CNCondType, _CondType, value)) { return; }
                _CondType = value;
                SetFieldChanged(CNCondType);
            }
        }

        /// <summary>
        /// CondTypeName is set on its own, like DiagTypeName; nothing derives it from CondType.
        /// </summary>
        private string _CondTypeName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNCondTypeName, 11, false)]
        public string CondTypeName
        {
            get { return _CondTypeName; }
            set
            {
                if (!OnPropertyChanged(CNCondTypeName, _CondTypeName, value)) { return; }
                _CondTypeName = value;
                SetFieldChanged(CNCondTypeName);
            }
        }

        private string _CondDesc;
        /// <summary>项目描述(true:项目描述)</summary>
        [EntityAttribute(CNCondDesc, 12, false)]
        public string CondDesc
        {
            get { return _CondDesc; }
            set
            {
                if (!OnPropertyChanged(CNCondDesc, _CondDesc, value)) { return; }
                _CondDesc = value;
                SetFieldChanged(CNCondDesc);
            }
        }

        /// <summary>
        /// DiagDeptId is stored as a string despite the numeric bound in its summary, so no
        /// comparison with 0 happens here.
        /// </summary>
        private string _DiagDeptId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNDiagDeptId, 13, false)]
        public string DiagDeptId
        {
            get { return _DiagDeptId; }
            set
            {
                if (!OnPropertyChanged(CNDiagDeptId, _DiagDeptId, value)) { return; }
                _DiagDeptId = value;
                SetFieldChanged(CNDiagDeptId);
            }
        }

        /// <summary>
        /// DiagDeptName is not looked up from DiagDeptId by this class; it keeps whatever value was
        /// last assigned.
        /// </summary>
        private string _DiagDeptName;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNDiagDeptName, 14, false)]
        public string DiagDeptName
        {
            get { return _DiagDeptName; }
            set
            {
                if (!OnPropertyChanged(CNDiagDeptName, _DiagDeptName, value)) { return; }
                _DiagDeptName = value;
                SetFieldChanged(CNDiagDeptName);
            }
        }

        private string _DiagDocId;
        /// <summary>是否必须(true:非空)</summary>
        [EntityAttribute(CNDiagDocId, 15, false)]
        public string DiagDocId
        {
            get { return _DiagDocId; }
            set
            {
                if (!OnPropertyChanged(CNDiagDocId, _DiagDocId, value)) { return; }
                _DiagDocId = value;
                SetFieldChanged(CNDiagDocId);
            }
        }

        private string _DiagDocName;
        /// <summary>项目描述(true:项目描述)</summary>
        [EntityAttribute(CNDiagDocName, 16, false)]
        public string DiagDocName
        {
            get { return _DiagDocName; }
            set
            {
                if (!OnPropertyChanged(CNDiagDocName, _DiagDocName, value)) { return; }
                _DiagDocName = value;
                SetFieldChanged(CNDiagDocName);
            }
        }

        private string _Remark;
        /// <summary>项目描述(true:项目描述)</summary>
        [EntityAttribute(CNRemark, 17, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) { return; }
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// AddTime is a non-nullable DateTime, so an unset object reads DateTime.MinValue. The
        /// DateTime.Now default in the summary is not applied here.
        /// </summary>
        private DateTime _AddTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNAddTime, 18, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) { return; }
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// AddUserId carries false as the attribute's third argument in this entity, while
        /// Ipt_BedInfo marks its AddUserId with true.
        /// </summary>
        private string _AddUserId;
        /// <summary>用户名称(true:用户名称)</summary>
        [EntityAttribute(CNAddUserId, 19, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) { return; }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        private string _AddHost;
        /// <summary>操作主机(true:操作主机)</summary>
        [EntityAttribute(CNAddHost, 20, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) { return; }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// LastTime is nullable, unlike AddTime. Null means no value has been assigned, as opposed
        /// to the MinValue an unset AddTime shows.
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>操作时间(true:操作时间)</summary>
        [EntityAttribute(CNLastTime, 21, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) { return; }
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        private string _LastHost;
        /// <summary>操作主机(true:操作主机)</summary>
        [EntityAttribute(CNLastHost, 22, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) { return; }
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// LastUserId takes ordinal 23, the highest in this class. Ordinals run without gaps from 0
        /// for Id up to this one.
        /// </summary>
        private string _LastUserId;
        /// <summary>用户名称(true:用户名称)</summary>
        [EntityAttribute(CNLastUserId, 23, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) { return; }
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }

        #endregion
    }
}
