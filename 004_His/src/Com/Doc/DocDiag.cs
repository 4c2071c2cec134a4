using EvtaVia;
using His.DBModel;

namespace His.Com.Doc
{
    /// <summary>
    /// Diagnosis search types; Category filters a single category, and CategoryGroup filters
    /// several at once.
    /// </summary>
    public class DocDiag
    {
        #region 诊断字典相关结构

        #region 诊断
        /// <summary>
        /// 查询诊断
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 诊断分类
            /// </summary>
            public int? Category { get; set; }
            /// <summary>
            /// 诊断来源
            /// </summary>
            public int? DiagSource { get; set; }
            /// <summary>
            /// 诊断分类组
            /// </summary>
            public int[] CategoryGroup { get; set; }
        }

        /// <summary>
        /// 诊断设置序号传参
        /// </summary>
        public class ArgSetSort
        {
            /// <summary>
            /// 诊断Id
            /// </summary>
            public string Id { get; set; }
            /// <summary>
            /// 序号
            /// </summary>
            public string SortNo { get; set; }
        }
        #endregion
        #region 返回类
        /// <summary>
        /// 诊断返回类
        /// </summary>
        public class RetDiag
        {
            #region 诊断属性
            /// <summary>
            /// ID
            /// </summary>
            public string Id { get; set; }
            /// <summary>
            /// 诊断编码
            /// </summary>
            public string DiagNo { get; set; }
            /// <summary>
            /// 诊断名称
            /// </summary>
            public string DiagName { get; set; }
            /// <summary>
            /// 自定义诊断名称
            /// </summary>
            public string DiagNameCust { get; set; }
            /// <summary>
            /// 诊断分类
            /// </summary>
            public int Category { get; set; }
            /// <summary>
            /// 诊断分类名
            /// </summary>
            public string CategoryName { get; set; }
            #endregion
        }
        #endregion
        #endregion

    }
}
