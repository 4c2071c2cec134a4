/*
 * Defines argument and result pairs for local reconciliation through interfaces 3262 (inpatient),
 * 3268 (outpatient), 3274 (the three catalogs) and 3275 (drug checks). Each argument takes a
 * settlement year-month or a date, and each result returns the prepared interface input. The 3275
 * flow has a third step: its result carries a TagId, and ArgSave3275 sends that TagId back with
 * the year-month and the upload batch number.
 */
using EvtaVia;
using His.Com.MI.Model;
using His.DBModel;
using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    //本地对账
    public class SettleCheck
    {
        #region 3262住院对账
        public class Arg3262
        {
            ///结算年月
            public string SetlYM { get; set; }
            //结算批次
            public string SetlBatch { get; set; }
        }
        public class Ret3262
        {
            //医院结算
            public MI3262_ipt data3262 { get; set; }
        }
        #endregion

        #region 门诊对账
        public class Arg3268
        {
            ///结算年月
            public string SetlYM { get; set; }
        }
        public class Ret3268
        {
            //医院结算
            public MI3268_ipt data3268 { get; set; }
        }
        #endregion

        #region 三目录对账
        public class Arg3274
        {
            //查询时间
            public DateTime SearchDate { get; set; }
        }

        /// <summary>
        /// Unlike the other results, 3274 returns a list of file entries rather than one input
        /// object.
        /// </summary>
        public class Ret3274
        {
            //医院结算
            public List<MI3274_ipt_fileInDTOList> fileInDTOList { get; set; }
        }
        #endregion

        #region 药品查房
        public class Arg3275
        {
            public string SetlYM { get; set; }
        }
        public class Ret3275
        {
            public string TagId { get; set; }
            public MI3275_ipt Data3275Ipt { get; set; }
        }
        /// <summary>
        /// Closes the 3275 round trip: TagId must be the one returned in Ret3275, sent together
        /// with the batch number upld_btch_no.
        /// </summary>
        public class ArgSave3275
        {
            public string TagId { get; set; }
            public string SetlYM { get; set; }
            public string upld_btch_no { get; set; }
      
        }
        #endregion
    }

}
