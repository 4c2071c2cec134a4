using System.ComponentModel;

namespace His.Com.Enums
{
    /// <summary>
    /// 系统参数分类
    /// </summary>
    public enum EmCfgDictType
    {
        #region 1 基础信息
        /// <summary>
        /// 基础信息
        /// </summary>
        [Description("基础信息")]
        基础信息 = 1000,

        /// <summary>
        /// 收费配置
        /// </summary>
        [Description("收费配置")]
        收费配置 = 1001,

        /// <summary>
        /// 库存配置
        /// </summary>
        [Description("库存配置")]
        库存配置 = 1002,

        /// <summary>
        /// 医保配置
        /// </summary>
        [Description("医保配置")]
        医保配置 = 1003,

        /// <summary>
        /// 医生站
        /// </summary>
        [Description("医生站")]
        医生站 = 1004,

        /// <summary>
        /// 护士配置
        /// </summary>
        [Description("护士配置")]
        护士配置 = 1005,

        /// <summary>
        /// 病案配置
        /// </summary>
        [Description("病案配置")]
        病案配置=1006,

        /// <summary>
        /// 病历配置
        /// </summary>
        [Description("病历配置")]
        病历配置=1007,

        /// <summary>
        /// AI配置
        /// </summary>
        [Description("AI配置")]
        AI配置 = 1011,

        /// <summary>
        /// 客户端默认配置
        /// </summary>
        [Description("客户端默认配置")]
        客户端默认配置 = 1050
        #endregion
    }
}
