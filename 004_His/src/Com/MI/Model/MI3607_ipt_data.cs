using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 个人DIP病种组入组申请
    /// </summary>
    public class MI3607_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 结算年月
        /// </summary>
        public string setl_ym { get; set; }
        /// <summary>
        /// 起始页
        /// </summary>
        public int page_num { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int page_size { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }
}
