using EvtaVia;
using His.DBModel;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Lab item arguments.
    /// </summary>
    public class MedItemTest
    {
        /// <summary>
        /// 检验项目 查询条件
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 项目类型分类编码
            /// </summary>
            public string CategoryCode { get; set; }


            /// <summary>
            /// 是否是住院项目
            /// </summary>
            public bool? IsInpatient { get; set; }
            /// <summary>
            /// 是否是门诊项目
            /// </summary>
            public bool? IsOutpatient { get; set; }
        }
        /// <summary>
        /// 新增修改里面的保存参数
        /// </summary>
        public class ArgSave
        {
            /// <summary>
            /// 判断是新增还是修改
            /// </summary>
            public bool IsAdd { get; set; }
            /// <summary>
            /// 保存的实体
            /// </summary>
            public Med_ItemTest SaveModel { get; set; }
            /// <summary>
            /// 检验细项的数据源
            /// </summary>
            public ArgSaveDetail[] Details { get; set; }
        }
        /// <summary>
        /// 检验子项
        /// </summary>
        public class ArgSaveDetail
        {
            /// <summary>
            /// 子项Id
            /// </summary>
            public string ItemId { get; set; }
            /// <summary>
            /// 子项数量
            /// </summary>
            public int Count { get; set; }
        }
    }
}
