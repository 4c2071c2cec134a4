/*
 * Base layer for business classes over the DBMain data object. It owns a lazily created DBMain,
 * exposes the caller's login details through that object's LoginSession, wraps work in
 * transactions, and turns paged queries into lists, API results or tables. Every paging overload
 * funnels into GetPagerResult, which applies the caller's query setup, then appends
 * advanced-search SQL built from checked client input plus an optional one-shot OnSetSqlBuilder
 * hook, and reads totals back from the query. BLLReadPager and the BLLCrudBase family build on it:
 * subclasses supply SetQuery and VerifyModel, and the base does listing, insert, update and
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using EvtaVia.Helpers;
using EvtaVia.Extend;
using EvtaVia.Tools;
using EvtaVia.DBModel;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using System.Linq.Expressions;
using System.IO;
using EvtaVia.ORM;

namespace EvtaVia.Com.Da
{
    public class BLLBase : IApiResultExtend, ILoginSessionSet, ILoginSession
    {
        public BLLBase()
        {
        }
        public BLLBase(string connStr)
        {
            ConnStr = connStr;
        }
        public BLLBase(string connStr, string dbType)
        {
            ConnStr = connStr;
            DBType = dbType;
        }
        protected string ConnStr { get; set; }
        protected string DBType { get; set; }

        public void SetConnStr(string connStr, string dbType)
        {
            ConnStr = connStr;
            DBType = dbType;
        }
        public void SetConnStr(string connStr)
        {
            ConnStr = connStr;
        }

        /// <summary>
        /// Created on first access of DB and kept for the object's lifetime. ConnStr and DBType
        /// only matter until then, so calling SetConnStr after DB was used does not change the
        /// DBMain already in use.
        /// </summary>
        private DBMain _DB;
        public virtual DBMain DB
        {
            get
            {
                if (_DB == null)
                {
                    _DB = CreateDB();
                }
                return _DB;
            }
        }
        public DBMain CreateDB()
        {
            // Without a connection string the parameterless DBMain is used; DBType may still be
            // null here when only a connection string was given.
            if (ConnStr == null)
            {
                return new DBMain();
            }
            else
            {
                return new DBMain(ConnStr, DBType);
            }
        }

        /// <summary>
        /// The session is stored on the DBMain, so this forces DB to be created, and every Curr*
        /// property below reads through it. They all yield null, or false, until a session with a
        /// user is set.
        /// </summary>
        public void SetLoginSession(ILoginSession session)
        {
            DB.LoginSession = session;
        }

        public string CurrUserId => DB.LoginSession?.CurrUser?.UserId;
        public string CurrUserName => DB.LoginSession?.CurrUser?.UserName;

        public string CurrRoleId => DB.LoginSession?.CurrUser?.RoleId;
        public string CurrDeptId => DB.LoginSession?.CurrUser?.DeptId;

        public string CurrDeptName => DB.LoginSession?.CurrUser?.DeptName;
        public string LoginHost => DB.LoginSession?.LoginHost;
        /// <summary>
        /// False both when the user is not a manager and when no session or user is set.
        /// </summary>
        public bool IsManager => DB.LoginSession?.CurrUser?.IsManager == true;
        /// <summary>
        /// 是否超级管理员 - 自动映射 00 账户为超级管理员
        /// </summary>
        public bool IsSupperManager => IsManager && CurrUserId == "00";
        public string HosId => DB.LoginSession?.HosId;
        public string ClientId => DB.LoginSession?.ClientId;

        public LoginUser CurrUser => DB.LoginSession?.CurrUser;

        public virtual string NewId()
        {
            return GuidHelper.NewId();
        }
        public virtual DateTime GetNowTime()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Does nothing here; only overrides in subclasses write anything.
        /// </summary>
        public virtual void WriteLog(string log)
        {

        }

        /// <summary>
        /// Runs the writes in one transaction; an exception rolls them back and is thrown on.
        /// </summary>
        protected TRet InTrans<TRet>(Func<TRet> fn)
        {
            DB.TransStart();
            try
            {
                var ret = fn();
                DB.TransCommit();
                return ret;
            }
            catch
            {
                DB.TransRollback();
                // The bare throw rethrows after the rollback with the original stack trace intact.
                throw;
            }
        }
        /// <summary>
        /// The new object shares this one's login session but creates its own separate DBMain from
        /// its own connection settings, which are unset after the parameterless constructor.
        /// </summary>
        protected TBLL CreateBLL<TBLL>() where TBLL : BLLBase, new()
        {
            var bll = new TBLL();
            bll.SetLoginSession(DB.LoginSession);
            return bll;
        }

        /// <summary>
        /// Patterns for client-supplied search parts. Field names may contain word characters, dots
        /// and brackets, such as t.[Name]. The connector must be empty, "and" or "or". The operator
        /// must be one of =, !=, &lt;&gt;, &gt;, &gt;=, &lt;, &lt;=, like or not like, ignoring
        /// case.
        /// </summary>
        private static readonly Regex SafeFieldName = new Regex(@"^[\w.\[\]]+$");
        private static readonly Regex SafeConnectorSign = new Regex(@"^(and|or)?$", RegexOptions.IgnoreCase);
        private static readonly Regex SafeCompareSign = new Regex(@"^\s*(=|!=|<>|>|>=|<|<=|(not\s+)?like)\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Builds the "AD" SQL fragment for an advanced search: for each item the connector, field
        /// name and operator go in as text, and the value goes in as a parameter. Returns null for
        /// a null or empty list.
        /// </summary>
        public virtual ISqlBuilder GetAdSearchSql(List<AdSearchDetail> searchList)
        {
            if (searchList == null || searchList.Count == 0)
            {
                return null;
            }
            ISqlBuilder sql = DB.CreateSqlBuilder("AD");
            foreach (var item in searchList)
            {
                // Text parts are only appended after an item passes these checks. The first
                // failing item appends the always-false " 1!=1" and ends the loop, so the items
                // after it are ignored. A null compare sign becomes "", which the operator pattern
                // rejects.
                if (item.ConnectorSignStr.Contains(" ") || item.FieldName.Contains(" ")
                    || !SafeConnectorSign.IsMatch(item.ConnectorSignStr)
                    || !SafeFieldName.IsMatch(item.FieldName)
                    || !SafeCompareSign.IsMatch(item.CompareSignStr ?? ""))
                {
                    sql.AddSQLParam(" 1!=1");
                    break;
                }
                sql.AddSQLText(" " + item.ConnectorSignStr);
                sql.AddSQLText(" " + item.FieldName);
                sql.AddSQLText(" " + item.CompareSignStr);
                var fieldType = ConvertData.GetTypeByString(item.DataTypeStr);
                object value;

                // Like searches get a % on both sides unless the value already has one: "abc"
                // becomes "%abc%", while "ab%" is kept as it is.
                if (item.CompareSignStr.ContainsLike(("Like")))
                {
                    if (item.SearchValue.ContainsLike("%"))
                    {
                        value = item.SearchValue;
                    }
                    else
                    {
                        value = "%" + item.SearchValue + "%";
                    }
                }
                else if (fieldType == typeof(bool))
                {
                    // Only "0" or "false" (as StringEquals compares it) give false; any other
                    // text, an empty string included, gives true.
                    value = !(item.SearchValue == "0" || item.SearchValue.StringEquals("false"));
                }
                else
                {
                    // Other types go through Convert.ChangeType with the type named by
                    // DataTypeStr, which throws when the text does not parse, for example "x" for
                    // an int.
                    value = Convert.ChangeType(item.SearchValue, fieldType);
                }

                sql.AddSQLParam(" {0}", value);
            }
            return sql;
        }
        /// <summary>
        /// One-shot hook: GetPagerResult runs it on the SQL builder for the next query and then
        /// clears it.
        /// </summary>
        protected Action<ISqlBuilder> OnSetSqlBuilder { get; set; }
        /// <summary>
        /// Every paging overload ends here. Paging is set before QueryHandle runs, so any paging
        /// the handler sets stands. The search builder is made before the hook runs; when there is
        /// no search list but a hook is set, an empty "EX" builder is created so the hook has
        /// something to add to.
        /// </summary>
        public virtual QueryResult<TRet> GetPagerResult<TEntity, TRet>(ArgPageData arg, out int total, out int pageCount, Action<QueryCondition<TEntity>> QueryHandle)
             where TEntity : class, new()
             where TRet : class, new()
        {
            var query = DB.CreateQuery<TEntity>();
            query.PageNo = arg.PageNo;
            query.PageSize = arg.PageSize;
            if (QueryHandle == null)
            {
            }
            else
            {
                QueryHandle(query);
            }
            var sql = GetAdSearchSql(arg.AdSearchList);
            if (OnSetSqlBuilder != null)
            {
                if (sql == null) sql = DB.CreateSqlBuilder("EX");
                OnSetSqlBuilder(sql);
            }
            var result = DB.Query<TEntity, TRet>(query, sql);
            // Total and TotalPage are read from the query object only after DB.Query has run on
            // it.
            total = query.Total;
            pageCount = query.TotalPage;
            // Cleared so the hook does not carry over to the next query on this object.
            OnSetSqlBuilder = null;
            return result;
        }
        public virtual QueryResult<TRet> GetPagerResult<TEntity, TRet>(ArgPageData arg, out int total, Action<QueryCondition<TEntity>> QueryHandle)
           where TEntity : class, new()
           where TRet : class, new()
        {
            var pageCount = 0;
            return GetPagerResult<TEntity, TRet>(arg, out total, out pageCount, QueryHandle);
        }

        public virtual List<TRet> GetPagerList<TEntity, TRet>(ArgPageData arg, out int total, out int pageCount, Action<QueryCondition<TEntity>> QueryHandle)
            where TEntity : class, new()
            where TRet : class, new()
        {
            var result = GetPagerResult<TEntity, TRet>(arg, out total, out pageCount, QueryHandle);
            return result.ToList();
        }
        public virtual List<TRet> GetPagerList<TRet>(ArgPageData arg, out int total, out int pageCount, Action<QueryCondition<TRet>> QueryHandle)
          where TRet : class, new()
        {
            return GetPagerList<TRet, TRet>(arg, out total, out pageCount, QueryHandle);
        }
        /// <summary>
        /// Wraps the page in an ApiResultList through RetOK with the total, then sets its
        /// pageCount.
        /// </summary>
        public virtual ApiResultList<TRet> GetPagerList<TEntity, TRet>(ArgPageData arg, Action<QueryCondition<TEntity>> QueryHandle)
            where TEntity : class, new()
            where TRet : class, new()
        {
            var result = GetPagerList<TEntity, TRet>(arg, out var total, out var pageCount, QueryHandle);
            var rel = RetOK(result, total);
            rel.pageCount = pageCount;
            return rel;
        }
        public virtual ApiResultList<TRet> GetPagerList<TRet>(ArgPageData arg, Action<QueryCondition<TRet>> QueryHandle)
          where TRet : class, new()
        {
            return GetPagerList<TRet, TRet>(arg, QueryHandle);
        }

        public virtual List<TRet> GetPagerList<TEntity, TRet>(ArgPageData arg, out int total, Action<QueryCondition<TEntity>> QueryHandle)
         where TEntity : class, new()
         where TRet : class, new()
        {
            var result = GetPagerResult<TEntity, TRet>(arg, out total, QueryHandle);
            return result.ToList();
        }
        public virtual List<TRet> GetPagerList<TRet>(ArgPageData arg, out int total, Action<QueryCondition<TRet>> QueryHandle)
             where TRet : class, new()
        {
            return GetPagerList<TRet, TRet>(arg, out total, QueryHandle);
        }

        public virtual List<TRet> GetPagerList<TEntity, TRet>(int pageNo, int pageSize, out int total, Action<QueryCondition<TEntity>> QueryHandle)
            where TEntity : class, new()
            where TRet : class, new()
        {
            var arg = new ArgPageData()
            {
                PageNo = pageNo,
                PageSize = pageSize,
            };
            return GetPagerList<TEntity, TRet>(arg, out total, QueryHandle);
        }
        public virtual List<TRet> GetPagerList<TRet>(int pageNo, int pageSize, out int total, Action<QueryCondition<TRet>> QueryHandle)
          where TRet : class, new()
        {
            return GetPagerList<TRet, TRet>(pageNo, pageSize, out total, QueryHandle);
        }
        public List<TRet> GetList<TRet>(Action<QueryCondition<TRet>> QueryHandle)
          where TRet : class, new()
        {
            var total = 0;
            // Runs through the pager overload with page 0 and size 0 and throws the total away.
            return GetPagerList<TRet, TRet>(0, 0, out total, QueryHandle);
        }
        /// <summary>
        /// Converts the page to a DataTable, wraps it in a MiniTable and records the row total on
        /// that table.
        /// </summary>
        public virtual MiniTable GetPagerTable<TEntity, TRet>(ArgPageData arg, Action<QueryCondition<TEntity>> QueryHandle)
           where TEntity : class, new()
           where TRet : class, new()
        {
            var result = GetPagerResult<TEntity, TRet>(arg, out var rowTotal, QueryHandle);
            var tab = result.ToDataTable();
            var rel = MiniTable.Create(tab);
            rel.RowTotal = rowTotal;
            return rel;
        }
        public virtual MiniTable GetPagerTable<TRet>(ArgPageData arg, Action<QueryCondition<TRet>> QueryHandle)
             where TRet : class, new()
        {
            return GetPagerTable<TRet, TRet>(arg, QueryHandle);
        }

        public ApiResult RetOK(string msg = null)
        {
            return ApiResult.RetOK(msg);
        }
        public ApiResult<T> RetOK<T>(T data, string msg = "")
        {
            return ApiResult.RetOK<T>(data, msg);
        }
        public ApiResultList<T> RetOK<T>(List<T> data, int count, string msg = "")
        {
            return ApiResult.RetOK<T>(data, count, msg);
        }
        /// <summary>
        /// Code 101 marks the failure results that RetNullData and RetErr&lt;T&gt;(t, message)
        /// build here directly.
        /// </summary>
        public ApiResultList<T> RetNullData<T>(string msg)
        {
            return new ApiResultList<T>()
            {
                code = 101,
                msg = msg
            };
        }
        public ApiResult RetErr(string message)
        {
            return ApiResult.RetErr(message);
        }
        public ApiResult<T> RetErr<T>(string msg)
        {
            return ApiResult.RetErr<T>(msg);
        }
        public ApiResult<T> RetErr<T>(T t, string message)
        {
            return new ApiResult<T>()
            {
                data = t,
                code = 101,
                msg = message
            };
        }

        public QueryCondition<TEntity> CreateQuery<TEntity>() where TEntity : class, new()
        {
            var q = DB.CreateQuery<TEntity>();
            return q;
        }

        public QueryCondition<TEntity> CreateQuery<TEntity>(Expression<Func<TEntity, bool>> whereExpress) where TEntity : class, new()
        {
            var q = DB.CreateQuery<TEntity>();
            q.WhereAnd(whereExpress);
            return q;
        }
        /// <summary>
        /// 获取报表数据 得到 主表数据 + 参数列表
        /// </summary>
        public RetPrintData GetPrintData(string procName, object arg)
        {
            var rel = new RetPrintData();
            // The procedure's first result set becomes DetailData and the second becomes Args. If
            // fewer come back, the missing ones are left unset; any result sets after the second
            // are ignored.
            var ds = DB.ExecProcedure(procName, arg).ToDataSet();
            if (ds.Tables.Count > 0)
            {
                rel.DetailData = MiniTable.Create(ds.Tables[0]);
            }
            if (ds.Tables.Count > 1)
            {
                rel.Args = MiniTable.Create(ds.Tables[1]);
            }
            return rel;
        }
    }

    /// <summary>
    /// 读取分页列表专用
    /// </summary>
    /// <typeparam name="TListModel">查询结果</typeparam>
    public abstract class BLLReadPager<TPageArg, TListModel> : BLLBase
         where TPageArg : ArgPageData, new()
        where TListModel : class, new()
    {
        /// <summary>
        /// Subclasses add their own conditions to the query, taken from the page argument.
        /// </summary>
        protected abstract void SetQuery(QueryCondition<TListModel> query, TPageArg arg);

        public virtual ApiResultList<TListModel> GetList(TPageArg arg)
        {
            var list = GetPagerList<TListModel>(arg, out var total, query =>
            {
                SetQuery(query, arg);
            });
            // When the query reports a total of 0 but rows came back, the row count takes its
            // place; 5 rows with total 0 report total 5.
            if (list?.Count > 0 && total == 0)
            {
                total = list.Count;
            }
            return RetOK(list, total);
        }
    }

    //-----------------------------  增删改查 ---------------------
    /// <summary>
    /// 基类实现 增删改查操作
    /// </summary>
    /// <typeparam name="TSaveModel">保存数据修改数据的model</typeparam>
    /// <typeparam name="TPageArg">分页参数</typeparam>
    /// <typeparam name="TListModel">分页显示 列表model</typeparam>
    public abstract class BLLCrudBase<TPageArg, TSaveModel, TListModel> : BLLReadPager<TPageArg, TListModel>
            where TPageArg : ArgPageData, new()
            where TSaveModel : EntityBase, new()
            where TListModel : class, new()
    {
        /// <summary>
        /// Its result is what Add and Update return. Its conversion to bool decides whether the
        /// write happens, and isAdd tells insert from update.
        /// </summary>
        protected abstract ApiResult<string> VerifyModel(TSaveModel model, bool isAdd);
        /// <summary>
        ///  子类如同有特殊处理可从写此方法
        /// </summary>
        public virtual ApiResult<string> Add(TSaveModel model)
        {
            // The insert only runs when the verification result converts to true. The same result
            // is returned either way, so a rejected model comes back with VerifyModel's message.
            var ret = VerifyModel(model, true);
            if (ret)
            {
                DB.Insert(model);
            }
            return ret;
        }
        /// <summary>
        /// 子类如同有特殊处理可从写此方法
        /// </summary>
        public virtual ApiResult<string> Update(TSaveModel model)
        {
            var ret = VerifyModel(model, false);
            if (ret)
            {
                DB.Update(model);
            }
            return ret;
        }
        /// <summary>
        /// 子类如同有特殊处理可从写此方法
        /// </summary>
        public virtual ApiResult Del(TSaveModel model)
        {
            // Success needs exactly one affected row; 0 rows, or more than 1, reports failure.
            var rd = DB.Delete(model);
            if (rd.RowCount == 1)
            {
                return RetOK("删除成功");
            }
            return RetErr("删除失败");
        }
    }


    /// <summary>
    /// 基类实现 增删改查操作
    /// </summary>
    /// <typeparam name="TSaveModel">保存数据修改数据的model</typeparam>
    /// <typeparam name="TPageArg">分页参数</typeparam>
    public abstract class BLLCrudBase<TPageArg, TSaveModel> : BLLCrudBase<TPageArg, TSaveModel, TSaveModel>
            where TPageArg : ArgPageData, new()
           where TSaveModel : EntityBase, new()
    {
    }

    /// <summary>
    /// 基类实现 增删改查操作
    /// </summary>
    /// <typeparam name="TSaveModel">保存数据修改数据的model</typeparam>
    public abstract class BLLCrudBase<TSaveModel> : BLLCrudBase<ArgPageData, TSaveModel, TSaveModel>
           where TSaveModel : EntityBase, new()
    {
    }
}
