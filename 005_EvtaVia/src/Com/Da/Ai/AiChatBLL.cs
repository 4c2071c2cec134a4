/*
 * Server side of the AI chat: sessions and messages are read only for the current user, and Chat
 * runs one question-and-answer round against a streaming chat/completions endpoint. Chat stores
 * the question first, sends start, relays each streamed delta through send while collecting the
 * text, then stores the answer with its status, token counts and time, updates the session totals,
 * and finishes with end or error. Every public call reads Conf before doing anything else.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.DeepSeek;
using His.Com.Enums;
using His.DBModel;
using Newtonsoft.Json;
using static His.Com.Ai.AiChat;

namespace EvtaVia.Com.Da.Ai
{
    /// <summary>
    /// AI 问答：会话和消息存于 Ai_ChatSession / Ai_ChatMessage；提问转给服务端配置字典
    /// Cfg_Dict（CfgType=1011 AI配置）的 BaseUrl 所指的对话服务（chat/completions，流式应答）
    /// </summary>
    public class AiChatBLL : BLLBase
    {
        /// <summary>
        /// Cache behind Conf; it is filled on first access and kept for the life of this instance.
        /// </summary>
        Conf_AI _Conf;

        /// <summary>
        /// 当前机构的 AI 配置，每次请求从 Cfg_Dict 读取（未配置的机构用 00 的）
        /// </summary>
        public Conf_AI Conf
        {
            get
            {
                if (_Conf == null)
                {
                    // Conf_Server is initialised with every AI config row before the lookup for
                    // this HosId.
                    Conf_Server.Init(DB.Query<Cfg_Dict>(s => s.CfgType == (int)EmCfgDictType.AI配置).ToList());
                    _Conf = Conf_Server.GetAIConf(HosId);
                }
                return _Conf;
            }
        }

        public ApiResult<RetChatCfg> Config()
        {
            var c = Conf;
            // Enabled carries IsReady, so the client learns when Chat will refuse with an error.
            return RetOK(new RetChatCfg { Enabled = c.IsReady, Model = c.Model, Disclaimer = c.Disclaimer, HistoryLimit = c.HistoryLimit });
        }

        public ApiResultList<RetSession> Sessions(ArgSessionList arg)
        {
            var uid = CurrUserId;
            // Only the first page is read, Top rows long (50 when arg or Top is null), newest
            // LastTime first and without deleted sessions; the total count is discarded and
            // list.Count is returned instead.
            var list = GetPagerList<Ai_ChatSession>(1, arg?.Top ?? 50, out _, q =>
            {
                q.WhereAnd(s => s.UserId == uid && s.IsDel == false);
                q.OrderBy(s => s.LastTime, EmQueryOrder.Desc);
            }).Select(s => new RetSession { Id = s.Id, Title = s.Title, MsgCount = s.MsgCount, LastTime = s.LastTime, AddTime = s.AddTime }).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResultList<RetMessage> Messages(ArgMessageList arg)
        {
            var uid = CurrUserId;
            var sid = arg?.SessionId;
            // A session id that belongs to another user gives the same not-found result as an
            // unknown id.
            if (!DB.QueryExist<Ai_ChatSession>(s => s.Id == sid && s.UserId == uid)) return RetNullData<RetMessage>("对话不存在");
            // 客户端气泡的状态：0 正常，1 出错（存的 2=失败）
            var list = GetList<Ai_ChatMessage>(q =>
            {
                q.WhereAnd(s => s.SessionId == sid);
                q.OrderBy(s => s.SeqNo);
            }).Select(s => new RetMessage { Id = s.Id, Role = s.Role, Content = s.Content, Status = s.Status == 2 ? 1 : 0, AddTime = s.AddTime }).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult Del(ArgSessionDel arg)
        {
            var uid = CurrUserId;
            var sid = arg?.SessionId;
            // Soft delete through IsDel, limited to the caller's own session; success means
            // exactly one row was updated.
            var r = DB.Update(new Ai_ChatSession { IsDel = true }, s => s.Id == sid && s.UserId == uid);
            return r.RowCount == 1 ? RetOK("删除成功") : RetErr("对话不存在");
        }

        /// <summary>
        /// 一轮问答：send 依次收到 start、若干 delta、end（出错时为 error）
        /// </summary>
        public async Task Chat(ArgChat arg, Func<SseEvent, Task> send, CancellationToken ct)
        {
            var conf = Conf;
            if (!conf.IsReady)
            {
                await send(new SseEvent { T = "error", Msg = "AI 服务未配置" });
                return;
            }
            if (arg == null || arg.Content.IsEmpty())
            {
                await send(new SseEvent { T = "error", Msg = "问题不能为空" });
                return;
            }
            var uid = CurrUserId;
            var now = DateTime.Now;
            // An unknown id, or one owned by another user, falls through to a new session rather
            // than an error.
            var session = arg.SessionId.IsEmpty() ? null : DB.Query<Ai_ChatSession>(s => s.Id == arg.SessionId && s.UserId == uid).ToEntity();
            if (session == null)
            {
                // The title is the first 30 characters of the question, or the whole question if
                // it is shorter.
                session = new Ai_ChatSession
                {
                    Id = NewId(), UserId = uid, UserName = CurrUserName, DeptId = CurrDeptId, HosId = HosId, ClientId = ClientId,
                    Title = arg.Content.Length > 30 ? arg.Content.Substring(0, 30) : arg.Content, ModelCode = conf.Model, AddTime = now, LastTime = now
                };
                DB.Insert(session);
            }
            var sid = session.Id;
            // History is read before the new question is inserted, so it never contains it; the
            // question is added to messages separately below.
            var history = DB.Query<Ai_ChatMessage>(s => s.SessionId == sid).ToList().OrderBy(s => s.SeqNo).ToList();
            // For example, existing SeqNo values 1 to 4 give 5 for the question and 6 for the
            // answer.
            var seqNo = history.Count == 0 ? 1 : history.Max(s => s.SeqNo) + 1;
            // The question is stored at once with status 1; the answer object is built now but
            // inserted only after streaming ends.
            DB.Insert(NewMessage(sid, seqNo, "user", arg.Content, 1, now));
            var answer = NewMessage(sid, seqNo + 1, "assistant", null, 0, now);
            answer.ModelCode = conf.Model;
            // start gives the client the session id and the answer id before any text arrives.
            await send(new SseEvent { T = "start", SessionId = sid, MsgId = answer.Id, Model = conf.Model });

            var messages = new List<object>();
            if (conf.SystemPrompt.IsNotEmpty()) messages.Add(new { role = "system", content = conf.SystemPrompt });
            // Only status-1 messages go back to the model, so stored questions are included and
            // failed answers are left out.
            var done = history.Where(s => s.Status == 1).ToList();
            // Keeps the last HistoryLimit of them: with 14 done messages and a limit of 10 the
            // first 4 are skipped, and a limit above the count skips none.
            messages.AddRange(done.Skip(Math.Max(0, done.Count - conf.HistoryLimit)).Select(s => new { role = s.Role, content = s.Content }));
            messages.Add(new { role = "user", content = arg.Content });
            var body = new Dictionary<string, object>
            {
                ["model"] = conf.Model, ["messages"] = messages, ["stream"] = true, ["max_tokens"] = conf.MaxTokens, ["temperature"] = conf.Temperature
            };
            // Asks the service to put token usage into the stream; the loop takes it from
            // whichever chunk carries it.
            if (conf.IncludeUsage) body["stream_options"] = new { include_usage = true };

            var text = new StringBuilder();
            var watch = Stopwatch.StartNew();
            bool truncated = false;
            int tokenIn = 0, tokenOut = 0;
            string err = null;
            try
            {
                using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(conf.RequestTimeoutSec) };
                using var req = new HttpRequestMessage(HttpMethod.Post, conf.BaseUrl.TrimEnd('/') + "/chat/completions")
                {
                    Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
                };
                req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", conf.ApiKey);
                // ResponseHeadersRead lets the body be read as it arrives instead of being
                // buffered whole.
                using var rep = await http.SendAsync(req, HttpCompletionOption.ResponseHeadersRead, ct);
                if (!rep.IsSuccessStatusCode)
                {
                    // A non-success status puts the response body into the error text, and nothing
                    // is streamed.
                    err = $"AI 服务返回 {(int)rep.StatusCode}：{await rep.Content.ReadAsStringAsync(ct)}";
                }
                else
                {
                    using var reader = new StreamReader(await rep.Content.ReadAsStreamAsync(ct), Encoding.UTF8);
                    string line;
                    while ((line = await reader.ReadLineAsync(ct)) != null)
                    {
                        // Only server-sent-event data lines count; blank lines and other fields
                        // are skipped, and [DONE] ends the stream.
                        if (!line.StartsWith("data:")) continue;
                        var data = line.Substring(5).Trim();
                        if (data == "[DONE]") break;
                        var chunk = JsonConvert.DeserializeObject<StreamRsp>(data);
                        if (chunk?.usage != null)
                        {
                            tokenIn = chunk.usage.prompt_tokens;
                            tokenOut = chunk.usage.completion_tokens;
                        }
                        foreach (var c in chunk?.choices ?? new List<StreamRsp.Choice>())
                        {
                            // A finish_reason of length means the answer stopped at max_tokens;
                            // the flag is reported with end.
                            if (c.finish_reason == "length") truncated = true;
                            var delta = c.delta?.content;
                            if (string.IsNullOrEmpty(delta)) continue;
                            text.Append(delta);
                            await send(new SseEvent { T = "delta", C = delta });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Timeouts, cancellation and parse failures all land here, after any deltas
                // already sent.
                err = "调用 AI 服务失败：" + ex.Message;
            }
            // The answer is saved even on failure, with whatever text arrived and status 2.
            answer.Content = text.ToString();
            answer.Status = err == null ? 1 : 2;
            answer.ErrMsg = err;
            answer.TokenIn = tokenIn;
            answer.TokenOut = tokenOut;
            answer.ElapsedMs = (int)watch.ElapsedMilliseconds;
            DB.Insert(answer);
            // Counts and tokens are added to the values read when the session was loaded or
            // created; MsgCount rises by 2, for the question and the answer.
            DB.Update(new Ai_ChatSession
            {
                Id = sid, MsgCount = session.MsgCount + 2, TokenIn = session.TokenIn + tokenIn, TokenOut = session.TokenOut + tokenOut, LastTime = DateTime.Now
            });
            // On failure the client gets error instead of end, although the partial text was
            // already relayed.
            if (err != null)
            {
                await send(new SseEvent { T = "error", Msg = err });
                return;
            }
            await send(new SseEvent
            {
                T = "end", SessionId = sid, MsgId = answer.Id, Model = conf.Model, Status = 1, Truncated = truncated,
                InTokens = tokenIn, OutTokens = tokenOut, ElapsedMs = answer.ElapsedMs
            });
        }

        /// <summary>
        /// Used for both the question and the answer, so both carry the same user, host and time
        /// fields; SeqNo orders them within the session.
        /// </summary>
        Ai_ChatMessage NewMessage(string sessionId, int seqNo, string role, string content, int status, DateTime now)
        {
            return new Ai_ChatMessage
            {
                Id = NewId(), SessionId = sessionId, SeqNo = seqNo, Role = role, Content = content, Status = status,
                UserId = CurrUserId, UserName = CurrUserName, AddHost = LoginHost, AddTime = now
            };
        }
    }
}
