/*
 * Declares the 7009 request, a token with one trace_codes string, and the row of its output list.
 * That row holds drug catalogue fields plus a trace_code. MI_ELS7010_opt_dataList has the same
 * fields without trace_code.
 */
namespace His.Com.MI.Model
{
    /// <summary>
    /// access_token starts as a fixed literal, so a request still carries a token when the caller
    /// never sets one.
    /// </summary>
    public class MI_ELS7009_ipt
    {
        /*公共字段*/
        public string access_token { get; set; } = "els";

        public string trace_codes { get; set; }
    }

    public class MI_ELS7009_opt_dataList
    {
        /*省平台医保编码*/
        public string province_id { get; set; }

        /*医药机构药品编码*/
        public string drug_code { get; set; }

        /*通用名*/
        public string drug_name { get; set; }

        /*剂型*/
        public string dosform { get; set; }

        /*规格*/
        public string spec { get; set; }

        /*转换比*/
        public int convrat { get; set; }

        /*包装材料*/
        public string pacmatl { get; set; }

        /*医保计价单位*/
        public string unt { get; set; }

        /*批准文号*/
        public string aprvno { get; set; }

        /*生产企业*/
        public string prodentp_name { get; set; }

        /*总代理企业*/
        public string dcla_entp_name { get; set; }

        /*厂家药品名*/
        public string drug_prod_name { get; set; }

        /*产品唯一识别码*/
        public string drug_udi { get; set; }

        /*物流码*/
        public string trace_code { get; set; }
    }
}
