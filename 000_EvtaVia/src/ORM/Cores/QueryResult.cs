using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.ORM.Cores
{
    /// <summary>
    /// Result of a write: the number of rows it touched.
    /// </summary>
    public class ExecResult
    {
        public int RowCount { get; set; }
    }

    /// <summary>
    /// The rows a query or procedure gave, one table per result set, read into models on demand.
    /// </summary>
    public class QueryResult
    {
        public QueryResult(DataSet data)
        {
            Data = data;
        }

        protected DataSet Data { get; private set; }

        public DataSet ToDataSet()
        {
            return Data;
        }

        /// <summary>
        /// The first result set (an empty table when there is none).
        /// </summary>
        public DataTable ToDataTable()
        {
            return Data.Tables.Count > 0 ? Data.Tables[0] : new DataTable();
        }

        /// <summary>
        /// The first result set's rows as models; never null.
        /// </summary>
        public List<TModel> ToList<TModel>() where TModel : new()
        {
            return ReadModels<TModel>(ToDataTable());
        }

        /// <summary>
        /// The first row as a model, or null when there is no row.
        /// </summary>
        public TModel ToEntity<TModel>() where TModel : new()
        {
            var tab = ToDataTable();
            return tab.Rows.Count == 0 ? default(TModel) : ReadModels<TModel>(tab, 1)[0];
        }

        /// <summary>
        /// The first column of the first row, e.g. a MAX or COUNT; the type's default when there is
        /// no row or the value is NULL.
        /// </summary>
        public TValue ToObject<TValue>()
        {
            var tab = ToDataTable();
            var val = tab.Rows.Count > 0 && tab.Columns.Count > 0 ? tab.Rows[0][0] : null;
            return (TValue)ReflectionHelper.ChangeType(val, typeof(TValue));
        }

        /// <summary>
        /// Each column is written to the model property of the same column name (EntityMapping);
        /// an EntityBase row then has its change marks cleared.
        /// </summary>
        internal static List<TModel> ReadModels<TModel>(DataTable tab, int max = int.MaxValue) where TModel : new()
        {
            var map = EntityMapping.Get(typeof(TModel));
            var cols = new List<KeyValuePair<int, EntityColumn>>();
            foreach (DataColumn dc in tab.Columns)
            {
                var col = map.GetColumn(dc.ColumnName);
                if (col != null) cols.Add(new KeyValuePair<int, EntityColumn>(dc.Ordinal, col));
            }
            var list = new List<TModel>();
            foreach (DataRow row in tab.Rows)
            {
                if (list.Count >= max) break;
                var model = new TModel();
                foreach (var c in cols)
                {
                    c.Value.SetValue(model, ReflectionHelper.ChangeType(row[c.Key], c.Value.Property.PropertyType));
                }
                (model as EntityBase)?.ClearChangedState();
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// Reads every result set of a reader into tables. Columns take the reader's types, or
        /// object where typed is false (SQLite may hold any type in a column); a repeated column
        /// name gets a number.
        /// </summary>
        internal static DataSet Read(DbDataReader reader, bool typed)
        {
            var ds = new DataSet();
            do
            {
                var tab = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    var name = reader.GetName(i);
                    for (int n = 1; tab.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                    tab.Columns.Add(name, typed ? reader.GetFieldType(i) : typeof(object));
                }
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    tab.Rows.Add(values);
                }
                if (reader.FieldCount > 0) ds.Tables.Add(tab);
            } while (reader.NextResult());
            return ds;
        }
    }

    /// <summary>
    /// Rows of a query on T.
    /// </summary>
    public class QueryResult<T> : QueryResult where T : class, new()
    {
        public QueryResult(DataSet data) : base(data)
        {
        }

        /// <summary>
        /// The rows as models; never null.
        /// </summary>
        public List<T> ToList()
        {
            return ToList<T>();
        }

        /// <summary>
        /// Same as ToList(): the list is never null, empty when no row matched.
        /// </summary>
        public List<T> ToList(bool notNull)
        {
            return ToList<T>();
        }

        /// <summary>
        /// The first row, or null.
        /// </summary>
        public T ToEntity()
        {
            return ToEntity<T>();
        }
    }
}
