/*
 * Request and response shapes for an AI chat feature, grouped as nested classes under one static
 * holder. The Arg classes carry a session id, the question text or a list size into a call. The
 * Ret classes carry back the chat configuration, session summaries and stored messages. SseEvent
 * is one line of a server-sent event stream: T names the kind of event, and the other fields are
 * nullable or reference types so each kind fills in only the values it has. None of the classes
 * hold logic or share state.
 */
using System;
using EvtaVia;

namespace His.Com.Ai
{
    /// <summary>
    /// AI 对话：会话/消息/SSE 事件的参数与结果模型
    /// </summary>
    public static class AiChat
    {
        /// <summary>发送一轮对话</summary>
        public class ArgChat
        {
            public string SessionId { get; set; }
            public string Content { get; set; }     // 用户问题
        }

        public class ArgSessionList
        {
            /// <summary>
            /// Defaults to 50 when the caller leaves it unset, so an empty request still asks for a
            /// bounded list.
            /// </summary>
            public int Top { get; set; } = 50;
        }

        public class ArgMessageList
        {
            public string SessionId { get; set; }
        }

        public class ArgSessionDel
        {
            public string SessionId { get; set; }
        }

        /// <summary>配置返回：总开关 + 模型 + 文案 + 历史条数</summary>
        public class RetChatCfg
        {
            public bool Enabled { get; set; }       // 总开关
            public string Model { get; set; }       // 模型
            public string Title { get; set; }       // 标题文案
            public string Disclaimer { get; set; }  // 免责说明文案
            public int HistoryLimit { get; set; }   // 拉取历史条数
        }

        public class RetSession
        {
            public string Id { get; set; }
            public string Title { get; set; }
            public int MsgCount { get; set; }
            /// <summary>
            /// Nullable, so a session can have no last time, while AddTime always holds a value.
            /// </summary>
            public DateTime? LastTime { get; set; }
            public DateTime AddTime { get; set; }
        }

        public class RetMessage
        {
            public string Id { get; set; }
            public string Role { get; set; }        // user / assistant
            public string Content { get; set; }
            public int Status { get; set; }
            public DateTime AddTime { get; set; }
        }

        /// <summary>
        /// SSE 单行事件，T 为类型
        /// </summary>
        public class SseEvent
        {
            public string T { get; set; }
            public string C { get; set; }
            public string SessionId { get; set; }
            public string MsgId { get; set; }
            public string Model { get; set; }
            /// <summary>
            /// Nullable, unlike RetMessage.Status, so events that carry no status can leave it
            /// null.
            /// </summary>
            public int? Status { get; set; }
            public bool? Truncated { get; set; }
            public int? InTokens { get; set; }
            public int? OutTokens { get; set; }
            public int? ElapsedMs { get; set; }
            public string Msg { get; set; }
        }
    }
}
