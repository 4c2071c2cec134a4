/*
 * Registers the system's cached tables and offers lookups on them, including turning Chinese text
 * into input-method codes. Init starts a background task that registers six caches one after
 * another. Each registration runs its load query before the next begins, and loading failures are
 * logged inside AddCache rather than faulting the task. The lookup methods filter the cached lists
 * in memory through DBCache. Until the task has registered a type, lookups for that type throw
 * "not defined". The word-code methods map each character through the Dict_WordCode cache and keep
 * characters that have no entry unchanged.
 */
using EvtaVia.ORM.Cores;
using static EvtaVia.LogHelper;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvtaVia.Com
{
    /// <summary>
    /// 数据缓存
    /// </summary>
    public class DataCacheCom
    {
        /// <summary>
        /// 初始化系统数据缓存
        /// </summary>
        /// <returns></returns>
        public static Task Init(DBContext da)
        {
            // StartNew passes da as the untyped state argument. Callers can await the returned
            // task to know that all six caches have been attempted.
            var task = Task.Factory.StartNew(SetDBCache, da);
            return task;
        }
        /// <summary>
        /// 初始化系统数据缓存
        /// </summary>
        /// <param name="state"></param>
        private static void SetDBCache(object state)
        {
            var db = state as DBContext;
            
            LogObj.Info("开始初始化系统数据缓存");
            // s => true loads the whole table, and rows are matched by Id for later Edit and Del
            // calls.
            var g = new DBCacheParams<Sys_GridColumn>() { DB = db, MatchLoad = s => true, MatchPrimarykey = m => s => s.Id == m.Id };
            DBCache<Sys_GridColumn>.AddCache(g);

            // Word codes are matched by WordName instead of Id, which is the same field
            // GetWordCode filters on.
            var w = new DBCacheParams<Dict_WordCode>() { DB = db, MatchLoad = s => true, MatchPrimarykey = m => s => s.WordName == m.WordName };
            DBCache<Dict_WordCode>.AddCache(w);

            var ru = new DBCacheParams<Sys_RoleUrl>() { DB = db, MatchLoad = s => true, MatchPrimarykey = m => s => s.Id == m.Id };
            DBCache<Sys_RoleUrl>.AddCache(ru);

            var ruser = new DBCacheParams<Sys_RoleUser>() { DB = db, MatchLoad = s => true, MatchPrimarykey = m => s => s.Id == m.Id };
            DBCache<Sys_RoleUser>.AddCache(ruser);

            var rp = new DBCacheParams<Sys_Report>() { DB = db, MatchLoad = s => true, MatchPrimarykey = m => s => s.Id == m.Id };
            DBCache<Sys_Report>.AddCache(rp);

            var rpa = new DBCacheParams<Sys_ReportArg>() { DB = db, MatchLoad = s => true, MatchPrimarykey = m => s => s.Id == m.Id };
            DBCache<Sys_ReportArg>.AddCache(rpa);
        }
        /// <summary>
        /// 获取中文输入法编码
        /// </summary>
        /// <param name="word"></param>
        /// <returns></returns>
        static Dict_WordCode GetWordCode(string word)
        {
            // Each call scans the whole word cache, and if several rows share the word, only the
            // first is used.
            return DBCache<Dict_WordCode>.GetList(s => s.WordName == word)?.FirstOrDefault();
        }

        /// <summary>
        /// 输入中文返回输入法拼音和五笔编码
        /// </summary>
        /// <param name="src"></param>
        /// <param name="pyCode"></param>
        /// <param name="wbCode"></param>
        /// <returns></returns>
        public static bool GetWordCode(string src, out string pyCode, out string wbCode)
        {
            var py = new List<string>();
            var wb = new List<string>();
            // A null src throws at src.Length. An empty src leaves both codes as empty strings.
            for (int i = 0; i < src.Length; i++)
            {
                // The loop walks UTF-16 chars, so a character outside the Basic Multilingual Plane
                // is looked up as two halves. With no entries for them, both halves are appended
                // and the character comes back intact.
                var w = src[i];

                var code = GetWordCode($"{w}");
                if (code != null)
                {
                    py.Add(code.WordPY);
                    wb.Add(code.WordWB);
                }
                else
                {
                    // A character with no entry goes into both codes unchanged. For "a" followed
                    // by one known character, pyCode is "a" plus that character's WordPY.
                    py.Add($"{w}");
                    wb.Add($"{w}");
                }
            }
            pyCode = string.Join("", py);
            wbCode = string.Join("", wb);
            // The method always returns true, so callers cannot tell from the result whether any
            // character was found.
            return true;
        }

        public static string GetWordCodePY(string src)
        {
            // Both codes are computed and only the pinyin one is returned; GetWordCodeWB does the
            // same for the wubi code.
            GetWordCode(src, out var py, out var wb);
            return py;
        }

        public static string GetWordCodeWB(string src)
        {
            GetWordCode(src, out var py, out var wb);
            return wb;
        }

        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <param name="match">筛选条件</param>
        /// <returns></returns>
        public static List<Sys_GridColumn> GetGridColumn(Predicate<Sys_GridColumn> match)
        {
            // This throws when the Sys_GridColumn cache has not been registered yet.
            return DBCache<Sys_GridColumn>.GetList(match);
        }
        /// <summary>
        /// 获取一个列配置
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public static Sys_GridColumn GetGridColumn(string id)
        {
            // The result is the first column whose Id matches, or null.
            var col = GetGridColumn((s) => s.Id == id);
            return col?.FirstOrDefault();
        }



        /// <summary>
        /// 获取菜单角色配置
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public static List<Sys_RoleUrl> GetRoleUrl(Predicate<Sys_RoleUrl> match)
        {
            return DBCache<Sys_RoleUrl>.GetList(match);
        }
        public static List<Sys_RoleUrl> GetRoleUrlByRoleId(string roleId)
        {
            // Every role-url row with this RoleId is returned, and the list is empty when there
            // are none.
            var rs = GetRoleUrl(s => s.RoleId == roleId);
            return rs;
        }

        /// <summary>
        /// 获取一个菜单角色配置
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public static Sys_RoleUrl GetRoleUrl(string id)
        {
            var col = GetRoleUrl((s) => s.Id == id);
            return col?.FirstOrDefault();
        }

        /// <summary>
        /// 获取报表
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public static List<Sys_Report> GetReport(Predicate<Sys_Report> match)
        {
            return DBCache<Sys_Report>.GetList(match);
        }

        /// <summary>
        /// 根据id获取报表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Sys_Report GetReportById(string id)
        {
            // The Id lookup returns the first match, or null.
            return GetReport(s => s.Id == id)?.FirstOrDefault();
        }

        /// <summary>
        /// 根据窗口名称获取报表
        /// </summary>
        /// <param name="formName">窗口名称</param>
        /// <returns></returns>
        public static Sys_Report GetReport(string formName)
        {
            // The lookup is by FormName, and only the first report with that name is returned.
            return GetReport(s => s.FormName == formName)?.FirstOrDefault();
        }

        /// <summary>
        /// 获取报表参数
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public static List<Sys_ReportArg> GetReportArg(Predicate<Sys_ReportArg> match)
        {
            return DBCache<Sys_ReportArg>.GetList(match);
        }

        /// <summary>
        /// 根据id获取报表参数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Sys_ReportArg GetReportArgById(string id)
        {
            // This follows the same first-match-or-null rule on the Sys_ReportArg cache.
            return GetReportArg(s => s.Id == id)?.FirstOrDefault();
        }
    }
}
