using System.Collections.Generic;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrder
    {
        /// <summary>
        /// 删除诊断
        /// </summary>
        public class ArgDelDiag
        {
            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 删除的诊断ID
            /// </summary>
            public string DiagId { get; set; }
        }

        /// <summary>
        /// 添加挂号记录参数
        /// </summary>
        public class ArgSaveAdd : His.Com.Charge.RegCore.ArgSaveAdd
        {
            /// <summary>
            /// 问诊信息
            /// </summary>
            public Doc_Opt_Receive ReceiveInfo { get; set; }
        }

        /// <summary>
        /// 添加病历保存返回类
        /// </summary>
        public class RetSaveAdd : His.Com.Charge.RegCore.RetSaveAdd
        {
        }

        /// <summary>
        /// 保存接诊信息
        /// </summary>
        public class ArgSaveReceive
        {
            /// <summary>
            /// 挂号信息
            /// </summary>
            public Chr_Reg RegMain { get; set; }

            /// <summary>
            /// 门诊接诊
            /// </summary>
            public Doc_Opt_Receive ReceiveInfo { get; set; }
        }

        /// <summary>
        /// 保存接诊信息保存返回类
        /// </summary>
        public  class RetSaveReceive : His.Com.Charge.RegCore.RetSaveEdit
        {
        }

        /// <summary>
        /// 导入医嘱模板返参
        /// </summary>
        public class RetImpOrderTpl
        {
            /// <summary>
            /// 模板类型
            /// </summary>
            public List<int> TplType { get; set; }

            /// <summary>
            /// 中药处方
            /// </summary>
            public Doc_Tpl_Herb HerbTpl { get; set; }
        }

        /// <summary>
        /// 导入医嘱模板参数
        /// </summary>
        public class ArgImpOrderTpl
        {
            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 医嘱模板ID
            /// </summary>
            public string OrderTplId { get; set; }
        }

        /// <summary>
        /// 获取问诊信息参数
        /// </summary>
        public class ArgReceiveInfo
        {
            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 患者ID
            /// </summary>
            public string PatInfoId { get; set; }

            /// <summary>
            /// 是否取最近一次问诊信息
            /// </summary>
            public bool IsLastInfo { get; set; }
        }
    }
}
