using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EvtaVia
{
    public partial class ApiResultList<T>
    {
        /// <summary>
        /// Number of pages of the whole query at the asked page size.
        /// </summary>
        public int pageCount { get; set; }
    }
}

namespace EvtaVia.Tools
{
    public partial class MiniTable
    {
        /// <summary>
        /// Number of rows of the whole query (Rows holds one page of them).
        /// </summary>
        public int RowTotal { get; set; }
    }

    /// <summary>
    /// Conversions by type name.
    /// </summary>
    public static partial class ConvertData
    {
        /// <summary>
        /// The type a name gives: a full name ("System.Int32"), a System type's short name
        /// ("Int32", "DateTime") or a C# name ("int", "decimal", "bool"); string when unknown.
        /// </summary>
        public static Type GetTypeByString(string typeName)
        {
            if (string.IsNullOrWhiteSpace(typeName)) return typeof(string);
            var name = typeName.Trim();
            switch (name.ToLowerInvariant())
            {
                case "string": return typeof(string);
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "short": return typeof(short);
                case "decimal": return typeof(decimal);
                case "double": return typeof(double);
                case "float": return typeof(float);
                case "bool": return typeof(bool);
                case "datetime": return typeof(DateTime);
            }
            return Type.GetType(name, false, true) ?? Type.GetType("System." + name, false, true) ?? typeof(string);
        }
    }
}

namespace EvtaVia.Extend
{
    public static partial class StringExtend
    {
        /// <summary>
        /// The parts between the separators, leaving out empty ones: "a,,b" gives a, b.
        /// </summary>
        public static string[] SplitByNotEmpty(this string str, string separator)
        {
            return (str ?? "").Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}

namespace EvtaVia.Helpers
{
    public static partial class ReflectionHelper
    {
        /// <summary>
        /// A T for each row, its properties set from the same-named columns.
        /// </summary>
        public static List<T> TableToList<T>(DataTable table) where T : new()
        {
            return table.Rows.Cast<DataRow>().Select(row =>
            {
                var model = new T();
                SetPropertyValue(model, row);
                return model;
            }).ToList();
        }
    }
}
