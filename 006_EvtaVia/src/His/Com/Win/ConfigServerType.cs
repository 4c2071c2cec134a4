namespace His.Com.Win
{
    /// <summary>
    /// Configuration types (Cfg_Dict.CfgType) read through ConfigServer.GetConfDict besides those
    /// of EmCfgDictType: the outside report viewers.
    /// </summary>
    public static class ConfigServerType
    {
        /// <summary>检验报告（URL, BrowserPath, BrowserPathLocal）</summary>
        public const int ExtreRpt_His = 1008;

        /// <summary>影像报告（URL, BrowserPath, BrowserPathLocal）</summary>
        public const int ExtreRpt_Pacs = 1009;
    }

    /// <summary>
    /// Which payment methods QueryHelper.GetSettlePay(int) lists.
    /// </summary>
    public enum EmSettlePayState
    {
        All = 0,
        门诊 = 1,
        住院 = 2,
    }
}
