/*
 * CRUD wrapper for SysManage/DictArea. It changes only how a delete is sent.
 */
using EvtaVia.Win;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class DictAreaBLL : BLLCrud<His.Com.Sys.DictArea.ArgSearch, Dict_Area>
    {
        protected override string ControllerName
        {
            get { return "SysManage/DictArea"; }
        }

        /// <summary>
        /// Overrides the inherited delete so the request carries an anonymous object holding only
        /// AreaCode, not the whole Dict_Area model.
        /// </summary>
        public override ApiResult Del(Dict_Area model)
        { 
            return GetResult(new { model.AreaCode });
        }
    }
}
