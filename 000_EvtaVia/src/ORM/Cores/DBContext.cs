using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using EvtaVia.Helpers;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Entitys;
using Microsoft.Data.Sqlite;
using MySqlConnector;

namespace EvtaVia.ORM.Cores
{
    /// <summary>
    /// One database: queries from LINQ predicates and QueryCondition, writes of an EntityBase's
    /// changed fields keyed by its primary key, SQL text with {0} parameters, scripts, procedures
    /// and transactions. Values always go in as parameters. Each call opens and closes its own
    /// connection (pooled), except between TransStart and TransCommit/TransRollback, when all
    /// calls share the transaction's connection.
    /// MariaDB (MySqlConnector) serves MySql and SqlServer alike: this machine has only MariaDB.
    /// SQLite (Microsoft.Data.Sqlite on SQLite3 Multiple Ciphers, so "Password=" encrypts) serves
    /// the client's local files.
    /// </summary>
    public class DBContext
    {
        /// <summary>
        /// Used by the constructors that name no database; the server sets them from its settings.
        /// </summary>
        public static EmDbType DefaultDbType { get; set; } = EmDbType.MySql;
        public static string DefaultConnStr { get; set; }

        private string _ConnStr;
        private DbConnection _TransConn;
        private DbTransaction _Trans;

        public DBContext() : this(DefaultDbType, DefaultConnStr)
        {
        }

        public DBContext(string connStr) : this(DefaultDbType, connStr)
        {
        }

        /// <summary>
        /// dbType as the settings write it: "sqlserver", "mysql"/"mariadb", "sqlite"; empty gives
        /// DefaultDbType.
        /// </summary>
        public DBContext(string connStr, string dbType) : this(ToDbType(dbType), connStr)
        {
        }

        public DBContext(EmDbType dbType, string connStr)
        {
            DbType = dbType;
            SetConnStr(connStr);
            DbHelper = new DbHelper(this);
        }

        public EmDbType DbType { get; private set; }

        public bool IsSQLite => DbType == EmDbType.SQLite;

        public DbHelper DbHelper { get; private set; }

        private static EmDbType ToDbType(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return DefaultDbType;
            if (text.Trim().Equals("mariadb", StringComparison.OrdinalIgnoreCase)) return EmDbType.MySql;
            return (EmDbType)Enum.Parse(typeof(EmDbType), text.Trim(), true);
        }

        private void SetConnStr(string connStr)
        {
            if (connStr == null)
            {
                _ConnStr = null;
            }
            else if (IsSQLite)
            {
                // "Version=3" (System.Data.SQLite style) is not a Microsoft.Data.Sqlite keyword.
                var b = new DbConnectionStringBuilder { ConnectionString = connStr };
                b.Remove("Version");
                _ConnStr = b.ConnectionString;
            }
            else
            {
                // Scripts and procedures may use @variables of their own; ids are strings, so a
                // CHAR(36) column is read as text, not as a Guid.
                _ConnStr = new MySqlConnectionStringBuilder(connStr) { AllowUserVariables = true, GuidFormat = MySqlGuidFormat.None }.ConnectionString;
            }
        }

        /// <summary>
        /// Switches later calls to another database of the same server.
        /// </summary>
        public void SetNewDB(string dbName)
        {
            if (IsSQLite) throw new NotSupportedException("SQLite has one database per file");
            _ConnStr = new MySqlConnectionStringBuilder(_ConnStr) { Database = dbName }.ConnectionString;
        }

        /// <summary>
        /// The database (or SQLite file) the calls go to.
        /// </summary>
        public string DBName
        {
            get
            {
                if (IsSQLite) return new SqliteConnectionStringBuilder(_ConnStr).DataSource;
                return new MySqlConnectionStringBuilder(_ConnStr).Database;
            }
        }

        protected virtual DbConnection CreateConnection()
        {
            if (IsSQLite) return new SqliteConnection(_ConnStr);
            return new MySqlConnection(_ConnStr);
        }

        internal DbConnection OpenConnection()
        {
            var conn = CreateConnection();
            try
            {
                conn.Open();
            }
            catch
            {
                conn.Dispose();
                throw;
            }
            return conn;
        }

        /// <summary>
        /// Called with each command before it runs (DBContextDebug logs it).
        /// </summary>
        protected virtual void OnExecuting(DbCommand cmd)
        {
        }

        #region running commands

