/*
 * Keeps a process-wide list of subscribers and runs them synchronously when an event is triggered.
 * Subscribe adds one object and replaces any earlier one with the same non-null ID. SubscribeAll
 * creates and subscribes every concrete, non-form IEventSubscribe type in an assembly. TriggerSync
 * drops disposed subscribers, picks those whose EventName equals the argument's, runs them in
 * ascending OrderNo on the caller's thread, and returns the last result. Every subscriber gets the
 * same TriggerArg, so values one puts in Values or Tag are seen by those that run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EvtaVia.Event
{
    /// <summary>
    /// 事件订阅者：EventName 相同的事件触发时按 OrderNo 顺序执行；IsDisposed 为真后不再执行
    /// </summary>
    public interface IEventSubscribe
    {
        string ID { get; }
        string EventName { get; }
        string EventCaption { get; }
        int OrderNo { get; }
        bool IsDisposed { get; }
        TriggerResult Execute(TriggerArg arg);
    }

    /// <summary>
    /// 窗体订阅者：由窗体自己订阅（SubscribeFormEvent），不被 SubscribeAll 自动创建
    /// </summary>
    public interface IEventFormSubscribe : IEventSubscribe
    {
    }

    public class TriggerArg
    {
        public string EventName { get; set; }
        public object Sender { get; set; }
        public object Tag { get; set; }
        public DictExtend Values { get; } = new DictExtend();
    }

    /// <summary>
    /// 事件执行结果：code 0 为成功
    /// </summary>
    public class TriggerResult : ApiResult
    {
        public TriggerResult()
        {
        }

        public TriggerResult(int code, string msg)
        {
            this.code = code;
            this.msg = msg;
        }
    }

    /// <summary>
    /// 进程内事件：订阅与同步触发
    /// </summary>
    public static class EventTool
    {
        /// <summary>
        /// Shared by all callers; every read or write of the list happens under a lock on the list
        /// itself.
        /// </summary>
        static readonly List<IEventSubscribe> Subscribers = new List<IEventSubscribe>();

        public static void Subscribe(IEventSubscribe obj)
        {
            lock (Subscribers)
            {
                // 同一 ID 只留最后一次订阅
                Subscribers.RemoveAll(s => s.ID != null && s.ID == obj.ID);
                // Subscribers with a null ID are never replaced, so subscribing the same null-ID
                // object twice makes it run twice.
                Subscribers.Add(obj);
            }
        }

        /// <summary>
        /// 创建并订阅程序集里每个非窗体的 IEventSubscribe 类（需无参构造）
        /// </summary>
        public static void SubscribeAll(Assembly asm)
        {
            foreach (var t in asm.GetTypes())
            {
                if (t.IsAbstract || t.IsInterface || !typeof(IEventSubscribe).IsAssignableFrom(t) || typeof(IEventFormSubscribe).IsAssignableFrom(t)) continue;
                // Types without a parameterless constructor, public or not, are skipped rather
                // than failing the whole scan.
                if (t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) continue;
                Subscribe((IEventSubscribe)Activator.CreateInstance(t, true));
            }
        }

        /// <summary>
        /// 按 OrderNo 依次执行该事件的订阅者，返回最后一个结果；没有订阅者时为空
        /// </summary>
        public static TriggerResult TriggerSync(TriggerArg arg)
        {
            List<IEventSubscribe> list;
            lock (Subscribers)
            {
                Subscribers.RemoveAll(s => s.IsDisposed);
                // The snapshot is taken under the lock and the subscribers run outside it. Execute
                // may therefore subscribe without changing the list being iterated, and other
                // threads are not blocked while handlers run. OrderBy is stable, so subscribers
                // with equal OrderNo keep their subscription order.
                list = Subscribers.Where(s => s.EventName == arg.EventName).OrderBy(s => s.OrderNo).ToList();
            }
            TriggerResult ret = null;
            foreach (var s in list)
            {
                // Earlier results are overwritten and not checked, so a failing result does not
                // stop later subscribers.
                ret = s.Execute(arg);
            }
            return ret;
        }
    }
}
