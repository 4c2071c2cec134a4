/*
 * Builds the transfer order form: order time, new department and new ward. Both text fields are
 * given no field name of their own and are registered through dcm against NewDeptId and NewWardId.
 * On load they become search grids, and the ward search is filtered by the chosen department.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Win;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院医嘱 - 转科医嘱：时间、转入科室和病区
    /// </summary>
    public class FrmIptOrder_TransferDept : FrmBaseEdit
    {
        public FrmIptOrder_TransferDept()
        {
            Text = "转科医嘱";
            var dtp = AddField("医嘱时间", "OrderTime", new EditDateTimePicker { Format = System.Windows.Forms.DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" }, 160);
            // Defaults the order time to the moment the form is built.
            dtp.Value = System.DateTime.Now;
            var txtDept = AddField("转入科室", null, new EditText { EmptyTextTip = "回车检索" });
            dcm.SetValueMember(txtDept, "NewDeptId");
            var txtWard = AddField("转入病区", null, new EditText { EmptyTextTip = "回车检索" });
            dcm.SetValueMember(txtWard, "NewWardId");
            Load += (s, e) =>
            {
                // Department search is limited to clinical departments that handle inpatients.
                this.SetDeptCoGrid(txtDept, arg => { arg.DeptType = (int)His.Com.Enums.EmDeptType.医疗科室; arg.IsIpt = true; });
                // The ward search uses the department's ValueItem as RelationDeptId. Appending ""
                // turns a null value into an empty string.
                this.SetDeptCoGrid(txtWard, arg => { arg.RelationDeptId = txtDept.ValueItem + ""; arg.DeptType = (int)His.Com.Enums.EmDeptType.住院护士站; });
            };
        }
    }
}
