using EvtaVia;
using EvtaVia.Event;
using EvtaVia.Win;
using EvtaVia.Win.DaBLL;
using His.Com.Enums;

namespace His.Com.Win
{
    /// <summary>
    /// When the system initialises (after the login), loads the hospital's settings (Cfg_Dict)
    /// into Conf_Server before the parts' own init reads them through ConfigServer.
    /// </summary>
    class ConfigServerInit : IEventSubscribe
    {
        public string ID => "{D1E4F0A2-6C1B-4B8E-9C55-3A0C2B7E1F10}";

        public string EventName => EmGlobalEvent.系统初始化.ToEventName();

        public string EventCaption => "服务器配置加载";

        public int OrderNo => 0;

        public bool IsDisposed { get; private set; }

        public TriggerResult Execute(TriggerArg arg)
        {
            var ret = new CfgDictBLL().ReloadConfig(Config.Settings.HosId);
            if (ret) Conf_Server.Init(ret.data);
            else LogHelper.LogObj.Error("服务器配置加载失败：" + ret.msg);
            IsDisposed = true;
            return new TriggerResult();
        }
    }
}
