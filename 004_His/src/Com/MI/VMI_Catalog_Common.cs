using EvtaVia;
using EvtaVia.ORM;
using His.DBModel;
using System;

namespace His.Com.MI
{
    /// <summary>
    /// His的目录数据
    /// </summary>
   public class VMI_Catalog_His
    {
        /// <summary>
        /// Local item key, a string, while the insurance item uses an int ID.
        /// </summary>
        public string Id { get; set; }
        
        /// <summary>
        /// 类别 医疗目录目录类别（3101-门诊定点 3301-药品 3502-医用耗材 3503-医疗设备）
        /// </summary>	
        public int CatalogType { get; set; }

        /// <summary>
        /// 类别译名
        /// </summary>
        public string CatalogTypeName { get; set; }

        /// <summary>
        /// 编码 医疗目录编码
        /// </summary>	
        public string CatalogCode { get; set; }

        /// <summary>
        /// 名称 医疗目录名称
        /// </summary>		
        public string CatalogName { get; set; }

        /// <summary>
        /// 医保等级
        /// </summary>	
        public string ItemGradeName { get; set; }

        /// <summary>
        /// 单位
        /// </summary>	
        public string Unit { get; set; }

        /// <summary>
        /// 包装规格
        /// </summary>	
        public string PackCount { get; set; }

        /// <summary>
        /// 规格
        /// </summary>	
        public string Specs { get; set; }

        /// <summary>
        /// 可以使用 生产厂家名称
        /// </summary>	
        public string FactoryName { get; set; }

        /// <summary>
        /// 可以使用 药品批准文号
        /// </summary>	
        public string NMPN { get; set; }

        /// <summary>
        /// 医保编码
        /// </summary>		
        public string MICode { get; set; }

        /// <summary>
        /// 是否已经绑定 0 1
        /// </summary>		
        public bool IsBindMI { get; set; }

        /// <summary>
        /// 备注1
        /// </summary>	
        public string Remark { get; set; }


        /// <summary>
        /// 备注2
        /// </summary>	
        public string Remark2 { get; set; }

       
    }

    /// <summary>
    /// 医疗保险目录数据
    /// </summary>
   public class VMI_Catalog_MI
    {
		/// <summary>
		/// Numeric key of the insurance catalog row; the local item uses a string Id instead.
		/// </summary>
		public int ID { get; set; }
        /// <summary>
        /// 类别 医疗目录目录类别（3101-门诊定点 3301-药品 3502-医用耗材 3503-医疗设备）
        /// </summary>	
        public int CatalogType { get; set; }

        /// <summary>
        /// 所属目录名称
        /// </summary>
        public string CatalogTypeName { get; set; }

        /// <summary>
        /// 编码 医疗目录编码
        /// </summary>	
        public string CatalogCode { get; set; }

        /// <summary>
        /// 名称 医疗目录名称
        /// </summary>	
        public string CatalogName { get; set; }

        /// <summary>
        /// 规格 医疗目录规格
        /// </summary>	
        public string Specs { get; set; }

        /// <summary>
        /// 计价单位 医疗目录计价单位
        /// </summary>	
        public string Unit { get; set; }

        /// <summary>
        /// 列账标准名称 
        /// </summary>	
        public string ItemGradeName { get; set; }

        /// <summary>
        /// 生产厂家名称 药品生产厂家名称
        /// </summary>	
        public string FactoryName { get; set; }

        /// <summary>
        /// 药品批准文号 药品批准文号
        /// </summary>	
        public string NMPN { get; set; }


        /// <summary>
        /// 收储时间 
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// 修改时间 
        /// </summary>
        public DateTime LastTime { get; set; }

        /// <summary>
        /// 备注1
        /// </summary>	
        public string Remark { get; set; }

        /// <summary>
        /// 备注2
        /// </summary>		
        public string Remark2 { get; set; }

    }
}
