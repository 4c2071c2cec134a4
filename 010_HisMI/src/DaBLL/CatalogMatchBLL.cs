/*
 * Serves catalog matching against "MI/MICatalogMatch". It lists VMI_Catalog_MI and VMI_Catalog_His
 * rows for their search arguments, reads one catalog entry's detail as a MiniTable, and sends an
 * ArgMatch to be saved.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Tools;
    using EvtaVia.Win;
    using His.Com.MI;
    using static His.Com.MI.MICatalog;
    using His.DBModel;
    using System.Collections.Generic;

    internal class CatalogMatchBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MICatalogMatch";

        public List<VMI_Catalog_MI> GetCatalogMI(PMI_GetCatalogMI arg)
        {
            var dt = this.GetList<VMI_Catalog_MI>(arg);
            return dt;
        }

        /// <summary>
        /// 读取医保目录明细信息
        /// </summary>
        public ApiResult<MiniTable> GetCatalogDetail(int ctalogType, int id)
        {
            // The parameter ctalogType, spelled as it stands, goes to CatalogType, and id goes to
            // CatalogID.
            var arg = new ArgCatalogDetail() { CatalogType = ctalogType, CatalogID = id };
            return this.GetResult<MiniTable>(arg);
        }

        public List<VMI_Catalog_His> GetCatalogHis(PMI_GetCatalogHis arg)
        {
            var dt = this.GetList<VMI_Catalog_His>(arg);
            return dt;
        }

        public ApiResult MatchSave(ArgMatch arg)
        {
            return this.GetResult(arg);
        }
    }
}
