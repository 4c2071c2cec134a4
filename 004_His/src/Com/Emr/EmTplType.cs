using System.ComponentModel;

namespace His.Com.Emr
{
    /// <summary>
    /// 病历模板-类型
    /// </summary>
    public enum EmTplType
    {
        /// <summary>
        /// 普通病历
        /// </summary>
        [Description("普通")]
        普通 = 0,

        /// <summary>
        /// 病程
        /// </summary>
        [Description("病程")]
        病程 = 1,

        /// <summary>
        /// 首日病程
        /// </summary>
        [Description("首日病程")]
        首日病程 = 2,

        /// <summary>
        /// 日常病程
        /// </summary>
        [Description("日常病程")]
        日常病程 = 3
    }
}
