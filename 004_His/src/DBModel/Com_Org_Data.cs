/*
 * Turns five of the entity's values into Cfg_Global name-value rows. The rows share ClassName
 * "License" and carry the fixed Ids 000101 to 000105.
 */
using System;
using System.Collections.Generic;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public partial class Com_Org_Data
    {
        #region 咱们的业务扩展，也可以继承再扩展..

        /// <summary>
        /// 获取授权的相关设置..
        /// </summary>
        /// <returns></returns>
        public List<Cfg_Global> ToLicenseList()
        {
            // A new list is built on each call, so the rows show the entity's values at the moment
            // of the call.
            var items = new List<Cfg_Global>();
            // LicenseCode is passed without ?? "", so a null code stays null here, unlike the
            // Customer, Expired and Extra rows.
            items.Add(new Cfg_Global()
            {
                Id = "000101",
                ClassName = "License",
                ClassCaption = "系统授权",

                PropertyName = CNLicenseCode,
                PropertyCaption = "授权码",
                PropertyValue = this.LicenseCode,
            });
            items.Add(new Cfg_Global()
            {
                Id = "000102",
                ClassName = "License",
                ClassCaption = "系统授权",

                PropertyName = CNVersion,
                PropertyCaption = "版本",
                PropertyValue = string.Format("{0}", this.Version),
            });
            // Customer and Extra use literal property names because their sources, OrgName and
            // OrgInfo, are stored under different column names.
            items.Add(new Cfg_Global()
            {
                Id = "000103",
                ClassName = "License",
                ClassCaption = "系统授权",

                PropertyName = "Customer",
                PropertyCaption = "客户名称",
                PropertyValue = this.OrgName ?? "",
            });
            items.Add(new Cfg_Global()
            {
                Id = "000104",
                ClassName = "License",
                ClassCaption = "系统授权",

                PropertyName = CNExpired,
                PropertyCaption = "有效期止",
                PropertyValue = this.Expired ?? "",
            });
            items.Add(new Cfg_Global()
            {
                Id = "000105",
                ClassName = "License",
                ClassCaption = "系统授权",

                PropertyName = "Extra",
                PropertyCaption = "扩展数据",
                PropertyValue = this.OrgInfo ?? "",
            });
            return items;
        }
        #endregion
    }
}
