/*
 * Reads server-side settings held in Conf_Server. GetConfDict looks up a DictExtend by integer
 * type in the first dictionary found in Conf_Server.ConfDict. Each static property exposes the
 * first value of one Conf_Server collection. These properties have getters with initializers only,
 * so each is set once, when the class is first initialized, and then keeps returning the object
 * obtained at that moment.
 */
#region 引用命名空间

using EvtaVia;
using EvtaVia.Extend;
using Newtonsoft.Json;
using System.Collections.Generic;
#endregion
namespace His.Com.Win
{
    /// <summary>
    /// 服务器端配置类
    /// </summary>
    public class ConfigServer
    {
        /// <summary>
        /// 通过配置的类型获取对应配置信息
        /// </summary>
        /// <param name="type">配置类型</param>
        /// <returns></returns>
        public static DictExtend GetConfDict(int type)
        {
            // A null or empty ConfDict yields null rather than an exception, so callers must check
            // the result.
            if (Conf_Server.ConfDict == null || Conf_Server.ConfDict.Count == 0)
                return null;
            // Only the first entry among ConfDict's values is searched; the dictionaries in any
            // later entries are ignored.
            Dictionary<int, DictExtend> dict = Conf_Server.ConfDict.Values.FirstOrNew();
            // A type missing from that dictionary also yields null. For example, asking for type 3
            // when only keys 1 and 2 exist returns null.
            if (dict.TryGetValue(type, out DictExtend ext1))
            {
                return ext1;
            }
            return null;
        }

        /// <summary>
        /// 基本配置信息
        /// </summary>
        public static Conf_Base Base { get; } = Conf_Server.BaseConf.Values.FirstOrNew();
        /// <summary>
        /// 库存配置
        /// </summary>
        public static Conf_Stock Stock { get; } = Conf_Server.StockConf.Values.FirstOrNew();
        /// <summary>
        /// 收费配置
        /// </summary>
        public static Conf_Charge Charge { get; } = Conf_Server.ChargeConf.Values.FirstOrNew();
        /// <summary>
        /// 医保接口配置
        /// </summary>
        public static Conf_MI MI { get; } = Conf_Server.MIConf.Values.FirstOrNew();
        /// <summary>
        /// 医生站配置
        /// </summary>
        public static Conf_Doc Doc { get; } = Conf_Server.DocConf.Values.FirstOrNew();
        /// <summary>
        /// 电子病历配置
        /// </summary>
        public static Conf_Emr Emr { get; } = Conf_Server.EmrConf.Values.FirstOrNew();
        /// <summary>
        /// 病案管理配置
        /// </summary>
        public static Conf_MR MR { get; } = Conf_Server.MRConf.Values.FirstOrNew();
        /// <summary>
        /// 护士站配置
        /// </summary>
        public static Conf_Nurs Nurs { get; } = Conf_Server.NursConf.Values.FirstOrNew();
    }
}
