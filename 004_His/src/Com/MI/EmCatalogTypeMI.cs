namespace His.Com.MI
{
    /// <summary>
    /// 医保目录类型
    /// </summary>
    public enum EmCatalogTypeMI
    {
        /// <summary>
        /// 西药中成药
        /// </summary>
        西药中成药 = 1,

        /// <summary>
        /// 中药饮片
        /// </summary>
        中药饮片 = 2,

        /// <summary>
        /// 医疗服务项目
        /// </summary>
        医疗服务项目 = 5,

        /// <summary>
        /// 医用耗材
        /// </summary>
        医用耗材 = 6
    }
}
