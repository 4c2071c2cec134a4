using System;
using System.Collections.Generic;

using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;

using His.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class IptOrder
    {
        /// <summary>
        /// 获取床头卡
        /// </summary>
        public class ArgBedCard
        {
            /// <summary>
            /// 科室ID
            /// </summary>
            public string DeptId { get; set; }

            /// <summary>
            /// 住院科室ID
            /// </summary>
            public string IptMainId { get; set; }
        }

        /// <summary>
        /// 取医嘱查询参数
        /// </summary>
        public class ArgGetOrder
        {
            /// <summary>
            /// 住院号ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int? OrderType { get; set; }

            /// <summary>
            /// 病区ID
            /// </summary>
            public string WardId { get; set; }

            /// <summary>
            /// 科室ID
            /// </summary>
            public string DeptId { get; set; }

            /// <summary>
            /// 首行显示：0表示无，1表示有
            /// </summary>
            public int ValidStatus { get; set; }

            /// <summary>
            /// 医嘱状态
            /// </summary>
            public int[] OrderStatus { get; set; }

            /// <summary>
            /// 取医嘱明细，传空表示不取明细
            /// </summary>
            public int[] OrderItemType { get; set; }
        }

        /// <summary>
        /// 医嘱合成组
        /// </summary>
        public class ArgSetGroup
        {
            /// <summary>
            /// 住院主ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 合并成组的医嘱ID集合
            /// </summary>
            public string[] OrderIds { get; set; }
        }

        /// <summary>
        /// 取消医嘱合成组
        /// </summary>
        public class ArgSetGroupCancel
        {
            /// <summary>
            /// 住院主ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 分组号
            /// </summary>
            public string GroupNo { get; set; }
        }

        /// <summary>
        /// 医嘱作废参数
        /// </summary>
        public class ArgStop
        {
            /// <summary>
            /// 作废时间
            /// </summary>
            public DateTime StopTime { get; set; }

            /// <summary>
            /// 要作废的医嘱ID
            /// </summary>
            public string[] OrderIds { get; set; }
        }

        /// <summary>
        /// 检验医嘱参数
        /// </summary>
        public class ArgSaveTest
        {
            /// <summary>
            /// 住院ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 下单时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 具体项目
            /// </summary>
            public string[] ItemIds { get; set; }
        }

        /// <summary>
        /// 检查医嘱参数
        /// </summary>
        public class ArgSaveCheck
        {
            /// <summary>
            /// 就诊记录ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 下单时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 具体项目
            /// </summary>
            public string[] ItemIds { get; set; }

            /// <summary>
            /// 检查部位
            /// </summary>
            public string CheckTarget { get; set; }
        }

        /// <summary>
        /// 保存治疗参数
        /// </summary>
        public class ArgSaveCure
        {
            /// <summary>
            /// 门诊或住院ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 下医嘱时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 明细
            /// </summary>
            public List<VMed_ItemCure_Detail> Items { get; set; }
        }

        /// <summary>
        /// 保存草药明细参数
        /// </summary>
        public class ArgSaveHerb_Detail
        {
            /// <summary>
            /// 药品库存ID
            /// </summary>
            public string StockMainId { get; set; }

            /// <summary>
            /// 药品名称
            /// </summary>
            public string DrugName { get; set; }

            /// <summary>
            /// 剂量
            /// </summary>
            public decimal OnceDosage { get; set; }

            /// <summary>
            /// 用法代码
            /// </summary>
            public string UsageCode { get; set; }
        }

        /// <summary>
        /// 保存中药参数
        /// </summary>
        public class ArgSaveHerb
        {
            /// <summary>
            /// 住院号ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 用法代码
            /// </summary>
            public string UsageCode { get; set; }

            /// <summary>
            /// 频次代码
            /// </summary>
            public string FrequencyCode { get; set; }

            /// <summary>
            /// 贴数
            /// </summary>
            public int DosageCount { get; set; }

            /// <summary>
            /// 制法代码
            /// </summary>
            public string MakeMode { get; set; }

            /// <summary>
            /// 说明
            /// </summary>
            public string Remark { get; set; }

            /// <summary>
            /// 医嘱时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 医嘱明细
            /// </summary>
            public List<ArgSaveHerb_Detail> Detail { get; set; }
        }

        /// <summary>
        /// 保存材料明细
        /// </summary>
        public class ArgSaveMat_Detail
        {
            /// <summary>
            /// 药品库存ID
            /// </summary>
            public string StockMainId { get; set; }

            /// <summary>
            /// 药品名称
            /// </summary>
            public string MatName { get; set; }

            /// <summary>
            /// 剂量
            /// </summary>
            public int Count { get; set; }
        }

        /// <summary>
        /// 材料医嘱参数
        /// </summary>
        public class ArgSaveMat
        {
            /// <summary>
            /// 住院号ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 说明
            /// </summary>
            public string Remark { get; set; }

            /// <summary>
            /// 医嘱时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 医嘱明细
            /// </summary>
            public List<ArgSaveMat_Detail> Detail { get; set; }
        }

        /// <summary>
        /// 添加护理医嘱参数
        /// </summary>
        public class ArgSaveOrderNursing
        {
            /// <summary>
            /// 住院ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 医嘱时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 医嘱
            /// </summary>
            public string OrderNote { get; set; }

            /// <summary>
            /// 护理等级
            /// </summary>
            public string NuresLevel { get; set; }

            /// <summary>
            /// 饮食状况
            /// </summary>
            public string EatingStatus { get; set; }

            /// <summary>
            /// 诊疗情况
            /// </summary>
            public string IptCond { get; set; }
        }

        /// <summary>
        /// 添加转科医嘱参数
        /// </summary>
        public class ArgSaveOrderTransferDept
        {
            /// <summary>
            /// 医嘱时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 住院记录ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 新科室
            /// </summary>
            public string NewDeptId { get; set; }

            /// <summary>
            /// 新病区
            /// </summary>
            public string NewWardId { get; set; }
        }

        /// <summary>
        /// 出区医嘱参数
        /// </summary>
        public class ArgSaveOut
        {
            /// <summary>
            /// 住院记录ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 开单时间
            /// </summary>
            public DateTime OrderTime { get; set; }

            /// <summary>
            /// 出院方式
            /// </summary>
            public string OutCond { get; set; }

            /// <summary>
            /// 去向
            /// </summary>
            public string OutMode { get; set; }

            /// <summary>
            /// 诊断代码
            /// </summary>
            public string DiagNo { get; set; }

            /// <summary>
            /// 诊断名称
            /// </summary>
            public string DiagName { get; set; }

            /// <summary>
            /// 诊断情况
            /// </summary>
            public string DiagCondType { get; set; }

            /// <summary>
            /// 诊断情况
            /// </summary>
            public string DiagCondTypeName { get; set; }
        }

        /// <summary>
        /// 设置打印标记参数
        /// </summary>
        public class ArgSetPrintFlag
        {
            /// <summary>
            /// 住院ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int OrderType { get; set; }

            /// <summary>
            /// 页码
            /// </summary>
            public int PageNo { get; set; }

            /// <summary>
            /// 页大小
            /// </summary>
            public int PageSize { get; set; }
        }

        /// <summary>
        /// 重整医嘱参数
        /// </summary>
        public class ArgResetOrder
        {
            /// <summary>
            /// 住院ID
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int OrderType { get; set; }
        }

        /// <summary>
        /// 打印医嘱参数
        /// </summary>
        public class ArgOrderPrint
        {
            /// <summary>
            /// 医嘱项目类型
            /// </summary>
            public int OrderItemType { get; set; }

            /// <summary>
            /// 医嘱ID
            /// </summary>
            public string[] OrderIds { get; set; }

            /// <summary>
            /// 住院Id，传一个住院ID，表示直接重打本次住院的医嘱
            /// </summary>
            public string IptMainId { get; set; }

            /// <summary>
            /// 分组号，结合住院Id使用
            /// </summary>
            public string GroupNo { get; set; }
        }
    }
}
