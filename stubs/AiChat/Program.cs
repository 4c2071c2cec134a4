// Stand-in for the outside AI chat service (an OpenAI/DeepSeek style chat/completions API), which
// can't be had here. A small HTTP program on 127.0.0.1 that answers from what it was sent:
//
//   dotnet run --project stubs/AiChat -- [--port 3290]
//
// POST /chat/completions with a Bearer key (none: 401, as the service does) and
// {model, messages, stream, max_tokens, stream_options}. The answer restates the last user message,
// works out any arithmetic in it, and counts what came with it (history, system prompt); it is cut
// at max_tokens characters (finish_reason "length"). With stream true it comes as server-sent
// events "data: {chunk}" and "data: [DONE]", else as one chat.completion object. Tokens are counted
// as characters.
using System.Data;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

// Serves chat completions from a local listener and accepts any non-empty value after "Bearer ",
// whereas the service answers 401 to a key it does not know.
var port = 3290;
for (int i = 0; i < args.Length - 1; i++)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
}
AiChatStandIn.Start($"http://127.0.0.1:{port}/");
Console.WriteLine($"AI chat stand-in on http://127.0.0.1:{port}/chat/completions");
Thread.Sleep(Timeout.Infinite);

public static class AiChatStandIn
{
    /// <summary>Listens on the prefix and answers each request on the thread pool.</summary>
    public static HttpListener Start(string prefix)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                Task.Run(() => Handle(ctx));
            }
        });
        return listener;
    }

    static void Handle(HttpListenerContext ctx)
    {
        var rep = ctx.Response;
        try
        {
            var auth = ctx.Request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || auth.Length <= 7)
            {
                Write(rep, 401, "application/json", new JsonObject { ["error"] = new JsonObject { ["message"] = "Authentication Fails (no api key)" } }.ToJsonString());
                return;
            }
            if (!ctx.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/chat/completions"))
            {
                Write(rep, 404, "application/json", new JsonObject { ["error"] = new JsonObject { ["message"] = "no such path: " + ctx.Request.Url.AbsolutePath } }.ToJsonString());
                return;
            }
            var req = JsonNode.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
            var model = (string)req["model"] ?? "stand-in";
            // A request with no messages array gets an empty list and an answer to an empty
            // question here, where the service rejects it with 400.
            var messages = req["messages"]?.AsArray().Select(m => (role: (string)m["role"], content: (string)m["content"] ?? "")).ToList() ?? new();
            var answer = Answer(messages);
            var max = (int?)req["max_tokens"] ?? int.MaxValue;
            var finish = "stop";
            if (answer.Length > max)
            {
                answer = answer.Substring(0, max);
                finish = "length";
            }
            var usage = new JsonObject
            {
                ["prompt_tokens"] = messages.Sum(m => m.content.Length),
                ["completion_tokens"] = answer.Length,
                ["total_tokens"] = messages.Sum(m => m.content.Length) + answer.Length
            };
            var id = "chatcmpl-" + Guid.NewGuid().ToString("N");
            var created = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if ((bool?)req["stream"] != true)
            {
                var choice = new JsonObject { ["index"] = 0, ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = answer }, ["finish_reason"] = finish };
                Write(rep, 200, "application/json", new JsonObject { ["id"] = id, ["object"] = "chat.completion", ["created"] = created, ["model"] = model, ["choices"] = new JsonArray(choice), ["usage"] = usage }.ToJsonString());
                return;
            }
            rep.StatusCode = 200;
            rep.ContentType = "text/event-stream; charset=utf-8";
            rep.SendChunked = true;
            var output = rep.OutputStream;
            void Send(string data)
            {
                var bytes = Encoding.UTF8.GetBytes("data: " + data + "\n\n");
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }
            JsonObject Chunk(JsonNode delta, string reason) => new JsonObject
            {
                ["id"] = id, ["object"] = "chat.completion.chunk", ["created"] = created, ["model"] = model,
                ["choices"] = new JsonArray(new JsonObject { ["index"] = 0, ["delta"] = delta, ["finish_reason"] = reason })
            };
            // Unlike the service, no opening chunk carries the delta role "assistant"; the first
            // chunk already holds up to six characters of content.
            for (int i = 0; i < answer.Length; i += 6)
            {
                Send(Chunk(new JsonObject { ["content"] = answer.Substring(i, Math.Min(6, answer.Length - i)) }, null).ToJsonString());
                Thread.Sleep(15);
            }
            Send(Chunk(new JsonObject(), finish).ToJsonString());
            if ((bool?)req["stream_options"]?["include_usage"] == true)
            {
                var last = Chunk(new JsonObject(), null);
                last["choices"] = new JsonArray();
                last["usage"] = usage;
                Send(last.ToJsonString());
            }
            Send("[DONE]");
            rep.Close();
        }
        catch (Exception ex)
        {
            // A body that is not JSON ends here as 500, where the service answers 400; once
            // streaming has begun, this write fails and is swallowed.
            try { Write(rep, 500, "application/json", new JsonObject { ["error"] = new JsonObject { ["message"] = ex.Message } }.ToJsonString()); } catch { }
        }
    }

    /// <summary>The reply, made only from the messages sent.</summary>
    public static string Answer(List<(string role, string content)> messages)
    {
        var question = messages.LastOrDefault(m => m.role == "user").content ?? "";
        var sb = new StringBuilder();
        sb.Append("你的问题是：「").Append(question).Append("」\n\n");
        foreach (Match m in Regex.Matches(question, @"[0-9.]+(\s*[-+*/]\s*\(?\s*[0-9.]+\s*\)?)+"))
        {
            try { sb.Append("- ").Append(m.Value.Trim()).Append(" = ").Append(Convert.ToString(new DataTable().Compute(m.Value, null))).Append('\n'); } catch { }
        }
        sb.Append("- 问题共 ").Append(question.Length).Append(" 个字符\n");
        sb.Append("- 随问题发来的历史消息 ").Append(messages.Count(m => m.role != "system") - 1).Append(" 条");
        var earlier = messages.Take(messages.Count - 1).LastOrDefault(m => m.role == "user").content;
        if (earlier != null) sb.Append("，上一个问题是：「").Append(earlier).Append('」');
        var system = messages.FirstOrDefault(m => m.role == "system").content;
        if (system != null) sb.Append("\n- 系统提示：").Append(system);
        return sb.ToString();
    }

    static void Write(HttpListenerResponse rep, int status, string type, string text)
    {
        var bytes = Encoding.UTF8.GetBytes(text);
        rep.StatusCode = status;
        rep.ContentType = type + "; charset=utf-8";
        rep.OutputStream.Write(bytes, 0, bytes.Length);
        rep.Close();
    }
}
