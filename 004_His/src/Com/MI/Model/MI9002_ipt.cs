/*
 * Holds a sign-in/out transaction number and operator number, declared without an access modifier
 * so it stays internal.
 */
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;

namespace His.Com.MI.Model
{
    class MI9002_ipt
    {
        /// <summary>
        /// 签到签退交易号
        /// </summary>
        public string sign_no { get; set; }
        /// <summary>
        /// 操作员编号
        /// </summary>
        public string opter_no { get; set; }
    }
}
