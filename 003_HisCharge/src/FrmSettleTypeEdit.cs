/*
 * Edit form for a settle type; each field is bound to a Chr_SettleType property by name, and
 * BeforeSave refuses the save while the code or the name is blank.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.DBModel;

namespace His.Charge
{
    /// <summary>
    /// 结算类型编辑：编码、名称、门诊/住院标记、结算组件（ActionBefore，空为默认）
    /// </summary>
    public class FrmSettleTypeEdit : FrmBaseEdit
    {
        readonly EditText txtId = new EditText();
        readonly EditText txtName = new EditText();

        public FrmSettleTypeEdit()
        {
            Text = "结算类型";
            AddField("编码", nameof(Chr_SettleType.SettleTypeId), txtId, 120);
            AddField("名称", nameof(Chr_SettleType.SettleTypeName), txtName);
            AddField("", nameof(Chr_SettleType.OptMark), new EditCheckBox { Text = "门诊" });
            AddField("", nameof(Chr_SettleType.IptMark), new EditCheckBox { Text = "住院" });
            AddField("结算组件", nameof(Chr_SettleType.ActionBefore), new EditText());
            // The format string allows whole numbers only, with no sign prefix.
            AddField("序号", nameof(Chr_SettleType.SortNo), new EditNumber { FormatString = "0", PrefixSign = "" }, 100);
            AddField("", nameof(Chr_SettleType.IsValid), new EditCheckBox { Text = "有效" });
            AddField("备注", nameof(Chr_SettleType.Remark), new EditText());
        }

        protected override bool BeforeSave()
        {
            // Only code and name are required; every other field may be saved empty.
            if (txtId.Text.IsEmpty() || txtName.Text.IsEmpty())
            {
                ShowMessage("编码和名称不能为空");
                return false;
            }
            return true;
        }
    }
}
