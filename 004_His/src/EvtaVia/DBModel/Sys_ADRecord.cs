/*
 * Maps one saved advanced-search record per form and grid, holding a caption and its code, a
 * public flag, an owning user and a last-use time. Its attributes use named arguments only, with
 * no ordinal, and all eight columns are flagged IsNotNull. Setters skip OnPropertyChanged: each
 * one stores the value and calls SetFieldChanged every time, so assigning an unchanged value still
 * marks the column.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Com;

namespace EvtaVia.DBModel
{
    /// <summary>
    /// 高级搜索_记录表（表名：Sys_ADRecord）
    /// </summary>
    public class Sys_ADRecord : EntityBase
    {
        #region 属性

        /// <summary>
        /// Id is a string primary key. Nothing in this class generates it, so the creator must
        /// assign it.
        /// </summary>
        private string _Id;  //[varchar]
        private string _FormName;  //[varchar]
        private string _DgvName;  //[varchar]
        private string _Caption;  //[varchar]
        /// <summary>
        /// CaptionCode is stored as given. Nothing here computes it from Caption, so the two must
        /// be set together.
        /// </summary>
        private string _CaptionCode;  //[varchar]
        /// <summary>
        /// IsPublic and UserId are separate columns and neither setter touches the other, so a
        /// shared record still keeps whatever user it was given.
        /// </summary>
        private bool _IsPublic;  //[bit]
        private string _UserId;  //[varchar]
        /// <summary>
        /// LastUseTime is a non-nullable DateTime, so an object never assigned here carries
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _LastUseTime;  //[datetime]

        public const string CNId = "Id";
        public const string CNFormName = "FormName";
        public const string CNDgvName = "DgvName";
        public const string CNCaption = "Caption";
        public const string CNCaptionCode = "CaptionCode";
        public const string CNIsPublic = "IsPublic";
        public const string CNUserId = "UserId";
        public const string CNLastUseTime = "LastUseTime";

        /// <summary>
        /// Id
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNId, IsPrimaryKey = true, IsNotNull = true)]
        public string Id { get { return this._Id; } set { this._Id = value; this.SetFieldChanged(CNId); } }
        /// <summary>
        /// 窗口名
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNFormName, IsNotNull = true)]
        public string FormName { get { return this._FormName; } set { this._FormName = value; this.SetFieldChanged(CNFormName); } }
        /// <summary>
        /// 资料显示控件名
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNDgvName, IsNotNull = true)]
        public string DgvName { get { return this._DgvName; } set { this._DgvName = value; this.SetFieldChanged(CNDgvName); } }
        /// <summary>
        /// 栏位名（文件名）
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNCaption, IsNotNull = true)]
        public string Caption { get { return this._Caption; } set { this._Caption = value; this.SetFieldChanged(CNCaption); } }
        /// <summary>
        /// 栏位名拼音码
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNCaptionCode, IsNotNull = true)]
        public string CaptionCode { get { return this._CaptionCode; } set { this._CaptionCode = value; this.SetFieldChanged(CNCaptionCode); } }
        /// <summary>
        /// 共享标志
        /// 数据类型[bit]
        /// </summary>
        [EntityAttribute(ColumnName = CNIsPublic, IsNotNull = true)]
        public bool IsPublic { get { return this._IsPublic; } set { this._IsPublic = value; this.SetFieldChanged(CNIsPublic); } }
        /// <summary>
        /// 专属用户
        /// 数据类型[varchar]
        /// </summary>
        [EntityAttribute(ColumnName = CNUserId, IsNotNull = true)]
        public string UserId { get { return this._UserId; } set { this._UserId = value; this.SetFieldChanged(CNUserId); } }
        /// <summary>
        /// 最后使用时间
        /// 数据类型[datetime]
        /// </summary>
        [EntityAttribute(ColumnName = CNLastUseTime, IsNotNull = true)]
        public DateTime LastUseTime { get { return this._LastUseTime; } set { this._LastUseTime = value; this.SetFieldChanged(CNLastUseTime); } }

        #endregion
    }
}
