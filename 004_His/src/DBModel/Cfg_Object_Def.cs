/*
 * Declares an EntityBase subclass with nine properties, positions 0 to 8, keyed by the string Id
 * and holding PId, MainId, ClientId, ObjName, Caption, a PropertyName/PropertyValue pair and an
 * IsUse flag. Each setter passes the name constant, the old value and the new value to
 * OnPropertyChanged. It returns without change when that call returns false; otherwise it writes
 * the backing field and then calls SetFieldChanged with the same constant. Getters return the
 * field as stored.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 配置定义表
    /// </summary>
    public class Cfg_Object_Def:EntityBase
	{
		#region 定义字段
		
        private string _Id;
        public const string CNId = "Id";
        /// <summary>
        /// Id is the sole key property here; a new instance holds null in it until assigned.
        /// </summary>
        [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
        public string Id
        {
            get { return _Id; }
            set
            {
                if (!OnPropertyChanged(CNId, _Id, value))
                    return;
                _Id = value;
                SetFieldChanged(CNId);
            }
        }

        private string _PId;
        public const string CNPId = "PId";
        /// <summary>
        /// PId and MainId are plain strings; no code in the class checks that either matches the Id
        /// of another instance.
        /// </summary>
        [EntityAttribute(CNPId, 1, false)]
        public string PId
        {
            get { return _PId; }
            set
            {
                if (!OnPropertyChanged(CNPId, _PId, value))
                    return;
                _PId = value;
                SetFieldChanged(CNPId);
            }
        }

        private string _MainId;
        public const string CNMainId = "MainId";
        /// <summary>
        /// MainId, like PId, passes false as the third attribute argument, while the key Id passes
        /// true.
        /// </summary>
        [EntityAttribute(CNMainId, 2, false)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                if (!OnPropertyChanged(CNMainId, _MainId, value))
                    return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }

        private string _ClientId;
        public const string CNClientId = "ClientId";
        [EntityAttribute(CNClientId, 3, false)]
        public string ClientId
        {
            get { return _ClientId; }
            set
            {
                if (!OnPropertyChanged(CNClientId, _ClientId, value))
                    return;
                _ClientId = value;
                SetFieldChanged(CNClientId);
            }
        }

        private string _ObjName;
        public const string CNObjName = "ObjName";
        /// <summary>
        /// ObjName and PropertyName are the string properties here flagged true in EntityAttribute
        /// besides Id.
        /// </summary>
        [EntityAttribute(CNObjName, 4, true)]
        public string ObjName
        {
            get { return _ObjName; }
            set
            {
                if (!OnPropertyChanged(CNObjName, _ObjName, value))
                    return;
                _ObjName = value;
                SetFieldChanged(CNObjName);
            }
        }

        private string _Caption;
        public const string CNCaption = "Caption";
        [EntityAttribute(CNCaption, 5, false)]
        public string Caption
        {
            get { return _Caption; }
            set
            {
                if (!OnPropertyChanged(CNCaption, _Caption, value))
                    return;
                _Caption = value;
                SetFieldChanged(CNCaption);
            }
        }

        private string _PropertyName;
        public const string CNPropertyName = "PropertyName";
        [EntityAttribute(CNPropertyName, 6, true)]
        public string PropertyName
        {
            get { return _PropertyName; }
            set
            {
                if (!OnPropertyChanged(CNPropertyName, _PropertyName, value))
                    return;
                _PropertyName = value;
                SetFieldChanged(CNPropertyName);
            }
        }

        private string _PropertyValue;
        public const string CNPropertyValue = "PropertyValue";
        /// <summary>
        /// PropertyValue is held only as text with no typed accessor, so a number or flag kept here
        /// is a string both when stored and when read back.
        /// </summary>
        [EntityAttribute(CNPropertyValue, 7, false)]
        public string PropertyValue
        {
            get { return _PropertyValue; }
            set
            {
                // The old value handed over on a first assignment is null, since the backing
                // string starts unset.
                if (!OnPropertyChanged(CNPropertyValue, _PropertyValue, value))
                    return;
                _PropertyValue = value;
                SetFieldChanged(CNPropertyValue);
            }
        }

        private bool _IsUse;
        public const string CNIsUse = "IsUse";
        /// <summary>
        /// IsUse starts false on a new instance and stays false until a setter call gets a true
        /// result from OnPropertyChanged.
        /// </summary>
        [EntityAttribute(CNIsUse, 8, true)]
        public bool IsUse
        {
            get { return _IsUse; }
            set
            {
                if (!OnPropertyChanged(CNIsUse, _IsUse, value))
                    return;
                _IsUse = value;
                SetFieldChanged(CNIsUse);
            }
        }

		#endregion
	}
}
