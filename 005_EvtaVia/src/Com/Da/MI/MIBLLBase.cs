using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com.Enums;
using His.Com.MI.Model;
using His.DBModel;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// What the MI business classes share: the hospital of the call, the add columns of a new row,
    /// one transaction around several writes, the MI settings (Cfg_Dict of type 医保配置) and the
    /// copy of a settlement's setlinfo into a settle row.
    /// </summary>
    public class MIBLLBase : BLLBase
    {
        /// <summary>
        /// The columns of a row's adding and last change: kept out of an update from a client's
        /// model.
        /// </summary>
        protected static readonly string[] AddColumns = { "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" };

        public string CurrHosId => HosId.IsNotEmpty() ? HosId : CurrUser?.OrgId.IsNotEmpty() == true ? CurrUser.OrgId : "00";

        /// <summary>
        /// Sets Id and HosId when the model has them and they are empty.
        /// </summary>
        protected T Stamp<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            foreach (var (name, val) in new[] { ("Id", (object)NewId()), ("HosId", CurrHosId) })
            {
                var col = map.GetColumn(name);
                if (col != null && col.Property.PropertyType == typeof(string) && (col.GetValue(model) as string).IsEmpty()) col.SetValue(model, val);
            }
            return model;
        }

        /// <summary>
        /// Runs the steps in one transaction; an error result or an exception rolls it back.
        /// </summary>
        protected new TRet InTrans<TRet>(Func<TRet> steps) where TRet : ApiResult, new()
        {
            DB.TransStart();
            try
            {
                var ret = steps();
                if (ret) DB.TransCommit();
                else DB.TransRollback();
                return ret;
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
        }

        /// <summary>
        /// The MI settings of the hospital: Cfg_Dict rows of type 医保配置 (CfgId, CfgValue).
        /// </summary>
        protected DictExtend MIConfig()
        {
            var hosId = CurrHosId;
            var rows = DB.Query<Cfg_Dict>(s => s.CfgType == (int)EmCfgDictType.医保配置 && s.HosId == hosId).ToList();
            return new DictExtend(rows, nameof(Cfg_Dict.CfgId), nameof(Cfg_Dict.CfgValue));
        }

        /// <summary>
        /// The rows of SQL text whose {0}, {1} ... are args (as parameters).
        /// </summary>
        protected MiniTable Table(string sql, params object[] args)
        {
            return MiniTable.Create(DB.Query(sql, args).ToDataTable());
        }

        protected static DateTime DayEnd(DateTime date)
        {
            return date.Date.AddDays(1);
        }

        /// <summary>
        /// A settle row (MI_Settle, MI_Ipt_Settle, MI_Ipt_SettleBack) with the same-named values of
        /// the settlement's setlinfo.
        /// </summary>
        protected static T FromSetlinfo<T>(MI_setlinfo info) where T : EntityBase, new()
        {
            var m = new T();
            if (info == null) return m;
            var map = EntityMapping.Get(typeof(T));
            foreach (var prop in typeof(MI_setlinfo).GetProperties())
            {
                var col = map.GetColumn(prop.Name);
                var val = prop.GetValue(info);
                if (col == null || val == null) continue;
                col.SetValue(m, ReflectionHelper.ChangeType(val, col.Property.PropertyType));
            }
            return m;
        }

        /// <summary>
        /// The main diagnosis first, then the others in their order.
        /// </summary>
        protected static List<T> MainFirst<T>(IEnumerable<T> diags, Func<T, bool> isMain, Func<T, int> sortNo)
        {
            return diags.OrderBy(s => isMain(s) ? 0 : 1).ThenBy(sortNo).ToList();
        }
    }
}
