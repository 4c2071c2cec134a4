/*
 * Generic response envelope for the ELS calls, plus the 7001 request and reply types. A reply's
 * payload goes either in dataList or in the single data, both typed by T.
 */
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// T must be a reference type, so the single payload and list items can be null.
    /// </summary>
    public class MI_ELS_ouput<T> where T:class{
        public MI_ELS_data<T> data { get; set; }
    }
    public class MI_ELS_data<T> where T : class
    {
        /// <summary>
        /// This returnCode is an int, while MI_ELS7001_data declares its own returnCode as a
        /// string.
        /// </summary>
        public int returnCode { get; set; }
        public string returnMsg { get; set; }
        public List<T> dataList { get; set; }
        public T data { get; set; }
    }
    public class MI_ELS7001_ipt
    {
        /// <summary>
        /// 客户端用户id
        /// </summary>
        public string app_code { get; set; }
        /// <summary>
        /// 客户端用户与平台约定加密字段
        /// </summary>
        public string auth_code { get; set; }
    }
    /// <summary>
    /// expireTime stays a plain string, so any parsing into a date falls to the caller.
    /// </summary>
    public class MI_ELS7001_data
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string returnMsg { get; set; }
        /// <summary>
        /// 表示accessToken过期具体日期
        /// </summary>
        public string expireTime { get; set; }
        /// <summary>
        /// 令牌
        /// </summary>
        public string accessToken { get; set; }
    }
}
