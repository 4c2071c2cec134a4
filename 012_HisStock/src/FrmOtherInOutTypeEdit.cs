/*
 * Edit form for an other in/out stock type: InitializeComponent creates these controls and binds
 * each through dcm to a record field (TypeName, EasyCode, SortNo, IsDrug, IsValid and others). Its
 * Load handler then passes the name and easy-code boxes to EasyCode.SetEasyCode.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;

namespace His.Stock
{
    public partial class FrmOtherInOutTypeEdit : FrmBaseEdit
    {
        private Label label1;
        /// <summary>
        /// Bound to show TypeName, with Id as its value member.
        /// </summary>
        private EvtaVia.Win.Controls.EditText txtTypeName;
        private Label label2;
        private EvtaVia.Win.Controls.EditText txtEasyCode;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private Label label3;
        private Label label4;
        private EvtaVia.Win.Controls.EditText editText3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;

        public FrmOtherInOutTypeEdit()
        {
            InitializeComponent();
        }

        private void FrmOtherInOutTypeEdit_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor's InitializeComponent has created both boxes.
            EasyCode.SetEasyCode(this.txtTypeName, this.txtEasyCode, null);
        }
    }
}
