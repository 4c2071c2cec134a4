using System;
using MySqlConnector;

namespace BaseInfo.Client.Tests
{
    /// <summary>
    /// The test database (HIS_TEST_DB, else the one db/setup.sh makes) and the SQL the client
    /// screen tests of BaseInfo, Emr and MI set their rows up and read them back with.
    /// </summary>
    public static class ClientSql
    {
        public static readonly string Db = Environment.GetEnvironmentVariable("HIS_TEST_DB") ?? "Server=127.0.0.1;Port=3306;Database=his;User ID=his;Password=his;";

        public static void Exec(string sql, params (string, object)[] args)
        {
            using (var conn = new MySqlConnection(Db))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static string Value(string sql, string id)
        {
            using (var conn = new MySqlConnection(Db))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    return cmd.ExecuteScalar()?.ToString();
                }
            }
        }
    }
}
