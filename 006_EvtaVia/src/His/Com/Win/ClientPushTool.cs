/*
 * Keeps a registry of push receivers keyed by PushReceiveId and hands each server push to all of
 * them. Init registers a ClientPushTool as the first receiver and starts Monitor as a pooled task.
 * Execute also calls Init when the subscribed event fires. TriggerPush passes each ArgPush to
 * every registered receiver, while Push sends data the other way through the nested DaBLL. Nothing
 * is registered or started while ConfigServer.Base.ClientPush is off.
 */
using System;
using System.Collections.Generic;
using EvtaVia.Win;
using EvtaVia;
using EvtaVia.Event;
using His.Com.Enums;
using static EvtaVia.Win.Config;
using static EvtaVia.LogHelper;

namespace His.Com.Win
{
    /// <summary>
    /// 服务器推送客户端工具
    /// </summary>
    public partial class ClientPushTool : IServerPushReceive, IEventSubscribe
    {
        /// <summary>
        /// Every static member shares this registry. A receiver whose PushReceiveId is already
        /// present replaces the earlier one instead of being added beside it.
        /// </summary>
        public static Dictionary<string, IServerPushReceive> ReceivePushObjects { get; } = new Dictionary<string, IServerPushReceive>();

        #region 静态方法

        //1.初始化服务器推送客户端工具
        public static void Init()
        {
            if (!ConfigServer.Base.ClientPush)
            {
                LogObj.Debug("客户端推送未开启"); return;
            }
            //1.1 注册第一个服务推送对象，初始化推送链接
            AddReceivePushObjects(new ClientPushTool());
            //1.2 启动监听(返回的列表数据，循环调用订阅者处理)
            System.Threading.Tasks.Task.Factory.StartNew(Monitor);
            
        }

        public static ApiResult Push(ClientPush.ArgPush arg)
        {
            // A new DaBLL is made for each call, and its WebApi-mapped Push result is passed
            // straight back.
            DaBLL da = new DaBLL();
            return da.Push(arg);
        }

        //添加接收推送数据对象
        public static void AddReceivePushObjects(IServerPushReceive arg)
        {
            // Registration is skipped while pushes are disabled, so a receiver offered then is
            // never reached by TriggerPush.
            if (!ConfigServer.Base.ClientPush) return;
            ReceivePushObjects[arg.PushReceiveId] =  arg;
        }

        //移除接收推送数据对象
        public static void RemoveReceivePushObjects(IServerPushReceive arg)
        {
            // Removing an id that is not registered leaves the dictionary as it was, because
            // Dictionary.Remove only returns false.
            ReceivePushObjects.Remove(arg.PushReceiveId);
        }

        /// <summary>
        /// 触发服务器推送
        /// </summary>
        /// <param name="state"></param>
        public static void TriggerPush(object state)
        {
            // The object parameter fits a callback that takes one object argument. The state is
            // read with as, so anything other than a ClientPush.ArgPush reaches the receivers as
            // null.
            ClientPush.ArgPush arg = state as ClientPush.ArgPush;
            if (ReceivePushObjects.Count == 0) return;
            //遍历所有订阅者，将事件推送到各自订阅者
            foreach (var o in ReceivePushObjects.Values)
            {
                o.ReceivePush(arg);
            }

        }

        #endregion     

        #region IServerPushReceive成员

        public string PushReceiveId
        {
            // This id is fixed, so repeated Init calls keep one ClientPushTool in the registry,
            // each replacing the one before.
            get { return "{13CF2631-6838-41B8-BD64-E765A4DEC7CC}"; }
        }
        #endregion

        #region IEventSubscribe 成员

        /// <summary>
        /// ID, EventName, EventCaption and OrderNo describe this object as an IEventSubscribe, and
        /// Execute is what runs for it.
        /// </summary>
        public string ID
        {
            get { return "{526AF24C-D7EC-4895-A293-770E81F90270}"; }
        }

        public string EventName
        {
            get { return EmGlobalEvent.全局事件2.ToEventName(); }
        }

        public string EventCaption
        {
            get { return "服务器推送对象"; }
        }

        public int OrderNo
        {
            get { return 9; }
        }

        public bool IsDisposed { get; private set; }

        #endregion

         
        #region  接收服务器推送

        public void ReceivePush(ClientPush.ArgPush arg)
        {
            // Heartbeat pushes are dropped before anything is written.
            if (arg.PushType == (int)EmClientPushType.客户端推送心跳) return;

            Console.WriteLine(string.Format("Server Push Type: {0}({1})", (EmClientPushType)arg.PushType, arg.PushType));
            // Data must hold a Dictionary<string,string>, or this cast throws
            // InvalidCastException.
            foreach (var item in (Dictionary<string, string>)arg.Data)
            {
                Console.WriteLine("KEY: "+ item.Key + "  VALUE: "+ item.Value);
            } 
        }
        #endregion


        public TriggerResult Execute(TriggerArg arg)
        {
            // Flags this subscriber as disposed and then runs Init. Init registers a new
            // ClientPushTool rather than this one, and while pushes are on, each call starts
            // another Monitor task.
            IsDisposed = true;
            Init();
            LogObj.Info("服务器推送对象初始化-完成");
            return new TriggerResult();
        }

        #region 内置 类

        /// <summary>
        /// 服务端推送监听类
        /// </summary>
        private class DaBLL : BLLBase
        {
            #region 监听服务端推送的消息

            /// <summary>
            /// 监听服务器推送的消息
            /// </summary>
            /// <param name="arg">监听参数</param>
            /// <returns>监听的事件</returns>
            [WebApi("api/EvtaVia/ClientPush/Monitor")]
            internal ApiResult<ClientPush.ArgPush> Monitor(ClientPush.ArgMonitor arg)
            {
                // The WebApi attribute carries the route, and the typed ArgPush result is whatever
                // GetResult builds for arg.
                return GetResult<ClientPush.ArgPush>(arg);
            }
            #endregion
            #region 客户端推送数据至服务器
            /// <summary>
            /// 客户端推送数据至服务器
            /// </summary>
            /// <param name="arg"></param>
            /// <returns></returns>
            [WebApi("api/EvtaVia/ClientPush/Push")]
            public ApiResult Push(ClientPush.ArgPush arg)
            {
                return GetResult(arg);
            }
            #endregion
        }

        #endregion

 
    }

}
