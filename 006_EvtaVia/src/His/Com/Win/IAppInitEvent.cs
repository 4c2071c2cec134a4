namespace His.Com.Win
{
    /// <summary>
    /// 应用初始化事件监听
    /// </summary>
    public interface IAppInitEvent
    {
        /// <summary>
        /// 日志
        /// </summary>
        void OnLog(string log);
        /// <summary>
        /// 错误
        /// </summary>
        void OnError(string log);
        /// <summary>
        /// 执行完成
        /// </summary>
        void OnSuccess();
    }
}
