using System.Collections.Concurrent;
using System.Collections.Generic;
using EvtaVia.Helpers;

namespace EvtaVia.Com
{
    /// <summary>
    /// Data held in this process by key (the DBCache tables).
    /// </summary>
    public static class DataCacheTool
    {
        static readonly ConcurrentDictionary<string, object> Datas = new ConcurrentDictionary<string, object>();

        public static void SetCacheData(string key, object data)
        {
            Datas[key] = data;
        }

        public static List<T> GetCacheListData<T>(string key)
        {
            return Datas.TryGetValue(key, out var data) ? data as List<T> : null;
        }

        /// <summary>
        /// Copies the values of src onto the cached model dm.
        /// </summary>
        public static void CopyDbModel(object dm, object src)
        {
            ReflectionHelper.SetPropertyValue(dm, src);
        }
    }
}
