/*
 * Builds the MySQL/MariaDB schema and its starting data over one open connection, in three passes:
 * tables for the mapped entity classes, then views from text specs, then rows from JSON files. A
 * case-insensitive dictionary of mappings keyed by table name is filled by the first two passes
 * and read by the later ones. A view spec can therefore name only tables or views defined before
 * it, and seed data can only target names in that dictionary. Existing tables are never altered,
 * views are replaced on every run, and rows whose key already exists are kept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EvtaVia.ORM.Entitys;
using His.DBModel;
using MySqlConnector;
using Newtonsoft.Json.Linq;

namespace EvtaVia.Com
{
    /// <summary>
    /// Makes the database at the server's start (MariaDB/MySQL), each step safe to run again:
    /// a table for every entity of His.DBModel / EvtaVia.DBModel (EntityBase, from EntityMapping;
    /// classes named V* are views), the views of db/views.txt and db/views/*.txt, and the rows of
    /// db/seed/*.json
    /// (a row whose key is there already is left as it is).
    /// </summary>
    public static class DbInit
    {
        /// <summary>
        /// Matching is exact, so a class in a sub-namespace of these is skipped. Only the assembly
        /// that holds Sys_User is scanned.
        /// </summary>
        static readonly string[] Namespaces = { "His.DBModel", "EvtaVia.DBModel" };
        /// <summary>
        /// Case-sensitive: "VCom_DeptEmp" is treated as a view class, while "Vendor" (V then a
        /// lowercase letter) stays a table class.
        /// </summary>
        static readonly Regex ViewName = new Regex("^V[A-Z]");

        public static void Run(string connStr, string dbDir)
        {
            using (var conn = new MySqlConnection(connStr))
            {
                conn.Open();
                var types = typeof(Sys_User).Assembly.GetTypes()
                    .Where(t => t.IsClass && !t.IsAbstract && !t.IsNested && !t.IsGenericType && Namespaces.Contains(t.Namespace)).ToList();
                // Holds tables first and then each view once it has been created. CreateViewSql
                // resolves FROM names against it, and Seed looks up its mapping here.
                var known = new Dictionary<string, EntityMapping>(StringComparer.OrdinalIgnoreCase);
                foreach (var t in types.Where(t => typeof(EntityBase).IsAssignableFrom(t) && !ViewName.IsMatch(t.Name)))
                {
                    var map = EntityMapping.Get(t);
                    // When two classes map to the same table name, the first one in GetTypes order
                    // wins and the other gets no CREATE statement.
                    if (known.ContainsKey(map.TableName)) continue;
                    known[map.TableName] = map;
                    // This is not in a try, so a failing CREATE TABLE aborts Run and with it the
                    // server start. IF NOT EXISTS means a column added to a class is not added to
                    // a table that already exists.
                    Exec(conn, CreateTableSql(map));
                }
                // Grouping keeps the first class for each view name. The key is the mapped table
                // name, which is what the spec lines must use.
                var views = types.Where(t => typeof(EntityViewBase).IsAssignableFrom(t) && ViewName.IsMatch(t.Name))
                    .Select(EntityMapping.Get).GroupBy(s => s.TableName, StringComparer.OrdinalIgnoreCase).ToDictionary(s => s.Key, s => s.First(), StringComparer.OrdinalIgnoreCase);
                // views.txt is always read, so it must exist. Files under views/ are optional and
                // are read after it, in name order.
                var viewFiles = new[] { Path.Combine(dbDir, "views.txt") }.Concat(Files(Path.Combine(dbDir, "views"), "*.txt"));
                foreach (var line in viewFiles.SelectMany(File.ReadAllLines))
                {
                    if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                    // The name is everything before the first colon. This runs outside the try, so
                    // every line that is not blank and not a # comment must contain a colon.
                    var name = line.Substring(0, line.IndexOf(':')).Trim();
                    // An unknown view name (a dictionary miss) or a failing CREATE VIEW is only
                    // logged. That view then stays out of known, and any later spec that uses it
                    // fails too.
                    try
                    {
                        Exec(conn, CreateViewSql(views[name], line.Substring(line.IndexOf(':') + 1), known));
                        // Adding the view here lets later lines use it in a FROM clause and lets
                        // seed files target it.
                        known[name] = views[name];
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogObj.Error($"视图 {name} 创建失败", ex);
                    }
                }
                // Reports view classes that never got created, whether they had no spec line or
                // their spec failed above.
                foreach (var v in views.Keys.Where(s => !known.ContainsKey(s)))
                {
                    LogHelper.LogObj.Info($"视图 {v} 未定义 (db/views.txt, db/views/*.txt)");
                }
                // Each file is one JSON object mapping a table name to an array of row objects.
                // Casting an element that is not an object throws outside the try and stops Run.
                foreach (var file in Files(Path.Combine(dbDir, "seed"), "*.json"))
                {
                    foreach (var table in JObject.Parse(File.ReadAllText(file)).Properties())
                    {
                        foreach (JObject row in table.Value)
                        {
                            try
                            {
                                // A table name missing from known, or a failing insert, is logged
                                // for that row, and the next row is still tried.
                                Seed(conn, known[table.Name], row);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.LogObj.Error($"{Path.GetFileName(file)}: {table.Name} 行 {row.ToString(Newtonsoft.Json.Formatting.None)} 写入失败", ex);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A missing directory yields nothing. Paths are sorted with the default string comparer,
        /// so "01_base.json" is applied before "02_extra.json".
        /// </summary>
        static IEnumerable<string> Files(string dir, string pattern)
        {
            return Directory.Exists(dir) ? Directory.GetFiles(dir, pattern).OrderBy(s => s) : Enumerable.Empty<string>();
        }

        static void Exec(MySqlConnection conn, string sql)
        {
            using (var cmd = new MySqlCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        public static string CreateTableSql(EntityMapping map)
        {
            // Declared primary keys win; otherwise the identity columns become the key. Example: a
            // class with no key and an identity Id gives "`Id` INT NOT NULL AUTO_INCREMENT" and
            // "PRIMARY KEY (`Id`)".
            var keys = map.PrimaryKeys.Count > 0 ? map.PrimaryKeys : map.Columns.Where(s => s.IsIdentity).ToList();
            var cols = map.Columns.Select(c => $"`{c.ColumnName}` {ColumnType(c, keys.Contains(c))}").ToList();
            // With key Code and an identity Id, the output is PRIMARY KEY (`Code`) plus KEY
            // (`Id`), added on the line below.
            if (keys.Count > 0) cols.Add("PRIMARY KEY (" + string.Join(",", keys.Select(s => $"`{s.ColumnName}`")) + ")");
            // An auto column has to lead a key.
            cols.AddRange(map.Columns.Where(s => s.IsIdentity && s != keys.FirstOrDefault()).Select(s => $"KEY (`{s.ColumnName}`)"));
            // IF NOT EXISTS makes this a no-op for a table already present, whatever its current
            // columns are.
            return $"CREATE TABLE IF NOT EXISTS `{map.TableName}` (\n  {string.Join(",\n  ", cols)}\n) DEFAULT CHARSET=utf8mb4";
        }

        /// <summary>
        /// Text is LONGTEXT (VARCHAR(100) in a key). A value type that is not nullable is NOT NULL
        /// DEFAULT 0 (as a new model's field), a date excepted.
        /// </summary>
        static string ColumnType(EntityColumn c, bool isKey)
        {
            var type = c.Property.PropertyType;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            // An enum becomes int whatever its underlying type is. Because t no longer equals
            // type, a non-nullable enum ends as "INT NULL" at the last return.
            if (t.IsEnum) t = typeof(int);
            string sql;
            // A string key gets a bounded length, because MySQL cannot index a LONGTEXT column
            // without a prefix length.
            if (t == typeof(string)) sql = isKey ? "VARCHAR(100)" : "LONGTEXT";
            else if (t == typeof(int) || t == typeof(uint)) sql = "INT";
            else if (t == typeof(long) || t == typeof(ulong)) sql = "BIGINT";
            else if (t == typeof(short) || t == typeof(ushort)) sql = "SMALLINT";
            else if (t == typeof(byte) || t == typeof(sbyte)) sql = "TINYINT UNSIGNED";
            else if (t == typeof(bool)) sql = "TINYINT(1)";
            else if (t == typeof(decimal)) sql = "DECIMAL(20,6)";
            else if (t == typeof(double)) sql = "DOUBLE";
            else if (t == typeof(float)) sql = "FLOAT";
            else if (t == typeof(DateTime)) sql = "DATETIME(3)";
            else if (t == typeof(TimeSpan)) sql = "TIME";
            else if (t == typeof(Guid)) sql = "CHAR(36)";
            else if (t == typeof(byte[])) sql = "LONGBLOB";
            else sql = "LONGTEXT";
            // A string identity column gets no AUTO_INCREMENT and falls through to the key or
            // nullability rules.
            if (c.IsIdentity && t != typeof(string)) return sql + " NOT NULL AUTO_INCREMENT";
            if (isKey) return sql + " NOT NULL";
            // t == type is false for Nullable<T>. So int gives "INT NOT NULL DEFAULT 0", int?
            // gives "INT NULL", bool gives "TINYINT(1) NOT NULL DEFAULT 0" and DateTime gives
            // "DATETIME(3) NULL".
            if (type.IsValueType && t == type && t != typeof(DateTime) && t != typeof(TimeSpan) && t != typeof(Guid)) return sql + " NOT NULL DEFAULT 0";
            return sql + " NULL";
        }

        /// <summary>
        /// Spec: "FROM clause[; Column=expression ...]", every table with an alias. Each column of the view class comes from
        /// the first table (alias, in the order of the FROM clause) that has a column of that name,
        /// or from its expression; else it is NULL.
        /// </summary>
        public static string CreateViewSql(EntityMapping view, string spec, Dictionary<string, EntityMapping> known)
        {
            // Every ';' splits, so neither the FROM clause nor an expression may contain one.
            var parts = spec.Split(';');
            var from = parts[0].Trim();
            // Each part is split at its first '='. Parts without '=' are ignored. A repeated
            // column name throws, and Run logs that as a failed view.
            var exprs = parts.Skip(1).Where(s => s.Contains("=")).ToDictionary(s => s.Substring(0, s.IndexOf('=')).Trim(), s => s.Substring(s.IndexOf('=') + 1).Trim(), StringComparer.OrdinalIgnoreCase);
            // The lookahead tries every word boundary, so overlapping pairs are examined. From
            // "Com_Dept d LEFT JOIN Com_Emp AS e" it keeps (Com_Dept,d) and (Com_Emp,e). It drops
            // (d,LEFT) and (JOIN,Com_Emp) because the first word is not a known name, and drops
            // any pair whose second word is itself known.
            var aliases = Regex.Matches(from, @"\b(?=(\w+)\s+(?:AS\s+)?(\w+))")
                .Cast<Match>().Where(m => known.ContainsKey(m.Groups[1].Value) && !known.ContainsKey(m.Groups[2].Value))
                .Select(m => new { Alias = m.Groups[2].Value, Map = known[m.Groups[1].Value] }).ToList();
            var cols = view.Columns.Select(c =>
            {
                // An explicit expression overrides any table column of the same name.
                if (exprs.TryGetValue(c.ColumnName, out var expr)) return $"{expr} AS `{c.ColumnName}`";
                // The comparison ignores case. If both aliases have an Id column, it comes from
                // the alias that appears first in the FROM clause.
                var a = aliases.FirstOrDefault(s => s.Map.Columns.Any(x => string.Equals(x.ColumnName, c.ColumnName, StringComparison.OrdinalIgnoreCase)));
                if (a == null) LogHelper.LogObj.Info($"视图 {view.TableName} 列 {c.ColumnName} 无来源, 为 NULL");
                return a == null ? $"NULL AS `{c.ColumnName}`" : $"{a.Alias}.`{c.ColumnName}`";
            });
            // The Select is lazy, so the NULL-column logging runs here during Join. OR REPLACE
            // redefines the view on every start. SQL SECURITY INVOKER makes queries run with the
            // caller's privileges.
            return $"CREATE OR REPLACE SQL SECURITY INVOKER VIEW `{view.TableName}` AS SELECT {string.Join(", ", cols)} FROM {from}";
        }

        static void Seed(MySqlConnection conn, EntityMapping map, JObject row)
        {
            var props = row.Properties().ToList();
            // Columns come from the JSON property names through GetColumn, and values are bound as
            // @p0, @p1 and so on. INSERT IGNORE skips a row whose key is already present.
            var sql = $"INSERT IGNORE INTO `{map.TableName}` ({string.Join(",", props.Select(p => $"`{map.GetColumn(p.Name).ColumnName}`"))}) VALUES ({string.Join(",", props.Select((p, i) => "@p" + i))})";
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < props.Count; i++)
                {
                    // A nested array or object is not a JValue and is sent as null, as is JSON
                    // null.
                    cmd.Parameters.AddWithValue("@p" + i, (props[i].Value as JValue)?.Value);
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
