using System;
using System.Collections.Generic;
using System.Data;

namespace EvtaVia.Tools
{
    /// <summary>
    /// A DataTable in a shape that travels as JSON: the column names, their type names and the
    /// rows as value arrays.
    /// </summary>
    public partial class MiniTable
    {
        public List<string> Columns { get; set; } = new List<string>();
        public List<string> Types { get; set; } = new List<string>();
        public List<object[]> Rows { get; set; } = new List<object[]>();

        /// <summary>
        /// Set by the server when these rows are the query's last page.
        /// </summary>
        public bool LastPageNo { get; set; }

        public static MiniTable Create(DataTable table)
        {
            var ret = new MiniTable();
            if (table == null) return ret;
            foreach (DataColumn col in table.Columns)
            {
                ret.Columns.Add(col.ColumnName);
                ret.Types.Add(col.DataType.FullName);
            }
            foreach (DataRow row in table.Rows)
            {
                var values = row.ItemArray;
                for (int i = 0; i < values.Length; i++)
                {
                    if (values[i] == DBNull.Value) values[i] = null;
                }
                ret.Rows.Add(values);
            }
            return ret;
        }

        /// <summary>
        /// One model per row, its properties set from the same-named columns.
        /// </summary>
        public List<T> ToList<T>() where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in ToDataTable().Rows)
            {
                var model = new T();
                EvtaVia.Helpers.ReflectionHelper.SetPropertyValue(model, row);
                list.Add(model);
            }
            return list;
        }

        public DataTable ToDataTable()
        {
            var table = new DataTable();
            for (int i = 0; i < Columns.Count; i++)
            {
                var type = i < Types.Count ? Type.GetType(Types[i]) : null;
                table.Columns.Add(Columns[i], type ?? typeof(string));
            }
            foreach (var values in Rows)
            {
                var row = table.NewRow();
                for (int i = 0; i < values.Length && i < Columns.Count; i++)
                {
                    row[i] = values[i] == null ? DBNull.Value : Convert.ChangeType(values[i], table.Columns[i].DataType, System.Globalization.CultureInfo.InvariantCulture);
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
