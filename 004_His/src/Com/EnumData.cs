using System.ComponentModel;

namespace His.Com
{
    /// <summary>
    /// 服务端向客户端推送信息类型
    /// </summary>
    public enum EmClientPushType
    {
        /// <summary>
        /// 对话框
        /// </summary>
        [Description("对话框")]
        对话框 = 1,

        客户端推送心跳 = 99,

        [Description("消息")]
        Say = 2
    }

    /// <summary>
    /// 病人的精确查找类型
    /// </summary>
    public enum EmPatSearchEqual
    {
        /// <summary>
        /// 身份证精确查找
        /// </summary>       
        身份证精确查找 = 11,

        /// <summary>
        /// 医保编号精确查找
        /// </summary>
        医保编号精确查找 = 12,

        /// <summary>
        /// 就诊卡精确查找
        /// </summary>
        [Description("就诊卡精确查找")]
        就诊卡精确查找 = 13,

        /// <summary>
        /// 主键Id精确查找
        /// </summary>
        [Description("主键Id精确查找")]
        主键Id精确查找 = 14,

        证件号 = 身份证精确查找,

        就诊卡 = 就诊卡精确查找
    }

    /// <summary>
    /// 病人的模糊查找类型
    /// </summary>
    public enum EmPatSearchLike
    {
        /// <summary>
        /// 模糊查询
        /// </summary>
        [Description("模糊查询")]
        模糊查询 = 0,

        /// <summary>
        /// 电话模糊查找
        /// </summary>
        [Description("电话号码查找")]
        电话模糊查找 = 1,

        /// <summary>
        /// 姓名模糊查找
        /// </summary>
        [Description("病人姓名查找")]
        姓名模糊查找 = 2
    }
}
