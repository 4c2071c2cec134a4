using EvtaVia;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Medical item dictionary arguments.
    /// </summary>
    public class MedItem
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
           
            /// <summary>
            /// 前端的分类类型 1检验 2检查 3治疗 5手术 4挂号 99其它
            /// </summary>
            public int ClassifyLevel { get; set; }
            
            //项目分类Code
            public string ClassifyCode { get; set; }

            /// <summary>
            /// 项目类型Id
            /// </summary>
            public string ItemType { get; set; }
            /// <summary>
            /// 是否门诊项目
            /// </summary>
            public bool? IsOutpatient { get; set; }
            /// <summary>
            /// 是否住院项目
            /// </summary>
            public bool? IsInpatient { get; set; }

            /// <summary>
            /// 物资
            /// </summary>
            public bool? IsMaterial { get; set; }
            
            /// <summary>
            /// 状态
            /// </summary>
            public int ValidStatus { get; set; }
        }

        /// <summary>
        /// 批量修改项目目类型参数
        /// </summary>
        public class ArgBatchUpdate
        {
            /// <summary>
            /// 检验、检查、治疗、手术、挂号、其他、合集
            /// </summary>
            public int ClassifyLevel { get; set; }
            /// <summary>
            /// 项目类型主值
            /// </summary>
            public string ClassifyId { get; set; }
            /// <summary>
            /// 项目类型【通用分类】
            /// </summary>
            public string ItemTypeId { get; set; }
            /// <summary>
            /// 类型名称
            /// </summary>
            public string ItemTypeName { get; set; }

            /// <summary>
            /// 费用类别【通用分类】
            /// </summary>
            public string FeeTypeId { get; set; }
            /// <summary>
            /// 费用名称
            /// </summary>
            public string FeeTypeName { get; set; }

            /// <summary>
            /// 检验--类别
            /// </summary>
            public string Classify1Id { get; set; }
            /// <summary>
            /// 名称
            /// </summary>
            public string Classify1Name { get; set; }
            /// <summary>
            /// 检验--标本
            /// </summary>
            public string Classify2Id { get; set; }
            /// <summary>
            /// The name paired with Classify2Id, stored to avoid a lookup.
            /// </summary>
            public string Classify2Name { get; set; }
            /// <summary>
            /// 检验--容器
            /// </summary>
            public string Classify3Id { get; set; }
            /// <summary>
            /// The name paired with Classify3Id.
            /// </summary>
            public string Classify3Name { get; set; }

            /// <summary>
            /// 检验--费用类别
            /// </summary>
            public string FeeType1Id { get; set; }

            /// <summary>
            /// 检验--材料费
            /// </summary>
            public string FeeType2Id { get; set; }

            /// <summary>
            /// 检验--实验费
            /// </summary>
            public string FeeType3Id { get; set; }


            /// <summary>
            /// 门诊标识
            /// </summary>
            public bool? IsOpt { get; set; }
            /// <summary>
            /// 住院标识
            /// </summary>
            public bool? IsIpt { get; set; }
            /// <summary>
            /// 执行科室
            /// </summary>
            public string ExecDeptId { get; set; }
        }

        /// <summary>
        /// Sets a new price. Remark is kept with the price record.
        /// </summary>
        public class ArgSetPrice
        {
            /// <summary>
            /// 项目id
            /// </summary>
            public string ItemId { get; set; }
            /// <summary>
            /// 新价格
            /// </summary>
            public decimal NewPrice { get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            public string Remark { get; set; }
        }

        /// <summary>
        /// Pages the price change history of one item.
        /// </summary>
        public class ArgPriceRecord : ArgPageData
        {
            /// <summary>
            /// 项目id
            /// </summary>
            public string ItemId { get; set; }
        }

        /// <summary>
        /// 根据编码级别查询，项目的全流程i信息
        /// </summary>
        public class ArgOutData
        {
            /// <summary>
            /// Uses the same level codes as ArgSearch.ClassifyLevel.
            /// </summary>
            public int ClassifyLevel { get; set; }
            public string ClassifyId { get; set; }
        }

        /// <summary>
        /// 医生站关联关系设置
        /// </summary>
        public class ArgSetMaterial
        {
            /// <summary>
            /// IsBind true links material MatId to item ItemId; false unlinks it.
            /// </summary>
            public string ItemId { get; set; }
            public string MatId { get; set; }
            public bool IsBind { get; set; }
        }
    }
}
