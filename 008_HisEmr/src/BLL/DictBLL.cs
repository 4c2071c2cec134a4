/*
 * Specializes BLLCrud for Emr_Dict records queried with ArgQueryDict, under controller name
 * "Emr/Dict".
 */
using EvtaVia.Win;
using His.Com.Emr.Dict;
using His.DBModel;

namespace His.Emr.BLL
{
    /// <summary>
    /// 字典表CRUD
    /// </summary>
    class DictBLL: BLLCrud<ArgQueryDict, Emr_Dict>
    {
        protected override string ControllerName { get => "Emr/Dict"; }
    }
}
