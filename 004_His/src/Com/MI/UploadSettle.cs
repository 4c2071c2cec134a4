using EvtaVia;
using His.Com.MI;
using His.Com.MI.Model;
using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    /// <summary>
    /// 结算明细上传
    /// </summary>
    public class UploadSettle
    {
        /// <summary>
        /// 获取上传参数
        /// </summary>
        public class ArgUpData
        {
            /// <summary>
            /// 医疗业务类型(1门诊/急诊,2住院)
            /// </summary>
            public int RegType { get; set; }
            /// <summary>
            /// His结算Id
            /// </summary>
            public string SettleId { get; set; }
        }

        /// <summary>
        /// 获取返回信息(门诊,急诊)
        /// </summary>
        public class RetUpData
        {
            /// <summary>
            /// 交易信息
            /// </summary>
            public MI4101A_ipt_setlinfo setlinfo { get; set; }

            /// <summary>
            /// 诊断
            /// </summary>
            public List<MI4101A_ipt_opspdiseinfo> opspdiseinfo { get; set; }

            /// <summary>
            /// 诊断
            /// </summary>
            public List<MI4101A_ipt_diseinfo> diseinfo { get; set; }

            /// <summary>
            /// 手术信息明细
            /// </summary>
            public List<MI4101A_ipt_oprninfo> oprninfo { get; set; }

            /// <summary>
            /// 监护信息
            /// </summary>
            public List<MI4101A_ipt_icuinfo> icuinfo { get; set; }

            /// <summary>
            /// 输血信息
            /// </summary>
            public List<MI4101A_ipt_bldinfo> bldinfo { get; set; }
        }
        /// <summary>
        /// 设置状态
        /// </summary>
        public class ArgStatus
        {
            /// <summary>
            /// 业务类型
            /// </summary>
            public int RegType { get; set; }
            /// <summary>
            /// His结算Id
            /// </summary>
            public string SettleId { get; set; }

            /// <summary>
            /// 状态，0-未上传 2上传中 1- 成功 3- 失败
            /// </summary>
            public int Status { get; set; }

            /// <summary>
            /// 明细上传ID
            /// </summary>
            public string UploadId { get; set; }

            /// <summary>
            /// 提示信息
            /// </summary>
            public string Remark { get; set; }
        }

        /// <summary>
        /// 查询上传记录的参数
        /// </summary>
        public class ArgSearch
        {
            //开始时间
            public DateTime StartDate { get; set; }

            //结束时间
            public DateTime EndDate { get; set; }

            /// <summary>
            /// 业务类型
            /// </summary>
            public int RegType { get; set; }

            //上传状态
            public int UploadStatus { get; set; }
            //上传结果
            public int UploadResult { get; set; }

            //检索值
            public string SearchVal { get; set; }
        }

        /// <summary>
        /// One settlement row in the upload list; UploadStatus uses 0 not uploaded, 2 uploading, 1
        /// success and 3 failed, which differs from the fee and stock uploads.
        /// </summary>
        public class RetSettleData
        {
            /// <summary>
            /// 业务类型
            /// </summary>
            public int RegType { get; set; }

            /// <summary>
            /// 业务类型名称
            /// </summary>
            public string RegTypeName { get; set; }

            /// <summary>
            /// 登记ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// HIS结算主ID
            /// </summary>
            public string Id { get; set; }

            /// <summary>
            /// 上传状态，0-未上传 2上传中 1- 成功 3- 失败
            /// </summary>
            public int UploadStatus { get; set; }

            /// <summary>
            /// 上传时间
            /// </summary>
            public DateTime? UploadTime { get; set; }

            /// <summary>
            /// 提示信息
            /// </summary>
            public string UploadRemark { get; set; }

            /// <summary>
            /// 上传结果
            /// </summary>
            public int UploadResult { get; set; }

            /// <summary>
            /// 明细上传ID
            /// </summary>
            public string UploadId { get; set; }

            /// <summary>
            /// 医疗交易流水号
            /// </summary>
            public string mdtrt_id { get; set; }

            /// <summary>
            /// 结算流水号
            /// </summary>
            public string setl_id { get; set; }

            /// <summary>
            /// 经办日期
            /// </summary>
            public DateTime setl_time { get; set; }

            /// <summary>
            /// 个人编号
            /// </summary>
            public string psn_no { get; set; }
            /// <summary>
            /// 姓名
            /// </summary>
            public string psn_name { get; set; }
            /// <summary>
            /// 证件号码
            /// </summary>
            public string certno { get; set; }
            /// <summary>
            /// 性别
            /// </summary>
            public string gend { get; set; }

            /// <summary>
            /// 民族
            /// </summary>
            public string naty { get; set; }
            /// <summary>
            /// 出生日期
            /// </summary>
            public string brdy { get; set; }
            /// <summary>
            /// 年龄
            /// </summary>
            public int age { get; set; }
            /// <summary>
            /// 险种类型
            /// </summary>
            public string insutype { get; set; }
            /// <summary>
            /// 人员类别
            /// </summary>
            public string psn_type { get; set; }
            /// <summary>
            /// 医疗类别
            /// </summary>
            public string med_type { get; set; }

            /// <summary>
            /// 总金额
            /// </summary>
            public decimal medfee_sumamt { get; set; }


            /// <summary>
            /// 结算经办机构
            /// </summary>
            public string clr_optins { get; set; }
            /// <summary>
            /// 清算类别
            /// </summary>
            public string clr_type { get; set; }
            /// <summary>
            /// 清算方式
            /// </summary>
            public string clr_way { get; set; }

            /// <summary>
            /// 添加时间
            /// </summary>
            public DateTime AddTime { get; set; }
        }
        /// <summary>
        /// 获取打印证明单据数据(需弹窗打印)
        /// </summary>
        public class ArgPrintData
        {

            /// <summary>
            /// Hospital settlement Id to print.
            /// </summary>
            public string SettleId { get; set; }

            /// <summary>
            /// Registration Id of the settlement.
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 业务类型
            /// </summary>
            public int RegType { get; set; }
        }

        /// <summary>
        /// Print data handed to the print dialog as a key/value extension.
        /// </summary>
        public class RetPrintData
        {
            /// <summary>
            /// Values used to fill the printed form.
            /// </summary>
            public DictExtend ArgData { get; set; }
        }
    }
}
