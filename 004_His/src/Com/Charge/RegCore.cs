using His.Com.Enums;
using System;
using System.Collections.Generic;
using EvtaVia;
using His.DBModel;
namespace His.Com.Charge
{
    /// <summary>
    /// Argument and result models for outpatient registration.
    /// </summary>
    public class RegCore
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgRecord : ArgPageData
        {
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            public string AddUserId { get; set; } //登记人
            public string DeptId { get; set; }
            public string SettleTypeId { get; set; }
            public int? DocStatus { get; set; } //医生接受状态
            public int? FeeStatus { get; set; } //费用单状态码 对应 FeeBillStatus
            /// <summary>
            /// When true, only registrations still valid within the StartDate and EndDate range are
            /// listed.
            /// </summary>
            public bool OnlyValidTime { get; set; } //仅显示时间范围内的有效挂号
            public bool? IsCharge { get; set; }
            public string PatInfoId { get; set; }
            public string IDNo { get; set; }
            public string RegId { get; set; }
            /// <summary>
            /// Null means expiry is not filtered.
            /// </summary>
            public bool? IsSee { get; set; }    // true:查询已过期，false:查询未过期
            /// <summary>
            /// Picks how SearchNo is read: 0 is a registration number, 1 an ID number, 21 an
            /// insurance card number.
            /// </summary>
            public int SearchType { get; set; } // 0 按挂号单号，1 身份证，21医保卡号
            public string SearchNo { get; set; }

            /// <summary>
            /// False caps the result at 200,000 rows. True counts the real total, which can be slow
            /// on large ranges.
            /// </summary>
            public bool IsSearchSum { get; set; }   // false 只查询20万条， true 查询实际行数进行统计 ,统计行数的时候先关面版
        }
        /// <summary>
        /// 新增时的数据
        /// </summary>
        public class ArgSaveAdd
        {
            /// <summary>
            /// 是否别打破重复验证
            /// </summary>
            public bool IsBreakVerifyRepeat { get; set; }
            /// <summary>
            /// The registration to insert. When IsBreakVerifyRepeat is true, the duplicate check is
            /// skipped.
            /// </summary>
            public Chr_Reg RegModel { get; set; }
        }
        /// <summary>
        /// 新增保存返回的字段
        /// </summary>
        public class RetSaveAdd
        {
            /// <summary>
            /// 如果重复了，返回的是重复字段名
            /// </summary>
            public string PropertyName { get; set; }
            /// <summary>
            /// 是否重复了
            /// </summary>
            public bool IsRepeat { get; set; }
            /// <summary>
            /// 新增的实体Id
            /// </summary>
            public Chr_Reg AddModel { get; set; }
            /// <summary>
            /// 返回打印信息
            /// </summary>
            public EvtaVia.Com.RetPrintData PrintData { get; set; }
        }
        /// <summary>
        /// PropertyName names the field that clashed when an edit would create a duplicate.
        /// </summary>
        public class RetSaveEdit
        {
            /// <summary>
            /// 如果重复了，返回的是重复字段名
            /// </summary>
            public string PropertyName { get; set; }
        }
        /// <summary>
        /// 保存结算的信息
        /// </summary>
        public class ArgSaveCharge
        {
            /// <summary>
            /// 挂号Id
            /// </summary>
            public string RegId { get; set; }
            /// <summary>
            /// 计价单号
            /// </summary>
            public string ChargeNo { get; set; }
            /// <summary>
            /// 支付方式及金额信息
            /// </summary>
            public List<PayFee> PayList { get; set; }
            /// <summary>
            /// 仅验证，验证通过后在再次提交，解决医保正式结算前先上传处方信息无法作废的问题
            /// </summary>
            public bool OnlyVerify { get; set; }
        }
        /// <summary>
        /// 保存后返回的数据
        /// </summary>
        public class RetSaveCharge
        {
            /// <summary>
            /// 打印信息
            /// </summary>
            public EvtaVia.Com.RetPrintData PrintData { get; set; }
        }
        /// <summary>
        /// 打印方式
        /// </summary>
        public class ArgPrint
        {
            /// <summary>
            /// Print mode selector. RegId or FeeMainId picks the record to print.
            /// </summary>
            public int PrtType { get; set; }
            public string RegId { get; set; }
            public string FeeMainId { get; set; }
        }
    }
}
