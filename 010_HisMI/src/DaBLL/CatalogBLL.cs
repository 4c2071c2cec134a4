/*
 * Wraps the insurance catalog calls. Each method hands its argument to an inherited BLLBase helper
 * and returns the typed result. Unmarked methods use ControllerName "MI/MICatalog". Methods in the
 * update region instead carry WebApi routes under "MI/MICatalog2", so GetConfig and GetConfig2
 * reach different controllers with the same payload types.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Win;
    using static His.Com.MI.MICatalog;
    using His.DBModel;

    internal class CatalogBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MICatalog";

        public VMConfig GetConfig()
        {
            return this.GetModel<VMConfig>();
        }

        /// <summary>
        /// SaveConfig and SetLastVer both send an MI_CatalogCfg. They differ only in the endpoint
        /// they reach and in whether a string payload comes back.
        /// </summary>
        public ApiResult<string> SaveConfig(MI_CatalogCfg model)
        {
            return this.GetResult<string>(model);
        }

        public ApiResult SetLastVer(MI_CatalogCfg model)
        {
            return this.GetResult(model);
        }

        #region 更新目录数据

        /// <summary>
        /// The list result holds one int per returned item, unlike the single-value calls around
        /// it.
        /// </summary>
        [EvtaVia.Win.WebApi("api/MI/MICatalog2/InsertSql")]
        public ApiResultList<int> InsertSql(ArgInsert arg)
        {
            return this.GetResultList<int>(arg);
        }

        [EvtaVia.Win.WebApi("api/MI/MICatalog2/GetConfig")]
        public VMConfig GetConfig2()
        {
            return this.GetModel<VMConfig>();
        }

        [EvtaVia.Win.WebApi("api/MI/MICatalog2/SaveConfig")]
        public ApiResult<string> SaveConfig2(MI_CatalogCfg model)
        {
            return this.GetResult<string>(model);
        }

        [EvtaVia.Win.WebApi("api/MI/MICatalog2/SetLastVer")]
        public ApiResult SetLastVer2(MI_CatalogCfg model)
        {
            return this.GetResult(model);
        }
        #endregion
    }
}
