using System;

namespace EvtaVia.ORM
{
    /// <summary>
    /// Kind of database a context talks to. This machine has only MariaDB, so SqlServer (the
    /// name the settings and the log code use) is served by MariaDB too, through MySqlConnector.
    /// </summary>
    public enum EmDbType
    {
        SqlServer,
        MySql,
        SQLite,
        Sqlite = SQLite
    }

    /// <summary>
    /// What an operation does to the data.
    /// </summary>
    public enum EmDbOperation
    {
        Query,
        Insert,
        Update,
        UpdateState,
        Delete
    }
}
