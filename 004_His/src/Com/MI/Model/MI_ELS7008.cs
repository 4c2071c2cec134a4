/*
 * Declares the 7008 request, a token with one cur_codes string, and the cur_code and data_info row
 * of its output.
 */
namespace His.Com.MI.Model
{
    public class MI_ELS7008_ipt
    {
        //访问token
        public string access_token { get; set; } = "els";

        public string cur_codes { get; set; }
    }

    public class MI_ELS7008_opt_dataList
    {
        //上传物流码
        public string cur_code { get; set; }

        //物流码对应数据信息
        public string data_info { get; set; }
    }

 
}
