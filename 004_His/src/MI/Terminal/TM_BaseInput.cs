namespace His.MI.Terminal
{
    /// <summary>
    /// 终端机接口输入值基本类型
    /// </summary>
    public class TM_BaseInput
    {
        /// <summary>
        /// 医院ID
        /// </summary>
        public string orgId { get; set; }
        /// <summary>
        /// 交易编号
        /// </summary>
        public string transType { get; set; }
        /// <summary>
        /// 输入数据对象
        /// </summary>
        public object data { get; set; }
        /// <summary>
        /// 扩展参数
        /// </summary>
        public object extData { get; set; }
    }
}
