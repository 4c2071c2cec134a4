using EvtaVia;
using His.Com.MI.Model;
using His.DBModel;
using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    /// <summary>
    /// 费用明细上传
    /// </summary>
    public class UploadFee
    {
        /// <summary>
        /// 获取返回信息(门诊,急诊)
        /// </summary>
        public class RetOptData
        {
            /// <summary>
            /// 交易信息
            /// </summary>
            public MI4205_ipt_mdtrtinfo_ex mdtrtinfo { get; set; }

            /// <summary>
            /// 诊断明细
            /// </summary>
            public List<MI4205_ipt_diseinfo_new> diseinfo { get; set; }

            /// <summary>
            /// 费用明细
            /// </summary>
            public List<MI4205_ipt_feedetail_new> feedetail { get; set; }
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        public class ArgSetStatus
        {

            /// <summary>
            /// 主ID 
            /// </summary>
            public string MainId { get; set; } 
            /// <summary>
            /// 上传类型  1-门诊 2-住院 3-急诊 4-门诊转住院 5-急诊转住院
            /// </summary>
            public int UploadType { get; set; }
            /// <summary>
            /// 状态（0-未上传  1-上传中  2-成功  3-失败）
            /// </summary>
            public int Status { get; set; } = 0;
            /// <summary>
            /// 提示信息
            /// </summary>
            public string StatusRemark { get; set; }

        }

        //查询费用记录----------------------------
        /// <summary>
        /// 费用上传记录
        /// </summary>
        public class ArgRecord
        {
            /// <summary>
            /// Hospital Id that limits the search.
            /// </summary>
            public string HosId { get; set; }

            /// <summary>
            /// 创建时间
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// 结束时间
            /// </summary>
            public DateTime EndDate { get; set; }

            /// <summary>
            /// 获取记录数量
            /// </summary>
            public int TopCount { get; set; }

            /// <summary>
            /// 医保类型 (外键关联Enum_MedType医保类别表)
            /// </summary>
            public int MedType { get; set; }

            /// <summary>
            /// 病历号或姓名查询
            /// </summary>
            public string Search { get; set; }

            /// <summary>
            /// 上传状态
            /// </summary>
            public int Status { get; set; }

        }

        //住院数据
        public class RetIptData
        {
            //交易信息
            public MI4202_ipt_ownPayPatnMdtrtD ownPayPatnMdtrtD { get; set; }

            //入院诊断
            public List<MI4202_ipt_ownPayPatnDiagListD> ownPayPatnDiagListD { get; set; }

            //费用明细
            public List<MI4201A_opt_fMIOwnpayPatnFeeListDDTO> fMIOwnpayPatnFeeListDDTO { get; set; }
        }
    }
}
