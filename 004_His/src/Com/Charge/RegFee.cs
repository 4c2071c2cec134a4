/*
 * Paged search arguments for registration fee detail, filtered by one main id.
 */
namespace His.Com.Charge
{
    public class RegFee
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearchDetail : EvtaVia.ArgPageData
        {
            public string MainId { get; set; }
        }
    }
}
