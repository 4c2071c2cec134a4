    /*
     * Maps a row of the Chr_MakeFee table, a named fee category with an ordering number, as an
     * EntityBase entity. CN constants name the columns, EntityAttribute gives each one an index
     * from 0 to 4, and every setter asks OnPropertyChanged before it stores the value and calls
     * SetFieldChanged.
     */
    using EvtaVia.ORM.Entitys;

    namespace His.DBModel
    {
        /// <summary>
        /// 数据库表'Chr_MakeFee'(收费项目分类)
		/// </summary>
        public class Chr_MakeFee : EntityBase
        {
        	#region 属性字段名
        		public const string CNId = "Id";            //编码/主键
        		public const string CNHosId = "HosId";            //医疗机构代码/Key
        		public const string CNSortNo = "SortNo";            //序号/Key
        		public const string CNMakeName = "MakeName";            //分类名称
        		public const string CNRemark = "Remark";            //备注
        	#endregion
        	#region 属性字段
            /// <summary>
            /// Id at index 0 is the only property whose attribute carries IsPrimaryKey = true.
            /// HosId and SortNo pass no key flag in their attributes.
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
                    // When OnPropertyChanged returns false, the assignment and SetFieldChanged are
                    // both skipped, so a rejected value leaves the entity exactly as it was.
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
            /// SortNo is an int that defaults to 0, so two new categories left unnumbered share the
            /// value 0. The setter does not check for duplicates.
            /// </summary>
            private int _SortNo;
            /// <summary>
            /// 序号/Key
            /// </summary>
            [EntityAttribute(CNSortNo, 2, true)]
            public int SortNo
            {
                get { return _SortNo; }
                set
                {
                    if(!OnPropertyChanged(CNSortNo, _SortNo, value)) return;
                    _SortNo = value;
                    SetFieldChanged(CNSortNo);
                }
            }
            
            private string _MakeName;
            /// <summary>
            /// 分类名称
            /// </summary>
            [EntityAttribute(CNMakeName, 3, true)]
            public string MakeName
            {
                get { return _MakeName; }
                set
                {
                    if(!OnPropertyChanged(CNMakeName, _MakeName, value)) return;
                    _MakeName = value;
                    SetFieldChanged(CNMakeName);
                }
            }
            
            /// <summary>
            /// Remark is the only column in this class that passes false as the third
            /// EntityAttribute argument.
            /// </summary>
            private string _Remark;
            /// <summary>
            /// 备注
            /// </summary>
            [EntityAttribute(CNRemark, 4, false)]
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
            #endregion
        }
    }
