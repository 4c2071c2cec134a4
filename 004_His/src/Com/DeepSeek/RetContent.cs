/*
 * Hold the JSON reply of a DeepSeek chat-completion call as plain objects: RetDSContent takes a
 * whole answer at once, while StreamRsp takes one chunk of a streamed answer. Property names are
 * lowercase and snake_case, so they match the reply's keys one to one.
 */
using System.Collections.Generic;

namespace His.Com.DeepSeek
{
    public class RetDSContent
    {
        public string id { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword object serve as the property name, so it lines up with
        /// the "object" key.
        /// </summary>
        public string @object { get; set; }
        public long created { get; set; }
        public string model { get; set; }
        /// <summary>
        /// Each choice carries a complete message, so the answer text is read from message.content.
        /// </summary>
        public List<Choice> choices { get; set; }
        public Usage usage { get; set; }
        public string system_fingerprint { get; set; }

        public class Choice
        {
            public int index { get; set; }
            public Message message { get; set; }
            /// <summary>
            /// Typed as object because the code never reads this value and fixes no shape for it.
            /// </summary>
            public object logprobs { get; set; }
            public string finish_reason { get; set; }
        }

        public class Message
        {
            public string role { get; set; }
            public string content { get; set; }
        }

        public class Usage
        {
            public int prompt_tokens { get; set; }
            public int completion_tokens { get; set; }
            public int total_tokens { get; set; }
            public PromptTokensDetails prompt_tokens_details { get; set; }
            public int prompt_cache_hit_tokens { get; set; }
            public int prompt_cache_miss_tokens { get; set; }
        }

        public class PromptTokensDetails
        {
            public int cached_tokens { get; set; }
        }
    }

    /// <summary>
    /// A streamed answer is put back together by appending each chunk's delta.content in arrival
    /// order.
    /// </summary>
    public class StreamRsp
    {
        public string id { get; set; }
        public string @object { get; set; }
        public long created { get; set; }
        public string model { get; set; }
        public string system_fingerprint { get; set; }
        public List<Choice> choices { get; set; }
        public Usage usage { get; set; }

        public class Choice
        {
            public int index { get; set; }
            public Delta delta { get; set; }
            public object logprobs { get; set; }
            public string finish_reason { get; set; }
        }

        public class Delta
        {
            public string content { get; set; }
        }

        /// <summary>
        /// Copies RetDSContent.Usage field for field but stays its own type, so values cannot be
        /// passed between the two classes without copying.
        /// </summary>
        public class Usage
        {
            public int prompt_tokens { get; set; }
            public int completion_tokens { get; set; }
            public int total_tokens { get; set; }
            public PromptTokensDetails prompt_tokens_details { get; set; }
            public int prompt_cache_hit_tokens { get; set; }
            public int prompt_cache_miss_tokens { get; set; }
        }

        public class PromptTokensDetails
        {
            public int cached_tokens { get; set; }
        }
    }
}
