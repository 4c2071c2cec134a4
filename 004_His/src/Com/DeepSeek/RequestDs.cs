namespace His.Com.DeepSeek
{
    /// <summary>
    /// AI提示词
    /// </summary>
    public class ArgPromptWord
    {
        /// <summary>
        /// 调用的类型(分为0—5) AIPromptWordType
        /// </summary>
        public int PromptType { get; set; }

        /// <summary>
        /// 入参对象集合
        /// </summary>
        public ArgArr Args { get; set; }

    }

    /// <summary>
    /// Request body carrying a single text content string for the chat call.
    /// </summary>
    public class DS_RequestArg
    {
        public string Content { get; set; }
    }
}
