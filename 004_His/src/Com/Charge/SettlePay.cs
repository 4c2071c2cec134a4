namespace His.Com.Charge
{
    /// <summary>
    /// Query arguments for payment methods.
    /// </summary>
    public class SettlePay
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearch : EvtaVia.ArgPageData
        {
            /// <summary>
            /// 门诊
            /// </summary>
            public bool? OptMark { get; set; }
            /// <summary>
            /// 住院
            /// </summary>
            public bool? IptMark { get; set; }
            /// <summary>
            /// 押金
            /// </summary>
            public bool? IsDeposit { get; set; }    // 住院押金，默认false
            /// <summary>
            /// 私有属性用于排除单个的
            /// </summary>
            public string PayCode { get; set; }
            /// <summary>
            /// 管理界面专用，表示管理状态
            /// </summary>
            public bool? IsReadOnly { get; set; }
            /// <summary>
            /// 是否能移除，管理界面专用
            /// </summary>
            public bool? NoRemove { get; set; }
        }

    }
}
