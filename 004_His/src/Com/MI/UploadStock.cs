using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    /// <summary>
    /// 出入库处理
    /// </summary>
    public class UploadStock
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        public class ArgStatusBat
        {
            /// <summary>
            /// 保存信息
            /// </summary>
            public List<UploadStock.ArgStatus> StatusList { get; set; }
        }
        /// <summary>
        /// 设置状态
        /// </summary>
        public class ArgStatus
        {
          
            /// <summary>
            /// 出入库Id 
            /// </summary>
            public string RecordId { get; set; }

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
            /// Hospital Id that limits the search; StoRecordType 0 matches all types.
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
            /// 入库房号  (外键关联NursTable药房\药剂科\病区表)
            /// </summary>
            public int StoType { get; set; }

            /// <summary>
            /// 药库/药房ID
            /// </summary>
            public string DeptId { get; set; }

            /// <summary>
            /// 上传状态
            /// </summary>
            public int Status { get; set; }

            /// <summary>
            /// 病历号或姓名查询
            /// </summary>
            public string Search { get; set; }

            /// <summary>
            /// 出库类型  全部
            /// </summary>
            public int StoRecordType { get; set; } = 0;

            /// <summary>
            /// 溯源码
            /// </summary>
            public string TraceCode { get; set; }


        }
        /// <summary>
        /// 住院上传参数
        /// </summary>
        public class ArgUploadData
        {
            /// <summary>
            /// 出入库主表Id Ipt_StoRecord
            /// </summary>
            public string RecordId { get; set; }

            /// <summary>
            /// 上传的最小时间 默认不约束
            /// </summary>
            public DateTime? MinDate { get; set; } = null;

            /// <summary>
            /// 上传限制 (一定要控制提交量不能较多。可否控制医保药品 、 医保材料先不约束)
            /// </summary>
            public int TopCount { get; set; }


        }
    }
 
}
