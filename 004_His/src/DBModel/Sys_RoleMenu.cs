/*
 * Maps one row linking a role to a menu entry, together with how that entry appears in menus and
 * the toolbar, as a change-tracked entity that also implements ITreeModel. Its 25 mapped columns
 * follow the same pattern as the other entities: a name constant, a backing field, an
 * EntityAttribute with an ordinal from 0 to 24, and a setter. That setter stores the value and
 * marks the column only when OnPropertyChanged returns true. A second group of properties is
 * tagged IsNotField: PCaption, RoleName and Tag are plain auto-properties with no change tracking,
 * and Caption reads through to MenuCaption.
 */
using System;
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 菜单角色关联表
    /// 说明：菜单角色关联表 . 
    /// </summary>
    public class Sys_RoleMenu : EntityBase, ITreeModel
    {
        #region 字段名称定义
        /// <summary>
        /// There are 25 constants, one per mapped column; the IsNotField properties below have
        /// none, and their attributes carry no column name or ordinal.
        /// </summary>
        public const String CNId = "Id";
        public const String CNPId = "PId";
        public const String CNRoleId = "RoleId";
        public const String CNMenuId = "MenuId";
        public const String CNMenuCaption = "MenuCaption";
        public const String CNMenuName = "MenuName";
        public const String CNMenuArgs = "MenuArgs";
        public const String CNIsMenuSplit = "IsMenuSplit";
        public const String CNControlRights = "ControlRights";
        public const String CNOrderNo = "OrderNo";
        public const String CNIsMenu = "IsMenu";
        public const String CNIsModalForm = "IsModalForm";
        public const String CNToolBarVisible = "ToolBarVisible";
        public const String CNToolBarCaption = "ToolBarCaption";
        public const String CNToolBarIcon = "ToolBarIcon";
        public const String CNToolBarOrderNo = "ToolBarOrderNo";
        public const String CNToolBarSplit = "ToolBarSplit";
        public const String CNHasUrl = "HasUrl";
        public const String CNWebUrl = "WebUrl";
        public const String CNAddTime = "AddTime";
        public const String CNAddUserId = "AddUserId";
        public const String CNAddHost = "AddHost";
        public const String CNLastTime = "LastTime";
        public const String CNLastHost = "LastHost";
        public const String CNLastUserId = "LastUserId";
        #endregion


        #region 外方引用的字段
        /// <summary>
        /// PCaption is an auto-property, so setting it calls neither OnPropertyChanged nor
        /// SetFieldChanged, and it starts as null.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string PCaption { get; set; }
        /// <summary>
        /// Caption has only a getter, which returns MenuCaption, so it always equals that column's
        /// current value and cannot be set separately; a change to MenuCaption shows here at once.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
		public string Caption { get { return MenuCaption; } }
		/// <summary>
		/// RoleName is, like PCaption, an untracked auto-property; nothing in this class fills it.
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public string RoleName { get; set; } 
		#endregion

        #region 属性
        private string _Id;
        /// <summary>
        /// Id is the only primary key, and MenuId is not part of it, so nothing in this class
        /// prevents two rows with the same RoleId and MenuId.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
        /// <summary>
        /// 父ID
        /// </summary>
        private string _PId;
        /// <summary>
        /// PId is flagged false, while RoleId below is flagged true; no check here ties PId to an
        /// existing Id.
        /// </summary>
        [EntityAttribute(CNPId, 1, false)]
        public string PId
        {
            get { return _PId; }
            set
            {
                if (!OnPropertyChanged(CNPId, _PId, value)) return;
                _PId = value;
                SetFieldChanged(CNPId);
            }
        }
        /// <summary>
        /// 角色ID
        /// </summary>
        private string _RoleId;
        [EntityAttribute(CNRoleId, 2, true)]
        public string RoleId
        {
            get { return _RoleId; }
            set
            {
                if (!OnPropertyChanged(CNRoleId, _RoleId, value)) return;
                _RoleId = value;
                SetFieldChanged(CNRoleId);
            }
        }
        /// <summary>
        /// 菜单ID
        /// </summary>
        private string _MenuId;
        /// <summary>
        /// MenuId carries false as its third attribute argument, where RoleId carries true.
        /// </summary>
        [EntityAttribute(CNMenuId, 3, false)]
        public string MenuId
        {
            get { return _MenuId; }
            set
            {
                if (!OnPropertyChanged(CNMenuId, _MenuId, value)) return;
                _MenuId = value;
                SetFieldChanged(CNMenuId);
            }
        }
        /// <summary>
        /// 菜单标题
        /// </summary>
        private string _MenuCaption;
        /// <summary>
        /// MenuCaption is flagged true and also feeds Caption, so setting it through this property
        /// is the only way to change what Caption returns.
        /// </summary>
        [EntityAttribute(CNMenuCaption, 4, true)]
        public string MenuCaption
        {
            get { return _MenuCaption; }
            set
            {
                if (!OnPropertyChanged(CNMenuCaption, _MenuCaption, value)) return;
                _MenuCaption = value;
                SetFieldChanged(CNMenuCaption);
            }
        }
        /// <summary>
        /// 菜单名称
        /// </summary>
        private string _MenuName;
        /// <summary>
        /// MenuName and MenuArgs are separate optional strings, both flagged false; this class does
        /// not combine them.
        /// </summary>
        [EntityAttribute(CNMenuName, 5, false)]
        public string MenuName
        {
            get { return _MenuName; }
            set
            {
                if (!OnPropertyChanged(CNMenuName, _MenuName, value)) return;
                _MenuName = value;
                SetFieldChanged(CNMenuName);
            }
        }
        /// <summary>
        /// 菜单参数
        /// </summary>
        private string _MenuArgs;
        [EntityAttribute(CNMenuArgs, 6, false)]
        public string MenuArgs
        {
            get { return _MenuArgs; }
            set
            {
                if (!OnPropertyChanged(CNMenuArgs, _MenuArgs, value)) return;
                _MenuArgs = value;
                SetFieldChanged(CNMenuArgs);
            }
        }
        /// <summary>
        /// 菜单分隔线
        /// </summary>
        private bool _IsMenuSplit;
        [EntityAttribute(CNIsMenuSplit, 7, true)]
        public bool IsMenuSplit
        {
            get { return _IsMenuSplit; }
            set
            {
                if (!OnPropertyChanged(CNIsMenuSplit, _IsMenuSplit, value)) return;
                _IsMenuSplit = value;
                SetFieldChanged(CNIsMenuSplit);
            }
        }
        /// <summary>
        /// 主控制权限
        /// </summary>
        private string _ControlRights;
        /// <summary>
        /// ControlRights is kept as a single string, which this class stores unchanged without
        /// splitting or checking it.
        /// </summary>
        [EntityAttribute(CNControlRights, 8, false)]
        public string ControlRights
        {
            get { return _ControlRights; }
            set
            {
                if (!OnPropertyChanged(CNControlRights, _ControlRights, value)) return;
                _ControlRights = value;
                SetFieldChanged(CNControlRights);
            }
        }
        /// <summary>
        /// 显示顺序
        /// </summary>
        private int _OrderNo;
        /// <summary>
        /// OrderNo and ToolBarOrderNo are separate ints, both 0 until set, so menu order and
        /// toolbar order are kept independently.
        /// </summary>
        [EntityAttribute(CNOrderNo, 9, true)]
        public int OrderNo
        {
            get { return _OrderNo; }
            set
            {
                if (!OnPropertyChanged(CNOrderNo, _OrderNo, value)) return;
                _OrderNo = value;
                SetFieldChanged(CNOrderNo);
            }
        }
        /// <summary>
        /// 是否菜单
        /// </summary>
        private bool _IsMenu;
        /// <summary>
        /// IsMenu, IsModalForm and the toolbar bools are all flagged true and default to false on a
        /// new instance.
        /// </summary>
        [EntityAttribute(CNIsMenu, 10, true)]
        public bool IsMenu
        {
            get { return _IsMenu; }
            set
            {
                if (!OnPropertyChanged(CNIsMenu, _IsMenu, value)) return;
                _IsMenu = value;
                SetFieldChanged(CNIsMenu);
            }
        }
        /// <summary>
        /// 是否模式窗体
        /// </summary>
        private bool _IsModalForm;
        [EntityAttribute(CNIsModalForm, 11, true)]
        public bool IsModalForm
        {
            get { return _IsModalForm; }
            set
            {
                if (!OnPropertyChanged(CNIsModalForm, _IsModalForm, value)) return;
                _IsModalForm = value;
                SetFieldChanged(CNIsModalForm);
            }
        }
        /// <summary>
        /// 工具栏可见
        /// </summary>
        private bool _ToolBarVisible;
        /// <summary>
        /// ToolBarVisible is stored independently of ToolBarCaption and ToolBarIcon; nothing here
        /// requires a caption or an icon when it is true.
        /// </summary>
        [EntityAttribute(CNToolBarVisible, 12, true)]
        public bool ToolBarVisible
        {
            get { return _ToolBarVisible; }
            set
            {
                if (!OnPropertyChanged(CNToolBarVisible, _ToolBarVisible, value)) return;
                _ToolBarVisible = value;
                SetFieldChanged(CNToolBarVisible);
            }
        }
        /// <summary>
        /// 工具栏标题
        /// </summary>
        private string _ToolBarCaption;
        [EntityAttribute(CNToolBarCaption, 13, false)]
        public string ToolBarCaption
        {
            get { return _ToolBarCaption; }
            set
            {
                if (!OnPropertyChanged(CNToolBarCaption, _ToolBarCaption, value)) return;
                _ToolBarCaption = value;
                SetFieldChanged(CNToolBarCaption);
            }
        }
        /// <summary>
        /// 工具栏图标
        /// </summary>
        private string _ToolBarIcon;
        [EntityAttribute(CNToolBarIcon, 14, false)]
        public string ToolBarIcon
        {
            get { return _ToolBarIcon; }
            set
            {
                if (!OnPropertyChanged(CNToolBarIcon, _ToolBarIcon, value)) return;
                _ToolBarIcon = value;
                SetFieldChanged(CNToolBarIcon);
            }
        }
        /// <summary>
        /// 工具栏显示顺序
        /// </summary>
        private int _ToolBarOrderNo;
        [EntityAttribute(CNToolBarOrderNo, 15, true)]
        public int ToolBarOrderNo
        {
            get { return _ToolBarOrderNo; }
            set
            {
                if (!OnPropertyChanged(CNToolBarOrderNo, _ToolBarOrderNo, value)) return;
                _ToolBarOrderNo = value;
                SetFieldChanged(CNToolBarOrderNo);
            }
        }
        /// <summary>
        /// 工具栏分隔线
        /// </summary>
        private bool _ToolBarSplit;
        /// <summary>
        /// IsMenuSplit and ToolBarSplit are separate bools, so the menu and the toolbar each keep
        /// their own separator setting.
        /// </summary>
        [EntityAttribute(CNToolBarSplit, 16, true)]
        public bool ToolBarSplit
        {
            get { return _ToolBarSplit; }
            set
            {
                if (!OnPropertyChanged(CNToolBarSplit, _ToolBarSplit, value)) return;
                _ToolBarSplit = value;
                SetFieldChanged(CNToolBarSplit);
            }
        }
        /// <summary>
        /// 外部调用
        /// </summary>
        private bool _HasUrl;
        /// <summary>
        /// HasUrl and WebUrl are separate columns; neither setter looks at the other, so this class
        /// accepts HasUrl true with a null WebUrl.
        /// </summary>
        [EntityAttribute(CNHasUrl, 17, true)]
        public bool HasUrl
        {
            get { return _HasUrl; }
            set
            {
                if (!OnPropertyChanged(CNHasUrl, _HasUrl, value)) return;
                _HasUrl = value;
                SetFieldChanged(CNHasUrl);
            }
        }
        /// <summary>
        /// 网址
        /// </summary>
        private string _WebUrl;
        [EntityAttribute(CNWebUrl, 18, false)]
        public string WebUrl
        {
            get { return _WebUrl; }
            set
            {
                if (!OnPropertyChanged(CNWebUrl, _WebUrl, value)) return;
                _WebUrl = value;
                SetFieldChanged(CNWebUrl);
            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime _AddTime;
        /// <summary>
        /// AddTime, at ordinal 19, opens the same six audit columns used in the other entities,
        /// with AddTime flagged true and the other five false.
        /// </summary>
        [EntityAttribute(CNAddTime, 19, true)]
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
        /// <summary>
        /// 添加用户ID
        /// </summary>
        private string _AddUserId;
        [EntityAttribute(CNAddUserId, 20, false)]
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
        /// <summary>
        /// 添加主机
        /// </summary>
        private string _AddHost;
        [EntityAttribute(CNAddHost, 21, false)]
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
        /// <summary>
        /// 最后修改时间
        /// </summary>
        private DateTime? _LastTime;
        /// <summary>
        /// LastTime is DateTime? and so starts as null, unlike AddTime, which starts at
        /// DateTime.MinValue.
        /// </summary>
        [EntityAttribute(CNLastTime, 22, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
        /// <summary>
        /// 最后修改主机
        /// </summary>
        private string _LastHost;
        [EntityAttribute(CNLastHost, 23, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// 最后修改用户ID
        /// </summary>
        private string _LastUserId;
        [EntityAttribute(CNLastUserId, 24, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // This is the last mapped column, at ordinal 24; every mapped column from Id to
                // LastUserId passes through the same OnPropertyChanged and SetFieldChanged pair.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }

        #endregion

        #region ITreeModel 成员
        /// <summary>
        /// Tag is the only member in the ITreeModel region; it is an untracked object auto-property
        /// tagged IsNotField like the other non-column properties, so whatever a caller stores in
        /// it is held only on this instance.
        /// </summary>
        [EntityAttribute(IsNotField = true)]
		public object Tag { get; set; }
		#endregion
	}
}
