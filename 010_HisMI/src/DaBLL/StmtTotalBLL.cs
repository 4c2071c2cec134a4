/*
 * Makes a single call to "MI/StmtTotal" that returns a MiniTable for an ArgSearch, wrapped in an
 * ApiResult.
 */
using EvtaVia;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.MI.StmtTotal;

namespace His.MI.DaBLL
{
    internal class StmtTotalBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/StmtTotal";

        public ApiResult<MiniTable> GetStmtData(ArgSearch arg)
        {
            return this.GetResult<MiniTable>(arg);
        }
    }
}
