/*
 * Lets the user add a charge for one drug of the 西药 stock type. On load it binds the pharmacy
 * combo box and wires the drug box to a search grid backed by SearchStock. Picking a grid row
 * stores the stock in CurrStock and fills the read-only fields. The split checkbox and any change
 * to price or count then rework unit, price and amount from that shared record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Win;
using His.Com.Stock;
using His.DBModel;

namespace His.Charge
{
    public partial class FrmOptSettleAddWest : FrmBaseEdit
    {
        /// <summary>
        /// Null until a grid row is picked, so the split handler does nothing before then.
        /// </summary>
        private VSto_Stock CurrStock { get; set; }

        private List<VSto_Stock> SearchStock(string searchVal)
        {
            // Searching needs a pharmacy because results are scoped to its department.
            if (coBoxPharmacy.SelectedValue == null)
            {
                ShowMessage("请选择药房");
                return null;
            }

            // Returns at most the first page of 50 matches.
            var list = QueryHelper.M.GetStock(arg =>
            {
                arg.PageNo = 1;
                arg.PageSize = 50;
                arg.DeptId = coBoxPharmacy.GetSelectedValue();
                arg.SearchVal = searchVal;
                arg.StockCountType = 1;
                arg.StoType = (int)His.Com.Enums.EmStoType.西药;
                arg.ValidState = 1;
                arg.IsOTC = true;
            });

            return list;
        }

        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            CurrStock = selItem as VSto_Stock;
            txtDrug.ValueItem = CurrStock.Id;
            txtDrugCode.Text = CurrStock?.DrugCode;
            txtSpecs.Text = CurrStock.Specs;
            txtFactory.Text = CurrStock.FactoryName;
            txtDosageForm.Text = CurrStock.DosageFormName;
            txtFeeType.Text = CurrStock.FeeTypeName;
            txtSellUnit.Text = CurrStock.PackUnit;
            txtSellPrice.Text = CurrStock.SellPrice.ToString();
            // Splitting is only offered for stock that allows it. The checkbox itself is cleared
            // when another drug is picked.
            chBoxIsMinUnit.Checked = false;
            chBoxIsMinUnit.Enabled = CurrStock.SplitByOpt;
            // Moves focus to the count so it can be typed right after picking.
            txtSellCount.Focus();
        }

        private void FrmOrderFeeAddWest_Load(object sender, EventArgs e)
        {
            ComBoxEx.BindStoDept(coBoxPharmacy, arg =>
            {
                arg.CurrRealtDept = true;
                arg.StoType = (int)His.Com.Enums.EmStoType.西药;
            });
            InitCoBoxGrid(txtDrug, SearchStock);
        }

        private void chBoxIsMinUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrStock == null) return;
            if (chBoxIsMinUnit.Checked)
            {
                txtSellUnit.Text = CurrStock.MinUnit;
                // Gives the price of one minimum unit, e.g. SellPrice 12 and PackCount 10 show
                // 1.20; setting the text also recomputes the amount.
                txtSellPrice.Text = string.Format("{0:0.00}", CurrStock.SellPrice/CurrStock.PackCount);
            }
            else
            {
                txtSellUnit.Text = CurrStock.PackUnit;
                txtSellPrice.Text = string.Format("{0:0.00}", CurrStock.SellPrice);
            }
        }

        private void txtSellPrice_TextChanged(object sender, EventArgs e)
        {
            // Price and count changes share one amount recalculation.
            txtSellCount_TextChanged(sender, e);
        }

        private void txtSellCount_TextChanged(object sender, EventArgs e)
        {
            // For example, price 1.20 times count 3 gives 3.60.
            var amount = txtSellPrice.Text.ToDecimal() * txtSellCount.Value;
            txtAmount.Text = amount.ToString();
        }
    }
}
