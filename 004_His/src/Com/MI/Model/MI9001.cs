using System;
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Sign-in request. Operator number, MAC and IP are plain strings, and no format is checked
    /// here.
    /// </summary>
    public class MI9001_ipt_signIn
    {
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string opter_no { get; set; }
        /// <summary>
        /// MAC地址
        /// </summary>
        public string mac { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string ip { get; set; }
    }
    /// <summary>
    /// Wraps the single sign-in/sign-out record. signinoutb is null if the response leaves it out.
    /// </summary>
    public class MI9001_opt
    {
        /// <summary>
        /// 签到退记录
        /// </summary>
        public MI9001_opt_signinoutb signinoutb { get; set; }
    }
    /// <summary>
    /// 签到退记录
    /// </summary>
    public class MI9001_opt_signinoutb
    {
        /// <summary>
        /// 签到签退时间
        /// </summary>
        public DateTime sign_time { get; set; }
        /// <summary>
        /// 签到签退交易号
        /// </summary>
        public string sign_no { get; set; }
    }
}
