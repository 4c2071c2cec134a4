/*
 * Builds one nurse fee line from user input. On load it binds the item-type list, hooks the
 * item-name search to the type combo and the material checkbox, sets up the frequency lookup, and
 * defaults the fee time. If CopyNursFee is set, it then copies that record into the controls. The
 * item can also be filled from a lookup pick or from a selection dialog. Picks from the name box
 * and the frequency box arrive through CoBoxGrid_OnSelected, which fills the read-only fields that
 * depend on them.
 */
using EvtaVia.ORM;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using static His.Com.BaseInfo.MedItem;
using His.Com.Enums;
using His.Com.Win;
using His.DBModel;
using System;
using System.Windows.Forms;

namespace His.Nurs.Ipt
{
    public partial class FrmNursFeeAdd : FrmBaseEdit
    {
        private Label label1;
        private EditText txtItemName;
        private Label label2;
        private EditText txtSpecs;
        private Label label3;
        private EditText txtUnit;
        private Label label4;
        private EditText txtFeeTypeName;
        private Label label5;
        private EditNumber txtSellPrice;
        private Label label6;
        private EditNumber txtCount;
        private Label label7;
        private EditText txtItemNo;
        private Label label8;
        private EditText txtFrequencyCode;
        private EditText txtFrequencyName;
        private Label label9;
        private Label label10;
        private EditNumber txtFirstCount;
        private EditDateTimePicker dtpFeeTime;
        private Label label11;
        private EditComboBox coBoxItemType;
        private EditCheckBox chBoxOnlyMaterial;
        private System.Windows.Forms.Button btnSelectMedItem;

        public FrmNursFeeAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 复制护士账单
        /// </summary>
        public Ipt_NursFee CopyNursFee { get; set; }

        private void FrmNursFeeAdd_Load(object sender, EventArgs e)
        {
            //绑定收费项目类型
            ComBoxEx.BindDict(this.coBoxItemType, EmDictType.MedItem_Type, "", true);
            //药品名称绑定检索
            InitCoBoxGrid(txtItemName, search =>
            {
                return QueryHelper.M.GetMedItem(search, arg =>
                {
                    // This lambda runs on every search, so the type and checkbox values are read
                    // at query time, not once at load.
                    arg.ItemType = coBoxItemType.GetSelectedValue();
                    if (chBoxOnlyMaterial.Checked)
                    {
                        arg.IsMaterial = true;
                    }
                    else
                    {
                        arg.IsMaterial = null;
                    }
                });
            });
            //执行频次绑定
            var comFrm = ComboxGridHelper.SetFrequencyCoGrid(this, txtFrequencyCode, null);
            // The frequency box keeps the code as its text; the frequency name and first-day count
            // are filled separately in CoBoxGrid_OnSelected.
            comFrm.ReturnTextField = "FrequencyCode";

            //费用时间
            dtpFeeTime.Value = DateTime.Now.Date;

            // The copy runs after the defaults above, so copied values replace them; the fee time
            // is not copied and stays at today's date.
            if (CopyNursFee != null)
            {
                // SetValue keeps the item id apart from the shown number; the designer binds
                // txtItemNo's value member to ItemId.
                txtItemNo.SetValue(CopyNursFee.ItemId, CopyNursFee.ItemNo);
                txtItemName.Text = CopyNursFee.ItemName;
                txtSpecs.Text = CopyNursFee.Specs;
                txtUnit.Text = CopyNursFee.Unit;
                txtSellPrice.Value = CopyNursFee.SellPrice;
                txtFeeTypeName.Text = CopyNursFee.FeeTypeName;
                txtFrequencyCode.Text = CopyNursFee.FrequencyCode;
                txtFrequencyName.Text = CopyNursFee.FrequencyName;
                // FirstCount and Count go into the number boxes; both display with format "0", so
                // fractions are not shown.
                txtFirstCount.Value = CopyNursFee.FirstCount;
                txtCount.Value = CopyNursFee.Count;
            }

            // In edit mode the item name cannot be retyped.
            if (EditArg.IsEditShow)
            {
                //禁止编辑
                txtItemName.ReadOnly = true;
            }
        }

        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            // Each branch casts selItem to the row type that its own lookup box returns.
            if (txt == txtItemName)
            {
                var m = selItem as Med_Item;
                txtItemNo.SetValue(m.Id, m.ItemNo);
                txtSpecs.Text = m.Specs;
                txtUnit.Text = m.Unit;
                txtSellPrice.Value = m.SellPrice;
                txtFeeTypeName.Text = m.FeeTypeName;
            }
            else if (txt == txtFrequencyCode)
            {
                var m = selItem as Dict_Frequency;
                txtFrequencyName.Text = m.FrequencyName;
                // Each time a frequency is picked, the first-day count is reset from its
                // CycleDayCount, which overwrites any typed or copied value.
                txtFirstCount.Value = m.CycleDayCount;
            }
        }

        protected override bool BeforeSave()
        {
            return true;
        }

        private void btnSelectMedItem_Click(object sender, EventArgs e)
        {
            var f = new FrmSelectMedItem();
            f.OnSetSearchArg = arg =>
            {
                arg.IsInpatient = true;
            };
            // A cancelled or closed dialog leaves every field unchanged.
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Unlike a pick from the search box, this path also sets the item name text, because
            // the choice did not come through that box.
            var m = f.SelectedModel;
            txtItemNo.SetValue(m.Id, m.ItemNo);
            txtItemName.Text = m.ItemName;
            txtSpecs.Text = m.Specs;
            txtUnit.Text = m.Unit;
            txtSellPrice.Value = m.SellPrice;
            txtFeeTypeName.Text = m.FeeTypeName;
        }
    }
}
