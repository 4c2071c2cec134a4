/*
 * Builds the treatment order picker. Choosing a treatment combination loads all of its detail rows
 * into the selected grid, and the editable rows are exposed as C_ItemList.
 */
using System.Collections;
using System.Collections.Generic;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.BaseInfo.MedItemCure;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院治疗：选择治疗组合，其明细项目（数量可改）为 C_ItemList
    /// </summary>
    public class FrmIptOrder_Cure : FrmIptOrderPick<VMed_ItemCure, VMed_ItemCure_Detail>
    {
        readonly OptOrderCureBLL BLLObj = new OptOrderCureBLL();

        public FrmIptOrder_Cure()
        {
            Text = "治疗医嘱";
        }

        public List<VMed_ItemCure_Detail> C_ItemList => SelectedList;

        protected override IList Search(string searchVal)
        {
            return BLLObj.GetCureItems(new ArgSearch { SearchVal = searchVal, PageNo = 1, PageSize = 50 }).data;
        }

        protected override IEnumerable<VMed_ItemCure_Detail> ToSelected(VMed_ItemCure item)
        {
            // One chosen combination expands into every detail row the BLL returns for its Id.
            return BLLObj.GetCureDetails(item.Id);
        }
    }
}
