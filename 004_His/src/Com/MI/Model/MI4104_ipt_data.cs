/*
 * Input object holding five string filter values and two decimal paging values, inheriting
 * EntityViewBase's members.
 */
using EvtaVia.ORM.Entitys;
using log4net;

namespace His.Com.MI.Model
{
    public class MI4104_ipt_data : EntityViewBase
    {
         public string setl_ym { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string err_lv { get; set; }
        public string retn_flag { get; set; }
        /// <summary>
        /// Paging values are decimal, not int.
        /// </summary>
        public decimal page_num { get; set; }
        public decimal page_size { get; set; }


    }

}
