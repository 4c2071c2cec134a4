/*
 * One herbal-prescription row. The drug box searches stock through the owning form's shared
 * drop-down grid. Picking a stock row copies its ids, name, unit and price into CurrModel and
 * saves at once. Leaving the dosage or usage box saves again only when its value differs from
 * CurrModel. Init must run before any editing, because every handler reads CurrModel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.DBModel;

namespace His.Doc
{
    /// <summary>
    /// 草药处方的一味药：药名（检索库存）、剂量、用法和移除。选中药品或改剂量、用法后经 OnSave
    /// 保存（Id 为空时新增），移除经 OnDel。
    /// </summary>
    public class UcOrderCNItem : UserControl
    {
        readonly EditText txtDrug = new EditText { Name = "txtDrug", Location = new Point(2, 2), Width = 120, EmptyTextTip = "药名检索" };
        readonly EditNumber txtOnceDosage = new EditNumber { Location = new Point(124, 2), Width = 50, PrefixSign = "", FormatString = "0.00" };
        readonly Label lbUnit = new Label { Location = new Point(176, 5), Width = 24 };
        readonly EditText txtUsage = new EditText { Location = new Point(202, 2), Width = 60, EmptyTextTip = "用法" };
        readonly Button btnDel = new Button { Location = new Point(264, 1), Width = 24, Text = "×" };

        public UcOrderCNItem()
        {
            Size = new Size(292, 28);
            Controls.AddRange(new Control[] { txtDrug, txtOnceDosage, lbUnit, txtUsage, btnDel });
            txtOnceDosage.Leave += (s, e) => { if (CurrModel != null && CurrModel.OnceDosage != txtOnceDosage.Value) Save(); };
            txtUsage.Leave += (s, e) => { if (CurrModel != null && CurrModel.UsageName != txtUsage.Text) Save(); };
            btnDel.Click += (s, e) =>
            {
                // Returns when CurrModel is null (null != false) or its Id is empty, so only a row
                // that has already been saved can be deleted.
                if (CurrModel?.Id.IsEmpty() != false) return;
                var ret = OnDel?.Invoke(CurrModel);
                // The row removes itself from its parent only when OnDel is set and its result
                // tests true.
                if (ret != null && ret) Parent?.Controls.Remove(this);
            };
        }

        public Doc_Opt_OrderCN_Tmp CurrModel { get; private set; }

        public Func<Doc_Opt_OrderCN_Tmp, ApiResult> OnSave { get; set; }

        public Func<Doc_Opt_OrderCN_Tmp, ApiResult> OnDel { get; set; }

        /// <summary>
        /// 显示药品行；药名检索用窗口的下拉表格（search 为检索库存的方法）
        /// </summary>
        public void Init(FrmBase form, Doc_Opt_OrderCN_Tmp model, Func<string, List<VSto_Stock>> search)
        {
            CurrModel = model;
            txtDrug.Text = model.DrugName;
            txtOnceDosage.Value = model.OnceDosage;
            lbUnit.Text = model.Unit;
            txtUsage.Text = model.UsageName;
            form.InitCoBoxGrid(txtDrug, s => search(s));
            form.CoBoxGrid.OnSelectedRowItem += (txt, item) =>
            {
                // The grid belongs to the form and every row's drug box shares it, so each row
                // ignores selections made for other text boxes.
                if (txt != txtDrug || !(item is VSto_Stock st)) return;
                CurrModel.StockMainId = st.Id;
                CurrModel.DrugId = st.DrugId;
                CurrModel.DrugName = st.DrugName;
                CurrModel.Unit = st.MinUnit;
                CurrModel.SellPrice = st.SellPrice;
                txtDrug.Text = st.DrugName;
                lbUnit.Text = st.MinUnit;
                // A dosage already entered is kept. Otherwise the stock's dosage is used, or 1
                // when that is not positive (stock dosage 0 → 1).
                if (txtOnceDosage.Value <= 0) txtOnceDosage.Value = st.OnceDosage > 0 ? st.OnceDosage : 1;
                Save();
                txtOnceDosage.Focus();
            };
        }

        void Save()
        {
            // Nothing is sent until a stock item has been picked. The control values are then
            // written into CurrModel, and they stay there even if OnSave fails; in that case only
            // the returned message is shown.
            if (CurrModel.StockMainId.IsEmpty() || OnSave == null) return;
            CurrModel.OnceDosage = txtOnceDosage.Value;
            CurrModel.UsageName = txtUsage.Text;
            var ret = OnSave(CurrModel);
            if (!ret) MessageBox.Show(ret.msg);
        }
    }
}
