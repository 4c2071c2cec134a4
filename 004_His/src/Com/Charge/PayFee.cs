/*
 * One payment line of a settlement: the pay method code and name, the amount, the cash-handling
 * amounts, and ids that tie a refund line back to its original payment. Four pay method codes are
 * kept as constants, and GetPayName maps them back to display names.
 */
namespace His.Com.Charge
{
    public class PayFee
    {
        public const string 医保统筹 = "91";
        public const string 医保个人账户 = "92";
        public const string 住院押金 = "82";
        public const string 一卡通 = "81";

        public string PayCode { get; set; }
        public string PayName { get; set; }
        public decimal Amount { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal RealAmount { get; set; }
        /// <summary>
        /// 收取金额
        /// </summary>
        public decimal CollectAmount { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        public decimal BackAmount { get; set; }
        /// <summary>
        /// 默认是否不可修改或移除
        /// </summary>
        public bool NoRemove { get; set; }
        public string Remark { get; set; }

        // 存储退费时关联的原支付方式id
        public string ExtendPayId { get; set; } // 医保激活时存入 3101接口 赋值全局对象 FrmSettleOpt激活医保的时候赋值
        public string RefundPayId { get; set; } // 退款原支付方式的【日志表】id

        /// <summary>
        /// Matches code against the four constants only. Any other code, including null, falls
        /// through the switch to null: "92" yields 医保个人账户, while "10" yields null.
        /// </summary>
        public static string GetPayName(string code)
        {
            switch (code)
            {
                case 医保统筹:
                    return "医保统筹";
                case 医保个人账户:
                    return "医保个人账户";
                case 住院押金:
                    return "住院押金";
                case 一卡通:
                    return "一卡通";
            }
            return null;
        }
    }
}
