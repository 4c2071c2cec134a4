/*
 * Stores the thirteen column values of one record in an EntityBase-derived entity. Every setter
 * hands the column's CN constant, the current value and the proposed value to the inherited
 * OnPropertyChanged. Only when that call returns true does it write the backing field and then
 * call SetFieldChanged with that constant. The first EntityAttribute argument repeats each
 * property name, and the second numbers the columns 0 to 12 in declaration order. Id and PId are
 * both strings, and Id is the one flagged as primary key.
 */
using EvtaVia.ORM.Entitys;
using System;

namespace His.DBModel
{

    /// <summary>
    /// 实体类 菜单接口表--Sys_MenuUrl(Sys_MenuUrl)。	/// </summary>
    public class Sys_MenuUrl : EntityBase
    {

        /// <summary>
        /// The string key reads null on a new instance.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Same type as _Id; nothing in this class relates the two values or checks them against
        /// other records.
        /// </summary>
        private string _PId;
        private string _Caption;
        /// <summary>
        /// Reads false on a new instance until assigned.
        /// </summary>
        private bool _IsMenu;
        /// <summary>
        /// Defaults to 0; several records may share an order number because nothing here enforces
        /// uniqueness or breaks ties.
        /// </summary>
        private int _OrderNo;
        /// <summary>
        /// Stored as a plain string; no format check happens in this class.
        /// </summary>
        private string _WebUrl;
        private string _Remark;
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set, whereas _LastTime reads null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;
                        
        /// <summary>
        /// 属性Id，系统Id, 
        ///</summary>
        public const string CNId = "Id";
                        
        /// <summary>
        /// 属性PId，上级ID, 
        ///</summary>
        public const string CNPId = "PId";
                        
        /// <summary>
        /// 属性Caption，显示名称, 
        ///</summary>
        public const string CNCaption = "Caption";
                        
        /// <summary>
        /// 属性IsMenu，是否菜单, 
        ///</summary>
        public const string CNIsMenu = "IsMenu";
                        
        /// <summary>
        /// 属性OrderNo，排序, 
        ///</summary>
        public const string CNOrderNo = "OrderNo";
                        
        /// <summary>
        /// 属性WebUrl，接口地址, 
        ///</summary>
        public const string CNWebUrl = "WebUrl";
                        
        /// <summary>
        /// 属性Remark，备注, 
        ///</summary>
        public const string CNRemark = "Remark";
                        
        /// <summary>
        /// 属性AddTime，添加时间, 
        ///</summary>
        public const string CNAddTime = "AddTime";
                        
        /// <summary>
        /// 属性AddUserId，添加人标示, 
        ///</summary>
        public const string CNAddUserId = "AddUserId";
                        
        /// <summary>
        /// 属性AddHost，添加终端, 
        ///</summary>
        public const string CNAddHost = "AddHost";
                        
        /// <summary>
        /// 属性LastTime，最后修改时间, 
        ///</summary>
        public const string CNLastTime = "LastTime";
                        
        /// <summary>
        /// 属性LastHost，最终修改终端, 
        ///</summary>
        public const string CNLastHost = "LastHost";
                        
        /// <summary>
        /// 属性LastUserId，最终修改人, 
        ///</summary>
        public const string CNLastUserId = "LastUserId";


        /// <summary>
        /// 属性Id，系统Id, 
        ///</summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                // A false result from the guard returns early, leaving _Id unchanged and the key
                // column unmarked.
                if (!OnPropertyChanged(CNId, _Id, value))
                {
                    return;
                }
                _Id = value;
                SetFieldChanged(CNId);
            }
        }
                        
        /// <summary>
        /// 属性PId，上级ID, 
        ///</summary>
        [EntityAttribute("PId", 1, false)]
        public string PId
        {
            get { return _PId; }
            set
            {
                // This setter does not prevent a PId equal to the record's own Id.
                if (!OnPropertyChanged(CNPId, _PId, value))
                {
                    return;
                }
                _PId = value;
                SetFieldChanged(CNPId);
            }
        }
                        
        /// <summary>
        /// 属性Caption，显示名称, 
        ///</summary>
        [EntityAttribute("Caption", 2, true)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (!OnPropertyChanged(CNCaption, _Caption, value))
                {
                    return;
                }
                _Caption = value;
                SetFieldChanged(CNCaption);
            }
        }
                        
        /// <summary>
        /// 属性IsMenu，是否菜单, 
        ///</summary>
        [EntityAttribute("IsMenu", 3, true)]
        public bool IsMenu
        {
            get { return _IsMenu; }
            set
            {
                if (!OnPropertyChanged(CNIsMenu, _IsMenu, value))
                {
                    return;
                }
                _IsMenu = value;
                SetFieldChanged(CNIsMenu);
            }
        }
                        
        /// <summary>
        /// 属性OrderNo，排序, 
        ///</summary>
        [EntityAttribute("OrderNo", 4, true)]
        public int OrderNo
        {
            get { return _OrderNo; }
            set
            {
                // Example: setting 10 on a new instance calls the guard with old value 0 and new
                // value 10. If it returns true, the field becomes 10 and CNOrderNo is marked.
                if (!OnPropertyChanged(CNOrderNo, _OrderNo, value))
                {
                    return;
                }
                _OrderNo = value;
                SetFieldChanged(CNOrderNo);
            }
        }
                        
        /// <summary>
        /// 属性WebUrl，接口地址, 
        ///</summary>
        [EntityAttribute("WebUrl", 5, false)]
        public string WebUrl
        {
            get { return _WebUrl; }
            set
            {
                // Any string, null or empty included, reaches the guard unchanged.
                if (!OnPropertyChanged(CNWebUrl, _WebUrl, value))
                {
                    return;
                }
                _WebUrl = value;
                SetFieldChanged(CNWebUrl);
            }
        }
                        
        /// <summary>
        /// 属性Remark，备注, 
        ///</summary>
        [EntityAttribute("Remark", 6, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                {
                    return;
                }
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
                        
        /// <summary>
        /// 属性AddTime，添加时间, 
        ///</summary>
        [EntityAttribute("AddTime", 7, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // On the first assignment, the guard sees DateTime.MinValue as the old value.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                {
                    return;
                }
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
                        
        /// <summary>
        /// 属性AddUserId，添加人标示, 
        ///</summary>
        [EntityAttribute("AddUserId", 8, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value))
                {
                    return;
                }
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
                        
        /// <summary>
        /// 属性AddHost，添加终端, 
        ///</summary>
        [EntityAttribute("AddHost", 9, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value))
                {
                    return;
                }
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
                        
        /// <summary>
        /// 属性LastTime，最后修改时间, 
        ///</summary>
        [EntityAttribute("LastTime", 10, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // Both arguments are DateTime?, so null can be passed on either side. Assigning
                // null clears the field once the guard returns true.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value))
                {
                    return;
                }
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
                        
        /// <summary>
        /// 属性LastHost，最终修改终端, 
        ///</summary>
        [EntityAttribute("LastHost", 11, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value))
                {
                    return;
                }
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
                        
        /// <summary>
        /// 属性LastUserId，最终修改人, 
        ///</summary>
        [EntityAttribute("LastUserId", 12, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // LastUserId is the last column, at ordinal 12. A new column needs its own field,
                // CN constant, next ordinal and guarded setter.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value))
                {
                    return;
                }
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
                        
    }

}
