/*
 * Routes medical insurance operations to implementations resolved by object name. Three object
 * names (general, inpatient, outpatient) are read from ConfigServer.MI in the static constructor.
 * Calls end in Action, which wraps an integer operation code and a DictExtend into ComActionArgs
 * and runs the resolved IComAction. The overloads differ only in which configured name they use
 * and whether a callback fills the dictionary. Card reading goes either through an IReadMICard
 * lookup or through the generic action path with the read-card code.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Object;
using System;

namespace His.Com.Win.MI
{
    public class MICardArg
    {
        public EmMICardType CardType { get; set; } //卡的类型（为扩应用）
        public bool IsQueryPsnInfo { get; set; }
    }

    public class MICardRet
    {
        //读卡需要的参数
        public His.Com.MI.Model.MI1101_opt PsnInfo { get; set; }
        
        /// <summary>
        /// Null whenever PsnInfo is null.
        /// </summary>
        public His.Com.MI.Model.MI1101_opt_baseinfo PsnBaseInfo
        {
            get { return PsnInfo?.baseinfo; }
        }

        public string med_type { get; set; }
        public string insutype { get; set; }
        public string insutype_name { get; set; }
        public string psn_setlway { get; set; }
        public string certno { get; set; }
        public string psn_cert_type { get; set; }
        public string psn_name { get; set; }
        public string insuplc_admdvs { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string card_sn { get; set; }
    }

    public class MIAction
    {
        /// <summary>
        /// Runs once before first use of the class. ComActionName has no setter, so it keeps this
        /// value, while the inpatient and outpatient names can still be reassigned.
        /// </summary>
        static MIAction()
        {
            ComActionName = ConfigServer.MI.ComActionName;
            IptActionName = ConfigServer.MI.IptActionName;
            OptActionName = ConfigServer.MI.OptActionName;
        }
        public static string ComActionName { get; }
        public static string IptActionName { get; set; }
        public static string OptActionName { get; set; }

        public static ApiResult Action(string objName, int type, DictExtend data)
        {
            // An empty object name raises an exception instead of reaching the lookup.
            if (objName.IsEmpty())
            {
                throw new Exception("医保执行对象名为空");
            }
            ComActionArgs arg = new ComActionArgs()
            {
                Data = data,
                Type = type
            };
            IComAction action = ObjectTool.GetObject<IComAction>(objName);

            return action.Execute(arg);
        }

        public static ApiResult Action(int type, DictExtend data)
        {
            return Action(ComActionName, type, data);
        }

        public static ApiResult Action(EmMIAction type, Action<DictExtend> OnSetData)
        {
            DictExtend data = new DictExtend();
            OnSetData?.Invoke(data);
            return Action((int)type, data);
        }

        public static ApiResult<MICardRet> ReadCard(MICardArg arg)
        {
            // Uses the general action's configured name, but as an IReadMICard; a failed lookup
            // gives an error result naming the object rather than an exception.
            var cardOpt = ObjectTool.GetObject<IReadMICard>(ComActionName);
            if (cardOpt == null)
            {
                return ApiResult.RetErr<MICardRet>("未正确配置读卡对象，" + ComActionName);
            }
            return cardOpt.Read(arg);
        }

        public static ApiResult<MICardRet> ReadCard()
        {
            // The empty callback leaves the dictionary empty; the as cast yields null when the
            // action's result is not an ApiResult<MICardRet>.
            ApiResult<MICardRet> ret = Action(EmMIAction.医保读卡, arg =>
            {
            }) as ApiResult<MICardRet>;
            return ret;
        }

        public static ApiResult IptAction(EmMIIptAction type, DictExtend data = null)
        {
            return Action(IptActionName, (int)type, data);
        }

        public static ApiResult IptAction(EmMIIptAction type, Action<DictExtend> OnSetData)
        {
            DictExtend data = new DictExtend();
            OnSetData?.Invoke(data);
            return IptAction(type, data);
        }


        /// <summary>
        /// 门诊医保标准接口
        /// </summary>
        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ApiResult OptAction(EmMIOptAction type, DictExtend data)
        {
            return Action(OptActionName, (int)type, data);
        }

        public static ApiResult OptAction(EmMIOptAction type, Action<DictExtend> OnSetData)
        {
            DictExtend data = new DictExtend();
            OnSetData?.Invoke(data);
            return OptAction(type, data);
        }

        public static ApiResult OptReadCard()
        {
            // Same pattern on the outpatient object; the typed result goes back as a plain
            // ApiResult.
            ApiResult<MICardRet> ret = OptAction(EmMIOptAction.医保读卡, arg =>
            {
            }) as ApiResult<MICardRet>;
            return ret;
        }

    }
}
