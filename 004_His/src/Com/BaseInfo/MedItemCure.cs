using EvtaVia;
using His.DBModel;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Query arguments for cure items.
    /// </summary>
    public  class MedItemCure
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
        }
    }
}
