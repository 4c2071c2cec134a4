namespace His.Com.MI
{
    /// <summary>
    /// 本系统目录类型
    /// </summary>
    public enum EmCatalogTypeHis
    {
        /// <summary>
        /// 西药中成药
        /// </summary>
        西药中成药 = 1,

        /// <summary>
        /// 中药
        /// </summary>
        中药 = 2,

        /// <summary>
        /// 材料及耗材
        /// </summary>
        材料及耗材 = 3,

        /// <summary>
        /// 医疗项目
        /// </summary>
        医疗项目 = 4
    }
}
