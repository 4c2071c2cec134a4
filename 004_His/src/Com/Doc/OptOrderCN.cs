using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrderCN
    {
        /// <summary>
        /// 获取临时数据明细参数
        /// </summary>
        public class ArgTmpDetail
        {
            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }
        }

        /// <summary>
        /// 保存临时数据返回
        /// </summary>
        public class RetSaveTmp
        {
            /// <summary>
            /// 构造
            /// </summary>
            public RetSaveTmp() { }

            /// <summary>
            /// 构造
            /// </summary>
            /// <param name="saveModel"></param>
            public RetSaveTmp(Doc_Opt_OrderCN_Tmp saveModel)
            {
                // Only the saved model is set on this path, so FailProperty stays null; a caller
                // can treat a null FailProperty as success and read SaveModel.
                this.SaveModel = saveModel;
            }

            /// <summary>
            /// 构造
            /// </summary>
            /// <param name="failProperty"></param>
            public RetSaveTmp(string failProperty)
            {
                // Only the failed property name is set on this path, so SaveModel stays null;
                // callers must check FailProperty before reading SaveModel, or they will
                // dereference a null model.
                this.FailProperty = failProperty;
            }

            /// <summary>
            /// 保存的中药明细
            /// </summary>
            public Doc_Opt_OrderCN_Tmp SaveModel { get; set; }

            /// <summary>
            /// 保存失败的属性
            /// </summary>
            public string FailProperty { get; set; }
        }

        /// <summary>
        /// 医嘱信息保存返回类
        /// </summary>
        public class RetOrderSave
        {
            /// <summary>
            /// 打印数据
            /// </summary>
            public RetPrintData PrintData { get; set; }

            /// <summary>
            /// 医嘱ID
            /// </summary>
            public string OrderId { get; set; }

            /// <summary>
            /// 保存失败的字段
            /// </summary>
            public string FailField { get; set; }
        }

        /// <summary>
        /// 中药保存参数
        /// </summary>
        public class ArgOrderSave
        {
            /// <summary>
            /// 修改的医嘱ID
            /// </summary>
            public string ModifyOrderId { get; set; }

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
            /// 制作方式
            /// </summary>
            public string MakeMode { get; set; }

            /// <summary>
            /// 生成的挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 嘱托
            /// </summary>
            public string Remark { get; set; }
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
