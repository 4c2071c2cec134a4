namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科药品配置
    /// </summary>
    public class DrugConf
    {
        #region 药剂科药品配置

        /// <summary>
        /// 药剂科药品配置-搜索
        /// </summary>
        public class ArgSearch
        {
            //药品ID
            public string DrugId { get; set; }

            //库存类型
            public int StoType { get; set; }
        }

        /// <summary>
        /// 药剂科药品配置-保存参数
        /// </summary>
        public class ArgSaveConf
        {
            //保存类型
            public int SaveType { get; set; }

            //科室ID
            public string DeptId { get; set; }

            //药品ID
            public string DrugId { get; set; }

			//货位
			public string LocName { get; set; }

            //库存预警
            public int StockWarnVal { get; set; }

            //有效期预警
            public int StockValidWarnVal { get; set; }

            //摘要
            public string Remark { get; set; }
        }
        #endregion
    }
}
