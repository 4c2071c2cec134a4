using System;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.Com.Da
{
    /// <summary>
    /// The server's database context: a DBContext (the settings' CoreDbConnStr when none is named)
    /// that carries the login session of the request it serves. An insert fills the row's
    /// AddTime/AddUserId/AddHost, an update its LastTime/LastUserId/LastHost, when the entity has
    /// them and the caller left them unset.
    /// </summary>
    public class DBMain : DBContext
    {
        public DBMain()
        {
        }
        public DBMain(string connStr) : base(connStr)
        {
        }
        public DBMain(string connStr, string dbType) : base(connStr, dbType)
        {
        }

        public ILoginSession LoginSession { get; set; }

        public new ExecResult Insert<T>(T model) where T : EntityBase
        {
            SetStamp(model, "AddTime", "AddUserId", "AddHost");
            return base.Insert(model);
        }

        public new ExecResult Update<T>(T model) where T : EntityBase
        {
            SetStamp(model, "LastTime", "LastUserId", "LastHost");
            return base.Update(model);
        }

        private void SetStamp(EntityBase model, string timeCol, string userCol, string hostCol)
        {
            var map = EntityMapping.Get(model.GetType());
            Set(timeCol, DateTime.Now);
            Set(userCol, LoginSession?.CurrUser?.UserId);
            Set(hostCol, LoginSession?.LoginHost);

            void Set(string col, object value)
            {
                var c = map.GetColumn(col);
                // A default date posted by a client is an unset one.
                if (c == null || value == null || model.IsFieldChanged(c.ColumnName) && !Equals(c.GetValue(model), default(DateTime))) return;
                c.SetValue(model, value);
            }
        }
    }
}
