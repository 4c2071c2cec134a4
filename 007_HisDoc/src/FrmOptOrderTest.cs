/*
 * Test page on the shared outpatient order page. It searches outpatient test items only, adds a
 * picked item group as a draft, and saves drafts by registration id, printing with index 4.
 */
using System.Collections;
using System.Collections.Generic;
using EvtaVia.Com;
using His.Com;
using His.DBModel;
using His.Doc.DaBLL;
using His.Com.Doc;

namespace His.Doc
{
    /// <summary>
    /// 门诊检验录入
    /// </summary>
    public class FrmOptOrderTest : FrmOptOrderExam<VMed_ItemTest, Doc_Opt_OrderTest_Tmp>
    {
        readonly OptOrderTestBLL BLLObj = new OptOrderTestBLL();

        public FrmOptOrderTest()
        {
            Text = "检验";
        }

        protected override int PrintIndex => 4;

        protected override IList Search(string searchVal)
        {
            // IsOutpatient is set, so the search asks for the outpatient test list; only the first
            // 50 come back.
            return BLLObj.GetTestItems(new His.Com.BaseInfo.MedItemTest.ArgSearch { SearchVal = searchVal, IsOutpatient = true, PageNo = 1, PageSize = 50 }).data;
        }

        protected override List<Doc_Opt_OrderTest_Tmp> GetTmp(string regId) => BLLObj.GetTmpDetail(regId).data;
        protected override ApiResult AddTmp(string regId, VMed_ItemTest item) => BLLObj.AddTmp(new OptOrderTest.ArgAddTmp { RegId = regId, ItemGroupId = item.Id });
        protected override ApiResult DelTmp(string regId, Doc_Opt_OrderTest_Tmp tmp) => BLLObj.DelTmp(regId, tmp.Id);
        protected override ApiResult ClearTmp(string regId) => BLLObj.ClearTmpData(regId);

        protected override ApiResult Save(string regId, out RetPrintData printData)
        {
            // Only the registration id is sent; the drafts shown in the grid are not passed with
            // it.
            var ret = BLLObj.OrderSave(new OptOrderTest.ArgOrderSave { RegId = regId });
            printData = ret.data?.PrintData;
            return ret;
        }
    }
}
