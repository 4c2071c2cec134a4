/*
 * Paged search arguments for organisations, with nothing beyond the inherited paging.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class OrgInfo
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
        }
    }
}
