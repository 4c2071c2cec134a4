using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrderWest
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
            public RetSaveTmp(Doc_Opt_OrderWest_Tmp saveModel)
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
            /// 保存的西药明细
            /// </summary>
            public Doc_Opt_OrderWest_Tmp SaveModel { get; set; }

            /// <summary>
            /// 保存失败的属性
            /// </summary>
            public string FailProperty { get; set; }
        }

        /// <summary>
        /// 医嘱保存参数
        /// </summary>
        public class ArgOrderSave : ArgTmpDetail
        {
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

            /// <summary>
            /// 医嘱ID
            /// </summary>
            public string OrderId { get; set; }
        }

        /// <summary>
        /// 设置组合号参数
        /// </summary>
        public class ArgSetGroupNo
        {
            /// <summary>
            /// 处方明细
            /// </summary>
            public string[] DetailIds { get; set; }

            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }
        }

        /// <summary>
        /// 取消组合号
        /// </summary>
        public class ArgCancelGroupNo
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 组合号
            /// </summary>
            public string GruopNo { get; set; }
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
