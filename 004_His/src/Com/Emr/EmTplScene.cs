namespace His.Com.Emr
{
    /// <summary>
    /// 病历模板-场景
    /// </summary>
    public enum EmTplScene
    {
        /// <summary>
        /// 全院
        /// </summary>
        全院 = 0,

        /// <summary>
        /// 科室
        /// </summary>
        科室 = 1,

        /// <summary>
        /// 个人
        /// </summary>
        个人 = 2
    }
}
