/*
 * Holds one menu entry as a change-tracked entity that derives from EntityBase and implements
 * ITreeModel. Each mapped property stores into a private field only after OnPropertyChanged
 * returns true, then calls SetFieldChanged with the same CN constant. PId holds another menu's Id
 * as a parent link. PCaption and Caption are marked IsNotField. Caption simply reads MenuCaption,
 * and PCaption holds whatever a caller assigns, since nothing in this class sets it.
 */
using System;
using EvtaVia.Com;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 菜单
    /// </summary>
    public class Sys_Menu : EntityBase, ITreeModel
    {
        #region Model
        /// <summary>
        /// MenuLevel and LastTime are nullable and start null; OrderNo starts at 0, the three bools
        /// start false and AddTime starts at DateTime.MinValue.
        /// </summary>
        private string _Id;
        private string _PId;
        private string _MenuCaption;
        private string _MenuName;
        private bool _IsModalForm;
        private int? _MenuLevel;
        private bool _IsMenu;
        private int _OrderNo;
        private bool _HasUrl;
        private string _WebUrl;
        private string _Remark;
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
        /// <summary>
        /// Each constant matches both its property name and its EntityAttribute column name and is
        /// passed to both base calls in the setter, so the three must stay identical.
        /// </summary>
        public const string CNId = "Id";
        public const string CNPId = "PId";
        public const string CNMenuCaption = "MenuCaption";
        public const string CNMenuName = "MenuName";
        public const string CNIsModalForm = "IsModalForm";
        public const string CNMenuLevel = "MenuLevel";
        public const string CNIsMenu = "IsMenu";
        public const string CNOrderNo = "OrderNo";
        public const string CNHasUrl = "HasUrl";
        public const string CNWebUrl = "WebUrl";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";

        /// <summary>
        /// 父级菜单名称
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string PCaption { get; set; }

        /// <summary>
        /// 下拉框显示字段
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string Caption => MenuCaption;
        /// <summary>
        /// 菜单Id
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get => _Id;
            set
            {
                // A false result from OnPropertyChanged leaves _Id unchanged and skips
                // SetFieldChanged. On true, the field is stored before it is marked changed.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// 上级菜单
        /// </summary>
        [EntityAttribute("PId", 1)]
        public string PId
        {
            get => _PId;
            set
            {
                // PId is mapped without the true flag that Id carries, and the setter accepts
                // null, so a menu with no parent is representable. Nothing here checks that the Id
                // exists or that the links form no cycle.
                if (!OnPropertyChanged(CNPId, _PId, value)) return;
                _PId = value;
                SetFieldChanged(CNPId);
            }
        }
        /// <summary>
        /// 菜单标题
        /// </summary>
        [EntityAttribute("MenuCaption", 2, true)]
        public string MenuCaption
        {
            get => _MenuCaption;
            set
            {
                // Caption returns this field on every read, so a successful set here changes
                // Caption at once; Caption itself is never stored or tracked.
                if (!OnPropertyChanged(CNMenuCaption, _MenuCaption, value)) return;
                _MenuCaption = value;
                SetFieldChanged(CNMenuCaption);
            }
        }
        /// <summary>
        /// 菜单名称名
        /// </summary>
        [EntityAttribute("MenuName", 3)]
        public string MenuName
        {
            get => _MenuName;
            set
            {
                // MenuName is a separate string from MenuCaption, and setting one never changes
                // the other.
                if (!OnPropertyChanged(CNMenuName, _MenuName, value)) return;
                _MenuName = value;
                SetFieldChanged(CNMenuName);
            }
        }
        /// <summary>
        /// 是否模式窗体
        /// </summary>
        [EntityAttribute("IsModalForm", 4, true)]
        public bool IsModalForm
        {
            get => _IsModalForm;
            set
            {
                if (!OnPropertyChanged(CNIsModalForm, _IsModalForm, value)) return;
                _IsModalForm = value;
                SetFieldChanged(CNIsModalForm);
            }
        }
        /// <summary>
        /// 菜单级数
        /// </summary>
        [EntityAttribute("MenuLevel", 5)]
        public int? MenuLevel
        {
            get => _MenuLevel;
            set
            {
                // MenuLevel is int?, so null and 0 are distinct values; the setter does not derive
                // the level from PId.
                if (!OnPropertyChanged(CNMenuLevel, _MenuLevel, value)) return;
                _MenuLevel = value;
                SetFieldChanged(CNMenuLevel);
            }
        }
        /// <summary>
        /// 菜单栏标记
        /// </summary>
        [EntityAttribute("IsMenu", 6, true)]
        public bool IsMenu
        {
            get => _IsMenu;
            set
            {
                // IsMenu and IsModalForm are independent flags, each false until set.
                if (!OnPropertyChanged(CNIsMenu, _IsMenu, value)) return;
                _IsMenu = value;
                SetFieldChanged(CNIsMenu);
            }
        }
        /// <summary>
        /// 顺序号
        /// </summary>
        [EntityAttribute("OrderNo", 7, true)]
        public int OrderNo
        {
            get => _OrderNo;
            set
            {
                // OrderNo has no uniqueness or range check, so siblings may share a number unless
                // OnPropertyChanged refuses it.
                if (!OnPropertyChanged(CNOrderNo, _OrderNo, value)) return;
                _OrderNo = value;
                SetFieldChanged(CNOrderNo);
            }
        }
        /// <summary>
        /// 有定向Url地址
        /// </summary>
        [EntityAttribute("HasUrl", 8, true)]
        public bool HasUrl
        {
            get => _HasUrl;
            set
            {
                // HasUrl is not tied to WebUrl: setting WebUrl leaves HasUrl as it was, and HasUrl
                // can be true while WebUrl is null.
                if (!OnPropertyChanged(CNHasUrl, _HasUrl, value)) return;
                _HasUrl = value;
                SetFieldChanged(CNHasUrl);
            }
        }
        /// <summary>
        /// URL
        /// </summary>
        [EntityAttribute("WebUrl", 9)]
        public string WebUrl
        {
            get => _WebUrl;
            set
            {
                if (!OnPropertyChanged(CNWebUrl, _WebUrl, value)) return;
                _WebUrl = value;
                SetFieldChanged(CNWebUrl);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 10)]
        public string Remark
        {
            get => _Remark;
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute("AddTime", 11, true)]
        public DateTime AddTime
        {
            get => _AddTime;
            set
            {
                // AddTime is non-nullable, so an entity that never had it set reads
                // DateTime.MinValue.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute("AddUserId", 12)]
        public string AddUserId
        {
            get => _AddUserId;
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
        /// <summary>
        /// 添加主机
        /// </summary>
        [EntityAttribute("AddHost", 13)]
        public string AddHost
        {
            get => _AddHost;
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        [EntityAttribute("LastTime", 14)]
        public DateTime? LastTime
        {
            get => _LastTime;
            set
            {
                // LastTime is nullable and defaults to null; null passes through the same
                // OnPropertyChanged guard as a real time.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 更新主机
        /// </summary>
        [EntityAttribute("LastHost", 15)]
        public string LastHost
        {
            get => _LastHost;
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        [EntityAttribute("LastUserId", 16)]
        public string LastUserId
        {
            get => _LastUserId;
            set
            {
                // The last mapped property, at ordinal 16, follows the same guard, assign and mark
                // order as the rest.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion Model

    }
}
