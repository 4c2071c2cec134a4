using EvtaVia;

namespace His.Com.Ipt
{
    /// <summary>
    /// 床位信息
    /// </summary>
    public class BedInfo
    {
        #region 床位信息查询
        /// <summary>
        /// 床位查询入参
        /// </summary>
        public class ArgSearch : ArgPageData
        {

            /// <summary>
            /// 病区ID
            /// </summary>
            public string WardId { get; set; }

            /// <summary>
            /// 床位状态
            /// </summary>
            public int? BedStatus { get; set; }
             
        }
        #endregion
    }
}