        private T Run<T>(Func<DbConnection, T> fn)
        {
            if (_Trans != null) return fn(_TransConn);
            using (var conn = OpenConnection())
            {
                return fn(conn);
            }
        }

        private DbCommand NewCommand(DbConnection conn, ISqlBuilder sql, CommandType type = CommandType.Text)
        {
            var cmd = conn.CreateCommand();
            cmd.Transaction = _Trans;
            cmd.CommandType = type;
            cmd.CommandText = sql.SQLText;
            var ps = sql.Params;
            for (int i = 0; i < ps.Count; i++)
            {
                var p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = ps[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private int NonQuery(DbConnection conn, ISqlBuilder sql)
        {
            using (var cmd = NewCommand(conn, sql))
            {
                OnExecuting(cmd);
                return cmd.ExecuteNonQuery();
            }
        }

        private DataSet Read(DbCommand cmd)
        {
            OnExecuting(cmd);
            using (var reader = cmd.ExecuteReader())
            {
                return QueryResult.Read(reader, !IsSQLite);
            }
        }

        private DataSet Read(ISqlBuilder sql)
        {
            return Run(conn =>
            {
                using (var cmd = NewCommand(conn, sql)) return Read(cmd);
            });
        }

        private object Scalar(ISqlBuilder sql)
        {
            return Run(conn =>
            {
                using (var cmd = NewCommand(conn, sql))
                {
                    OnExecuting(cmd);
                    return cmd.ExecuteScalar();
                }
            });
        }

        private static SqlBuilder Sql(string sql, object[] args)
        {
            var sb = new SqlBuilder();
            if (args == null || args.Length == 0) sb.AddSQLText(sql);
            else sb.AddSQLParam(sql, args.Select(SqlExpression.DbValue).ToArray());
            return sb;
        }

        private static string Table(Type type)
        {
            return SqlExpression.Quote(EntityMapping.Get(type).TableName);
        }

        private static SqlBuilder Where(LambdaExpression where)
        {
            var sb = new SqlBuilder();
            if (where == null) return sb;
            sb.AddSQLText(" WHERE ");
            SqlExpression.AddWhere(sb, where);
            return sb;
        }

        #endregion

        #region queries

        public QueryCondition<T> CreateQuery<T>() where T : class, new()
        {
            return new QueryCondition<T>();
        }

        public ISqlBuilder CreateSqlBuilder(string name = null)
        {
            return new SqlBuilder(name);
        }

        public QueryResult<T> Query<T>(Expression<Func<T, bool>> where) where T : class, new()
        {
            var sql = new SqlBuilder().AddSQLText("SELECT * FROM " + Table(typeof(T))).AddSQLBuilder(Where(where));
            return new QueryResult<T>(Read(sql));
        }

        public QueryResult<T> Query<T>(QueryCondition<T> query) where T : class, new()
        {
            return Query<T, T>(query, null);
        }

        /// <summary>
        /// Rows of TEntity's table matching the query and, ANDed to it, the extra builder's
        /// conditions, read into TRet. With paging, query.Total and TotalPage are counted first.
        /// </summary>
        public QueryResult<TRet> Query<TEntity, TRet>(QueryCondition<TEntity> query, ISqlBuilder extra)
            where TEntity : class, new()
            where TRet : class, new()
        {
            var table = Table(typeof(TEntity));
            var where = query.BuildWhere(extra);
            var sql = new SqlBuilder().AddSQLText("SELECT * FROM " + table).AddSQLBuilder(where).AddSQLText(query.OrderText);
            if (!query.IsPaging)
            {
                var all = Read(sql);
                query.Total = all.Tables.Count > 0 ? all.Tables[0].Rows.Count : 0;
                query.TotalPage = query.Total > 0 ? 1 : 0;
                return new QueryResult<TRet>(all);
            }
            var count = new SqlBuilder().AddSQLText("SELECT COUNT(*) FROM " + table).AddSQLBuilder(where);
            query.Total = Convert.ToInt32(Scalar(count));
            query.TotalPage = (query.Total + query.PageSize - 1) / query.PageSize;
            sql.AddSQLText(" LIMIT " + query.PageSize + " OFFSET " + (long)(query.PageNo - 1) * query.PageSize);
            return new QueryResult<TRet>(Read(sql));
        }

        public QueryResult Query(ISqlBuilder sql)
        {
            return new QueryResult(Read(sql));
        }

        /// <summary>
        /// SQL text whose {0}, {1} ... are args, passed as parameters.
        /// </summary>
        public QueryResult Query(string sql, params object[] args)
        {
            return Query(Sql(sql, args));
        }

        public bool QueryExist<T>(Expression<Func<T, bool>> where) where T : class
        {
            var sql = new SqlBuilder().AddSQLText("SELECT 1 FROM " + Table(typeof(T))).AddSQLBuilder(Where(where)).AddSQLText(" LIMIT 1");
            return Scalar(sql) != null;
        }

        /// <summary>
        /// MAX(field) over the rows matching where; read it with ToObject&lt;T&gt;() (NULL, when no
        /// row matches, gives the type's default).
        /// </summary>
        public QueryResult QueryMax<T>(Expression<Func<T, object>> field, Expression<Func<T, bool>> where = null) where T : class
        {
            var sql = new SqlBuilder().AddSQLText("SELECT MAX(" + SqlExpression.Column(field) + ") FROM " + Table(typeof(T))).AddSQLBuilder(Where(where));
            return Query(sql);
        }

        #endregion

        #region writes

        private static bool IsChanged(EntityBase model, EntityColumn col)
        {
            return model.IsFieldChanged(col.ColumnName) || model.IsFieldChanged(col.Property.Name);
        }

        /// <summary>
        /// Inserts the model's changed fields (every field when none is marked). An identity column
        /// is left to the database and its new value is written back to the model.
        /// </summary>
        public ExecResult Insert<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            var cols = map.Columns.Where(s => !s.IsIdentity && IsChanged(model, s)).ToList();
            if (cols.Count == 0) cols = map.Columns.Where(s => !s.IsIdentity).ToList();
            var identity = map.Columns.FirstOrDefault(s => s.IsIdentity);
            var sql = InsertSql(map.TableName, cols.Select(s => s.ColumnName), cols.Select(s => s.GetValue(model)));
            return Run(conn =>
            {
                var n = NonQuery(conn, sql);
                if (identity != null)
                {
                    var id = new SqlBuilder().AddSQLText(IsSQLite ? "SELECT last_insert_rowid()" : "SELECT LAST_INSERT_ID()");
                    using (var cmd = NewCommand(conn, id))
                    {
                        identity.SetValue(model, ReflectionHelper.ChangeType(cmd.ExecuteScalar(), identity.Property.PropertyType));
                    }
                }
                return new ExecResult { RowCount = n };
            });
        }

        /// <summary>
        /// Inserts a row into a table from an object's public properties (or a dictionary).
        /// </summary>
        public ExecResult Insert(string tableName, object values)
        {
            var dict = values as IDictionary<string, object> ?? values.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .ToDictionary(s => s.Name, s => s.GetValue(values));
            var sql = InsertSql(tableName, dict.Keys, dict.Values);
            return new ExecResult { RowCount = Run(conn => NonQuery(conn, sql)) };
        }

        private SqlBuilder InsertSql(string table, IEnumerable<string> columns, IEnumerable<object> values)
        {
            var sql = new SqlBuilder().AddSQLText("INSERT INTO " + SqlExpression.Quote(table));
            var vals = values.ToList();
            if (vals.Count == 0) return sql.AddSQLText(IsSQLite ? " DEFAULT VALUES" : " () VALUES ()");
            sql.AddSQLText(" (" + string.Join(", ", columns.Select(SqlExpression.Quote)) + ") VALUES (");
            for (int i = 0; i < vals.Count; i++)
            {
                if (i > 0) sql.AddSQLText(", ");
                sql.AddValue(SqlExpression.DbValue(vals[i]));
            }
            sql.AddSQLText(")");
            return sql;
        }

        /// <summary>
        /// Inserts every model, all or none: inside the open transaction, or in one of its own.
        /// </summary>
        public ExecResult InsertBulk<T>(IEnumerable<T> models) where T : EntityBase
        {
            var own = _Trans == null;
            if (own) TransStart();
            try
            {
                var n = 0;
                foreach (var m in models) n += Insert(m).RowCount;
                if (own) TransCommit();
                return new ExecResult { RowCount = n };
            }
            catch
            {
                if (own) TransRollback();
                throw;
            }
        }

        /// <summary>
        /// Writes the model's changed fields to the row with its primary key; with no changed
        /// field nothing is written and RowCount is 0.
        /// </summary>
        public ExecResult Update<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            if (map.PrimaryKeys.Count == 0) throw new InvalidOperationException(map.TableName + " has no primary key");
            var where = KeyWhere(map, model);
            return UpdateSql(model, map.Columns.Where(s => !s.IsPrimaryKey && !s.IsIdentity && IsChanged(model, s)), where);
        }

        /// <summary>
        /// Writes the model's changed fields to every row matching where.
        /// </summary>
        public ExecResult Update<T>(T model, Expression<Func<T, bool>> where) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            return UpdateSql(model, map.Columns.Where(s => !s.IsIdentity && IsChanged(model, s)), Where(where));
        }

