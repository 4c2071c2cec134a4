using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using EvtaVia.ORM.BuildSQLText;

namespace EvtaVia.ORM.Cores
{
    public enum EmQueryOrder
    {
        Asc,
        Desc
    }

    /// <summary>
    /// A query on T's table: conditions joined with AND, ordering and paging. PageNo starts at 1;
    /// PageSize 0 or less reads every row. After the query Total holds the number of matching
    /// rows and TotalPage the number of pages.
    /// </summary>
    public class QueryCondition<T> where T : class
    {
        private readonly List<LambdaExpression> _Wheres = new List<LambdaExpression>();
        private readonly List<string> _Orders = new List<string>();

        public int PageNo { get; set; }
        public int PageSize { get; set; }
        public int Total { get; set; }
        public int TotalPage { get; set; }

        public bool IsPaging => PageSize > 0 && PageNo > 0;

        public QueryCondition<T> WhereAnd(Expression<Func<T, bool>> where)
        {
            if (where != null) _Wheres.Add(where);
            return this;
        }

        /// <summary>
        /// Each call adds one more sort key after the earlier ones.
        /// </summary>
        public QueryCondition<T> OrderBy(Expression<Func<T, object>> field, EmQueryOrder order = EmQueryOrder.Asc)
        {
            _Orders.Add(SqlExpression.Column(field) + (order == EmQueryOrder.Desc ? " DESC" : " ASC"));
            return this;
        }

        /// <summary>
        /// " WHERE ..." of the conditions and, ANDed to them, the extra builder's text (its
        /// leading "and"/"or" dropped); empty when there is no condition.
        /// </summary>
        internal SqlBuilder BuildWhere(ISqlBuilder extra)
        {
            var sql = new SqlBuilder();
            foreach (var w in _Wheres)
            {
                sql.AddSQLText(sql.IsEmpty ? " WHERE " : " AND ");
                SqlExpression.AddWhere(sql, w);
            }
            if (extra != null && !extra.IsEmpty)
            {
                sql.AddSQLText(sql.IsEmpty ? " WHERE (" : " AND (");
                sql.AddSQLBuilder(((SqlBuilder)extra).TrimConnector());
                sql.AddSQLText(")");
            }
            return sql;
        }

        internal string OrderText => _Orders.Count == 0 ? "" : " ORDER BY " + string.Join(", ", _Orders);
    }

    /// <summary>
    /// Conditions that only mean something inside a query predicate; run in memory they do the
    /// same test.
    /// </summary>
    public static class WhereExtend
    {
        /// <summary>
        /// field LIKE likeStr, e.g. query.WhereAnd(s => s.WEx_Like(s.Name, "%ab%")).
        /// </summary>
        public static bool WEx_Like<T>(this T model, object field, string likeStr) where T : class
        {
            return WEx_Like(field?.ToString(), likeStr);
        }

        /// <summary>
        /// field LIKE likeStr, e.g. query.WhereAnd(s => s.Name.WEx_Like("%ab%")).
        /// </summary>
        public static bool WEx_Like(this string field, string likeStr)
        {
            if (field == null || likeStr == null) return false;
            var pattern = "^" + Regex.Escape(likeStr).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(field, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// field IN (values), e.g. query.WhereAnd(s => s.WEx_In(s.MainId, ids)).
        /// </summary>
        public static bool WEx_In<T>(this T model, object field, IEnumerable values) where T : class
        {
            return values != null && values.Cast<object>().Any(s => Equals(s, field));
        }
    }
}
