using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    /// <summary>
    /// 医院机构视图
    /// </summary>
    public class VCom_Org : EntityViewBase
    {
        #region 属性
		/// <summary>
		/// 机构代码
		/// </summary>
        public String OrgCode { get; set; }
		/// <summary>
		/// 机构名称
		/// </summary>
        public String OrgName { get; set; }
		/// <summary>
		/// 助记码
		/// </summary>
        public String EasyCode { get; set; }
    	#endregion
    }
}
