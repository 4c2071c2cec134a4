namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// SqlStudio.ArgExec.ExecType: 0 a query (rows back), 1 a statement (rows changed).
    /// </summary>
    public static class EmSqlStudioType
    {
        public const int SelectQuery = 0;
        public const int NonQuery = 1;
    }
}
