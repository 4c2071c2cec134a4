/*
 * Declares an EntityBase subclass with thirteen properties: text, int, bool and DateTime values
 * keyed by the string Id. Each property has a backing field, a name constant and an
 * EntityAttribute that carries that name, a position from 0 to 12 in declaration order, and a true
 * or false flag. Every setter runs the same sequence. OnPropertyChanged receives the constant, the
 * current value and the new one, and a false result ends the setter with nothing changed.
 * Otherwise the field is stored and then SetFieldChanged is called with the same constant. Getters
 * return the backing field unchecked, so unset strings read null, bools false, UseScene 0 and
 * AddTime DateTime.MinValue.
 */
using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 系统服务design定义表
    /// </summary>
    public class Cfg_Object:EntityBase
	{
		#region 定义字段
		
        private string _Id;
        /// <summary>
        /// The constant is the single source of the name given to EntityAttribute,
        /// OnPropertyChanged and SetFieldChanged, so those three uses stay in agreement when the
        /// string is edited.
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// IsPrimaryKey marks Id as the one key property of this class, and it is a string, unlike
        /// the int key of Cfg_DictType.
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

        private string _Category;
        public const string CNCategory = "Category";
        /// <summary>
        /// Category passes false as the third attribute argument, as do ClientId, Caption,
        /// AssemblyName, TypeName and Remark. Id, UseScene, Name, Singleton, LazyInit, IsUse and
        /// AddTime pass true.
        /// </summary>
        [EntityAttribute(CNCategory, 1, false)]
        public string Category
        {
            get { return _Category; }
            set
            {
                if (!OnPropertyChanged(CNCategory, _Category, value))
                    return;
                _Category = value;
                SetFieldChanged(CNCategory);
            }
        }

        private int _UseScene;
        public const string CNUseScene = "UseScene";
        [EntityAttribute(CNUseScene, 2, true)]
        public int UseScene
        {
            get { return _UseScene; }
            set
            {
                // UseScene is a value type, so a stored 0 reads the same as a property that was
                // never assigned.
                if (!OnPropertyChanged(CNUseScene, _UseScene, value))
                    return;
                _UseScene = value;
                SetFieldChanged(CNUseScene);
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

        private string _Caption;
        public const string CNCaption = "Caption";
        [EntityAttribute(CNCaption, 4, false)]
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

        private string _Name;
        public const string CNName = "Name";
        [EntityAttribute(CNName, 5, true)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (!OnPropertyChanged(CNName, _Name, value))
                    return;
                _Name = value;
                SetFieldChanged(CNName);
            }
        }

        private string _AssemblyName;
        public const string CNAssemblyName = "AssemblyName";
        /// <summary>
        /// AssemblyName is kept as plain text; nothing here parses or checks it, and any string,
        /// null included, goes to OnPropertyChanged as given.
        /// </summary>
        [EntityAttribute(CNAssemblyName, 6, false)]
        public string AssemblyName
        {
            get { return _AssemblyName; }
            set
            {
                if (!OnPropertyChanged(CNAssemblyName, _AssemblyName, value))
                    return;
                _AssemblyName = value;
                SetFieldChanged(CNAssemblyName);
            }
        }

        private string _TypeName;
        public const string CNTypeName = "TypeName";
        /// <summary>
        /// TypeName gets the same treatment as AssemblyName, and the class puts no rule between the
        /// two values.
        /// </summary>
        [EntityAttribute(CNTypeName, 7, false)]
        public string TypeName
        {
            get { return _TypeName; }
            set
            {
                if (!OnPropertyChanged(CNTypeName, _TypeName, value))
                    return;
                _TypeName = value;
                SetFieldChanged(CNTypeName);
            }
        }

        private bool _Singleton;
        public const string CNSingleton = "Singleton";
        /// <summary>
        /// Singleton and LazyInit are independent flags; no setter looks at the other, so all four
        /// true/false combinations can be stored.
        /// </summary>
        [EntityAttribute(CNSingleton, 8, true)]
        public bool Singleton
        {
            get { return _Singleton; }
            set
            {
                if (!OnPropertyChanged(CNSingleton, _Singleton, value))
                    return;
                _Singleton = value;
                SetFieldChanged(CNSingleton);
            }
        }

        private bool _LazyInit;
        public const string CNLazyInit = "LazyInit";
        [EntityAttribute(CNLazyInit, 9, true)]
        public bool LazyInit
        {
            get { return _LazyInit; }
            set
            {
                if (!OnPropertyChanged(CNLazyInit, _LazyInit, value))
                    return;
                _LazyInit = value;
                SetFieldChanged(CNLazyInit);
            }
        }

        private bool _IsUse;
        public const string CNIsUse = "IsUse";
        [EntityAttribute(CNIsUse, 10, true)]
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

        private string _Remark;
        public const string CNRemark = "Remark";
        [EntityAttribute(CNRemark, 11, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value))
                    return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        private DateTime _AddTime;
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// AddTime is not filled in by the class; a new instance reads DateTime.MinValue until a
        /// value is assigned.
        /// </summary>
        [EntityAttribute(CNAddTime, 12, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // Assigning the time AddTime already holds still calls OnPropertyChanged, and
                // whether anything is stored or flagged rests on that call's result.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value))
                    return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

		#endregion
	}
}
