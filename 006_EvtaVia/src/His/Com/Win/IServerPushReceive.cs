namespace His.Com.Win
{
    /// <summary>
    /// 服务端推送消息接收窗口实现
    /// </summary>
    public interface IServerPushReceive
    {
        /// <summary>
        /// 接收端的唯一标识值
        /// </summary>
        string PushReceiveId { get; }
        /// <summary>
        /// 客户端接收数据
        /// </summary>
        void ReceivePush(ClientPush.ArgPush arg);
    }
}
