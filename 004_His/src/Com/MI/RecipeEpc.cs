/*
 * Defines the arguments for electronic prescription collection: a paged date-range search, a
 * detail lookup by main Id, an upload keyed by business type and Id, and a save pairing one main
 * record with its detail rows.
 */
using EvtaVia;
using His.DBModel;
using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    /// <summary>
    /// 电子处方采集查询
    /// </summary>
    public class RecipeEpc
    {
      /// <summary>
      /// Paging fields come from ArgPageData, and StartDate and EndDate bound the search.
      /// </summary>
      public class ArgSearch : ArgPageData
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
        }

        public class ArgSearchDetail
        {
            public string MainId { get; set; }
        }
        /// <summary>
        /// 上传数据
        /// </summary>
        public class ArgUploadData
        {
            /// <summary>
            /// 医疗业务类型
            /// </summary>
            public int RegType { get; set; }

            /// <summary>
            /// 业务Id
            /// </summary>
            public string RegId { get; set; }
        }

        /// <summary>
        /// DetailData has no default, so it is null unless set alongside MainData.
        /// </summary>
        public class ArgSave
        {
            //主数据对象
            public MI_RecipeEpc MainData { get; set; }

            //明细数据
            public List<MI_RecipeEpc_Detail> DetailData { get; set; }
        }
    }
}
