using System;
using System.IO;
using System.Net;
using System.Text;
using EvtaVia.Helpers;
using EvtaVia.Win;
using JsonHelper = EvtaVia.Win.JsonHelper;
using static His.Com.Ai.AiChat;

namespace His.Com.Win.Ai {
	/// <summary>
	/// Ai 导航问答 客户端访问层（继承自 WindowsForm 基类 <see cref="BLLBase"/>）。
	/// 配置、会话、消息与删除走普通请求；
	/// 流式（SSE）问答走 <see cref="BLLBase.Post"/> 的回调模式读取 SSE 流，
	/// 逐事件回调调用方，实现打字机效果。
	/// </summary>
	public class AiChatBLL : BLLBase {
		/// <summary>控制器名（对应云端 ApiAiChatController）。</summary>
		protected override string ControllerName {
			get { return "AiChat"; }
		}

		/// <summary>取 AI 问答配置。</summary>
		[HttpEasy("api/AiChat/Config")]
		public EvtaVia.ApiResult<RetChatCfg> Config() {
			return this.GetResult<RetChatCfg>();
		}

		/// <summary>取当前用户最近会话。</summary>
		[HttpEasy("api/AiChat/Sessions")]
		public EvtaVia.ApiResultList<RetSession> Sessions(ArgSessionList arg) {
			return this.GetResultList<RetSession>(arg);
		}

		/// <summary>取指定会话的消息列表。</summary>
		[HttpEasy("api/AiChat/Messages")]
		public EvtaVia.ApiResultList<RetMessage> Messages(ArgMessageList arg) {
			return this.GetResultList<RetMessage>(arg);
		}

		/// <summary>删除会话。</summary>
		[HttpEasy("api/AiChat/Del")]
		public EvtaVia.ApiResult Del(ArgSessionDel arg) {
			return this.GetResult(arg);
		}

		/// <summary>
		/// 流式问答（打字机）。
		/// 通过 <see cref="BLLBase.Post"/> 回调模式读取 SSE 响应流，
		/// 逐事件回调 <paramref name="onStart"/> / <paramref name="onDelta"/> / <paramref name="onEnd"/>
		/// / <paramref name="onError"/>，由调用方负责刷新界面。
		/// </summary>
		/// <param name="arg">问答参数。</param>
		/// <param name="onStart">会话开始。</param>
		/// <param name="onDelta">增量文本。</param>
		/// <param name="onEnd">回答结束。</param>
		/// <param name="onError">出错（提示语）。</param>
		/// <param name="onRequestReady">HttpWebRequest 创建后的钩子，让调用方保留引用以便 Abort 取消生成。</param>
		public void ChatStream(ArgChat arg, Action<SseEvent> onStart, Action<string> onDelta, Action<SseEvent> onEnd, Action<string> onError, Action<HttpWebRequest> onRequestReady) {
			// Serialized before the call so the request body is fixed even if arg changes while
			// the stream is being read.
			string json = JsonHelper.ToJson(arg);
			this.Post(
				"api/AiChat/Chat",
				json,
				onRequestReady,
				delegate(Stream stream) {
					ReadSse(stream, onStart, onDelta, onEnd, onError);
				});
		}

		/// <summary>读取 SSE 响应流，按行解析 `data: {json}` 并触发事件回调。</summary>
		private static void ReadSse(Stream stream,
				Action<SseEvent> onStart, Action<string> onDelta,
				Action<SseEvent> onEnd, Action<string> onError) {
			using (StreamReader sr = new StreamReader(stream, Encoding.UTF8)) {
				while (true) {
					string line;
					try {
						line = sr.ReadLine();
					} catch (Exception ex) {
						if (onError != null) onError("读取应答失败：" + ex.Message);
						return;
					}
					// ReadLine returns null at end of stream. If the server closes without an
					// "end" or "error" event, this returns without calling any callback.
					if (line == null) return;
					if (line.Length == 0) continue;
					if (!line.StartsWith("data:")) continue;
					// Drops the five-character "data:" prefix and the optional space after it,
					// e.g. "data: {...}" becomes "{...}".
					string json = line.Substring(5).Trim();
					if (json.Length == 0) continue;
					SseEvent ev;
					// A line whose JSON does not parse is skipped, so one bad event does not stop
					// the stream.
					try {
						ev = JsonHelper.JsonToObject<SseEvent>(json);
					} catch {
						continue;
					}
					if (ev == null) continue;
					// Unknown event types are ignored. Only "end" and "error" stop reading, and
					// any lines after them are never read.
					switch (ev.T) {
						case "start":
							if (onStart != null) onStart(ev);
							break;
						case "delta":
							// Empty delta chunks are dropped so the caller never appends nothing.
							if (onDelta != null && !string.IsNullOrEmpty(ev.C)) onDelta(ev.C);
							break;
						case "end":
							if (onEnd != null) onEnd(ev);
							return;
						case "error":
							if (onError != null) onError(string.IsNullOrEmpty(ev.Msg) ? "服务端返回未知错误" : ev.Msg);
							return;
					}
				}
			}
		}
	}
}
