/*
 * Dialog that creates or edits a checkbox group in the EMR view. With no group passed it runs in
 * insert mode: Load proposes a code from the view's custom item number, and OK builds a DeGroup on
 * the active section, inserts it, then inserts one DeCheckBox per comma-separated option. With an
 * existing group, Load fills the fields from its properties, and OK rewrites them and pushes the
 * new name and CS flag to the group's checkboxes that still carry the old name. DialogResult
 * becomes OK only when code and name are filled and, on insert, at least one option is given.
 */
using EvtaVia.Extend;
using System;
using System.Windows.Forms;
using HC.View;
using His.Emr.Items;

namespace His.Emr.Controls
{
    public partial class FrmCheckBoxGroupSet : EvtaVia.Win.FrmBaseModal
    {
        /// <summary>
        /// A null vGroupItem selects insert mode; GroupItem stays null until OK creates the group,
        /// and btnOK_Click tests that null to choose insert or edit.
        /// </summary>
        public FrmCheckBoxGroupSet(HCEmrView emrView, DeGroup vGroupItem = null)
        {
            InitializeComponent();
            this.EmrView = emrView;
            this.GroupItem = vGroupItem;
        }

        public HCEmrView EmrView { get; }

        private DeGroup GroupItem { get; set; }

        private void FrmCheckBoxGroupProperty_Load(object sender, EventArgs e)
        {
            if (this.GroupItem == null)
            {
                // Proposes the next code, zero padded to three digits: a GetCustomItemNo of 4
                // gives T06_005.
                this.txtItemIndex.Text = string.Format("T06_{0:000}", this.EmrView.GetCustomItemNo() + 1);
                this.txtItemName.Text = "";
                this.txtItemName.Focus();
            }
            else
            {
                // Only groups whose K01 is "11", the value btnOK_Click writes, are accepted; any
                // other group gets a message and the form is closed.
                if (this.GroupItem["K01"] != "11")
                {
                    MessageBox.Show("项目类别错误");
                    this.Close();
                }
                else
                {
                    this.txtItemIndex.Text = this.GroupItem.GetDeItemProperty("Index");
                    this.txtItemName.Text = this.GroupItem.GetDeItemProperty("Name");
                    // Flags are stored as "1" or null, so any non-empty value reads as checked.
                    this.chBoxNoSave.Checked = this.GroupItem.GetDeItemProperty("k06").IsNotEmpty();
                    this.chBoxSingle.Checked = this.GroupItem.GetDeItemProperty("CS").IsNotEmpty();
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtItemIndex.Text.IsEmpty())
            {
                this.ShowMessage("元素编码不能为空");
                return;
            }

            if (this.txtItemName.Text.IsEmpty())
            {
                this.ShowMessage("元素名称不能为空");
                return;
            }

            // RemoveEmptyEntries drops blanks, so "a,,b," yields two options; spaces are kept, so
            // "a, b" yields "a" and " b".
            var aa = this.txtCheckTextList.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var isInsert = this.GroupItem == null;
            if (isInsert)
            {
                if (aa.Length == 0)
                {
                    this.ShowMessage("要添加的选项不能为空");
                    return;
                }

                this.GroupItem = new DeGroup(this.EmrView.ActiveSectionTopLevelData());
            }
            
            // Read before Name is overwritten so the edit branch can still find the group's
            // checkboxes by their old name.
            string srcName = this.GroupItem.GetName();
            this.GroupItem.SetDeItemProperty("Index", this.txtItemIndex.Text);
            this.GroupItem.SetDeItemProperty("K01", "11");
            this.GroupItem.SetDeItemProperty("Name", this.txtItemName.Text);
            this.GroupItem.SetDeItemProperty("k06", this.chBoxNoSave.Checked ? "1" : null);
            this.GroupItem.SetDeItemProperty("CS", this.chBoxSingle.Checked ? "1" : null);

            if (isInsert)
            {
                // The group is inserted first because the first option's position comes from the
                // group's owner data selection start after that insert; later options use the
                // positionless InsertItem in list order.
                this.EmrView.InsertDeGroup(this.GroupItem);
                var vcbi = new DeCheckBox(this.EmrView.ActiveSectionTopLevelData(), aa[0], false);
                vcbi.SetDeItemProperty("Name", this.txtItemName.Text);
                vcbi.SetDeItemProperty("CS", this.chBoxSingle.Checked ? "1" : null);
                this.EmrView.InsertItem(this.GroupItem.OwnerData.SelectInfo.StartItemNo, vcbi);
                for (int i = 1; i < aa.Length; i++)     // 插入选项
                {
                    var vcbi2 = new DeCheckBox(this.EmrView.ActiveSectionTopLevelData(), aa[i], false);
                    vcbi2.SetDeItemProperty("Name", this.txtItemName.Text);
                    vcbi2.SetDeItemProperty("CS", this.chBoxSingle.Checked ? "1" : null);
                    this.EmrView.InsertItem(vcbi2);
                }

                this.EmrView.SetCustomItemNo(-1);
            }
            else
            {
                var vStartNo = this.GroupItem.OwnerData.SelectInfo.StartItemNo;
                // Walks the group's items from its start; items that are not DeCheckBox, or whose
                // name differs from srcName, are skipped, and Index and k06 stay on the group
                // only.
                this.EmrView.DeGroupItemEach(vStartNo, (vItem) =>
                {
                    var vcb = vItem as DeCheckBox;
                    if (vcb == null)
                        return ;

                    if (vcb.GetName() != srcName)
                        return ;

                    vcb.SetDeItemProperty("Name", this.txtItemName.Text);
                    vcb.SetDeItemProperty("CS", this.chBoxSingle.Checked ? "1" : null);
                });
            }
            
            this.DialogResult = DialogResult.OK;
        }
    }
}
