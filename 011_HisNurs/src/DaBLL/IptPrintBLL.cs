/*
 * Requests records and print data from the Nurs/IptPrint controller, each method passing its
 * argument unchanged to an inherited BLLBase helper.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using System.Windows.Forms;

using static His.Com.Nurs.IptPrint;

namespace His.Nurs.DaBLL
{
    class IptPrintBLL : BLLBase
    {
        protected override string ControllerName {
            get { return "Nurs/IptPrint"; }
        }

        public ApiResultList<RetRecord> GetRecords(ArgRecord arg)
        {
            return GetResultList<RetRecord>(arg);
        }

        /// <summary>
        /// Returns a single RetPrintData inside ApiResult, whereas GetRecords returns a list
        /// wrapper.
        /// </summary>
        public ApiResult<RetPrintData> GetReocrdView(ArgRecordView arg) {
            return GetResult<RetPrintData>(arg);
        }

    }
}
