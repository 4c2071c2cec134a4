/*
 * Treatment page on the shared outpatient order page. Picking a search row adds that treatment
 * group as drafts, together with its executing department. Saving prints with print index 7.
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
    /// 门诊治疗录入：按治疗组合加入其明细项目
    /// </summary>
    public class FrmOptOrderCure : FrmOptOrderExam<VMed_ItemCure, Doc_Opt_OrderCure_Tmp>
    {
        readonly OptOrderCureBLL BLLObj = new OptOrderCureBLL();

        public FrmOptOrderCure()
        {
            Text = "治疗";
        }

        protected override int PrintIndex => 7;

        protected override IList Search(string searchVal)
        {
            // Search returns only the first page of 50 treatment groups.
            return BLLObj.GetCureItems(new His.Com.BaseInfo.MedItemCure.ArgSearch { SearchVal = searchVal, PageNo = 1, PageSize = 50 }).data;
        }

        protected override List<Doc_Opt_OrderCure_Tmp> GetTmp(string regId) => BLLObj.GetTmpDetail(regId).data;
        /// <summary>
        /// The item's executing department is sent along with the group id.
        /// </summary>
        protected override ApiResult AddTmp(string regId, VMed_ItemCure item) => BLLObj.AddGroup(new OptOrderCure.ArgAddGroup { RegId = regId, GroupId = item.Id, ExecDeptId = item.ExecDeptId });
        protected override ApiResult DelTmp(string regId, Doc_Opt_OrderCure_Tmp tmp) => BLLObj.DelTmp(regId, tmp.Id);
        protected override ApiResult ClearTmp(string regId) => BLLObj.ClearTmpData(regId);

        protected override ApiResult Save(string regId, out RetPrintData printData)
        {
            // Only the registration id is sent; the drafts shown in the grid are not passed with
            // it.
            var ret = BLLObj.OrderSave(new OptOrderCure.ArgOrderSave { RegId = regId });
            printData = ret.data?.PrintData;
            return ret;
        }
    }
}
