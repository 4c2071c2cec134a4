/*
 * Request for call 7003, pairing an access token with its business data object.
 */
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    public class MI_ELS7003_ipt
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// 业务数据
        /// </summary>
        public MI_ELS7003_ipt_data data { get; set; }
    }
}
