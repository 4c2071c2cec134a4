using log4net;

namespace EvtaVia
{
    /// <summary>
    /// The program's log4net loggers: LogObj is the main log, CreateLog names another.
    /// </summary>
    public static partial class LogHelper
    {
        public static ILog LogObj { get; } = LogManager.GetLogger(typeof(LogHelper).Assembly, "EvtaVia");

        public static ILog CreateLog(string name)
        {
            return LogManager.GetLogger(typeof(LogHelper).Assembly, name);
        }
    }
}
