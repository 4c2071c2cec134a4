/*
 * Maps one row of the Cfg_DownloadFile table to an EntityBase entity, where each property pairs a
 * private backing field with a column-name constant. Every setter first asks the base-class hook
 * OnPropertyChanged whether the write may proceed. Only then does it store the value and record
 * the column through SetFieldChanged, so the base class can tell which columns were modified. The
 * Entity attributes give each property its column name and an ordinal. The ordinals run 0 to 13 in
 * declaration order, and Id is the primary key.
 */
using EvtaVia.ORM.Entitys;
using System;
using System.Data.Common;

namespace EvtaVia.DBModel
{
    ///<summary>
    ///应用程序All-In-One安装文件清单(表Cfg_DownloadFile)
    ///</summary>
    public class Cfg_DownloadFile : EntityBase
    {
        /// <summary>
        /// Backing fields hold the column values and are written only through the property setters,
        /// which keeps the change flags in step with the stored data.
        /// </summary>
        private String _Id;
        private int _SortNo;
        private String _FileCaption;
        private String _FileName;
        private String _DownURL;
        private String _LocalPath;
        private bool _IsValid;
        private String _Remark;
        /// <summary>
        /// AddTime is a non-nullable DateTime, so an entity whose AddTime was never assigned holds
        /// DateTime.MinValue rather than an empty value.
        /// </summary>
        private DateTime _AddTime;
        private String _AddUserId;
        private String _AddHost;
        /// <summary>
        /// LastTime is nullable, unlike AddTime, so it can stay null on an entity where it was
        /// never set.
        /// </summary>
        private DateTime? _LastTime;
        private String _LastHost;
        private String _LastUserId;
        #region Model
        ///<summary>
        ///编码(FileGroup[Version])
        ///</summary>
        public const String CNId = "Id";
        ///<summary>
        ///序号
        ///</summary>
        public const String CNSortNo = "SortNo";
        ///<summary>
        ///组件名
        ///</summary>
        public const String CNFileCaption = "FileCaption";
        ///<summary>
        ///文件名
        ///</summary>
        public const String CNFileName = "FileName";
        ///<summary>
        ///下载地址
        ///</summary>
        public const String CNDownURL = "DownURL";
        ///<summary>
        ///相对路径
        ///</summary>
        public const String CNLocalPath = "LocalPath";
        ///<summary>
        ///可用
        ///</summary>
        public const String CNIsValid = "IsValid";
        ///<summary>
        ///备注(间隔符使用,)
        ///</summary>
        public const String CNRemark = "Remark";
        ///<summary>
        ///添加时间
        ///</summary>
        public const String CNAddTime = "AddTime";
        /// <summary>
        /// Each CN constant equals its property name and is the key used both in the Entity
        /// attribute and in the two change-tracking calls, so a column name is changed in one
        /// place.
        /// </summary>
        public const String CNAddUserId = "AddUserId";
        ///<summary>
        ///添加机器
        ///</summary>
        public const String CNAddHost = "AddHost";
        /// <summary>
        /// The three Last columns have constants like the rest, though they carry no summary text;
        /// they mirror the AddTime, AddHost and AddUserId columns one for one.
        /// </summary>
        public const String CNLastTime = "LastTime";
        public const String CNLastHost = "LastHost";
        public const String CNLastUserId = "LastUserId";
        ///<summary>
        ///编码(FileGroup[Version])
        ///</summary>
        [Entity(CNId, 0, true, IsPrimaryKey = true)]
        public String Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // When OnPropertyChanged returns false the setter returns at once: the field keeps
                // its old value and the column is not flagged. The value is stored before
                // SetFieldChanged is called, so a flagged column always holds its new value.
                if (this.OnPropertyChanged(CNId, this._Id, value) == false) return;
                this._Id = value;
                this.SetFieldChanged(CNId);
            }
        }
        ///<summary>
        ///序号
        ///</summary>
        [Entity(CNSortNo, 1, true)]
        public int SortNo
        {
            get
            {
                return this._SortNo;
            }
            set
            {
                // SortNo follows the same guard, store, flag order as Id; as an int it starts at 0
                // until assigned.
                if (this.OnPropertyChanged(CNSortNo, this._SortNo, value) == false) return;
                this._SortNo = value;
                this.SetFieldChanged(CNSortNo);
            }
        }
        ///<summary>
        ///组件名
        ///</summary>
        [Entity(CNFileCaption, 2, true)]
        public String FileCaption
        {
            get
            {
                return this._FileCaption;
            }
            set
            {
                // FileCaption is mapped at ordinal 2; every setter in this class repeats this
                // three-step sequence with its own constant.
                if (this.OnPropertyChanged(CNFileCaption, this._FileCaption, value) == false) return;
                this._FileCaption = value;
                this.SetFieldChanged(CNFileCaption);
            }
        }
        ///<summary>
        ///文件名
        ///</summary>
        [Entity(CNFileName, 3, true)]
        public String FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if (this.OnPropertyChanged(CNFileName, this._FileName, value) == false) return;
                this._FileName = value;
                this.SetFieldChanged(CNFileName);
            }
        }
        ///<summary>
        ///下载地址
        ///</summary>
        [Entity(CNDownURL, 4, true)]
        public String DownURL
        {
            get
            {
                return this._DownURL;
            }
            set
            {
                if (this.OnPropertyChanged(CNDownURL, this._DownURL, value) == false) return;
                this._DownURL = value;
                this.SetFieldChanged(CNDownURL);
            }
        }
        ///<summary>
        ///相对路径
        ///</summary>
        [Entity(CNLocalPath, 5, false)]
        public String LocalPath
        {
            get
            {
                return this._LocalPath;
            }
            set
            {
                // LocalPath carries false as the third Entity argument, unlike the columns before
                // it; the setter logic is identical either way.
                if (this.OnPropertyChanged(CNLocalPath, this._LocalPath, value) == false) return;
                this._LocalPath = value;
                this.SetFieldChanged(CNLocalPath);
            }
        }
        ///<summary>
        ///可用
        ///</summary>
        [Entity(CNIsValid, 6, true)]
        public bool IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                if (this.OnPropertyChanged(CNIsValid, this._IsValid, value) == false) return;
                // IsValid is a plain bool, so a new entity reads false until it is set explicitly.
                this._IsValid = value;
                this.SetFieldChanged(CNIsValid);
            }
        }
        ///<summary>
        ///备注(间隔符使用,)
        ///</summary>
        [Entity(CNRemark, 7, false)]
        public String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                // Remark is stored as one string; nothing here splits or checks its content.
                if (this.OnPropertyChanged(CNRemark, this._Remark, value) == false) return;
                this._Remark = value;
                this.SetFieldChanged(CNRemark);
            }
        }
        ///<summary>
        ///添加时间
        ///</summary>
        [Entity(CNAddTime, 8, true)]
        public DateTime AddTime
        {
            get
            {
                return this._AddTime;
            }
            set
            {
                // AddTime passes the old and new DateTime to OnPropertyChanged, so an assignment
                // of the same value still goes through the guard.
                if (this.OnPropertyChanged(CNAddTime, this._AddTime, value) == false) return;
                this._AddTime = value;
                this.SetFieldChanged(CNAddTime);
            }
        }
        /// <summary>
        /// AddUserId continues the ordinal sequence at 9, keeping the ordinals consecutive with
        /// declaration order.
        /// </summary>
        [Entity(CNAddUserId, 9, false)]
        public String AddUserId
        {
            get
            {
                return this._AddUserId;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddUserId, this._AddUserId, value) == false) return;
                this._AddUserId = value;
                this.SetFieldChanged(CNAddUserId);
            }
        }
        ///<summary>
        ///添加机器
        ///</summary>
        [Entity(CNAddHost, 10, false)]
        public String AddHost
        {
            get
            {
                return this._AddHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNAddHost, this._AddHost, value) == false) return;
                this._AddHost = value;
                this.SetFieldChanged(CNAddHost);
            }
        }
        /// <summary>
        /// LastTime passes a DateTime? to OnPropertyChanged, so a change from a date back to null
        /// goes through the same guard.
        /// </summary>
        [Entity(CNLastTime, 11, false)]
        public DateTime? LastTime
        {
            get
            {
                return this._LastTime;
            }
            set
            {
                if (this.OnPropertyChanged(CNLastTime, this._LastTime, value) == false) return;
                this._LastTime = value;
                this.SetFieldChanged(CNLastTime);
            }
        }
        [Entity(CNLastHost, 12, false)]
        public String LastHost
        {
            get
            {
                return this._LastHost;
            }
            set
            {
                if (this.OnPropertyChanged(CNLastHost, this._LastHost, value) == false) return;
                this._LastHost = value;
                this.SetFieldChanged(CNLastHost);
            }
        }
        /// <summary>
        /// LastUserId is the final column, at ordinal 13.
        /// </summary>
        [Entity(CNLastUserId, 13, false)]
        public String LastUserId
        {
            get
            {
                return this._LastUserId;
            }
            set
            {
                if (this.OnPropertyChanged(CNLastUserId, this._LastUserId, value) == false) return;
                this._LastUserId = value;
                this.SetFieldChanged(CNLastUserId);
            }
        }

        #endregion  
    }
}
