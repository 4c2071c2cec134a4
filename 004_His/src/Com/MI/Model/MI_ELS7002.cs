using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Request envelope that sends the token from MI_ELS7001_data together with one purchase
    /// record.
    /// </summary>
    public class MI_ELS7002_ipt
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// 带处理业务数据
        /// </summary>
        public MI_ELS7002_ipt_data data { get; set; }
    }
    /// <summary>
    /// One purchase record. Every field is a string, including price, quantity, conversion ratio
    /// and stock-in time, so the caller decides number and date formatting. A 2.5 unit price is
    /// sent exactly as the string it is given, such as "2.5" or "2.50". er_flag takes "0" for
    /// normal and "1" for emergency.
    /// </summary>
    public class MI_ELS7002_ipt_data
    {
        /// <summary>
        /// 医院采购药品信息索引
        /// </summary>
        public string hosp_purc_mgt_detl { get; set; }
        /// <summary>
        /// 药品信息唯一编码字段
        /// </summary>
        public string drug_code { get; set; }
        /// <summary>
        /// 省平台药品 ID
        /// </summary>
        public string prov_plaf_prod_code { get; set; }
        /// <summary>
        /// 药品通用名
        /// </summary>
        public string drug_genname { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string dosform { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string spec { get; set; }
        /// <summary>
        /// 转换系数
        /// </summary>
        public string convrat { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public string pacunt { get; set; }
        /// <summary>
        /// 生产企业名称
        /// </summary>
        public string prodentp_name { get; set; }
        /// <summary>
        /// 生产企业编码
        /// </summary>
        public string prodentp_code { get; set; }
        /// <summary>
        /// 配送企业名称
        /// </summary>
        public string delventp_name { get; set; }
        /// <summary>
        /// 配送企业编码
        /// </summary>
        public string delventp_code { get; set; }
        /// <summary>
        /// 采购单价
        /// </summary>
        public string purc_pric { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public string stoin_cnt { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public string stoin_time { get; set; }
        /// <summary>
        /// 病区名称
        /// </summary>
        public string stroom_name { get; set; }
        /// <summary>
        /// 省平台药品 ID
        /// </summary>
        public string prov_plaf_prod_id { get; set; }
        /// <summary>
        /// 急诊标志  0 普通 1 急诊
        /// </summary>
        public string er_flag { get; set; }
        /// <summary>
        /// 省平台采购订单明细表主键
        /// </summary>
        public string prov_plaf_purc_ord_det_id { get; set; }
    }
    /// <summary>
    /// Has no members, so any fields in the response body are not mapped.
    /// </summary>
    public class MI_ELS7002_opt { 

    }
}
