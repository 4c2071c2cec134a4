namespace His.Com.Enums
{
    /// <summary>
    /// 程序分类类型
    /// </summary>
    public enum EmObjCategory
    {
        /// <summary>
        /// 客户端窗体
        /// </summary>
        Client_Form,

        /// <summary>
        /// 客户端业务类
        /// </summary>
        Client_BLL,

        /// <summary>
        /// 客户端事件
        /// </summary>
        Client_Event,

        /// <summary>
        /// 客户端其他
        /// </summary>
        Client_Other,

        /// <summary>
        /// 服务端事件
        /// </summary>
        Server_Event,

        /// <summary>
        /// 服务端个人工具
        /// </summary>
        Server_BLL,

        /// <summary>
        /// 服务端其他
        /// </summary>
        Server_Other
    }
}
