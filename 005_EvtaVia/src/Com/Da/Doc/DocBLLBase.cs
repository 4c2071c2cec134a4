using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com.Doc;
using His.DBModel;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// What the doctor station's business classes share: the add columns of a new row, copies
    /// between the draft and order tables, the order head of a visit and print data.
    /// </summary>
    public class DocBLLBase : BLLBase
    {
        /// <summary>
        /// Sets the add columns the model has (HosId when empty, AddTime, AddUserId, AddUserName,
        /// AddHost).
        /// </summary>
        protected T Stamp<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            void Set(string name, object val)
            {
                var col = map.GetColumn(name);
                if (col != null) col.SetValue(model, val);
            }
            if ((model.GetPropertyValue("HosId") as string).IsEmpty()) Set("HosId", HosId ?? CurrUser?.OrgId);
            Set("AddTime", GetNowTime());
            Set("AddUserId", CurrUserId);
            Set("AddUserName", CurrUserName);
            Set("AddHost", LoginHost);
            return model;
        }

        /// <summary>
        /// A new row of T with the same-named values of source, a new Id and the add columns.
        /// </summary>
        protected T CopyNew<T>(object source) where T : EntityBase, new()
        {
            var model = new T();
            model.CopyObject(source);
            ReflectionHelper.SetPropertyValue(model, new { Id = NewId() });
            return Stamp(model);
        }

        protected string DictName(His.Com.Enums.EmDictType type, string code)
        {
            if (code.IsEmpty()) return null;
            return DB.Query<Dict_Common>(s => s.DictType == (int)type && s.DictCode == code).ToEntity()?.DictValue ?? code;
        }

        protected Chr_Reg GetReg(string regId)
        {
            return DB.Query<Chr_Reg>(s => s.Id == regId).ToEntity();
        }

        /// <summary>
        /// The order head of a visit for one order type; the caller inserts it with its details.
        /// </summary>
        protected Doc_Opt_Order NewOrder(Chr_Reg reg, EmOrderType type, decimal amount, string execDeptId = null, string execDeptName = null)
        {
            var order = Stamp(new Doc_Opt_Order
            {
                Id = NewId(),
                OrderSource = (int)EmOrderSource.医生,
                OrderType = (int)type,
                OrderTypeName = type.ToString(),
                OrderBNo = GetNowTime().ToString("yyyyMMddHHmmssfff"),
                OrderStatus = 1,
                PatInfoId = reg.PatInfoId,
                RegId = reg.Id,
                SeeNo = reg.SeeNo,
                MRNo = reg.MRNo,
                IDNo = reg.IDNo,
                PatName = reg.PatName,
                Age = reg.Age,
                AgeUnit = reg.AgeUnit,
                Amount = amount,
                DoctorDeptId = reg.DeptId,
                DoctorDeptName = reg.DeptName,
                AddDocName = CurrUserName,
                AddDeptId = CurrDeptId,
                AddDeptName = CurrDeptName,
                IsMustCharge = true,
                IsStock = type == EmOrderType.成药处方 || type == EmOrderType.中药处方 || type == EmOrderType.材料,
                ExecDeptId = execDeptId,
                ExecDeptName = execDeptName,
            });
            return order;
        }

        /// <summary>
        /// Refuses an order of a visit that is not there, not received yet or has no diagnosis.
        /// </summary>
        protected string VerifyOrderReg(Chr_Reg reg)
        {
            if (reg == null) return "挂号记录不存在";
            if (!reg.IsSee) return "患者未接诊";
            if (!DB.QueryExist<Doc_Opt_Diag>(s => s.RegId == reg.Id)) return "患者没有诊断，请先下诊断";
            return null;
        }

        /// <summary>
        /// The order's detail rows of one table as DetailData and its head as Args.
        /// </summary>
        protected RetPrintData GetOrderPrint(string detailTable, string orderId)
        {
            return new RetPrintData
            {
                DetailData = MiniTable.Create(DB.Query($"SELECT * FROM `{detailTable}` WHERE OrderMainId = {{0}}", orderId).ToDataTable()),
                Args = MiniTable.Create(DB.Query("SELECT * FROM Doc_Opt_Order WHERE Id = {0}", orderId).ToDataTable()),
            };
        }

        /// <summary>
        /// The detail table of an outpatient order type.
        /// </summary>
        protected static string DetailTable(int orderType)
        {
            switch ((EmOrderType)orderType)
            {
                case EmOrderType.成药处方: return nameof(Doc_Opt_OrderWest);
                case EmOrderType.中药处方: return nameof(Doc_Opt_OrderCN);
                case EmOrderType.材料: return nameof(Doc_Opt_OrderMat);
                case EmOrderType.检验: return nameof(Doc_Opt_OrderTest);
                case EmOrderType.检查: return nameof(Doc_Opt_OrderCheck);
                case EmOrderType.治疗: return nameof(Doc_Opt_OrderCure);
                default: return null;
            }
        }

        /// <summary>
        /// Swaps the SortNo of two rows of T.
        /// </summary>
        protected ApiResult SwapSortNo<T>(His.Com.ArgSwapSortNo arg) where T : EntityBase, new()
        {
            InTrans(() =>
            {
                SetSortNo<T>(arg.SrcId, arg.TarSortNo);
                return SetSortNo<T>(arg.TarId, arg.SrcSortNo);
            });
            return RetOK("交换顺序成功");
        }

        protected int SetSortNo<T>(string id, int sortNo) where T : EntityBase, new()
        {
            var m = new T();
            ReflectionHelper.SetPropertyValue(m, new { Id = id, SortNo = sortNo });
            return DB.Update(m).RowCount;
        }

        protected ApiResult SetSortNo<T>(His.Com.ArgSetSortNo arg) where T : EntityBase, new()
        {
            if (SetSortNo<T>(arg.Id, arg.SortNo) == 1) return RetOK($"设置序号成功，{arg.SortNo}");
            return RetErr("设置序号失败");
        }

        /// <summary>
        /// Gives the rows a new group number (they must be two or more of the same owner).
        /// </summary>
        protected ApiResult SetGroup<T>(IList<string> ids) where T : EntityBase, new()
        {
            if (ids == null || ids.Count < 2) return RetErr("需要选择两条以上记录");
            var groupNo = NewId();
            var n = 0;
            foreach (var id in ids)
            {
                var m = new T();
                ReflectionHelper.SetPropertyValue(m, new { Id = id, GroupNo = groupNo });
                n += DB.Update(m).RowCount;
            }
            return n == ids.Count ? RetOK("分组成功") : RetErr("分组失败");
        }
    }
}
