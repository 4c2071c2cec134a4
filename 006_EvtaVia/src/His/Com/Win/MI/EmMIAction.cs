namespace His.Com.Win.MI
{
    /// <summary>
    /// Codes are explicit, not sequential (51 follows 14), and stay apart from the outpatient 10x
    /// and inpatient 20x action codes.
    /// </summary>
    public enum EmMIAction
    {
        /// <summary>
        /// 医保读卡
        /// </summary>
        医保读卡 = 10,
        /// <summary>
        /// 慢病查询
        /// </summary>
        慢病查询 = 11,
        /// <summary>
        /// 医保目录详情查看
        /// </summary>
        医保目录详情查看 = 12,

        /// <summary>
        /// 医保目录查询
        /// </summary>
        医保目录查询 = 13,
        /// <summary>
        /// 医保限价查询
        /// </summary>
        医保限价查询 = 14,
        /// <summary>
        /// 追溯码映射信息
        /// </summary>
        追溯码映射信息 = 51,

        // The same actions under the names their callers use.
        ReadCard = 医保读卡,
        QueryCD = 慢病查询,
        ViewDrugDetail = 医保目录详情查看,
        SearchList = 医保目录查询,
        SearchLmtPrice = 医保限价查询,
        ELS_GetDrugInfoByTraceCode = 追溯码映射信息,
        藿铎云_药品上行交易_药品动态信息查询_ELS7009 = 追溯码映射信息,
        查询药品追溯码信息 = 追溯码映射信息,
        查询获取药品信息 = 医保目录详情查看,
        医保_药品信息下载 = 医保目录查询,
        医保_医疗服务项目信息下载 = 医保目录查询,
        药品对照代码_杭州医保 = 医保目录查询
    }
}
