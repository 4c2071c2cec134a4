/*
 * Resolves a named object through ObjectLoader and returns it as T, or null when it is absent or
 * of another type.
 */
using EvtaVia.Objects;

namespace EvtaVia.Win
{
    /// <summary>对象工厂</summary>
    public class ObjectFactory
    {
        /// <summary> 获取某接口的对象 </summary>
        public static T GetObject<T>(string name) where T : class
        {
            var res = ObjectLoader.GetObject<T>(name);
            return res;
        }
    }
}
