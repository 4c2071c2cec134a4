using EvtaVia.Extend;
using EvtaVia.ORM.Entitys;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>
    /// Steps the base data BLLs share.
    /// </summary>
    public static class BaseInfoExtend
    {
        /// <summary>
        /// The hospital of the request: its HosId header, else the login's organisation.
        /// </summary>
        public static string CurrHosId(this BLLBase bll)
        {
            return bll.HosId.IsEmpty() ? bll.CurrUser?.OrgId : bll.HosId;
        }

        /// <summary>
        /// The end of a VerifyModel that passed. A new row gets an Id (when it has none), the
        /// hospital (when it has none) and who added it when and where; a changed row gets who
        /// changed it. Only the columns the entity has are set.
        /// </summary>
        public static ApiResult<string> RetSaveOK(this BLLBase bll, EntityBase model, bool isAdd)
        {
            var map = EntityMapping.Get(model.GetType());
            if (!isAdd)
            {
                SetValue(map, model, "LastTime", bll.GetNowTime());
                SetValue(map, model, "LastUserId", bll.CurrUserId);
                SetValue(map, model, "LastHost", bll.LoginHost);
                return bll.RetOK("", "保存成功");
            }
            if ((map.GetColumn("Id")?.GetValue(model) as string).IsEmpty()) SetValue(map, model, "Id", bll.NewId());
            if ((map.GetColumn("HosId")?.GetValue(model) as string).IsEmpty()) SetValue(map, model, "HosId", bll.CurrHosId());
            SetValue(map, model, "AddTime", bll.GetNowTime());
            SetValue(map, model, "AddUserId", bll.CurrUserId);
            SetValue(map, model, "AddHost", bll.LoginHost);
            return bll.RetOK(map.GetColumn("Id")?.GetValue(model) as string, "新增成功");
        }

        static void SetValue(EntityMapping map, object model, string name, object value)
        {
            map.GetColumn(name)?.SetValue(model, value);
        }

        /// <summary>
        /// The number after the greatest numeric value of a code column, as wide as the widest
        /// code there (at least 2): codes 01..09 give "10", none gives "01".
        /// </summary>
        public static string NextNo(this BLLBase bll, string table, string column)
        {
            var row = bll.DB.Query($"SELECT MAX(CAST(`{column}` AS UNSIGNED)) AS N, MAX(LENGTH(`{column}`)) AS L FROM `{table}` WHERE `{column}` REGEXP {{0}}", "^[0-9]+$").ToDataTable().Rows[0];
            var n = row["N"] is System.DBNull ? 0 : System.Convert.ToInt64(row["N"]);
            var len = row["L"] is System.DBNull ? 2 : System.Convert.ToInt32(row["L"]);
            return (n + 1).ToString().PadLeft(System.Math.Max(len, 2), '0');
        }
    }
}
