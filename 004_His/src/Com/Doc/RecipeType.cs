using EvtaVia;
using EvtaVia.ORM;


namespace His.Com.Doc
{
    /// <summary>
    /// 取处方类型类
    /// </summary>
    public partial class RecipeType
    {
        /// <summary>
        /// 查询参数
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int OrderType { get; set; }
        }
    }
}