        private ExecResult UpdateSql(EntityBase model, IEnumerable<EntityColumn> columns, SqlBuilder where)
        {
            var cols = columns.ToList();
            if (cols.Count == 0) return new ExecResult();
            var sql = new SqlBuilder().AddSQLText("UPDATE " + Table(model.GetType()) + " SET ");
            for (int i = 0; i < cols.Count; i++)
            {
                sql.AddSQLText((i > 0 ? ", " : "") + SqlExpression.Quote(cols[i].ColumnName) + " = ");
                sql.AddValue(SqlExpression.DbValue(cols[i].GetValue(model)));
            }
            sql.AddSQLBuilder(where);
            return new ExecResult { RowCount = Run(conn => NonQuery(conn, sql)) };
        }

        /// <summary>
        /// UPDATE with SET expressions written by the code, e.g. "OrderNo = OrderNo + 1".
        /// </summary>
        public ExecResult UpdateByExpr<T>(Expression<Func<T, bool>> where, string[] setExprs) where T : class
        {
            var sql = new SqlBuilder().AddSQLText("UPDATE " + Table(typeof(T)) + " SET " + string.Join(", ", setExprs)).AddSQLBuilder(Where(where));
            return new ExecResult { RowCount = Run(conn => NonQuery(conn, sql)) };
        }

