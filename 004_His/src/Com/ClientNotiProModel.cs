using EvtaVia;

namespace His.Com
{
    /// <summary>
    /// 设置有效标志
    /// </summary>
    public class ArgSetValid
    {
        /// <summary>
        /// IsValid is the flag value to store for the row identified by Id.
        /// </summary>
        public string Id { set; get; }
        public bool IsValid { set; get; }
    }

    /// <summary>
    /// 客户端推送
    /// </summary>
    public class ArgClientPush
    {
        /// <summary>
        /// 通知类型
        /// </summary>
        public int MsgType { set; get; }
        /// <summary>
        /// 通知子类型
        /// </summary>
        public int Content { set; get; }
        /// <summary>
        /// 存放附加数据
        /// </summary>
        public DictExtend ExData { set; get; }
    }
}
