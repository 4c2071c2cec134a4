/*
 * Runs inpatient orders from bed cards through writing, changing and ending orders to printing.
 * Every new order goes through FillOrder, which copies admission and drug or item data and refuses
 * once a discharge order exists. It then goes through AddOrder, which stamps status 新开 and the
 * next SortNo. The batch savers check all rows before inserting them together in InTrans. Only 新开
 * orders can be edited, grouped or deleted, and a cancel or stop can be undone until the nurse
 * copies it. GroupOf widens cancel and delete to whole groups, and nursing, transfer and discharge
 * orders end running long-term orders through StopLong.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.Com.Enums;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Doc.IptOrder;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 住院医嘱：床位卡、长期和临时医嘱的开立、修改、成组、作废、停止，检验、检查、治疗申请，
    /// 护理、转科、出院医嘱和医嘱单打印
    /// </summary>
    public class IptOrderBLL : DocBLLBase
    {
        Ipt_Main GetIptMain(string id)
        {
            // Returns null when the admission does not exist, which FillOrder turns into a
            // refusal.
            return DB.Query<Ipt_Main>(s => s.Id == id).ToEntity();
        }

        /// <summary>
        /// The beds of the department's patients in hospital (new or in bed).
        /// </summary>
        public ApiResultList<BedCard> GetBedInfos(ArgBedCard arg)
        {
            // Only admissions with status 新入院 or 在床 get a bed card.
            var q = DB.CreateQuery<Ipt_Main>().WhereAnd(s => s.IptStatus == (int)EmIptStatus.新入院 || s.IptStatus == (int)EmIptStatus.在床);
            if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.Id == arg.IptMainId);
            q.OrderBy(s => s.BedName);
            // now is read once, so every card counts its days against the same date.
            var now = GetNowTime();
            // InWardDays counts calendar days including both ends: a patient in the ward since
            // yesterday gets 2 and one since today gets 1, and no InWardTime leaves it null.
            // Balance is Deposit minus FeeSum with two decimals, e.g. 1000 and 250.5 give
            // "749.50".
            var list = DB.Query(q).ToList().Select(m => new BedCard
            {
                BedId = m.BedId,
                BedName = m.BedName,
                BedStatus = m.IptStatus,
                IptMainId = m.Id,
                PatName = m.PatName,
                IptNo = m.IptNo,
                SettleTypeName = m.SettleTypeName,
                AgeCaption = $"{m.Age}{m.AgeUnit}",
                SexName = m.SexName,
                DeptId = m.DeptId,
                DeptName = m.DeptName,
                WardId = m.WardId,
                WardName = m.WardName,
                DocId = m.DocId,
                DocName = m.DocName,
                NurseId = m.NurseId,
                NurseName = m.NurseName,
                NuresLevel = m.NuresLevelName,
                InWardTime = m.InWardTime?.ToString("yyyy-MM-dd HH:mm"),
                InWardDays = m.InWardTime.HasValue ? ((now.Date - m.InWardTime.Value.Date).Days + 1).ToString() : null,
                DiagName = m.DiagName,
                Balance = (m.Deposit - m.FeeSum).ToString("0.00"),
                Remark = m.Remark,
            }).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// ValidStatus: 0 all, 1 valid (neither cancelled nor stopped), 2 not valid, 3 cancelled,
        /// 4 stopped.
        /// </summary>
        public ApiResultList<Ipt_Order> GetOrders(ArgGetOrder arg)
        {
            var q = DB.CreateQuery<Ipt_Order>();
            if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
            if (arg.OrderType.HasValue) q.WhereAnd(s => s.OrderType == arg.OrderType.Value);
            if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
            // The status array is copied to a List so the query can use Contains; a null or empty
            // array does not filter.
            if (arg.OrderStatus?.Length > 0) { var st = arg.OrderStatus.ToList(); q.WhereAnd(s => st.Contains(s.OrderStatus)); }
            // A ValidStatus of 0, or any value outside 1 to 4, adds no condition.
            switch (arg.ValidStatus)
            {
                case 1: q.WhereAnd(s => s.CancelMark == false && s.StopMark == false); break;
                case 2: q.WhereAnd(s => s.CancelMark == true || s.StopMark == true); break;
                case 3: q.WhereAnd(s => s.CancelMark == true); break;
                case 4: q.WhereAnd(s => s.StopMark == true); break;
            }
            // Orders sort by type, then SortNo, then order time.
            q.OrderBy(s => s.OrderType).OrderBy(s => s.SortNo).OrderBy(s => s.OrderTime);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// Fills a new order from the admission and from its drug (StockMainId) or medical item
        /// (ItemId); a text order needs its caption. Null when fine, else the refusal.
        /// </summary>
        string FillOrder(Ipt_Order o, Ipt_Main main)
        {
            // Refusals come back as text, and null means the order is filled.
            if (main == null) return "住院记录不存在";
            // SaveOrderOut sets EndOrder, so after a discharge order every later FillOrder for
            // this admission is refused.
            if (main.EndOrder) return "患者已开出院医嘱，不能再开医嘱";
            o.HosId = main.HosId;
            o.IptMainId = main.Id;
            o.IptNo = main.IptNo;
            o.DeptId = main.DeptId;
            o.DeptName = main.DeptName;
            o.WardId = main.WardId;
            o.WardName = main.WardName;
            o.BedId = main.BedId;
            o.BedName = main.BedName;
            o.PatName = main.PatName;
            o.SexName = main.SexName;
            o.Age = main.Age;
            o.AgeUnit = main.AgeUnit;
            // A stock id wins over ItemId, and the drug's id and code replace any ItemId that came
            // in.
            if (o.StockMainId.IsNotEmpty())
            {
                var st = DB.Query<Sto_Stock>(s => s.Id == o.StockMainId).ToEntity();
                if (st == null) return "药品库存不存在";
                o.ItemId = st.DrugId;
                o.ItemNo = st.DrugCode;
                o.ItemName = st.DrugName;
                o.Specs = st.Specs;
                o.FeeTypeCode = st.FeeTypeCode;
                o.FeeTypeName = st.FeeTypeName;
                o.DosageFormCode = st.DosageFormCode;
                o.DosageFormName = st.DosageFormName;
                o.FactoryId = st.FactoryId;
                o.FactoryName = st.FactoryName;
                o.MinDosage = st.MinDosage;
                o.DosageUnit = st.DosageUnit;
                o.PackCount = st.PackCount;
                o.PackUnit = st.PackUnit;
                o.MinUnit = st.MinUnit;
                o.SellPrice = st.SellPrice;
                // The per-unit price is the pack price spread over the pack count, to four places:
                // 12.00 over a pack of 7 gives 1.7143. A PackCount of 0 keeps the pack price,
                // which avoids dividing by zero.
                o.SellPriceMin = st.PackCount > 0 ? Math.Round(st.SellPrice / st.PackCount, 4) : st.SellPrice;
                // IsMinUnit chooses whether counts are in the smallest unit or in packs.
                o.OrderUnit = o.IsMinUnit ? st.MinUnit : st.PackUnit;
                // The stock's department executes the order unless the caller chose one.
                if (o.ExecDeptId.IsEmpty()) o.ExecDeptId = st.DeptId;
                o.ExecDeptName = st.DeptName;
                // The caption is always rebuilt from name and specs; Trim drops the trailing space
                // when Specs is empty.
                o.OrderCaption = $"{st.DrugName} {st.Specs}".Trim();
            }
            else if (o.ItemId.IsNotEmpty())
            {
                var item = DB.Query<Med_Item>(s => s.Id == o.ItemId).ToEntity();
                if (item == null) return "项目不存在";
                o.ItemNo = item.ItemNo;
                o.ItemNoCust = item.ItemNoCust;
                o.ItemName = item.ItemName;
                o.Specs = item.Specs;
                o.FeeTypeCode = item.FeeTypeCode;
                o.FeeTypeName = item.FeeTypeName;
                o.SellPrice = item.SellPrice;
                // An item has no pack, so its unit price equals its price.
                o.SellPriceMin = item.SellPrice;
                o.OrderUnit = item.Unit;
                if (o.ExecDeptId.IsEmpty()) { o.ExecDeptId = item.ExecDeptId; o.ExecDeptName = item.ExecDeptName; }
                // A caption the caller wrote wins over the item name.
                if (o.OrderCaption.IsEmpty()) o.OrderCaption = item.ItemName;
            }
            else if (o.OrderItemType == (int)EmIptOrderItemType.药品 || o.OrderItemType == (int)EmIptOrderItemType.中药) return "未选择药品";
            // Every order needs a caption, however it was filled.
            if (o.OrderCaption.IsEmpty()) return "医嘱内容不能为空";
            return null;
        }

        /// <summary>
        /// Inserts a new order (status 新开) at the end of its list.
        /// </summary>
        Ipt_Order AddOrder(Ipt_Order o)
        {
            // The Id is always new, so only orders not yet stored should come here.
            o.Id = NewId();
            // An unset order time becomes now.
            if (o.OrderTime == DateTime.MinValue) o.OrderTime = GetNowTime();
            // Category 0 means unset and becomes 常规; the name is taken from the final number.
            if (o.OrderCategory == 0) o.OrderCategory = (int)EmIptOrderCategory.常规;
            o.OrderCategoryName = ((EmIptOrderCategory)o.OrderCategory).ToString();
            // An undefined item type leaves the name null instead of printing a bare number.
            o.OrderItemTypeName = Enum.IsDefined(typeof(EmIptOrderItemType), o.OrderItemType) ? ((EmIptOrderItemType)o.OrderItemType).ToString() : null;
            o.OrderStatus = (int)EmIptOrderStatus.新开;
            o.OrderStatusName = EmIptOrderStatus.新开.ToString();
            // SortNo continues the list of this admission and order type: when the highest SortNo
            // is 7, the new order gets 8. Long-term and temporary orders are numbered separately.
            o.SortNo = DB.QueryMax<Ipt_Order>(s => s.SortNo, s => s.IptMainId == o.IptMainId && s.OrderType == o.OrderType).ToObject<int>() + 1;
            o.AddUserName = CurrUserName;
            o.AddTime = GetNowTime();
            o.AddUserId = CurrUserId;
            o.AddHost = LoginHost;
            DB.Insert(o);
            return o;
        }

        public ApiResult<Ipt_Order> SaveOrder(Ipt_Order order)
        {
            // Only the long-term and temporary order types are accepted.
            if (order.OrderType != (int)EmIptOrderType.长期医嘱 && order.OrderType != (int)EmIptOrderType.临时医嘱) return RetErr<Ipt_Order>("医嘱类型错误");
            // GetIptMain may return null, and FillOrder refuses that case.
            var err = FillOrder(order, GetIptMain(order.IptMainId));
            if (err != null) return RetErr<Ipt_Order>(err);
            return RetOK(AddOrder(order), "保存医嘱成功");
        }

        /// <summary>
        /// Changes what the doctor wrote on an order the nurse has not copied yet.
        /// </summary>
        public ApiResult<string> EditOrder(Ipt_Order order)
        {
            var old = DB.Query<Ipt_Order>(s => s.Id == order.Id).ToEntity();
            if (old == null) return RetErr<string>("医嘱不存在");
            // Only 新开 orders, which the nurse has not copied yet, may change.
            if (old.OrderStatus != (int)EmIptOrderStatus.新开) return RetErr<string>("医嘱已经转抄，不能修改");
            // The update entity carries the Id and the editable fields only, and the caption falls
            // back to the stored one when it is blank.
            var m = new Ipt_Order
            {
                Id = old.Id,
                OrderTime = order.OrderTime,
                OnceCount = order.OnceCount,
                OnceDosage = order.OnceDosage,
                FrequencyCode = order.FrequencyCode,
                FrequencyName = order.FrequencyName,
                UsageCode = order.UsageCode,
                UsageName = order.UsageName,
                LiquidSpeed = order.LiquidSpeed,
                FirstCount = order.FirstCount,
                OrderCount = order.OrderCount,
                OrderNote = order.OrderNote,
                OrderCaption = order.OrderCaption.IsEmpty() ? old.OrderCaption : order.OrderCaption,
                Remark = order.Remark,
                LastTime = GetNowTime(),
                LastUserId = CurrUserId,
                LastHost = LoginHost,
            };
            DB.Update(m);
            return RetOK(old.Id, "修改医嘱成功");
        }

        /// <summary>
        /// Renumbers the list's orders by order time and clears their print marks.
        /// </summary>
        public ApiResult ResetOrder(ArgResetOrder arg)
        {
            // GetOrders without ValidStatus also returns cancelled and stopped orders, so they are
            // renumbered too. Orders sort by time, with the old SortNo breaking ties: times
            // t1<t2<t3 with SortNo 5, 2 and 9 become 1, 2 and 3.
            var list = GetOrders(new ArgGetOrder { IptMainId = arg.IptMainId, OrderType = arg.OrderType }).data.OrderBy(s => s.OrderTime).ThenBy(s => s.SortNo).ToList();
            InTrans(() =>
            {
                // Setting PrintFlag to 0 clears the printed status that SetPrintFlag recorded.
                for (int i = 0; i < list.Count; i++) DB.Update(new Ipt_Order { Id = list[i].Id, SortNo = i + 1, PrintFlag = 0 });
                return list.Count;
            });
            return RetOK($"重整医嘱 {list.Count} 条");
        }

        /// <summary>
        /// One temporary order and its application (Ipt_OrderApply) for each group of a test or
        /// check (groupSql: its executing department columns and FROM clause, g the group); the
        /// applications are the print's rows.
        /// </summary>
        ApiResult<RetPrintData> SaveApply(string iptMainId, DateTime orderTime, string[] itemIds, EmIptOrderItemType type, string note, string groupSql, string detailTable)
        {
            // Nothing is written until every id has passed, so the first refusal returns with no
            // rows inserted.
            if (itemIds == null || itemIds.Length == 0) return RetErr<RetPrintData>("未选中项目");
            var main = GetIptMain(iptMainId);
            var orders = new List<Ipt_Order>();
            foreach (var id in itemIds)
            {
                // Amount totals price times count over the group's detail rows, and is 0 when
                // there are none: details at 10 × 2 and 5 × 1 give 25. groupSql must alias the
                // group table as g and return ExecDeptId and ExecDeptName. The table names come
                // from the callers, while the id goes in as a parameter.
                var g = DB.Query($"SELECT g.GroupNo, g.GroupName, (SELECT IFNULL(SUM(i.SellPrice * d.Count), 0) FROM `{detailTable}` d JOIN Med_Item i ON i.Id = d.ItemId WHERE d.MainId = g.Id) AS Amount, {groupSql} WHERE g.Id = {{0}}", id).ToDataTable();
                if (g.Rows.Count == 0) return RetErr<RetPrintData>("项目不存在");
                var r = g.Rows[0];
                var o = new Ipt_Order
                {
                    OrderType = (int)EmIptOrderType.临时医嘱,
                    OrderItemType = (int)type,
                    OrderTime = orderTime,
                    OrderCaption = $"{r["GroupName"]}",
                    OrderNote = note,
                    ItemNo = $"{r["GroupNo"]}",
                    ItemName = $"{r["GroupName"]}",
                    SellPrice = Convert.ToDecimal(r["Amount"]),
                    SellPriceMin = Convert.ToDecimal(r["Amount"]),
                    OrderCount = 1,
                    ExecDeptId = r["ExecDeptId"] as string,
                    ExecDeptName = r["ExecDeptName"] as string,
                };
                // ItemId is still empty here, so FillOrder takes neither the stock branch nor the
                // item branch (test and check are not drug types) and keeps the group's caption,
                // price and department.
                var err = FillOrder(o, main);
                if (err != null) return RetErr<RetPrintData>(err);
                // ItemId is set to the group's id only after FillOrder, and is then used by both
                // the order and its application.
                o.ItemId = id;
                orders.Add(o);
            }
            var applies = new List<Ipt_OrderApply>();
            InTrans(() =>
            {
                foreach (var o in orders)
                {
                    // AddOrder runs first so that o.Id exists for the application's OrderId.
                    AddOrder(o);
                    // Each application is for one unit at the order's price, so its Amount equals
                    // SellPrice.
                    var a = new Ipt_OrderApply
                    {
                        Id = NewId(),
                        HosId = o.HosId,
                        ApplyType = (int)type,
                        ApplyTypeName = type.ToString(),
                        IptMainId = o.IptMainId,
                        IptNo = o.IptNo,
                        OrderId = o.Id,
                        ItemId = o.ItemId,
                        ItemNo = o.ItemNo,
                        ItemName = o.ItemName,
                        ExecDeptId = o.ExecDeptId,
                        ExecDeptName = o.ExecDeptName,
                        SellPrice = o.SellPrice,
                        SellCount = 1,
                        Amount = o.SellPrice,
                        OrderTime = o.OrderTime,
                        AddUserName = CurrUserName,
                        AddTime = GetNowTime(),
                        AddUserId = CurrUserId,
                        AddHost = LoginHost,
                    };
                    DB.Insert(a);
                    applies.Add(a);
                }
                return applies.Count;
            });
            // The applications are read back by id to become the print's detail rows, and the
            // admission row becomes its arguments.
            var ids = applies.Select(s => s.Id).ToList();
            return RetOK(new RetPrintData
            {
                DetailData = MiniTable.Create(DB.Query<Ipt_OrderApply>(s => ids.Contains(s.Id)).ToDataTable()),
                Args = MiniTable.Create(DB.Query<Ipt_Main>(s => s.Id == iptMainId).ToDataTable()),
            }, $"保存申请成功，共 {applies.Count} 项");
        }

        public ApiResult<RetPrintData> SaveTest(ArgSaveTest arg)
        {
            // A test carries its executing department on the group row and has no note.
            return SaveApply(arg.IptMainId, arg.OrderTime, arg.ItemIds, EmIptOrderItemType.检验, null, "g.ExecDeptId, g.ExecDeptName FROM Med_ItemTest g", nameof(Med_ItemTest_Detail));
        }

        public ApiResult<RetPrintData> SaveCheck(ArgSaveCheck arg)
        {
            // A check's executing department comes from its check type. The LEFT JOIN keeps a
            // check that has no type, leaving its department null. CheckTarget becomes the order
            // note.
            return SaveApply(arg.IptMainId, arg.OrderTime, arg.ItemIds, EmIptOrderItemType.检查, arg.CheckTarget, "t.ExecDeptId, t.ExecDeptName FROM Med_ItemCheck g LEFT JOIN Med_ItemCheckType t ON t.Id = g.CheckTypeId", nameof(Med_ItemCheck_Detail));
        }

        /// <summary>
        /// One temporary order for each cure item; the orders are the print's rows.
        /// </summary>
        public ApiResult<RetPrintData> SaveCure(ArgSaveCure arg)
        {
            if (arg.Items == null || arg.Items.Count == 0) return RetErr<RetPrintData>("未选中治疗项目");
            var main = GetIptMain(arg.IptMainId);
            var orders = new List<Ipt_Order>();
            foreach (var item in arg.Items)
            {
                // A count of 0 or less becomes 1, for both the order count and the once count.
                var o = new Ipt_Order
                {
                    OrderType = (int)EmIptOrderType.临时医嘱,
                    OrderItemType = (int)EmIptOrderItemType.诊疗项目,
                    OrderTime = arg.OrderTime,
                    ItemId = item.ItemId,
                    OrderCount = item.Count > 0 ? item.Count : 1,
                    OnceCount = item.Count > 0 ? item.Count : 1,
                    ExecDeptId = item.ExecDeptId,
                    ExecDeptName = item.ExecDeptName,
                };
                // With ItemId set, FillOrder loads the Med_Item for its name, price and unit, and
                // keeps a department given with the item.
                var err = FillOrder(o, main);
                if (err != null) return RetErr<RetPrintData>(err);
                orders.Add(o);
            }
            // Count forces the lazy Select, so AddOrder really runs for every order inside the
            // transaction.
            InTrans(() => orders.Select(AddOrder).Count());
            // AddOrder set the orders' Ids, so the print reads back exactly these rows.
            return RetOK(OrderPrint(arg.IptMainId, orders.Select(s => s.Id).ToList()), $"保存治疗成功，共 {orders.Count} 项");
        }

        /// <summary>
        /// A herbal recipe: its head (Ipt_OrderHerb) and one temporary order for each herb, the
        /// dose given per herb and the dose count as the order count; the orders are the print's
        /// rows.
        /// </summary>
        public ApiResult<RetPrintData> SaveHerb(ArgSaveHerb arg)
        {
            if (arg.Detail == null || arg.Detail.Count == 0) return RetErr<RetPrintData>("未选中草药");
            // The dose count becomes every herb order's OrderCount, so it must be positive.
            if (arg.DosageCount <= 0) return RetErr<RetPrintData>("剂数必须大于0");
            var main = GetIptMain(arg.IptMainId);
            // main may still be null here, hence the ?.; FillOrder below refuses a missing
            // admission before the head is inserted.
            var herb = new Ipt_OrderHerb
            {
                Id = NewId(),
                HosId = main?.HosId,
                PatInfoId = main?.PatInfoId,
                IptMainId = arg.IptMainId,
                OrderTime = arg.OrderTime,
                UsageCode = arg.UsageCode,
                FrequencyCode = arg.FrequencyCode,
                DosageCount = arg.DosageCount,
                MakeMode = arg.MakeMode,
                Remark = arg.Remark,
                AddTime = GetNowTime(),
                AddUserId = CurrUserId,
                AddHost = LoginHost,
            };
            var orders = new List<Ipt_Order>();
            foreach (var d in arg.Detail)
            {
                // GroupNo and Ext01 both carry the head's Id, which ties each herb to its recipe.
                // OnceCount takes the herb's per-dose amount and OrderCount the number of doses: 3
                // herbs over 7 doses give three orders, each with OrderCount 7. A herb's own usage
                // wins over the recipe's.
                var o = new Ipt_Order { OrderType = (int)EmIptOrderType.临时医嘱, OrderItemType = (int)EmIptOrderItemType.中药, OrderTime = arg.OrderTime, StockMainId = d.StockMainId, OnceDosage = d.OnceDosage, OnceCount = d.OnceDosage, OrderCount = arg.DosageCount, UsageCode = d.UsageCode ?? arg.UsageCode, FrequencyCode = arg.FrequencyCode, GroupNo = herb.Id, Ext01 = herb.Id };
                var err = FillOrder(o, main);
                if (err != null) return RetErr<RetPrintData>(err);
                orders.Add(o);
            }
            InTrans(() =>
            {
                // The head is inserted first, in the same transaction as its herb orders.
                DB.Insert(herb);
                return orders.Select(AddOrder).Count();
            });
            return RetOK(OrderPrint(arg.IptMainId, orders.Select(s => s.Id).ToList()), $"保存草药医嘱成功，共 {orders.Count} 味");
        }

        /// <summary>
        /// One temporary order for each material with its count; the orders are the print's rows.
        /// </summary>
        public ApiResult<RetPrintData> SaveMat(ArgSaveMat arg)
        {
            if (arg.Detail == null || arg.Detail.Count == 0) return RetErr<RetPrintData>("未选中材料");
            var main = GetIptMain(arg.IptMainId);
            var orders = new List<Ipt_Order>();
            foreach (var d in arg.Detail)
            {
                // Every material needs a positive count, and the first failure refuses the whole
                // request before anything is written.
                if (d.Count <= 0) return RetErr<RetPrintData>($"{d.MatName} 数量必须大于0");
                // The remark goes on every material order as its note.
                var o = new Ipt_Order { OrderType = (int)EmIptOrderType.临时医嘱, OrderItemType = (int)EmIptOrderItemType.材料, OrderTime = arg.OrderTime, StockMainId = d.StockMainId, OnceCount = d.Count, OrderCount = d.Count, OrderNote = arg.Remark };
                var err = FillOrder(o, main);
                if (err != null) return RetErr<RetPrintData>(err);
                orders.Add(o);
            }
            InTrans(() => orders.Select(AddOrder).Count());
            return RetOK(OrderPrint(arg.IptMainId, orders.Select(s => s.Id).ToList()), $"保存材料医嘱成功，共 {orders.Count} 项");
        }

        RetPrintData OrderPrint(string iptMainId, List<string> orderIds)
        {
            // Rows follow SortNo, not the order of the ids.
            var q = DB.CreateQuery<Ipt_Order>().WhereAnd(s => orderIds.Contains(s.Id)).OrderBy(s => s.SortNo);
            return new RetPrintData
            {
                DetailData = MiniTable.Create(DB.Query(q).ToDataTable()),
                Args = MiniTable.Create(DB.Query<Ipt_Main>(s => s.Id == iptMainId).ToDataTable()),
            };
        }

        /// <summary>
        /// Two or more new drug orders of one list become a group.
        /// </summary>
        public ApiResult SetGroup(ArgSetGroup arg)
        {
            var ids = arg.OrderIds?.ToList() ?? new List<string>();
            // Fewer than two ids, or none at all, cannot form a group.
            if (ids.Count < 2) return RetErr("请选择两个以上药品");
            var list = DB.Query<Ipt_Order>(s => ids.Contains(s.Id) && s.IptMainId == arg.IptMainId).ToList();
            // Comparing the counts catches ids that are missing or belong to another admission. A
            // repeated id also fails, because the query returns each row only once.
            if (list.Count != ids.Count) return RetErr("医嘱不存在");
            if (list.Select(s => s.OrderType).Distinct().Count() > 1) return RetErr("长期医嘱和临时医嘱不能成组");
            if (list.Any(s => s.OrderItemType != (int)EmIptOrderItemType.药品)) return RetErr("只有药品医嘱可以成组");
            if (list.Any(s => s.GroupNo.IsNotEmpty())) return RetErr("医嘱已经成组");
            if (list.Any(s => s.OrderStatus != (int)EmIptOrderStatus.新开)) return RetErr("医嘱已经转抄，不能成组");
            // A new id serves as the group number for every member.
            var groupNo = NewId();
            DB.Update(new Ipt_Order { GroupNo = groupNo }, s => ids.Contains(s.Id));
            return RetOK("成组成功");
        }

        public ApiResult SetGroupCancel(ArgSetGroupCancel arg)
        {
            if (arg.GroupNo.IsEmpty()) return RetErr("医嘱未成组");
            // One copied member blocks ungrouping for the whole group.
            if (DB.QueryExist<Ipt_Order>(s => s.IptMainId == arg.IptMainId && s.GroupNo == arg.GroupNo && s.OrderStatus != (int)EmIptOrderStatus.新开)) return RetErr("医嘱已经转抄，不能取消成组");
            // GroupText is cleared together with GroupNo.
            DB.Update(new Ipt_Order { GroupNo = null, GroupText = null }, s => s.IptMainId == arg.IptMainId && s.GroupNo == arg.GroupNo);
            return RetOK("取消成组成功");
        }

        /// <summary>
        /// The orders of the same group as the order (or the order alone).
        /// </summary>
        List<Ipt_Order> GroupOf(string id)
        {
            var o = DB.Query<Ipt_Order>(s => s.Id == id).ToEntity();
            if (o == null) return new List<Ipt_Order>();
            // An order outside any group stands alone.
            if (o.GroupNo.IsEmpty()) return new List<Ipt_Order> { o };
            return DB.Query<Ipt_Order>(s => s.IptMainId == o.IptMainId && s.GroupNo == o.GroupNo).ToList();
        }

        public ApiResult Cancel(ArgId arg)
        {
            // Cancel acts on the whole group of the given order.
            var list = GroupOf(arg.Id);
            if (list.Count == 0) return RetErr("医嘱不存在");
            // One cancelled member refuses the whole group.
            if (list.Any(s => s.CancelMark)) return RetErr("医嘱已经作废");
            var now = GetNowTime();
            var ids = list.Select(s => s.Id).ToList();
            DB.Update(new Ipt_Order { CancelMark = true, CancelTime = now, OrderStatus = (int)EmIptOrderStatus.作废, OrderStatusName = EmIptOrderStatus.作废.ToString(), LastTime = now, LastUserId = CurrUserId }, s => ids.Contains(s.Id));
            return RetOK("作废医嘱成功");
        }

        /// <summary>
        /// Undoes a cancel the nurse has not copied yet; the order goes back to new, or to copied
        /// when the nurse had copied it.
        /// </summary>
        public ApiResult CancelBack(ArgId arg)
        {
            var list = GroupOf(arg.Id);
            if (list.Count == 0) return RetErr("医嘱不存在");
            if (list.Any(s => !s.CancelMark)) return RetErr("医嘱未作废");
            if (list.Any(s => s.CopyCancelMark)) return RetErr("作废已经转抄，不能取消作废");
            foreach (var o in list)
            {
                // The status returns to 新开转抄 when the nurse had copied the order before the
                // cancel, and otherwise to 新开.
                var st = o.CopyMark ? EmIptOrderStatus.新开转抄 : EmIptOrderStatus.新开;
                DB.Update(new Ipt_Order { Id = o.Id, CancelMark = false, CancelTime = null, OrderStatus = (int)st, OrderStatusName = st.ToString() });
            }
            return RetOK("取消作废成功");
        }

        /// <summary>
        /// Deletes an order the nurse has not copied (with its group); a copied one must be
        /// cancelled.
        /// </summary>
        public ApiResult Del(ArgId arg)
        {
            var list = GroupOf(arg.Id);
            if (list.Count == 0) return RetErr("医嘱不存在");
            // A status other than 新开 also refuses, so cancelled or stopped orders cannot be
            // deleted here either.
            if (list.Any(s => s.CopyMark || s.OrderStatus != (int)EmIptOrderStatus.新开)) return RetErr("医嘱已经转抄，不能删除，请作废");
            var ids = list.Select(s => s.Id).ToList();
            InTrans(() =>
            {
                // Applications refer to orders by OrderId, so they are removed first, in the same
                // transaction.
                DB.Delete<Ipt_OrderApply>(s => ids.Contains(s.OrderId));
                return DB.Delete<Ipt_Order>(s => ids.Contains(s.Id));
            });
            return RetOK("删除医嘱成功");
        }

        /// <summary>
        /// Stops long-term orders at StopTime; orders cancelled or stopped already are named in
        /// the refusal and the rest are stopped.
        /// </summary>
        public ApiResult Stop(ArgStop arg)
        {
            var ids = arg.OrderIds?.ToList() ?? new List<string>();
            // Ids that match no order drop out without notice, so the counts below are over the
            // orders found.
            var list = DB.Query<Ipt_Order>(s => ids.Contains(s.Id)).ToList();
            if (list.Count == 0) return RetErr("未选中医嘱");
            // An unset stop time means now.
            var stopTime = arg.StopTime == DateTime.MinValue ? GetNowTime() : arg.StopTime;
            var errs = new List<string>();
            foreach (var o in list)
            {
                if (o.OrderType != (int)EmIptOrderType.长期医嘱) { errs.Add($"{o.OrderCaption}：不是长期医嘱"); continue; }
                if (o.CancelMark || o.StopMark) { errs.Add($"{o.OrderCaption}：已经作废或停止"); continue; }
                // The stop must not come before the order's own time.
                if (stopTime < o.OrderTime) { errs.Add($"{o.OrderCaption}：停止时间早于开嘱时间"); continue; }
                DB.Update(new Ipt_Order { Id = o.Id, StopMark = true, StopTime = stopTime, StopDocId = CurrUserId, StopDocName = CurrUserName, OrderStatus = (int)EmIptOrderStatus.停止, OrderStatusName = EmIptOrderStatus.停止.ToString() });
            }
            // A partial stop still returns an error result: with 5 found and 2 refused, the
            // message reports 3 stopped and lists the 2 reasons, one per line.
            if (errs.Count > 0) return RetErr($"停止 {list.Count - errs.Count} 条，以下医嘱未停止：\r\n" + string.Join("\r\n", errs));
            return RetOK($"停止医嘱 {list.Count} 条");
        }

        /// <summary>
        /// Undoes a stop the nurse has not copied yet.
        /// </summary>
        public ApiResult StopCancel(ArgStop arg)
        {
            var ids = arg.OrderIds?.ToList() ?? new List<string>();
            var list = DB.Query<Ipt_Order>(s => ids.Contains(s.Id)).ToList();
            if (list.Count == 0) return RetErr("未选中医嘱");
            var errs = new List<string>();
            foreach (var o in list)
            {
                if (!o.StopMark) { errs.Add($"{o.OrderCaption}：未停止"); continue; }
                if (o.CopyStopMark) { errs.Add($"{o.OrderCaption}：停止已经转抄"); continue; }
                // As in CancelBack, the status goes back to 新开转抄 when the nurse had copied the
                // order.
                var st = o.CopyMark ? EmIptOrderStatus.新开转抄 : EmIptOrderStatus.新开;
                DB.Update(new Ipt_Order { Id = o.Id, StopMark = false, StopTime = null, StopDocId = null, StopDocName = null, OrderStatus = (int)st, OrderStatusName = st.ToString() });
            }
            if (errs.Count > 0) return RetErr($"取消停止 {list.Count - errs.Count} 条，以下医嘱未取消：\r\n" + string.Join("\r\n", errs));
            return RetOK($"取消停止 {list.Count} 条");
        }

        /// <summary>
        /// Stops the long-term orders of the admission at stopTime (all, or those of a category).
        /// </summary>
        void StopLong(string iptMainId, DateTime stopTime, int? category = null)
        {
            // Only running long-term orders are taken: those neither cancelled nor stopped.
            var q = DB.CreateQuery<Ipt_Order>().WhereAnd(s => s.IptMainId == iptMainId && s.OrderType == (int)EmIptOrderType.长期医嘱 && s.CancelMark == false && s.StopMark == false);
            if (category.HasValue) q.WhereAnd(s => s.OrderCategory == category.Value);
            foreach (var o in DB.Query(q).ToList())
            {
                // StopAllMark is set only when no category narrowed the stop, as in the transfer
                // and discharge calls.
                DB.Update(new Ipt_Order { Id = o.Id, StopMark = true, StopAllMark = !category.HasValue, StopTime = stopTime, StopDocId = CurrUserId, StopDocName = CurrUserName, OrderStatus = (int)EmIptOrderStatus.停止, OrderStatusName = EmIptOrderStatus.停止.ToString() });
            }
        }

        /// <summary>
        /// The nursing level, diet and condition go on the admission, and a long-term nursing
        /// order replaces the earlier one.
        /// </summary>
        public ApiResult SaveOrderNursing(ArgSaveOrderNursing arg)
        {
            var main = GetIptMain(arg.IptMainId);
            // The caption is the note or, without one, the nursing level's dictionary name.
            var o = new Ipt_Order
            {
                OrderType = (int)EmIptOrderType.长期医嘱,
                OrderCategory = (int)EmIptOrderCategory.护理常规,
                OrderItemType = (int)EmIptOrderItemType.嘱托,
                OrderTime = arg.OrderTime,
                OrderCaption = arg.OrderNote.IsEmpty() ? DictName(EmDictType.IptNursLeve, arg.NuresLevel) : arg.OrderNote,
                OrderNote = arg.OrderNote,
            };
            var err = FillOrder(o, main);
            if (err != null) return RetErr(err);
            InTrans(() =>
            {
                // Earlier 护理常规 orders stop at this order's time before the new one is added, so
                // StopLong does not catch the new order. main is not null here, because FillOrder
                // refused a missing admission.
                StopLong(main.Id, o.OrderTime == DateTime.MinValue ? GetNowTime() : o.OrderTime, (int)EmIptOrderCategory.护理常规);
                AddOrder(o);
                // The admission gets its level, diet and condition, with their dictionary names,
                // in the same transaction.
                return DB.Update(new Ipt_Main
                {
                    Id = main.Id,
                    NuresLevel = arg.NuresLevel,
                    NuresLevelName = DictName(EmDictType.IptNursLeve, arg.NuresLevel),
                    EatingStatus = arg.EatingStatus,
                    EatingStatusName = DictName(EmDictType.IptEatingStatus, arg.EatingStatus),
                    IptCond = arg.IptCond,
                    IptCondName = DictName(EmDictType.IptCond, arg.IptCond),
                });
            });
            return RetOK("保存护理医嘱成功");
        }

        /// <summary>
        /// A temporary transfer order; the long-term orders stop at its time.
        /// </summary>
        public ApiResult SaveOrderTransferDept(ArgSaveOrderTransferDept arg)
        {
            var dept = DB.Query<Com_Dept>(s => s.Id == arg.NewDeptId).ToEntity();
            if (dept == null) return RetErr("转入科室不存在");
            // The ward is optional; without one the caption names only the department.
            var ward = DB.Query<Com_Dept>(s => s.Id == arg.NewWardId).ToEntity();
            // Ext01 and Ext02 carry the new department and ward ids on the order.
            var o = new Ipt_Order
            {
                OrderType = (int)EmIptOrderType.临时医嘱,
                OrderCategory = (int)EmIptOrderCategory.转科,
                OrderItemType = (int)EmIptOrderItemType.嘱托,
                OrderTime = arg.OrderTime,
                OrderCaption = $"转科：{dept.DeptName}{(ward == null ? "" : " " + ward.DeptName)}",
                Ext01 = arg.NewDeptId,
                Ext02 = arg.NewWardId,
            };
            var err = FillOrder(o, GetIptMain(arg.IptMainId));
            if (err != null) return RetErr(err);
            InTrans(() =>
            {
                // All running long-term orders stop at the transfer time; this method does not
                // change the admission's department.
                StopLong(o.IptMainId, o.OrderTime == DateTime.MinValue ? GetNowTime() : o.OrderTime);
                return AddOrder(o);
            });
            return RetOK("保存转科医嘱成功");
        }

        /// <summary>
        /// A temporary discharge order: the long-term orders stop, the admission is marked with
        /// its end order and discharge state, and the discharge diagnosis is added.
        /// </summary>
        public ApiResult SaveOrderOut(ArgSaveOut arg)
        {
            if (arg.OutCond.IsEmpty()) return RetErr("出院情况不能为空");
            if (arg.DiagName.IsEmpty()) return RetErr("出院诊断不能为空");
            var main = GetIptMain(arg.IptMainId);
            var o = new Ipt_Order
            {
                OrderType = (int)EmIptOrderType.临时医嘱,
                OrderCategory = (int)EmIptOrderCategory.出院,
                OrderItemType = (int)EmIptOrderItemType.嘱托,
                OrderTime = arg.OrderTime,
                OrderCaption = "出院",
            };
            var err = FillOrder(o, main);
            if (err != null) return RetErr(err);
            // time is computed once so that the stop time and EndOrderTime match.
            var time = o.OrderTime == DateTime.MinValue ? GetNowTime() : o.OrderTime;
            InTrans(() =>
            {
                // The stops, the order, the 出院诊断 diagnosis and the admission update all commit
                // together.
                StopLong(main.Id, time);
                AddOrder(o);
                DB.Insert(new Ipt_Diag
                {
                    Id = NewId(),
                    HosId = main.HosId,
                    IptMainId = main.Id,
                    DiagType = (int)EmIptDiagType.出院诊断,
                    DiagTypeName = EmIptDiagType.出院诊断.ToString(),
                    IsMain = true,
                    SortNo = 1,
                    DiagNo = arg.DiagNo,
                    DiagName = arg.DiagName,
                    DiagNameCust = arg.DiagName,
                    CondType = arg.DiagCondType,
                    CondTypeName = arg.DiagCondTypeName,
                    IsValid = true,
                    DiagDeptId = main.DeptId,
                    DiagDeptName = main.DeptName,
                    DiagDocId = CurrUserId,
                    DiagDocName = CurrUserName,
                    AddTime = GetNowTime(),
                    AddUserId = CurrUserId,
                    AddHost = LoginHost,
                });
                // EndOrder makes FillOrder refuse any further order for this admission.
                return DB.Update(new Ipt_Main
                {
                    Id = main.Id,
                    EndOrder = true,
                    EndOrderTime = time,
                    EndOrderCategory = (int)EmIptOrderCategory.出院,
                    EndOrderCategoryName = EmIptOrderCategory.出院.ToString(),
                    OutCond = arg.OutCond,
                    OutCondName = DictName(EmDictType.IptOutCond, arg.OutCond),
                    OutMode = arg.OutMode,
                    OutModeName = DictName(EmDictType.IptOutMode, arg.OutMode),
                    OutDiagName = arg.DiagName,
                });
            });
            return RetOK("保存出院医嘱成功");
        }

        /// <summary>
        /// The chosen orders (or those of the group) as the print's rows, the admission as its
        /// arguments.
        /// </summary>
        public ApiResult<RetPrintData> GetOrderPrint(ArgOrderPrint arg)
        {
            var ids = arg.OrderIds?.ToList() ?? new List<string>();
            // The group is used only when no ids were given.
            if (ids.Count == 0 && arg.GroupNo.IsNotEmpty())
            {
                ids = DB.Query<Ipt_Order>(s => s.IptMainId == arg.IptMainId && s.GroupNo == arg.GroupNo).ToList().Select(s => s.Id).ToList();
            }
            if (ids.Count == 0) return RetErr<RetPrintData>("未选中医嘱");
            return RetOK(OrderPrint(arg.IptMainId, ids));
        }

        /// <summary>
        /// Marks the orders printed on page PageNo (PageSize orders a page, by SortNo; all of them
        /// with PageNo 0) with the status they were printed in (PrintFlag = OrderStatus), which
        /// continued printing compares with their status later.
        /// </summary>
        public ApiResult SetPrintFlag(ArgSetPrintFlag arg)
        {
            var list = GetOrders(new ArgGetOrder { IptMainId = arg.IptMainId, OrderType = arg.OrderType }).data;
            // PageNo and PageSize pick a slice in GetOrders' order: page 2 with a size of 20 marks
            // orders 21 to 40. If either is 0 or less, all orders are marked.
            if (arg.PageNo > 0 && arg.PageSize > 0) list = list.Skip((arg.PageNo - 1) * arg.PageSize).Take(arg.PageSize).ToList();
            if (list.Count == 0) return RetErr("没有要更新的医嘱");
            // Each order's PrintFlag takes its current status; the sum is the number of rows
            // updated.
            InTrans(() => list.Sum(o => DB.Update(new Ipt_Order { Id = o.Id, PrintFlag = o.OrderStatus }).RowCount));
            return RetOK($"更新打印状态 {list.Count} 条");
        }
    }
}
