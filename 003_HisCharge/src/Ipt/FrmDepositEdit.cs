/*
 * Shows a deposit payment form whose designer-built fields are bound to record members by name; on
 * load, the pay-mode text box is given a selection grid.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Tools;
using His.Com;
using His.Com.Win;

namespace His.Charge.Ipt
{
    public partial class FrmDepositEdit : FrmBaseEdit
    {
        public FrmDepositEdit()
        {
            InitializeComponent();
        }

        private void FrmDepositEdit_Load(object sender, EventArgs e)
        {
            // The lambda sets IptMark to true on the argument object passed by the helper.
            ComboxGridHelper.SetSettlePayCoGrid(this, this.txtPayMode, (arg) =>
            {
                arg.IptMark = true;
            });
        }

    }
}
