/*
 * Paged search arguments for diagnoses, with an optional category filter.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class DictDiag
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            //诊断分类
            public int? Category { get; set; }
        }
    }
}
