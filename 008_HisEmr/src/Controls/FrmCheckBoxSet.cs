/*
 * Dialog that edits one existing DeCheckBox: Load copies its text, code, name, k06 and CS flags
 * and LI value into the fields, and OK writes every field back with no checks before closing with
 * DialogResult.OK. Leaving the name box fills an empty text box with the name.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using HC.View;
using His.Emr.Items;
using System;
using System.Windows.Forms;

namespace His.Emr.Controls
{
    public partial class FrmCheckBoxSet : FrmBaseModal
	{
		public FrmCheckBoxSet(His.Emr.Items.DeCheckBox vDeItem)
		{
            InitializeComponent();
            this.CurrItem = vDeItem;
		}

        private DeCheckBox CurrItem { get; }

        private void FrmCheckBoxProperty_Load(object sender, EventArgs e)
        {
            this.txtText.Text = this.CurrItem.Text;
            this.txtItemIndex.Text = this.CurrItem.GetIndex();
            this.txtItemName.Text = this.CurrItem.GetName();
            this.chBoxNoSave.Checked = this.CurrItem.GetDeItemProperty("k06").IsNotEmpty();
            this.chBoxCheckSingle.Checked = this.CurrItem.GetDeItemProperty("CS").IsNotEmpty();
            this.txtLinkIndex.Text = this.CurrItem.GetDeItemProperty("LI");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.CurrItem.SetDeItemProperty("Index", this.txtItemIndex.Text);
            this.CurrItem.SetDeItemProperty("Name", this.txtItemName.Text);
            // Flags are saved as "1" or null, which Load reads back through IsNotEmpty.
            this.CurrItem.SetDeItemProperty("k06", this.chBoxNoSave.Checked ? "1" : null);
            this.CurrItem.SetDeItemProperty("CS", this.chBoxCheckSingle.Checked ? "1" : null);
            this.CurrItem.SetDeItemProperty("LI", this.txtLinkIndex.Text);
            this.CurrItem.Text = this.txtText.Text;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the name into the text only while the text is empty, so typed text is never
        /// overwritten.
        /// </summary>
        private void txtItemName_Leave(object sender, EventArgs e)
        {
            if (this.txtText.Text.IsEmpty())
                this.txtText.Text = this.txtItemName.Text;
        }
    }
}
