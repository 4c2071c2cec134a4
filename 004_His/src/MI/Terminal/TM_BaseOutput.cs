namespace His.MI.Terminal
{
    /// <summary>
    /// 终端机业务输出_基础类型
    /// </summary>
    public class TM_BaseOutput
    {
        /// <summary>
        /// 医院ID
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 返回代码：0（成功）、其他值（失败）
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 消息提示
        /// </summary>
        public string message { get; set; }
    }

    /// <summary>
    /// 终端机业务输出_默认泛型类型
    /// </summary>
    public class TM_BaseOutput<T> : TM_BaseOutput where T : class,new()
    {
        /// <summary>
        /// 输出数据对象
        /// </summary>
        public T data { get; set; }
    }
}
