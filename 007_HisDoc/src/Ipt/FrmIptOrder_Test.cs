/*
 * Builds the lab test request picker. Each searched test item is selected as itself, and the
 * selected items are exposed as ApplyItems. This form saves nothing itself.
 */
using System.Collections;
using System.Collections.Generic;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.BaseInfo.MedItemTest;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院检验申请：选择住院可用的检验项目（ApplyItems）
    /// </summary>
    public class FrmIptOrder_Test : FrmIptOrderPick<VMed_ItemTest, VMed_ItemTest>
    {
        readonly OptOrderTestBLL BLLObj = new OptOrderTestBLL();

        public FrmIptOrder_Test()
        {
            Text = "检验申请";
        }

        public List<VMed_ItemTest> ApplyItems => SelectedList;

        protected override IList Search(string searchVal)
        {
            // IsInpatient = true limits the search to inpatient tests, 50 rows at most.
            return BLLObj.GetTestItems(new ArgSearch { SearchVal = searchVal, IsInpatient = true, PageNo = 1, PageSize = 50 }).data;
        }

        protected override IEnumerable<VMed_ItemTest> ToSelected(VMed_ItemTest item)
        {
            return new[] { item };
        }
    }
}
