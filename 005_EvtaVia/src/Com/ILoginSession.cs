namespace EvtaVia.Com
{
    /// <summary>
    /// 登录作用域
    /// </summary>
    public interface ILoginSession
    {
        /// <summary>
        /// 请求所有的 Host
        /// </summary>
        string LoginHost { get; }
        /// <summary>
        /// 医院编码
        /// </summary>
        string HosId { get; }
        /// <summary>
        /// 客户端编码
        /// </summary>
        string ClientId { get; }

        /// <summary>
        /// 当前用户
        /// </summary>
        LoginUser CurrUser { get; }
    }
}
