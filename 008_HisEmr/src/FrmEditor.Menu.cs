/*
 * Before the editor's context menu opens, shows only the entries that fit what is at the caret:
 * table, element, data group, control item, float item, and design-mode or multi-section actions.
 */
using System.ComponentModel;
using HC.View;
using His.Emr.Common;
using His.Emr.Items;

namespace His.Emr
{
    public partial class FrmEditor
    {
        /// <summary>
        /// 右键菜单只显示光标处对象可用的项
        /// </summary>
        private void pmView_Opening(object sender, CancelEventArgs e)
        {
            var data = EmrView.ActiveSectionTopLevelData() as HCViewData;
            var item = EmrView.GetTopLevelItem();
            var deItem = item as DeItem;
            var isElement = deItem != null && deItem.IsElement;
            // The caret is in a group when the active domain has a start index (a negative value
            // means none) and the item at that index is a DeGroup.
            var inGroup = data != null && data.ActiveDomain.BeginNo >= 0 && data.Items[data.ActiveDomain.BeginNo] is DeGroup;
            mniTable.Visible = EmrView.ActiveSection.ActiveData.GetActiveItem() is HCTableItem;
            mniDeItem.Visible = isElement;
            mniDeGroup.Visible = tsmi_ImpGroupTpl.Visible = inGroup;
            tsmi_ItemValueSync.Visible = isElement || inGroup;
            // 同步元素值时按 Tag 区分元素（DeItem）和域
            tsmi_ItemValueSync.Tag = isElement ? deItem : null;
            mniControlItem.Visible = item is DeRadioGroup || item is DeCheckBox || item is DeQRCodeItem;
            mniFloatItemProperty.Visible = EmrView.ActiveSection.ActiveData.GetActiveFloatItem() != null;
            // Delete and copy protection entries show only in design mode.
            mniDeleteProtect.Visible = mniCopyProtect.Visible = EditorMode == EmEditorMode.DesignMode;
            // Deleting sections is offered only when more than one section exists.
            tsmiDelSections.Visible = EmrView.Sections.Count > 1;
            tsmi_Test.Visible = IsTest;
        }
    }
}
