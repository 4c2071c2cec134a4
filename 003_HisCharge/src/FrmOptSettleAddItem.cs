/*
 * Edit form for one extra charge row: picking an item from the dictionary grid fills its price,
 * unit and specs, and the operator enters the count. Fields are bound by Chr_OptFee_Tmp property
 * names. The material subclass only flips IsMaterial, which changes both the title and the item
 * filter of the picker grid.
 */
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Win;
using His.DBModel;

namespace His.Charge
{
    /// <summary>
    /// 附加费用（项目）：a service item of the outpatient dictionary and its count, saved as a
    /// pending fee row by the caller's SaveHandle. FrmOptSettleAddMat picks materials.
    /// </summary>
    public class FrmOptSettleAddItem : FrmBaseEdit
    {
        protected virtual bool IsMaterial => false;

        readonly EditText txtItem = new EditText { Name = "txtItem" };
        readonly EditNumber txtSellPrice = new EditNumber { ReadOnly = true, TabStop = false };
        readonly EditNumber txtCount = new EditNumber { FormatString = "0.##", PrefixSign = "" };
        readonly EditText txtUnit = new EditText { ReadOnly = true, TabStop = false };
        readonly EditText txtSpecs = new EditText { ReadOnly = true, TabStop = false };

        public FrmOptSettleAddItem()
        {
            // IsMaterial is virtual and is read here in the constructor; C# dispatches to the
            // override, so FrmOptSettleAddMat gets the materials title.
            Text = IsMaterial ? "附加费用（材料）" : "附加费用（项目）";
            AddField("项目", nameof(Chr_OptFee_Tmp.ItemName), txtItem);
            // txtItem shows ItemName, while the ItemId of the picked item is the value bound to
            // the row.
            dcm.SetValueMember(txtItem, nameof(Chr_OptFee_Tmp.ItemId));
            AddField("单价", nameof(Chr_OptFee_Tmp.SellPrice), txtSellPrice, 120);
            AddField("数量", nameof(Chr_OptFee_Tmp.ChargeCount), txtCount, 120);
            AddField("单位", nameof(Chr_OptFee_Tmp.Unit), txtUnit, 120);
            AddField("规格", nameof(Chr_OptFee_Tmp.Specs), txtSpecs);
            Load += (s, e) =>
            {
                // The count is reset to 1 each time the form loads.
                txtCount.Value = 1;
                this.SetMedItemCoGrid(txtItem, arg =>
                {
                    arg.IsOutpatient = true;
                    arg.IsMaterial = IsMaterial;
                });
            };
        }

        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            // A selection that is not a Med_Item is ignored and leaves the fields unchanged.
            var item = selItem as Med_Item;
            if (item == null) return;
            txtSellPrice.Value = item.SellPrice;
            txtUnit.Text = item.Unit;
            txtSpecs.Text = item.Specs;
            // Focus moves to the count with its text selected, so it can be typed over straight
            // away.
            txtCount.FocusSelectAll();
        }
    }

    /// <summary>
    /// 附加费用（材料）
    /// </summary>
    public class FrmOptSettleAddMat : FrmOptSettleAddItem
    {
        protected override bool IsMaterial => true;
    }
}
