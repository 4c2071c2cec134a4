/*
 * Subscribes to the system-initialization global event. When MI is enabled in ConfigServer, it
 * loads the MI configuration and, if the InitReader setting is on, creates the configured card
 * reader and calls its Init hook.
 */
using EvtaVia;
using EvtaVia.Event;
using His.Com.Enums;
using His.Com.Win;
using His.Com.Win.MI;
using His.MI.Reader;

namespace His.MI.MIEvents
{
    class InitEvent : IEventSubscribe
    {
        public string ID => "{9FA5CD83-96D9-4C3E-AAD6-7A6AB42217F6}";

        public string EventName => EmGlobalEvent.系统初始化.ToEventName();

        public int OrderNo => 99;

        public string EventCaption => "医保程序初始化";

        public bool IsDisposed { get; private set; }
        public TriggerResult Execute(TriggerArg arg)
        {
            if (!ConfigServer.MI.EanbleMI)
            {
                return new TriggerResult();
            }

            ConfigMI.Init();
            if (ConfigMI.Settings.InitReader)
            {
                ReadMICardBase.Create().Init();
            }
            EvtaVia.LogHelper.LogObj.Info("医保配置初始化完成");
            // IsDisposed is set only on the enabled path; when MI is disabled it stays false.
            IsDisposed = true;
            return new TriggerResult();
        }
    }
}
