using System.ComponentModel;

namespace His.Com.Enums
{
    /// <summary>
    /// 全局事件
    /// </summary>
    public enum EmGlobalEvent
    {
        /// <summary>
        /// 系统初始化
        /// </summary>
        [Description("客户端系统初始化成功")]
        系统初始化 = 0,

        /// <summary>
        /// 进入初始化
        /// </summary>
        [Description("客户端进入初始化成功")]
        进入初始化 = 1,

        /// <summary>
        /// 客户端数据推送
        /// </summary>
        客户端数据推送 = 2,

        全局事件2 = 3
    }
}
