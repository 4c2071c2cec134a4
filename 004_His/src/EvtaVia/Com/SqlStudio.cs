using EvtaVia.Tools;


namespace EvtaVia.Com
{
    /// <summary>
    /// Arguments and results for running SQL text.
    /// </summary>
    public class SqlStudio
    {
        /// <summary>
        /// 输入参数
        /// </summary>
        public class ArgExec
        {
            /// <summary>
            /// 执行类型 0（查询） 1（非查询）
            /// </summary>
            public int ExecType { get; set; }
            /// <summary>
            /// Sql语句
            /// </summary>
            public string SqlText { get; set; }
        }
        /// <summary>
        /// 返回结果
        /// </summary>
        public class RetExec
        {
            /// <summary>
            /// 查询表数据
            /// </summary>
            public MiniTable TableData { get; set; }
        }
    }
}
