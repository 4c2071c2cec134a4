/*
 * Integration tests of the ORM against a MySQL-protocol database and an encrypted SQLite file. A
 * lazily built connection string creates the test database and the Dict_Area table once per run.
 * Each test then calls NewDB with its own code prefix, which deletes that prefix's rows so reruns
 * start clean, and AddAreas inserts numbered rows. The tests cover expression-to-SQL translation,
 * paging, partial updates, parameter binding of quoted text, script splitting and SQLite
 * passwords.
 */
using System;
using System.IO;
using System.Linq;
using EvtaVia.ORM;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Cores;
using His.Com;
using His.DBModel;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The ORM on MariaDB (HIS_ORM_TEST_DB, a connection string; default user his on 127.0.0.1,
    /// database his_test) and on an encrypted SQLite file.
    /// </summary>
    public class OrmTests
    {
        /// <summary>
        /// Lazy runs this setup only once, on the first read of Value, so the database and table
        /// exist before any test uses them; every later test reuses the same string.
        /// </summary>
        private static readonly Lazy<string> ConnStr = new Lazy<string>(() =>
        {
            var connStr = Environment.GetEnvironmentVariable("HIS_ORM_TEST_DB") ?? "Server=127.0.0.1;User ID=his;Password=his;Database=his_test";
            var b = new MySqlConnector.MySqlConnectionStringBuilder(connStr);
            var dbName = b.Database;
            // The database name is cleared so this first context connects to the server alone,
            // since the database may not exist yet.
            b.Database = "";
            new DBContext(EmDbType.MySql, b.ConnectionString).ExecSql("CREATE DATABASE IF NOT EXISTS `" + dbName + "`");
            new DBContext(EmDbType.MySql, connStr).ExecSql(@"CREATE TABLE IF NOT EXISTS Dict_Area (AreaCode varchar(20) NOT NULL PRIMARY KEY,
                AreaLevel int NOT NULL, PCode varchar(20), AreaName varchar(100) NOT NULL, AreaNamePY varchar(100), AreaNameWB varchar(100), Remark varchar(200))");
            return connStr;
        });

        /// <summary>
        /// A context on the test database with the rows whose code starts with prefix removed.
        /// </summary>
        private static DBContext NewDB(string prefix)
        {
            var db = new DBContext(ConnStr.Value, "mysql");
            // Each test uses its own prefix, so tests that share the table never delete each
            // other's rows.
            db.Delete<Dict_Area>(s => s.AreaCode.StartsWith(prefix));
            return db;
        }

        private static void AddAreas(DBContext db, string prefix, int count)
        {
            // Rows get codes prefix+1 to prefix+count, with AreaLevel equal to the number; for
            // example "T2" and 5 give T21 to T25 with levels 1 to 5.
            db.InsertBulk(Enumerable.Range(1, count).Select(i => new Dict_Area { AreaCode = prefix + i, AreaLevel = i, AreaName = "Name" + i }).ToList());
        }

        [Fact]
        public void PredicateBecomesSqlWithParameters()
        {
            string code = "11", parent = null;
            var sql = new SqlBuilder();
            SqlExpression.AddWhere(sql, (System.Linq.Expressions.Expression<Func<Dict_Area, bool>>)(s =>
                s.AreaCode == code && s.PCode == parent || s.AreaName.Contains("x") && s.AreaLevel != 2));
            // Comparing with a null variable becomes IS NULL and takes no parameter, so only three
            // parameters are numbered, p0 to p2; Contains becomes LIKE with the value wrapped in
            // %.
            Assert.Equal("((`AreaCode` = @p0 AND `PCode` IS NULL) OR (`AreaName` LIKE @p1 AND `AreaLevel` <> @p2))", sql.SQLText);
            Assert.Equal(new object[] { "11", "%x%", 2 }, sql.Params.ToArray());

            var db = NewDB("T1");
            AddAreas(db, "T1", 3);
            Assert.True(db.QueryExist<Dict_Area>(s => s.AreaCode == "T12"));
            Assert.False(db.QueryExist<Dict_Area>(s => s.AreaCode == "T12" && s.PCode != null));
            var ids = new[] { "T11", "T13", "T19" };
            // ids.Contains becomes a membership test on the column; T19 does not exist and T11 has
            // level 1, which leaves only T13.
            var list = db.Query<Dict_Area>(s => ids.Contains(s.AreaCode) && s.AreaLevel >= 2).ToList();
            Assert.Equal("T13", Assert.Single(list).AreaCode);
            // Rows read from the database start with no changed fields.
            Assert.Empty(list[0].GetChangedFields());
        }

        [Fact]
        public void PagingCountsAllMatchingRows()
        {
            var db = NewDB("T2");
            AddAreas(db, "T2", 5);
            var q = db.CreateQuery<Dict_Area>();
            q.WhereAnd(s => s.AreaCode.StartsWith("T2"));
            q.OrderBy(s => s.AreaLevel, EmQueryOrder.Desc);
            q.PageNo = 2;
            q.PageSize = 2;
            var page = db.Query(q).ToList();
            // Sorting by level descending gives T25, T24, T23, T22, T21; page 2 of size 2 is T23
            // and T22, while Total counts all 5 matches, so TotalPage is 3.
            Assert.Equal(new[] { "T23", "T22" }, page.Select(s => s.AreaCode));
            Assert.Equal(5, q.Total);
            Assert.Equal(3, q.TotalPage);
            Assert.Equal(5, db.QueryMax<Dict_Area>(s => s.AreaLevel, s => s.AreaCode.StartsWith("T2")).ToObject<int>());
        }

        [Fact]
        public void UpdateWritesOnlyChangedFields()
        {
            var db = NewDB("T3");
            db.Insert(new Dict_Area { AreaCode = "T31", AreaLevel = 4, AreaName = "Old", Remark = "keep" });
            // The new object has only AreaCode and AreaName set, so AreaLevel and Remark keep
            // their stored values.
            var r = db.Update(new Dict_Area { AreaCode = "T31", AreaName = "New" });
            Assert.Equal(1, r.RowCount);
            var m = db.Query<Dict_Area>(s => s.AreaCode == "T31").ToEntity();
            Assert.Equal(("New", 4, "keep"), (m.AreaName, m.AreaLevel, m.Remark));
            // The entity just loaded has no changed fields, so updating it writes nothing and
            // reports 0 rows.
            Assert.Equal(0, db.Update(m).RowCount);
            Assert.Equal(1, db.Delete(m).RowCount);
        }

        [Fact]
        public void QuotedValueGoesInAsParameter()
        {
            var db = NewDB("T4");
            var name = "O'Brien\\'; DROP TABLE Dict_Area; --";
            db.Insert(new Dict_Area { AreaCode = "T41", AreaLevel = 1, AreaName = name });
            Assert.True(db.QueryExist<Dict_Area>(s => s.AreaName == name));
            // The {0} and {1} placeholders are bound as parameters, so the quote, backslash and
            // semicolons in the name are stored and read back unchanged.
            Assert.Equal(1, db.ExecSql("update Dict_Area set Remark = {0} where AreaCode = {1}", name, "T41").RowCount);
            Assert.Equal(name, db.Query("select Remark from Dict_Area where AreaCode = {0}", "T41").ToObject<string>());
            // A script splits at ';' but not inside quotes.
            var r = db.ExecSqlScript("update Dict_Area set Remark = 'a;b' where AreaCode = 'T41';\n-- note\nupdate Dict_Area set AreaLevel = 2 where AreaCode = 'T41';");
            // Each of the two statements touches one row, so the script's RowCount sums to 2; the
            // comment line between them runs nothing.
            Assert.Equal(2, r.RowCount);
            Assert.Equal("a;b", db.Query<Dict_Area>(s => s.AreaCode == "T41").ToEntity().Remark);
        }

        [Fact]
        public void SqliteFileNeedsItsPassword()
        {
            var file = Path.Combine(Path.GetTempPath(), "orm_test_" + Guid.NewGuid().ToString("N") + ".db");
            // The Password in the connection string encrypts the new file.
            var db = new DBContext(EmDbType.SQLite, $"Data Source={file};Version=3;Password=pw1;");
            db.ExecSqlScript("create table T_CONF (CONF_TYPE int, CONF_KEY text, CONF_VALUE text); insert into T_CONF values (1000, 'HttpPort', '3001');");
            var conf = db.Query<LocalConf.T_CONF>(s => true).ToList();
            Assert.Equal("3001", Assert.Single(conf).CONF_VALUE);
            var wrong = new DBContext(EmDbType.SQLite, $"Data Source={file};Version=3;Password=pw2;");
            // A context with a different password cannot read the file; any exception type is
            // accepted.
            Assert.ThrowsAny<Exception>(() => wrong.Query<LocalConf.T_CONF>(s => true));
            // Pooled connections keep the file open, so the pools are cleared before the file is
            // deleted.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(file);
        }
    }
}
