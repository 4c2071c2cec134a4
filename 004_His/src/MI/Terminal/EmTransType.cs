/*
 * Holds terminal transaction type names as string constants; each constant's name is its value
 * with dots replaced by underscores.
 */
namespace His.MI.Terminal
{
    /// <summary>
    /// 终端交易类型
    /// </summary>
    public static class EmTransType
    {
        /// <summary>
        /// As const fields, these values are copied into calling code at compile time.
        /// </summary>
        public const string cn_nhsa_ec_auth = "cn.nhsa.ec.auth";

        public const string cn_nhsa_settle_notify = "cn.nhsa.settle.notify";

        public const string cn_nhsa_medical_pay = "cn.nhsa.medical.pay";

        public const string cn_nhsa_cert_get = "cn.nhsa.cert.get";

        public const string cn_nhsa_cert_check = "cn.nhsa.cert.check";

        public const string cn_nhsa_auth_check = "cn.nhsa.auth.check";
    }
}
