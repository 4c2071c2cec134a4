/*
 * Declares the 7011 request, a token with one trace_code, and its output row of three strings.
 */
namespace His.Com.MI.Model
{
    public class MI_ELS7011_ipt
    {
        /*公共字段*/
        public string access_token { get; set; } = "els";

        /*查询标识码*/
        public string trace_code { get; set; }
    }

    public class MI_ELS7011_opt_data
    {
        /*当前码*/
        public string cur_code { get; set; }

        /*父包装码*/
        public string parent_code { get; set; }

        /*包装层级*/
        public string pack_Layer { get; set; }
    }
}
