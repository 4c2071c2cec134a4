/*
 * Builds the Western-drug prescription template edit form from four fields. The usage-scope combo
 * is filled from EmDocUseScene and bound to UseSceneName, and dcm also registers it against
 * UseScene as its value member.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Doc;

namespace His.Doc
{
    /// <summary>
    /// 西药处方模板编辑：名称、使用范围、序号、备注
    /// </summary>
    public class FrmTplWestEdit : FrmBaseEdit
    {
        public FrmTplWestEdit()
        {
            Text = "西药处方模板";
            AddField("模板名称", "TplName", new EditText());
            var coBoxUseScene = AddField("使用范围", "UseSceneName", new EditComboBox { DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList }, 120);
            coBoxUseScene.BindEnum<EmDocUseScene>();
            dcm.SetValueMember(coBoxUseScene, "UseScene");
            // Sort number accepts whole numbers only ("0" format) and shows no prefix sign.
            AddField("序号", "SortNo", new EditNumber { PrefixSign = "", FormatString = "0" }, 120);
            AddField("备注", "Remark", new EditText());
        }
    }
}
