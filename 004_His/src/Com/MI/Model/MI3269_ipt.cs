/*
 * Holds the 3269 request fields that name the institution, the settlement month and the
 * reconciliation location.
 */
namespace His.Com.MI.Model
{
    /// <summary>
    /// 3269输入参数
    /// </summary>
    public class MI3269_ipt
    {
        public string fixmedins_code { get; set; }//string(30)No定点医药机构编码
        public string fixmedins_name { get; set; }//string(90)No定点医药机构名称
        public string setl_mon { get; set; }//string(6)No结算年月
        public string stmt_loc { get; set; }//string(3)No对账地（同systemcode）

    }
}
