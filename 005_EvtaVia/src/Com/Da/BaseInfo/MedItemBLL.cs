/*
 * Manages medical items and what hangs off them. It covers list filters and save checks, a
 * three-level classify tree, bulk update, export and delete by classify, price changes with a
 * history, grade setting, and binding items to material rows in the drug table. ClassifyWhere
 * turns a level and a classify id into the filter these share. Price changes and material binding
 * each write two tables inside one transaction, rolling back and rethrowing on any failure.
 */
using System;
using System.Linq.Expressions;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.Com.BaseInfo;
using His.Com.Enums;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>诊疗项目、项目分类、调价、项目与材料的绑定</summary>
    public class MedItemBLL : BLLCrudBase<MedItem.ArgSearch, Med_Item>
    {
        protected override void SetQuery(QueryCondition<Med_Item> query, MedItem.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                // The search value is matched against the name, easy code, item number and custom
                // number.
                query.WhereAnd(s => s.WEx_Like(s.ItemName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.ItemNo, likeStr) || s.WEx_Like(s.ItemNoCust, likeStr));
            }
            // Without HasInvalid only valid items; with it ValidStatus picks 1 valid, 2 invalid, else all.
            if (!arg.HasInvalid || arg.ValidStatus == 1) query.WhereAnd(s => s.IsValid == true);
            else if (arg.ValidStatus == 2) query.WhereAnd(s => s.IsValid == false);
            // A classify filter needs both a code and a level from 1 to 3. If either is missing,
            // the list is not limited by classify.
            if (arg.ClassifyCode.IsNotEmpty() && arg.ClassifyLevel >= 1 && arg.ClassifyLevel <= 3) query.WhereAnd(ClassifyWhere(arg.ClassifyLevel, arg.ClassifyCode));
            if (arg.ItemType.IsNotEmpty()) query.WhereAnd(s => s.ItemTypeCode == arg.ItemType);
            if (arg.IsOutpatient.HasValue) query.WhereAnd(s => s.IsOutpatient == arg.IsOutpatient.Value);
            if (arg.IsInpatient.HasValue) query.WhereAnd(s => s.IsInpatient == arg.IsInpatient.Value);
            if (arg.IsMaterial.HasValue) query.WhereAnd(s => s.IsMaterial == arg.IsMaterial.Value);
            query.OrderBy(s => s.ItemNo);
        }

        /// <summary>
        /// The items under a classify of tree level 1, 2 or 3.
        /// </summary>
        static Expression<Func<Med_Item, bool>> ClassifyWhere(int level, string id)
        {
            // An item carries a classify id for each level, so the level picks which of the three
            // columns is compared with the id.
            if (level == 1) return s => s.Classify1Id == id;
            if (level == 2) return s => s.Classify2Id == id;
            // Any level other than 1 or 2 falls through to here. That is why every caller first
            // checks that the level is 1 to 3.
            return s => s.Classify3Id == id;
        }

        protected override ApiResult<string> VerifyModel(Med_Item model, bool isAdd)
        {
            if (model.ItemNo.IsEmpty()) return RetErr<string>(nameof(model.ItemNo), "项目编号不能为空");
            if (model.ItemName.IsEmpty()) return RetErr<string>(nameof(model.ItemName), "项目名称不能为空");
            // Item numbers are unique over all items. The row's own Id is left out so an edit
            // passes.
            if (DB.QueryExist<Med_Item>(s => s.ItemNo == model.ItemNo && s.Id != model.Id)) return RetErr<string>(nameof(model.ItemNo), "项目编号已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 新项目编号
        /// </summary>
        public ApiResult<string> GetMaxItemNo()
        {
            // NextNo derives the next number from the existing ItemNo values of Med_Item.
            // VerifyModel still rejects a duplicate at save time.
            return RetOK(this.NextNo(nameof(Med_Item), nameof(Med_Item.ItemNo)), "");
        }

        #region 分类

        public ApiResultList<Med_Item_Classify> GetClassifys()
        {
            // The whole tree comes back as one flat list ordered by Id, with no paging.
            var list = DB.Query<Med_Item_Classify>(DB.CreateQuery<Med_Item_Classify>().OrderBy(s => s.Id)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The client gives the new classify its Id (the parent's Id and a number) and level.
        /// </summary>
        public ApiResult<string> AddClassifys(Med_Item_Classify model)
        {
            if (model.Id.IsEmpty()) return RetErr<string>(nameof(model.Id), "分类编码不能为空");
            if (model.ClassifyName.IsEmpty()) return RetErr<string>(nameof(model.ClassifyName), "分类名称不能为空");
            // Only levels 1 to 3 are allowed, matching the three classify columns on Med_Item.
            if (model.ClassifyLevel < 1 || model.ClassifyLevel > 3) return RetErr<string>("不支持添加该级分类");
            if (DB.QueryExist<Med_Item_Classify>(s => s.Id == model.Id)) return RetErr<string>(nameof(model.Id), "分类编码已存在");
            // The reply from RetSaveOK is built before the insert and is returned only if the
            // insert did not throw.
            var ret = this.RetSaveOK(model, true);
            DB.Insert(model);
            return ret;
        }

        public ApiResult<string> EditClassifys(Med_Item_Classify model)
        {
            if (model.ClassifyName.IsEmpty()) return RetErr<string>(nameof(model.ClassifyName), "分类名称不能为空");
            // A fresh object carries only the Id and the editable fields. The posted model's level
            // and parent are not copied into it.
            var upd = new Med_Item_Classify { Id = model.Id, ClassifyName = model.ClassifyName, ClassifyNamePY = model.ClassifyNamePY, Remark = model.Remark };
            // A row count other than 1 means no classify has this Id; for example, a stale Id
            // gives 0.
            if (DB.Update(upd).RowCount != 1) return RetErr<string>("分类不存在");
            return RetOK("", "保存成功");
        }

        /// <summary>
        /// A classify with sub classifies or items under it stays.
        /// </summary>
        public ApiResult DelClassifys(ArgId arg)
        {
            var id = arg?.Id;
            if (id.IsEmpty()) return RetErr("分类编码不能为空");
            // Checks run in order: child classifies, then items, then the delete. If either check
            // hits, nothing is removed.
            if (DB.QueryExist<Med_Item_Classify>(s => s.PId == id)) return RetErr("该分类下还有子分类，不能删除");
            // Items are matched in all three columns, since this classify id may sit at any level.
            if (DB.QueryExist<Med_Item>(s => s.Classify1Id == id || s.Classify2Id == id || s.Classify3Id == id)) return RetErr("该分类下还有项目，不能删除");
            // After both checks pass, a count other than 1 means the Id was not found.
            if (DB.Delete<Med_Item_Classify>(s => s.Id == id).RowCount != 1) return RetErr("分类不存在");
            return RetOK("删除成功");
        }

        #endregion

        #region 按分类批量

        /// <summary>
        /// Writes the values the argument has to every item under the classify.
        /// </summary>
        public ApiResult BatchUpdate(MedItem.ArgBatchUpdate arg)
        {
            // This applies the same level range that ClassifyWhere relies on. An empty classify id
            // or a bad level stops before any write.
            if (arg.ClassifyId.IsEmpty() || arg.ClassifyLevel < 1 || arg.ClassifyLevel > 3) return RetErr("未选中分类");
            // The blank item collects only the values the argument sets. Codes and display names
            // are copied in pairs so they stay consistent.
            var m = new Med_Item();
            if (arg.ItemTypeId.IsNotEmpty()) { m.ItemTypeCode = arg.ItemTypeId; m.ItemTypeName = arg.ItemTypeName; }
            if (arg.FeeTypeId.IsNotEmpty()) { m.FeeTypeCode = arg.FeeTypeId; m.FeeTypeName = arg.FeeTypeName; }
            if (arg.Classify1Id.IsNotEmpty()) { m.Classify1Id = arg.Classify1Id; m.Classify1Name = arg.Classify1Name; }
            if (arg.Classify2Id.IsNotEmpty()) { m.Classify2Id = arg.Classify2Id; m.Classify2Name = arg.Classify2Name; }
            if (arg.Classify3Id.IsNotEmpty()) { m.Classify3Id = arg.Classify3Id; m.Classify3Name = arg.Classify3Name; }
            if (arg.FeeType1Id.IsNotEmpty()) m.FeeType1Id = arg.FeeType1Id;
            if (arg.FeeType2Id.IsNotEmpty()) m.FeeType2Id = arg.FeeType2Id;
            if (arg.FeeType3Id.IsNotEmpty()) m.FeeType3Id = arg.FeeType3Id;
            // IsOpt and IsIpt are nullable: false is written when it is given, and the field is
            // left unset when the value is null.
            if (arg.IsOpt.HasValue) m.IsOutpatient = arg.IsOpt.Value;
            if (arg.IsIpt.HasValue) m.IsInpatient = arg.IsIpt.Value;
            if (arg.ExecDeptId.IsNotEmpty())
            {
                m.ExecDeptId = arg.ExecDeptId;
                // The executing department's name is read from Com_Dept. An unknown id gives a
                // null name next to the id.
                m.ExecDeptName = DB.Query<Com_Dept>(s => s.Id == arg.ExecDeptId).ToEntity()?.DeptName;
            }
            // rows is the update's row count at the chosen level; for example, 12 items under a
            // level-2 classify give a message with 12.
            var rows = DB.Update(m, ClassifyWhere(arg.ClassifyLevel, arg.ClassifyId)).RowCount;
            return RetOK($"批量修改完成，共 {rows} 条");
        }

        /// <summary>
        /// 分类下的全部项目（导出）
        /// </summary>
        public ApiResult<MiniTable> GetOutData(MedItem.ArgOutData arg)
        {
            if (arg.ClassifyId.IsEmpty() || arg.ClassifyLevel < 1 || arg.ClassifyLevel > 3) return RetErr<MiniTable>("未选中分类");
            var where = ClassifyWhere(arg.ClassifyLevel, arg.ClassifyId);
            // A new ArgPageData is used, so the caller's own search and paging values play no
            // part. The table comes only from the classify filter, sorted by ItemNo.
            return RetOK(GetPagerTable<Med_Item>(new ArgPageData(), q => q.WhereAnd(where).OrderBy(s => s.ItemNo)));
        }

        /// <summary>
        /// 删除分类下的全部项目
        /// </summary>
        public ApiResult BatDelData(MedItem.ArgOutData arg)
        {
            if (arg.ClassifyId.IsEmpty() || arg.ClassifyLevel < 1 || arg.ClassifyLevel > 3) return RetErr("未选中分类");
            // Only the items are deleted, not the classify itself; rows reports how many were
            // removed.
            var rows = DB.Delete(ClassifyWhere(arg.ClassifyLevel, arg.ClassifyId)).RowCount;
            return RetOK($"删除完成，共 {rows} 条");
        }

        #endregion

        #region 价格、等级

        /// <summary>
        /// 调价：新价格写入项目，原价与新价记入调价记录
        /// </summary>
        public ApiResult SetPrice(MedItem.ArgSetPrice arg)
        {
            // The current item is read first so its old SellPrice, name, unit and specs can be
            // written into the history record.
            var item = DB.Query<Med_Item>(s => s.Id == arg.ItemId).ToEntity();
            if (item == null) return RetErr("项目不存在");
            // Zero is allowed; only negative prices are refused, and this check runs after the
            // item lookup.
            if (arg.NewPrice < 0) return RetErr("价格不能小于0");
            var rec = new Med_Item_Price
            {
                ItemId = item.Id,
                ItemName = item.ItemName,
                Unit = item.Unit,
                Specs = item.Specs,
                SrcPrice = item.SellPrice,
                NewPrice = arg.NewPrice,
                Remark = arg.Remark,
                Opreater = CurrUserName,
            };
            // The record is prepared by RetSaveOK outside the transaction; only the two writes sit
            // inside it.
            this.RetSaveOK(rec, true);
            // The history insert and the price update commit together. If either throws, both are
            // rolled back and the exception goes on to the caller.
            DB.TransStart();
            try
            {
                DB.Insert(rec);
                DB.Update(new Med_Item { Id = item.Id, SellPrice = arg.NewPrice });
                DB.TransCommit();
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
            // The message shows up to four decimals, so a change from 12.50 to 13 appears as "12.5
            // -> 13".
            return RetOK($"调价成功：{item.SellPrice:0.####} -> {arg.NewPrice:0.####}");
        }

        /// <summary>
        /// 项目的调价记录，新的在前
        /// </summary>
        public ApiResultList<Med_Item_Price> GetPriceRecords(MedItem.ArgPriceRecord arg)
        {
            // Paging comes from arg, and the newest AddTime comes first.
            return GetPagerList<Med_Item_Price>(arg, q => q.WhereAnd(s => s.ItemId == arg.ItemId).OrderBy(s => s.AddTime, EmQueryOrder.Desc));
        }

        /// <summary>
        /// 设置项目等级（名称取自项目等级字典）
        /// </summary>
        public ApiResult SetItemGrade(MedDrug.ArgSetItemGrade arg)
        {
            // An unknown grade code gives a null name, but the code is still written.
            var name = DB.Query<Dict_Common>(s => s.DictType == (int)EmDictType.MedItem_Grade && s.DictCode == arg.ItemGradeCode).ToEntity()?.DictValue;
            var rows = DB.Update(new Med_Item { Id = arg.Id, ItemGradeCode = arg.ItemGradeCode, ItemGradeName = name }).RowCount;
            // A count other than 1 means no item has arg.Id.
            return rows == 1 ? RetOK("设置成功") : RetErr("项目不存在");
        }

        #endregion

        #region 材料

        /// <summary>
        /// Binding makes the material the item's (MaterialId, IsMaterial) and the item the
        /// material's (RelationId); unbinding clears both.
        /// </summary>
        public ApiResult SetMaterial(MedItem.ArgSetMaterial arg)
        {
            // Both rows must exist before the transaction starts. This holds for unbinding too, so
            // a missing material is reported rather than ignored.
            if (!DB.QueryExist<Med_Item>(s => s.Id == arg.ItemId)) return RetErr("项目不存在");
            if (!DB.QueryExist<Med_Drug>(s => s.Id == arg.MatId)) return RetErr("材料不存在");
            DB.TransStart();
            try
            {
                if (arg.IsBind)
                {
                    // Binding links both sides and overwrites whatever MaterialId the item and
                    // RelationId the material held before.
                    DB.Update(new Med_Item { Id = arg.ItemId, IsMaterial = true, MaterialId = arg.MatId });
                    DB.Update(new Med_Drug { Id = arg.MatId, RelationId = arg.ItemId });
                }
                else
                {
                    // Unbinding clears each side only where it still points at the other, so a
                    // pair that is not linked changes no rows.
                    DB.Update(new Med_Item { IsMaterial = false, MaterialId = null }, s => s.Id == arg.ItemId && s.MaterialId == arg.MatId);
                    DB.Update(new Med_Drug { RelationId = null }, s => s.Id == arg.MatId && s.RelationId == arg.ItemId);
                }
                DB.TransCommit();
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
            return RetOK(arg.IsBind ? "绑定成功" : "解绑成功");
        }

        /// <summary>
        /// 将项目加入材料字典并绑定
        /// </summary>
        public ApiResult AddMaterial(Med_Item item)
        {
            // The item is reloaded by Id, so only the posted Id is used; all other posted fields
            // are ignored.
            item = DB.Query<Med_Item>(s => s.Id == item.Id).ToEntity();
            if (item == null) return RetErr("项目不存在");
            // Material codes must be unique among materials only, and the item number becomes the
            // material code.
            if (DB.QueryExist<Med_Drug>(s => s.StoType == (int)EmStoType.材料 && s.DrugCode == item.ItemNo)) return RetErr("材料编码已存在：" + item.ItemNo);
            // The material copies price, fee type, grade, MICode and IsBindMI from the item. Pack
            // unit and minimum unit are both the item's unit, with a pack count of 1.
            var mat = new Med_Drug
            {
                StoType = (int)EmStoType.材料,
                DrugCode = item.ItemNo,
                DrugName = item.ItemName,
                DrugNamePY = item.EasyCode,
                Specs = item.Specs,
                PackUnit = item.Unit,
                MinUnit = item.Unit,
                PackCount = 1,
                SellPrice = item.SellPrice,
                FeeTypeCode = item.FeeTypeCode,
                FeeTypeName = item.FeeTypeName,
                ItemGradeCode = item.ItemGradeCode,
                ItemGradeName = item.ItemGradeName,
                MICode = item.MICode,
                IsBindMI = item.IsBindMI,
                IsValid = true,
            };
            this.RetSaveOK(mat, true);
            DB.Insert(mat);
            // The material is inserted first because SetMaterial rejects a material id that does
            // not exist. The bind then runs in SetMaterial's own transaction.
            return SetMaterial(new MedItem.ArgSetMaterial { ItemId = item.Id, MatId = mat.Id, IsBind = true });
        }

        #endregion
    }
}