        /// <summary>
        /// Deletes the row with the model's primary key.
        /// </summary>
        public ExecResult Delete<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            if (map.PrimaryKeys.Count == 0) throw new InvalidOperationException(map.TableName + " has no primary key");
            var sql = new SqlBuilder().AddSQLText("DELETE FROM " + Table(model.GetType())).AddSQLBuilder(KeyWhere(map, model));
            return new ExecResult { RowCount = Run(conn => NonQuery(conn, sql)) };
        }

        public ExecResult Delete<T>(Expression<Func<T, bool>> where) where T : class
        {
            var sql = new SqlBuilder().AddSQLText("DELETE FROM " + Table(typeof(T))).AddSQLBuilder(Where(where));
            return new ExecResult { RowCount = Run(conn => NonQuery(conn, sql)) };
        }

        private static SqlBuilder KeyWhere(EntityMapping map, object model)
        {
            var sql = new SqlBuilder();
            for (int i = 0; i < map.PrimaryKeys.Count; i++)
            {
                sql.AddSQLText((i == 0 ? " WHERE " : " AND ") + SqlExpression.Quote(map.PrimaryKeys[i].ColumnName) + " = ");
                sql.AddValue(SqlExpression.DbValue(map.PrimaryKeys[i].GetValue(model)));
            }
            return sql;
        }

        public ExecResult ExecSql(ISqlBuilder sql)
        {
            return new ExecResult { RowCount = Run(conn => NonQuery(conn, sql)) };
        }

        /// <summary>
        /// SQL text whose {0}, {1} ... are args, passed as parameters.
        /// </summary>
        public ExecResult ExecSql(string sql, params object[] args)
        {
            return ExecSql(Sql(sql, args));
        }

