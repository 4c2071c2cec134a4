/*
 * Temperature-chart requests for the Nurs/NursTemp controller, plus a patient list lookup, each
 * passing an argument object to an inherited BLLBase helper. Reads come back as a single model, as
 * an ApiResultList, or, for batch data, as a DataTable built from a MiniTable. Saving is done
 * either for a whole ArgSave or for one cell value at a time.
 */
using EvtaVia.Win;
using static His.Com.Nurs.NursTemp;

namespace His.Nurs.DaBLL
{
    public class NursTempBLL : BLLBase
    {
        /// <summary>
        /// Controller path reported to BLLBase; GetIptMain's WebApi attribute instead names a path
        /// under Ipt/IptMain.
        /// </summary>
        protected override string ControllerName {
            get { return "Nurs/NursTemp"; }
        }

        /// <summary>
        /// 获取病人列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi("api/Ipt/IptMain/GetList")]
        public EvtaVia.ApiResultList<His.DBModel.Ipt_Main> GetIptMain(His.Com.Ipt.IptMain.ArgSearch arg)
        {
            return base.GetResultList<His.DBModel.Ipt_Main>(arg);
        }

        /// <summary>
        /// 获取当天的体温记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public His.DBModel.Ipt_NursTemp GetTempModel(ArgTempModel arg)
        {
            // Returns the temperature model itself rather than wrapping it in an ApiResult.
            return base.GetModel<His.DBModel.Ipt_NursTemp>(arg);
        }

        /// <summary>
        /// 获取体温列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResultList<His.DBModel.Ipt_NursTemp> GetTempList(ArgTempList arg)
        {
            return base.GetResultList<His.DBModel.Ipt_NursTemp>(arg);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult Save(His.Com.Nurs.NursTemp.ArgSave arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 保存单个单个时间的体温
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult SaveCellValue(ArgSaveCellValue arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 获取界面上已录的体温数据
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        public ArgInputModel GetInputModel(string iptMainId)
        {
            // The return type is the ArgInputModel class itself, filled by GetModel from an ArgId
            // that holds the admission id.
            return base.GetModel<ArgInputModel>(new His.Com.ArgId(iptMainId));
        }

        /// <summary>
        /// 获取体温数据
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public System.Data.DataTable GetBatData(ArgBatData arg)
        {
            // The batch data arrives as a MiniTable and is converted with ToDataTable before
            // returning, so callers receive a standard System.Data.DataTable.
            EvtaVia.Tools.MiniTable mt = base.GetModel<EvtaVia.Tools.MiniTable>(arg);
            return mt.ToDataTable();
        }
    }
}
