using MySqlConnector;

namespace BaseInfo.Client.Tests
{
    /// <summary>
    /// The client fixture of tests/BaseInfo.Client.Tests (the real server and the client logged
    /// in as "00"), with the SQL the screen tests set their rows up with.
    /// </summary>
    public partial class ClientFixture
    {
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
