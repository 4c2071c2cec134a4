    /*
     * Maps a row of the Chr_MakeFee_Detail table as an EntityBase entity: one item line with a
     * count, tied to a parent record by MainId and to an item by ItemId. Each column has a CN
     * constant that feeds its EntityAttribute (indices 0 to 9) and its setter. Every setter calls
     * OnPropertyChanged with the old and new values, stores the value only if that call returns
     * true, and then calls SetFieldChanged. The class has only insertion audit columns and no
     * modification ones.
     */
    using System;
    using EvtaVia.ORM.Entitys;

    namespace His.DBModel
    {
        /// <summary>
        /// 付款单详细数据实体类,对应数据库'Chr_MakeFee_Detail'(付款单详细)
		/// </summary>
        public class Chr_MakeFee_Detail : EntityBase
        {
        	#region 属性字段名
        		public const string CNId = "Id";            //编码/主键
        		public const string CNHosId = "HosId";            //医疗机构代码/Key
        		public const string CNMainId = "MainId";            //收费单ID/Key
        		public const string CNMainName = "MainName";            //分类名称
        		public const string CNItemId = "ItemId";            //项目ID/Key
        		public const string CNCount = "Count";            //数量
        		public const string CNRemark = "Remark";            //备注
        		public const string CNAddTime = "AddTime";            //新增时间
        		public const string CNAddUserId = "AddUserId";            //新增人ID
        		public const string CNAddHost = "AddHost";            //新增终端
        	#endregion
        	#region 属性字段
            /// <summary>
            /// Id is the only property flagged IsPrimaryKey = true. MainId and ItemId are plain
            /// columns in their attributes.
            /// </summary>
            private string _Id;
            /// <summary>
            /// 编码/主键
            /// </summary>
            [EntityAttribute(CNId, 0, true, IsPrimaryKey = true)]
            public string Id
            {
                get { return _Id; }
                set
                {
                    // The old value is passed before _Id is overwritten. Reversing these two lines
                    // would hand OnPropertyChanged the new value twice.
                    if(!OnPropertyChanged(CNId, _Id, value)) return;
                    _Id = value;
                    SetFieldChanged(CNId);
                }
            }
            
            private string _HosId;
            /// <summary>
            /// 医疗机构代码/Key
            /// </summary>
            [EntityAttribute(CNHosId, 1, true)]
            public string HosId
            {
                get { return _HosId; }
                set
                {
                    if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
                    _HosId = value;
                    SetFieldChanged(CNHosId);
                }
            }
            
            /// <summary>
            /// MainId stores the parent identifier as a string. The class holds no reference to the
            /// parent object.
            /// </summary>
            private string _MainId;
            /// <summary>
            /// 收费单ID/Key
            /// </summary>
            [EntityAttribute(CNMainId, 2, true)]
            public string MainId
            {
                get { return _MainId; }
                set
                {
                    if(!OnPropertyChanged(CNMainId, _MainId, value)) return;
                    _MainId = value;
                    SetFieldChanged(CNMainId);
                }
            }
            
            /// <summary>
            /// MainName is a separate text column that passes false to EntityAttribute. Changing
            /// MainId does not update it, so a caller that moves the row to another parent must set
            /// both.
            /// </summary>
            private string _MainName;
            /// <summary>
            /// 分类名称
            /// </summary>
            [EntityAttribute(CNMainName, 3, false)]
            public string MainName
            {
                get { return _MainName; }
                set
                {
                    if(!OnPropertyChanged(CNMainName, _MainName, value)) return;
                    _MainName = value;
                    SetFieldChanged(CNMainName);
                }
            }
            
            /// <summary>
            /// ItemId is a string key to the item. The setter accepts null or empty like any other
            /// string column here.
            /// </summary>
            private string _ItemId;
            /// <summary>
            /// 项目ID/Key
            /// </summary>
            [EntityAttribute(CNItemId, 4, true)]
            public string ItemId
            {
                get { return _ItemId; }
                set
                {
                    if(!OnPropertyChanged(CNItemId, _ItemId, value)) return;
                    _ItemId = value;
                    SetFieldChanged(CNItemId);
                }
            }
            
            /// <summary>
            /// Count is an int with no range check, so zero or negative quantities pass through to
            /// OnPropertyChanged unchanged. A new instance holds 0.
            /// </summary>
            private int _Count;
            /// <summary>
            /// 数量
            /// </summary>
            [EntityAttribute(CNCount, 5, true)]
            public int Count
            {
                get { return _Count; }
                set
                {
                    // Like every setter here, this one stops at the first step when
                    // OnPropertyChanged returns false.
                    if(!OnPropertyChanged(CNCount, _Count, value)) return;
                    _Count = value;
                    SetFieldChanged(CNCount);
                }
            }
            
            private string _Remark;
            /// <summary>
            /// 备注
            /// </summary>
            [EntityAttribute(CNRemark, 6, false)]
            public string Remark
            {
                get { return _Remark; }
                set
                {
                    if(!OnPropertyChanged(CNRemark, _Remark, value)) return;
                    _Remark = value;
                    SetFieldChanged(CNRemark);
                }
            }
            
            /// <summary>
            /// AddTime is a non-nullable DateTime, so until it is assigned it holds
            /// DateTime.MinValue rather than null.
            /// </summary>
            private DateTime _AddTime;
            /// <summary>
            /// 新增时间
            /// </summary>
            [EntityAttribute(CNAddTime, 7, true)]
            public DateTime AddTime
            {
                get { return _AddTime; }
                set
                {
                    if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                    _AddTime = value;
                    SetFieldChanged(CNAddTime);
                }
            }
            
            /// <summary>
            /// AddUserId and AddHost pass false as the third EntityAttribute argument, as do
            /// MainName and Remark. The remaining columns pass true.
            /// </summary>
            private string _AddUserId;
            /// <summary>
            /// 新增人ID
            /// </summary>
            [EntityAttribute(CNAddUserId, 8, false)]
            public string AddUserId
            {
                get { return _AddUserId; }
                set
                {
                    if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                    _AddUserId = value;
                    SetFieldChanged(CNAddUserId);
                }
            }
            
            private string _AddHost;
            /// <summary>
            /// 新增终端
            /// </summary>
            [EntityAttribute(CNAddHost, 9, false)]
            public string AddHost
            {
                get { return _AddHost; }
                set
                {
                    // AddHost at index 9 is the last column. Unlike the daily-settlement payment
                    // entity, this class has no LastTime, LastHost or LastUserId properties.
                    if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                    _AddHost = value;
                    SetFieldChanged(CNAddHost);
                }
            }
            #endregion
        }
    }
