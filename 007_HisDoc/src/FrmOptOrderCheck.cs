/*
 * Examination page on the shared outpatient order page. It plugs the examination service into each
 * draft step and adds a body-site box to the toolbar; the box's text is sent with the save.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Com;
using His.Com;
using His.DBModel;
using His.Doc.DaBLL;
using His.Com.Doc;

namespace His.Doc
{
    /// <summary>
    /// 门诊检查录入（检查部位随医嘱保存）
    /// </summary>
    public class FrmOptOrderCheck : FrmOptOrderExam<VMed_ItemCheck, Doc_Opt_OrderCheck_Tmp>
    {
        readonly OptOrderCheckBLL BLLObj = new OptOrderCheckBLL();
        readonly ToolStripTextBox tsTxtCheckTarget = new ToolStripTextBox();

        public FrmOptOrderCheck()
        {
            Text = "检查";
            // Appended after the base toolbar buttons, so the site box sits at the right end.
            toolStrip.Items.Add(new ToolStripLabel("检查部位"));
            toolStrip.Items.Add(tsTxtCheckTarget);
        }

        protected override int PrintIndex => 5;

        protected override IList Search(string searchVal)
        {
            // Only the first 50 matches are listed. The empty search used on load lists the first
            // 50 items.
            return BLLObj.GetCheckItems(new His.Com.BaseInfo.MedItemCheck.ArgSearchItem { SearchVal = searchVal, PageNo = 1, PageSize = 50 }).data;
        }

        protected override List<Doc_Opt_OrderCheck_Tmp> GetTmp(string regId) => BLLObj.GetTmpDetail(regId).data;
        /// <summary>
        /// The chosen item's id is sent as the item group to add.
        /// </summary>
        protected override ApiResult AddTmp(string regId, VMed_ItemCheck item) => BLLObj.AddTmp(new OptOrderCheck.ArgAddTmp { RegId = regId, ItemGroupId = item.Id });
        protected override ApiResult DelTmp(string regId, Doc_Opt_OrderCheck_Tmp tmp) => BLLObj.DelTmp(regId, tmp.Id);
        protected override ApiResult ClearTmp(string regId) => BLLObj.ClearTmpData(regId);

        protected override ApiResult Save(string regId, out RetPrintData printData)
        {
            // One site applies to every draft saved in this call, and it is read at save time, not
            // when items are added.
            var ret = BLLObj.OrderSave(new OptOrderCheck.ArgOrderSave { RegId = regId, CheckTarget = tsTxtCheckTarget.Text });
            // A result without data leaves the print data null.
            printData = ret.data?.PrintData;
            return ret;
        }
    }
}
