/*
 * Keeps an in-memory list of rows for each registered entity type and lets callers query and edit
 * those lists. AddCache stores the parameters under typeof(TEntity), records the type, and loads
 * the data at once. The load builds a query from DB, filters it with MatchLoad, lets OnSetQuery
 * adjust it, and stores the result in DataCacheTool under the parameters' CacheKey. Reads fetch
 * that list by key and filter it in memory. Add, Edit and Del change the cached list or its
 * objects in place and use MatchPrimarykey to find rows. A type must go through AddCache before
 * GetList, or GetList throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using static EvtaVia.LogHelper;

namespace EvtaVia.Com
{
    /// <summary>
    /// 缓存数据，占有比较多内存，为减少占用内存，最好查询选定字段，有明细表，办来次表2个对象，减少一次查询
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public class DBCacheParams<TEntity> where TEntity : EntityViewBase, new()
    {
        /// <summary>
        ///  TEntity = m 
        /// </summary>
        /// <example>TEntity = m => db2 => db2.普通 == m.普通 && db2.字符串 == m.字符串 && db2.整数 == m.整数 双精度 == m.双精度 && db2.长整数 == m.长整数 && db2.布尔 == m.布尔 && db2.日期时间 == m.日期时间 && db2.字节数组 == m.字节数组</example>
        public Func<TEntity, Predicate<TEntity>> MatchPrimarykey { get; set; }

        /// <summary>
        /// This expression is ANDed into the load query, so only matching rows are cached. For
        /// example, s =&gt; true caches the whole table.
        /// </summary>
        public Expression<Func<TEntity, bool>> MatchLoad { get; set; }

        /// <summary>
        /// This is an optional hook that can adjust the query before it runs. It is skipped when it
        /// is null.
        /// </summary>
        public Action<QueryCondition<TEntity>> OnSetQuery { get; set; }

        /// <summary>
        /// This context both creates and runs the load query.
        /// </summary>
        public DBContext DB { get; set; }

        /// <summary>
        /// 缓存key，默认为guid
        /// </summary>
        protected internal virtual string CacheKey { get; } = Guid.NewGuid().ToString();
    }

    /// <summary>
    /// 这个类是单实例
    /// </summary>
    public static class DBCacheTools
    {
        /// <summary>
        /// 缓存列表
        /// </summary>
        public static List<Type> CacheKeyList { get; } = new List<Type>();

    }

    /// <summary>
    /// 这个类是泛型,可加缓存支持
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public static class DBCache<TEntity> where TEntity : EntityViewBase, new()
    {
        /// <summary>
        /// 缓存key列表
        /// </summary>
        public static List<Type> CacheKeys { get; } = new List<Type>();
        /// <summary>
        /// 缓存
        /// </summary>
        public static Dictionary<Type, DBCacheParams<TEntity>> CacheTables { get; } = new Dictionary<Type, DBCacheParams<TEntity>>();
        /// <summary>
        /// 增加缓存参数
        /// </summary>
        /// <param name="arg"></param>
        public static void AddCache(DBCacheParams<TEntity> arg)
        {
            try
            {
                // Each closed DBCache<TEntity> has its own static fields, so this dictionary only
                // ever holds one entry, under typeof(TEntity). Registering again replaces the
                // parameters.
                CacheTables[typeof(TEntity)] = arg;
                CacheKeys.Add(typeof(TEntity));
                DBCacheTools.CacheKeyList.Add(typeof(TEntity));
                // The parameters are stored before loading, so if the query fails (the failure is
                // logged below) HasCache is still true for this type.
                LoadToCache();
            }
            catch (Exception ex)
            {
                LogObj.Error($"加载缓存 {typeof(TEntity)} 失败", ex);
            }
        }
        /// <summary>
        /// This returns null when the type has never been registered.
        /// </summary>
        static DBCacheParams<TEntity> GetParams()
        {
            CacheTables.TryGetValue(typeof(TEntity), out var cacheParams);
            return cacheParams;
        }
        /// <summary>
        /// 是否有缓存参数
        /// </summary>
        public static bool HasCache => CacheTables.ContainsKey(typeof(TEntity));

        /// <summary>
        /// 加载数据到缓存
        /// </summary>
        /// <returns></returns>
        public static List<TEntity> LoadToCache()
        {
            // This needs parameters from AddCache. Calling it again reloads the data into the same
            // CacheKey and replaces the list stored there.
            var arg = GetParams();
            var q = arg.DB.CreateQuery<TEntity>();
            q.WhereAnd(arg.MatchLoad);
            arg.OnSetQuery?.Invoke(q);
            var ds = arg.DB.Query(q).ToList(true);
            DataCacheTool.SetCacheData(arg.CacheKey, ds);
            LogObj.Info($"加载[{typeof(TEntity)}]缓存完成, 记录数:{ds.Count}");
            return ds;
        }

        /// <summary>
        /// 获取缓存列表
        /// </summary>
        /// <returns></returns>
        public static List<TEntity> GetList()
        {
            // A missing registration gives a null key, which is turned into the "not defined"
            // exception below.
            var key = GetParams()?.CacheKey;
            if (key is null)
            {
                throw new Exception($"{typeof(TEntity)} 缓存未定义");
            }
            var o = DataCacheTool.GetCacheListData<TEntity>(key);
            return o;
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="match">条件</param>
        /// <returns></returns>
        public static List<TEntity> GetList(Predicate<TEntity> match)
        {
            var s = GetList();
            // FindAll builds a new list, but its elements are the same cached object references.
            // This is why Edit can change a cached row through a filtered result.
            var ds = s.FindAll(match);
            return ds;
        }
        /// <summary>
        /// 新增一个对象到缓存
        /// </summary>
        /// <param name="m"></param>
        public static void Add(TEntity m)
        {
            // An unregistered type is silently ignored, so write paths can call this whatever the
            // configuration.
            if (!HasCache) return;
            var c = GetList();
            c.Add(m);
        }
        /// <summary>
        /// 修改一个对象到缓存
        /// </summary>
        /// <param name="m"></param>
        public static void Edit(TEntity m)
        {
            if (!HasCache) return;
            // This builds the key predicate from m. With an Id key and m.Id equal to "5", it
            // becomes s => s.Id == "5".
            var match = GetParams().MatchPrimarykey(m);
            var dm = GetList(match)?.FirstOrDefault();
            // When no cached row has this key, nothing changes, and the edited entity is not
            // added.
            if (dm is null) return;
            // Only the first matching cached object is used. It is passed together with m to
            // CopyDbModel rather than swapped out of the list.
            DataCacheTool.CopyDbModel(dm, m);
        }
        /// <summary>
        /// 删除缓存对象
        /// </summary>
        /// <param name="m"></param>
        public static void Del(TEntity m)
        {
            if (!HasCache) return;
            var s = GetList();
            var match = GetParams().MatchPrimarykey(m);
            // RemoveAll removes every cached row that matches the key, not only the first.
            s.RemoveAll(match);
        }
    }
}
