using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrderMat
    {
        /// <summary>
        /// 添加临时数据参数
        /// </summary>
        public class ArgAddTmp
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 待添加的材料ID
            /// </summary>
            public string ItemId { get; set; }

            /// <summary>
            /// 药房库存ID
            /// </summary>
            public string StockMainId { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int Count { get; set; }

            /// <summary>
            /// 排序号
            /// </summary>
            public int SortNo { get; set; }

            /// <summary>
            /// 执行科室ID
            /// </summary>
            public string ExecDeptId { get; set; }
        }

        /// <summary>
        /// 添加临时数据返回
        /// </summary>
        public class RetAddTmp
        {
            /// <summary>
            /// 添加的材料
            /// </summary>
            public Doc_Opt_OrderMat_Tmp AddItem { get; set; }
        }

        /// <summary>
        /// 医嘱保存参数
        /// </summary>
        public class ArgOrderSave
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }
        }

        /// <summary>
        /// 医嘱保存返回类
        /// </summary>
        public class RetOrderSave
        {
            /// <summary>
            /// 打印数据
            /// </summary>
            public RetPrintData PrintData { get; set; }
        }

        /// <summary>
        /// 设置数量参数
        /// </summary>
        public class ArgSetCount
        {
            /// <summary>
            /// ID
            /// </summary>
            public string Id { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int Count { get; set; }
        }

        /// <summary>
        /// 导入模板参数
        /// </summary>
        public class ArgImpTpl
        {
            /// <summary>
            /// 模板ID
            /// </summary>
            public string TplId { get; set; }

            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 药房科室ID
            /// </summary>
            public string PharmacyId { get; set; }
        }
    }
}
