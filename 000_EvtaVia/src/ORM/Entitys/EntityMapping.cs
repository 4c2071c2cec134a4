/*
 * Builds and caches, per model type, the table name and ordered column list that reading rows into
 * models and tracking changed columns rely on. Get returns the cached mapping and runs Create
 * through reflection only for a type not yet cached. Under a race ConcurrentDictionary.GetOrAdd
 * may run Create more than once, but every caller gets the one stored result. GetColumn then finds
 * a column by its column name or its property name, ignoring case.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvtaVia.ORM.Descriptions;

namespace EvtaVia.ORM.Entitys
{
    /// <summary>
    /// The table (or view, or procedure) a model class maps to, and its columns: the public
    /// read/write properties not marked IsNotField, named by EntityAttribute.ColumnName or by
    /// the property name.
    /// </summary>
    public class EntityMapping
    {
        private static readonly ConcurrentDictionary<Type, EntityMapping> Cache = new ConcurrentDictionary<Type, EntityMapping>();

        public Type EntityType { get; private set; }
        public string TableName { get; private set; }
        public bool IsView { get; private set; }
        public List<EntityColumn> Columns { get; private set; }
        public List<EntityColumn> PrimaryKeys { get; private set; }

        public static EntityMapping Get(Type type)
        {
            return Cache.GetOrAdd(type, Create);
        }

        private static EntityMapping Create(Type type)
        {
            var view = type.GetCustomAttribute<ViewClassAttribute>(true);
            // EntityTableAttribute wins over EntityAttribute.Table; with neither, or an empty
            // name, the class name is used.
            var table = type.GetCustomAttribute<EntityTableAttribute>(true)?.TableName
                ?? type.GetCustomAttribute<EntityAttribute>(true)?.Table;
            var map = new EntityMapping
            {
                EntityType = type,
                TableName = string.IsNullOrEmpty(table) ? type.Name : table,
                IsView = view != null || !typeof(EntityBase).IsAssignableFrom(type),
                Columns = new List<EntityColumn>()
            };
            foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Read-only, write-only and indexer properties are skipped, since a column must be
                // both read and set.
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length > 0) continue;
                var attr = prop.GetCustomAttribute<EntityAttribute>(true);
                if (attr != null && attr.IsNotField) continue;
                if (prop.DeclaringType == typeof(EntityBase) || prop.DeclaringType == typeof(EntityViewBase)) continue;
                map.Columns.Add(new EntityColumn(prop, attr));
            }
            // OrderBy is stable. Columns without an attribute go last in reflection order, and
            // equal indexes keep their order, so Index 2, none, Index 0 gives Index 0, Index 2,
            // none.
            map.Columns = map.Columns.OrderBy(s => s.Attribute == null ? int.MaxValue : s.Attribute.Index).ToList();
            map.PrimaryKeys = map.Columns.Where(s => s.IsPrimaryKey).ToList();
            return map;
        }

        public EntityColumn GetColumn(string name)
        {
            // The first match wins, so a row column named after either the column or the property
            // still finds it.
            return Columns.FirstOrDefault(s => string.Equals(s.ColumnName, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(s.Property.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class EntityColumn
    {
        public EntityColumn(PropertyInfo prop, EntityAttribute attr)
        {
            Property = prop;
            Attribute = attr;
            // An attribute with an empty ColumnName falls back to the property name.
            ColumnName = attr != null && !string.IsNullOrEmpty(attr.ColumnName) ? attr.ColumnName : prop.Name;
        }

        public PropertyInfo Property { get; private set; }
        public EntityAttribute Attribute { get; private set; }
        public string ColumnName { get; private set; }
        public bool IsPrimaryKey => Attribute != null && Attribute.IsPrimaryKey;
        public bool IsIdentity => Attribute != null && Attribute.IsIdentity;
        public bool IsNotNull => Attribute != null && Attribute.IsNotNull;

        public object GetValue(object model) => Property.GetValue(model);
        public void SetValue(object model, object value) => Property.SetValue(model, value);
    }
}
