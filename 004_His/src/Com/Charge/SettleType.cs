namespace His.Com.Charge
{
    /// <summary>
    /// Query arguments for settlement types.
    /// </summary>
    public class SettleType
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearch : EvtaVia.ArgPageData
        {
            /// <summary>
            /// A single-id filter, combined with the outpatient and inpatient flags.
            /// </summary>
            public string SettleTypeId { get; set; }
            /// <summary>
            /// 门诊结算
            /// </summary>
            public bool? OptMark { get; set; }
            /// <summary>
            /// 住院结算
            /// </summary>
            public bool? IptMark { get; set; }
        }
    }
}