        /// <summary>
        /// Runs a script statement by statement (split on ";" outside quotes and comments, on
        /// "GO" lines and on DELIMITER changes). onExec hears of each statement (1-based index,
        /// success, error text) and the script goes on after a failure; without onExec the first
        /// failure is thrown. RowCount sums the statements'.
        /// </summary>
        public ExecResult ExecSqlScript(string script, Action<int, bool, string> onExec = null)
        {
            var ret = new ExecResult();
            var list = SqlScript.Split(script);
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    ret.RowCount += Math.Max(0, ExecSql(list[i]).RowCount);
                    onExec?.Invoke(i + 1, true, null);
                }
                catch (Exception ex) when (onExec != null)
                {
                    onExec(i + 1, false, ex.Message);
                }
            }
            return ret;
        }

        #endregion

        #region procedures

        /// <summary>
        /// Calls a stored procedure; args is a dictionary of parameter values or an object whose
        /// public properties are the parameters. Every result set comes back.
        /// </summary>
        public QueryResult ExecProcedure(string procName, object args)
        {
            return Procedure(procName, null, args);
        }

        /// <summary>
        /// Calls model.ProcedureName with the model's properties as parameters (ProcParam marks
        /// Output ones, read back into the model afterwards) plus args.
        /// </summary>
        public QueryResult ExecProcedure(ProcEntityBase model, IDictionary<string, object> args = null)
        {
            return Procedure(model.ProcedureName, model, args);
        }

        private QueryResult Procedure(string procName, ProcEntityBase model, object args)
        {
            if (IsSQLite) throw new NotSupportedException("SQLite has no stored procedures");
            var sql = new SqlBuilder().AddSQLText(procName);
            return Run(conn =>
            {
                using (var cmd = NewCommand(conn, sql, CommandType.StoredProcedure))
                {
                    var outs = new List<KeyValuePair<DbParameter, EntityColumn>>();
                    if (model != null)
                    {
                        foreach (var col in EntityMapping.Get(model.GetType()).Columns)
                        {
                            var attr = col.Property.GetCustomAttribute<ProcParamAttribute>(true);
                            var p = AddParam(cmd, col.ColumnName, col.GetValue(model));
                            if (attr == null || attr.ParamDirection == ParameterDirection.Input) continue;
                            p.Direction = attr.ParamDirection;
                            outs.Add(new KeyValuePair<DbParameter, EntityColumn>(p, col));
                        }
                    }
                    var dict = args as IDictionary<string, object> ?? args?.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .ToDictionary(s => s.Name, s => s.GetValue(args));
                    if (dict != null)
                    {
                        foreach (var kv in dict) AddParam(cmd, kv.Key, kv.Value);
                    }
                    var ds = Read(cmd);
                    foreach (var o in outs)
                    {
                        o.Value.SetValue(model, ReflectionHelper.ChangeType(o.Key.Value, o.Value.Property.PropertyType));
                    }
                    return new QueryResult(ds);
                }
            });
        }

        private static DbParameter AddParam(DbCommand cmd, string name, object value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = "@" + name;
            p.Value = SqlExpression.DbValue(value) ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return p;
        }

        #endregion

        #region transactions

        /// <summary>
        /// Later calls share one connection and transaction until TransCommit or TransRollback.
        /// </summary>
        public void TransStart(IsolationLevel level = IsolationLevel.Unspecified)
        {
            if (_Trans != null) throw new InvalidOperationException("A transaction is already open");
            _TransConn = OpenConnection();
            _Trans = level == IsolationLevel.Unspecified ? _TransConn.BeginTransaction() : _TransConn.BeginTransaction(level);
        }

        public void TransCommit()
        {
            if (_Trans == null) throw new InvalidOperationException("No transaction is open");
            try
            {
                _Trans.Commit();
            }
            finally
            {
                EndTrans();
            }
        }

        /// <summary>
        /// Does nothing when no transaction is open, so it can stand in any catch.
        /// </summary>
        public void TransRollback()
        {
            if (_Trans == null) return;
            try
            {
                _Trans.Rollback();
            }
            finally
            {
                EndTrans();
            }
        }

        private void EndTrans()
        {
            _Trans.Dispose();
            _TransConn.Dispose();
            _Trans = null;
            _TransConn = null;
        }

        #endregion
    }

    /// <summary>
    /// A DBContext that writes each command and its parameter values to the debug log.
    /// </summary>
    public class DBContextDebug : DBContext
    {
        public DBContextDebug(EmDbType dbType, string connStr) : base(dbType, connStr)
        {
        }

        protected override void OnExecuting(DbCommand cmd)
        {
            var ps = cmd.Parameters.Cast<DbParameter>().Select(s => s.ParameterName + "=" + s.Value);
            LogHelper.LogObj.Debug(cmd.CommandText + "\r\n" + string.Join(", ", ps));
        }
    }

    /// <summary>
    /// Connection checks of a DBContext.
    /// </summary>
    public class DbHelper
    {
        private readonly DBContext _DB;

        internal DbHelper(DBContext db)
        {
            _DB = db;
        }

        /// <summary>
        /// The database the context now works on (see DBContext.SetNewDB).
        /// </summary>
        public string NewDBName => _DB.DBName;

        /// <summary>
        /// Opens a connection; msg is the error when it fails.
        /// </summary>
        public bool Test(out string msg)
        {
            try
            {
                using (_DB.OpenConnection())
                {
                }
                msg = "OK";
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }
    }
}
