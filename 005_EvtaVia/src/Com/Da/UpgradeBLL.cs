using System;
using System.Linq;
using System.Linq.Expressions;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;

namespace EvtaVia.Com.Da
{
    /// <summary>
    /// The setup tools of the client (FrmLocalDBInit, FrmTest): a hospital's rows of one table, and
    /// the upgrade scripts (Sys_SqlScript, the file name as Id). Only the super manager may use them.
    /// </summary>
    public class UpgradeBLL : BLLBase
    {
        /// <summary>
        /// One page of the table named by ExpandDict TableName; with ExpandDict HosId only that
        /// hospital's rows, when the table has a HosId column; LastPageNo marks the last page.
        /// </summary>
        public ApiResult<MiniTable> GetHosImportData(ArgPageData arg)
        {
            if (!IsSupperManager) return RetErr<MiniTable>("没有权限");
            var tbName = arg.GetExpandValue("TableName");
            var type = typeof(Sys_User).Assembly.GetTypes().FirstOrDefault(t => t.Name == tbName && typeof(EntityBase).IsAssignableFrom(t));
            if (type == null) return RetErr<MiniTable>("表不存在: " + tbName);
            var hosId = arg.GetExpandValue("HosId");
            if (EntityMapping.Get(type).GetColumn("HosId") == null) hosId = null;
            var method = GetType().GetMethod(nameof(GetHosTable)).MakeGenericMethod(type);
            return RetOK((MiniTable)method.Invoke(this, new object[] { arg, hosId }));
        }

        public MiniTable GetHosTable<T>(ArgPageData arg, string hosId) where T : class, new()
        {
            var table = GetPagerTable<T>(arg, q =>
            {
                if (hosId.IsEmpty()) return;
                var s = Expression.Parameter(typeof(T), "s");
                q.WhereAnd(Expression.Lambda<Func<T, bool>>(Expression.Equal(Expression.Property(s, "HosId"), Expression.Constant(hosId)), s));
            });
            table.LastPageNo = arg.PageSize <= 0 || (long)arg.PageNo * arg.PageSize >= table.RowTotal;
            return table;
        }

        public ApiResult SqlScriptUpload(Sys_SqlScript arg)
        {
            if (!IsSupperManager) return RetErr("没有权限");
            if (arg.Id.IsEmpty()) arg.Id = NewId();
            arg.SqlFileLen = arg.SqlFileData?.Length ?? 0;
            arg.AddTime = DateTime.Now;
            arg.AddUserId = CurrUserId;
            arg.AddHost = LoginHost;
            DB.Delete<Sys_SqlScript>(s => s.Id == arg.Id);
            DB.Insert(arg);
            return RetOK("上传成功").SetExtendVal("Id", arg.Id);
        }

        public ApiResult<Sys_SqlScript> SqlScriptDownload(ArgId arg)
        {
            if (!IsSupperManager) return RetErr<Sys_SqlScript>("没有权限");
            var m = DB.Query<Sys_SqlScript>(s => s.Id == arg.Id).ToEntity();
            return m == null ? RetErr<Sys_SqlScript>("脚本不存在") : RetOK(m);
        }

        /// <summary>
        /// The Id (file name) of the last uploaded script, as ExtendData LastSQLFile.
        /// </summary>
        public ApiResult SqlLastQuery()
        {
            if (!IsSupperManager) return RetErr("没有权限");
            var q = CreateQuery<Sys_SqlScript>();
            q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            q.PageNo = 1;
            q.PageSize = 1;
            var m = DB.Query(q).ToList().FirstOrDefault();
            return RetOK().SetExtendVal("LastSQLFile", m?.Id);
        }
    }
}
