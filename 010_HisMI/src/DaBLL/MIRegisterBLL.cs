/*
 * Registration calls against "MI/MIRegister". GetRegisterIpt fetches an MI2201_ipt_data for a
 * regId wrapped in ArgId, and RegisterSave sends an MI_Register.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Win;
    using His.Com.MI.Model;
    using His.DBModel;

    internal class MIRegisterBLL : MIComBLL
    {
        protected override string ControllerName => "MI/MIRegister";

        public ApiResult<MI2201_ipt_data> GetRegisterIpt(string regId)
        {
            return this.GetResult<MI2201_ipt_data>(new His.Com.ArgId(regId));
        }

        public ApiResult RegisterSave(MI_Register arg)
        {
            return this.GetResult(arg);
        }
    }
}
