/*
 * Holds shared calls against "MI/MICom" that MIIptBLL, MIOptBLL, MIRegisterBLL, UploadFeeBLL and
 * UploadSettleBLL inherit.
 */
namespace His.MI.DaBLL
{
    using His.Com.MI.Model;
    using His.DBModel;
    using System.Collections.Generic;

    /// <summary>
    /// Derived classes override ControllerName, so inside them this property reads their own value,
    /// not "MI/MICom".
    /// </summary>
    public class MIComBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MICom";

        public List<MI_Api> GetApiData()
        {
            return this.GetList<MI_Api>();
        }

        public List<MI_Dict> GetDict()
        {
            return this.GetList<MI_Dict>();
        }

        public EvtaVia.DictExtend GetConfig(int cfgType)
        {
            // cfgType travels as its decimal string inside ArgId, so 3 becomes "3".
            return GetModel<EvtaVia.DictExtend>(new His.Com.ArgId($"{cfgType}"));
        }

        public EvtaVia.ApiResult SavePsnInfo(MI1101_opt arg)
        {
            return this.GetResult(arg);
        }
    }
}
