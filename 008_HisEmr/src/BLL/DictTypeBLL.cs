/*
 * Specializes BLLCrud for Emr_DictType records, reusing the ArgQueryDict query type, under
 * controller name "Emr/DictType".
 */
using EvtaVia.Win;
using His.Com.Emr.Dict;
using His.DBModel;

namespace His.Emr.BLL
{
    /// <summary>
    /// 字典类型CRUD
    /// </summary>
    class DictTypeBLL : BLLCrud<ArgQueryDict, Emr_DictType>
    {
        protected override string ControllerName { get => "Emr/DictType"; }
    }
}
