/*
 * Groups nested argument classes for client push messages; ArgPush carries an integer push type
 * and a DictExtend payload, with two helpers that convert that integer to and from
 * EmClientPushType.
 */
using EvtaVia;

namespace His.Com
{
    /// <summary>
    /// 客户端推送
    /// </summary>
    public class ClientPush
    {
        /// <summary>
        /// 推送服务数据
        /// </summary>
        public class ArgPush
        {
            /// <summary>
            /// 消息类型
            /// </summary>
            public int PushType { set; get; }
            /// <summary>
            /// 存放数据
            /// </summary>
            public DictExtend Data { set; get; }

            /// <summary>
            /// The cast does no range check, so any stored int comes back wrapped in the enum even
            /// when no member matches.
            /// </summary>
            public EmClientPushType GetPushType()
            {
                return (EmClientPushType)this.PushType;
            }
            public void SetPushType(EmClientPushType type)
            {
                this.PushType = (int)type;
            }
        }

        /// <summary>
        /// 监视器
        /// </summary>
        public class ArgMonitor
        {
            public ArgMonitor()
            {
            }
        }
    }
}
