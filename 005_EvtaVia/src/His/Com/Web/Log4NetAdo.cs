/*
 * Log4net ADO.NET appender that hides ConnectionString, so any value assigned through this
 * property is discarded and EvtaVia.Com.Config.M.LogDbConnStr is stored instead.
 */
namespace His.Com.Web
{
    public class Log4NetAdo : log4net.Appender.AdoNetAppender
    {
        public new string ConnectionString
        {
            get
            {
                return base.ConnectionString;
            }
            set
            {
                base.ConnectionString = EvtaVia.Com.Config.M.LogDbConnStr;
            }
        }
    }
}
