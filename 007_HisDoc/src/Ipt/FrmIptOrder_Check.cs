/*
 * Builds the check request picker. Each searched check item is selected as itself. The body site
 * typed in an extra toolbar box and the selected items are exposed as C_CheckTarget and
 * C_ItemList; this form saves nothing itself.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.BaseInfo.MedItemCheck;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院检查申请：选择检查项目（C_ItemList）和检查部位（C_CheckTarget）
    /// </summary>
    public class FrmIptOrder_Check : FrmIptOrderPick<VMed_ItemCheck, VMed_ItemCheck>
    {
        readonly OptOrderCheckBLL BLLObj = new OptOrderCheckBLL();
        readonly ToolStripTextBox tsTxtCheckTarget = new ToolStripTextBox();

        public FrmIptOrder_Check()
        {
            Text = "检查申请";
            // Inserting at Count - 1 places the label and box before the last item, 确定, so OK
            // stays at the end.
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, new ToolStripLabel("检查部位"));
            toolStrip.Items.Insert(toolStrip.Items.Count - 1, tsTxtCheckTarget);
        }

        public List<VMed_ItemCheck> C_ItemList => SelectedList;

        public string C_CheckTarget => tsTxtCheckTarget.Text;

        protected override IList Search(string searchVal)
        {
            // Only the first 50 matches are listed.
            return BLLObj.GetCheckItems(new ArgSearchItem { SearchVal = searchVal, PageNo = 1, PageSize = 50 }).data;
        }

        protected override IEnumerable<VMed_ItemCheck> ToSelected(VMed_ItemCheck item)
        {
            return new[] { item };
        }
    }
}
