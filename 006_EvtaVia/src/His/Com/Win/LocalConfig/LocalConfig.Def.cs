/*
 * A SQLite database context for client-side configuration, opened with a fixed connection string
 * naming a local file.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using System.Data.Common;

namespace His.Com.Win.LocalConfig
{
    class ConfigDa : DBContext
    {
        public ConfigDa()
            : base(EmDbType.Sqlite, DBConnectString)
        {
        }

        private static string DBConnectString = "Data Source=His.Client.Config;";
    }
}
