/*
 * Declares the request, response and response data shapes for an ecQrCode call. The response
 * reports success through OK, which reads code. Its string constructor builds a failed response
 * from an error message alone.
 */
namespace His.Com.MI.Model
{
    public class MI_qrcode_ipt
    {
        public string ecQrCode { get; set; }
        /// <summary>
        /// These defaults go out unless overwritten; operatorName, officeName and orgId have none
        /// and stay null.
        /// </summary>
        public string businessType { get; set; } = "1";
        public string businessInfo { get; set; } = "门诊";
        public string operatorId { get; set; } = "0001";
        public string operatorName { get; set; }
        public string termId { get; set; } = "123";
        public string termIp { get; set; } = "127.0.0.1";
        public string officeId { get; set; } = "123";
        public string officeName { get; set; }
        public string orgId { get; set; }
    }

    public class MI_qrcode_opt
    {
        public MI_qrcode_opt()
        {
        }

        public MI_qrcode_opt(string errMsg)
        {
            code = -9999;
            message = errMsg;
        }

        /// <summary>
        /// A default-constructed response has code 0, so OK is true until code is set; the error
        /// constructor's -9999 makes it false.
        /// </summary>
        public bool OK { get { return code == 0; } }
        public int code { get; set; }
        public string type { get; set; }
        public string message { get; set; }
        public MI_qrcode_opt_data data { get; set; }
    }

    public class MI_qrcode_opt_data
    {
        public string userName { get; set; }
        public string idNo { get; set; }
        public string idType { get; set; }
        public string insuOrg { get; set; }
        public string ecToken { get; set; }
    }
}
