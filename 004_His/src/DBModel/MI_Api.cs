/*
 * Holds one row of an API table as a change-tracked entity derived from EntityBase. Seven private
 * string fields back seven public properties, and each column name is kept in a CN constant. Each
 * setter asks the inherited OnPropertyChanged whether the new value may be taken. Only then does
 * it store the value and call SetFieldChanged, so the base class learns which columns were
 * touched.
 */
using System;
using System.Data.Common;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// MI_Api 医保接口表-国家医保统一定义
    /// </summary>
    [Serializable]
    public class MI_Api : EntityBase
    {
        #region Model
            
        /// <summary>
        /// The fields should be written only through the properties below. Assigning one directly
        /// skips OnPropertyChanged and SetFieldChanged, so the base class would not see the change.
        /// </summary>
        private string _ID;
        private string _ApiCaption;
        private string _ApiMethod;
        private string _ApiRemark;
        private string _ApiName;
        private string _ApiUrl;
        private string _Remark;

        /// <summary>
        /// Each constant's text equals the column name in the matching EntityAttribute, and the
        /// setters pass these constants to the base class, so renaming a column means changing both
        /// places together.
        /// </summary>
        public const string CNID = "ID";
        public const string CNApiCaption = "ApiCaption";
        public const string CNApiMethod = "ApiMethod";
        public const string CNApiRemark = "ApiRemark";
        public const string CNApiName = "ApiName";
        public const string CNApiUrl = "ApiUrl";
        public const string CNRemark = "Remark";

        #endregion

        #region 属性
        /// <summary>
        /// 主键编码
        /// </summary>
        [EntityAttribute("ID", 0, true, IsPrimaryKey = true)]
        public string ID
        {
            get
            {
                return _ID;
            }
            // The value is stored only when OnPropertyChanged returns true. On false the old ID
            // stays and no column is marked. Every setter in this class repeats this sequence.
            set
            {
                if (this.OnPropertyChanged(CNID, _ID, value))
                {
                    _ID = value;
                    this.SetFieldChanged(CNID);
                }
            }
        }
        /// <summary>
        /// 接口分类
        /// </summary>
        [EntityAttribute("ApiCaption", 1, false)]
        public string ApiCaption
        {
            get
            {
                return _ApiCaption;
            }
            set
            {
                if (this.OnPropertyChanged(CNApiCaption, _ApiCaption, value))
                {
                    _ApiCaption = value;
                    this.SetFieldChanged(CNApiCaption);
                }
            }
        }
        /// <summary>
        /// 接口方法
        /// </summary>
        [EntityAttribute("ApiMethod", 2, false)]
        public string ApiMethod
        {
            get
            {
                return _ApiMethod;
            }
            set
            {
                if (this.OnPropertyChanged(CNApiMethod, _ApiMethod, value))
                {
                    _ApiMethod = value;
                    this.SetFieldChanged(CNApiMethod);
                }
            }
        }
        /// <summary>
        /// 简要说明
        /// </summary>
        [EntityAttribute("ApiRemark", 3, false)]
        public string ApiRemark
        {
            get
            {
                return _ApiRemark;
            }
            set
            {
                if (this.OnPropertyChanged(CNApiRemark, _ApiRemark, value))
                {
                    _ApiRemark = value;
                    this.SetFieldChanged(CNApiRemark);
                }
            }
        }
        /// <summary>
        /// 接口名称
        /// </summary>
        [EntityAttribute("ApiName", 4, false)]
        public string ApiName
        {
            get
            {
                return _ApiName;
            }
            set
            {
                if (this.OnPropertyChanged(CNApiName, _ApiName, value))
                {
                    _ApiName = value;
                    this.SetFieldChanged(CNApiName);
                }
            }
        }
        /// <summary>
        /// 接口URL
        /// </summary>
        [EntityAttribute("ApiUrl", 5, false)]
        public string ApiUrl
        {
            get
            {
                return _ApiUrl;
            }
            set
            {
                // Marking comes after the assignment, so by the time SetFieldChanged runs the
                // field already holds the new URL.
                if (this.OnPropertyChanged(CNApiUrl, _ApiUrl, value))
                {
                    _ApiUrl = value;
                    this.SetFieldChanged(CNApiUrl);
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 6, false)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            // Remark has ordinal 6 and is the last of the seven columns, which are numbered 0 to 6
            // in declaration order.
            set
            {
                if (this.OnPropertyChanged(CNRemark, _Remark, value))
                {
                    _Remark = value;
                    this.SetFieldChanged(CNRemark);
                }
            }
        }
        #endregion
    }
}
