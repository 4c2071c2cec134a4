/*
 * Paged search arguments for registration rooms, filtered by department id.
 */
namespace His.Com.Charge
{
    public class RegRoom
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearch : EvtaVia.ArgPageData
        {
            public string DeptId { get; set; }
        }

    }
}
