/*
 * CRUD wrapper for SysManage/PrintConfig over Sys_PrintConfig. It adds per-form configuration
 * lookups, a new-template query and a fetch of a template's raw bytes. The calls differ in
 * argument shape: two bare values, a raw string, or an id wrapped in ArgId.
 */
using EvtaVia.Win;
using His.Com;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class PrintConfigBLL : BLLCrud<His.DBModel.Sys_PrintConfig>
    {
        protected override string ControllerName
        {
            get { return "SysManage/PrintConfig"; }
        }

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="formName"></param>
        /// <param name="printIndex"></param>
        /// <returns></returns>
        public ApiResult<Sys_PrintConfig> GetPrintConfig(string formName, int printIndex = 0)
        {
            // formName and printIndex go out as two separate arguments. Leaving out printIndex
            // sends 0.
            return GetResult<Sys_PrintConfig>(formName, printIndex);
        }

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="formName"></param>
        /// <returns></returns>
        public ApiResultList<Sys_PrintConfig> GetPrintConfigs(string formName)
        {
            // The form name is passed as a raw string rather than wrapped in an ArgId, unlike the
            // calls below.
            return GetResultList<Sys_PrintConfig>(formName);
        }

        public ApiResultList<Sys_PrintConfig> GetNewTemplate(string lastArg)
        {
            // lastArg is wrapped in an ArgId before it is sent.
            return GetResultList<Sys_PrintConfig>(new His.Com.ArgId(lastArg));
        }

        public ApiResult<byte[]> GetTemplateBytes(string confId)
        {
            // The template comes back as a byte array inside ApiResult, keyed by the configuration
            // id in an ArgId.
            return GetResult<byte[]>(new His.Com.ArgId(confId));
        }
    }
}
