/*
 * Groups the data shapes used to match local charge items against the insurance catalog. They are
 * a config holding a connection string and catalog settings, a match pair of one local item and
 * one insurance item, a detail key by type, Id and code, and a batch of SQL statements. The types
 * only carry data; callers fill and read them.
 */
using EvtaVia;
using His.Com.MI;
using His.DBModel;
using System.Collections.Generic;

namespace His.Com.MI
{
   public class MICatalog
    {
       public class VMConfig
        {
            public string ConnStr { get; set; }
            public List<DBModel.MI_CatalogCfg> CfgList { get; set; }
        }
        public class ArgMatch
        {
            /// <summary>
            /// 收费项目(His本地)
            /// </summary>
            public VMI_Catalog_His HisData { get; set; }
            /// <summary>
            /// 收费项目(医保)
            /// </summary>
            public VMI_Catalog_MI MIData { get; set; }

        }
        public class ArgCatalogDetail
        {
            /// <summary>
            /// 收费项目类别
            /// </summary>
            public int CatalogType { get; set; }
            /// <summary>
            /// 收费项目Id
            /// </summary>
            public int CatalogID { get; set; }
            /// <summary>
            /// 收费项目Code
            /// </summary>
            public string CatalogCode { get; set; }

        }
        /// <summary>
        /// Carries an ordered list of statements. Each SqlB pairs one SQL text with its own
        /// parameter dictionary instead of sharing one set.
        /// </summary>
        public class ArgInsert
        {
            /// <summary>
            /// SQL
            /// </summary>
            public List<SqlB> sqllist { get; set; }
        }
        public class SqlB
        {
            /// <summary>
            /// SQL
            /// </summary>
            public string sql { get; set; }
            /// <summary>
            /// 参数
            /// </summary>
            public Dictionary<string, object> DbParam { get; set; }
        }
    }
}
