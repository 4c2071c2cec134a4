using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 商品采购(3503)输入
    /// </summary>
    public class MI3503_ipt_purcinfo : IDrugtracinfo
    {
        /// <summary>
        /// 采购/退货数量
        /// </summary>
        public decimal? purc_retn_cnt { get; set; }
        /// <summary>
        /// 药品追溯码列表
        /// </summary>
        public List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string fixmedins_hlist_id { get; set; }
        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        public string fixmedins_hlist_name { get; set; }
        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string spler_name { get; set; }
        /// <summary>
        /// 生产批号
        /// </summary>
        public string manu_lotnum { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public System.DateTime? manu_date { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public System.DateTime? expy_end { get; set; }
        /// <summary>
        /// 最终成交单价
        /// </summary>
        public decimal finl_trns_pric { get; set; }
        /// <summary>
        /// 处方药标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 采购/退货入库时间
        /// </summary>
        public System.DateTime? purc_retn_stoin_time { get; set; }
        /// <summary>
        /// 采购/退货经办人姓名
        /// </summary>
        public string purc_retn_opter_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
    /// <summary>
    /// 商品采购退货(3504)输入
    /// </summary>
    public class MI3504_ipt_purcinfo : IDrugtracinfo
    {
        /// <summary>
        /// 采购/退货数量
        /// </summary>
        public decimal? purc_retn_cnt { get; set; }
        /// <summary>
        /// 药品追溯码列表
        /// </summary>
        public List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string fixmedins_hlist_id { get; set; }
        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        public string fixmedins_hlist_name { get; set; }
        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string spler_name { get; set; }
        /// <summary>
        /// 生产批号
        /// </summary>
        public string manu_lotnum { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public System.DateTime? manu_date { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public System.DateTime? expy_end { get; set; }
        /// <summary>
        /// 最终成交单价
        /// </summary>
        public decimal finl_trns_pric { get; set; }
        /// <summary>
        /// 处方药标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 采购/退货入库时间
        /// </summary>
        public System.DateTime? purc_retn_stoin_time { get; set; }
        /// <summary>
        /// 采购/退货经办人姓名
        /// </summary>
        public string purc_retn_opter_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
    /// <summary>
    /// 商品销售(3505)输入
    /// </summary>
    public class MI3505_ipt_selinfo : IDrugtracinfo
    {
        /// <summary>
        /// 销售/退货数量
        /// </summary>
        public decimal sel_retn_cnt { get; set; }
        /// <summary>
        /// 药品追溯码标志
        /// </summary>
        public string trdn_flag { get; set; }
        /// <summary>
        /// 药品追溯码列表
        /// </summary>
        public List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string fixmedins_hlist_id { get; set; }
        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        public string fixmedins_hlist_name { get; set; }
        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 生产批号
        /// </summary>
        public string manu_lotnum { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public System.DateTime? manu_date { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public System.DateTime? expy_end { get; set; }
        /// <summary>
        /// 处方药标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 最终成交单价
        /// </summary>
        public decimal finl_trns_pric { get; set; }
        /// <summary>
        /// 销售/退货时间
        /// </summary>
        public System.DateTime? sel_retn_time { get; set; }
        /// <summary>
        /// 销售/退货经办人姓名
        /// </summary>
        public string sel_retn_opter_name { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
    /// <summary>
    /// 商品销售退货(3506)输入
    /// </summary>
    public class MI3506_ipt_selinfo : IDrugtracinfo
    {
        /// <summary>
        /// 销售/退货数量
        /// </summary>
        public decimal? sel_retn_cnt { get; set; }
        /// <summary>
        /// 药品追溯码标志
        /// </summary>
        public string trdn_flag { get; set; }
        /// <summary>
        /// 药品追溯码列表
        /// </summary>
        public List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string fixmedins_hlist_id { get; set; }
        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        public string fixmedins_hlist_name { get; set; }
        /// <summary>
        /// 定点医药机构批次流水号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 生产批号
        /// </summary>
        public string manu_lotnum { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public System.DateTime? manu_date { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public System.DateTime? expy_end { get; set; }
        /// <summary>
        /// 处方药标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 最终成交单价
        /// </summary>
        public decimal finl_trns_pric { get; set; }
        /// <summary>
        /// 销售/退货时间
        /// </summary>
        public System.DateTime? sel_retn_time { get; set; }
        /// <summary>
        /// 销售/退货经办人姓名
        /// </summary>
        public string sel_retn_opter_name { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
    /// <summary>
    /// 商品信息删除(3512)输入
    /// </summary>
    public class MI3512_ipt_data
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string medins_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构批次号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string begndate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 药品追溯码
        /// </summary>
        public string drug_trac_codg { get; set; }
    }
    /// <summary>
    /// 商品销售信息删除(3513)输入
    /// </summary>
    public class MI3513_ipt_data
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string medins_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构批次号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string begndate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 药品追溯码
        /// </summary>
        public string drug_trac_codg { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
    }
}
