/*
 * Edit form for a factory record whose controls bind to fields such as FactoryName and EasyCode;
 * on load it links the name box to the easy-code box.
 */
using System;
using System.Windows.Forms;

using EvtaVia.Com;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.BaseInfo
{
    public partial class FrmDictFactoryEdit : FrmBaseEdit
    {
        public FrmDictFactoryEdit()
        {
            InitializeComponent();
        }

        private void FrmDictFactoryEdit_Load(object sender, EventArgs e)
        {
            // Runs from Load, after InitializeComponent has created both text boxes.
            EasyCode.SetEasyCode(txtFactoryName, txtEasyCode, null);
        }
    }
}
